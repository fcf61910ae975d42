/*
 * Batch of a Production run at a work center over an optional From and To window.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductionBatch : DomainObject
    {
        public string BatchId { get; set; }
        /// <summary>
        /// Not nullable, so a new batch reads zero.
        /// </summary>
        public decimal Qty { get; set; }

        public DateTimeOffset? From { get; set; }
        public DateTimeOffset? To { get; set; }

        public Guid? WorkCenterId { get; set; }
        public WorkCenter WorkCenter { get; set; }

        public Guid? ProductionId { get; set; }
        public Production Production { get; set; }
    }
}
