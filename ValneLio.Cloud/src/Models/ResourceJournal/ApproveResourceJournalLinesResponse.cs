/*
 * Approval result with a response id and a list of journal line ids.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.ResourceJournal
{
    public class ApproveResourceJournalLinesResponse
    {
        public Guid ResponseId { get; set; }

        /// <summary>
        /// The list starts empty, so callers can add to it without a null check.
        /// </summary>
        public List<Guid> JournaLinesIds { get; set; } = new List<Guid>();
    }
}
