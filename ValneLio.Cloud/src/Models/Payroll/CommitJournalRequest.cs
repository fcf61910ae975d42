/*
 * Request naming a payroll vendor and a journal to commit, both as nullable Guids.
 */
using System;

namespace ValneLio.Cloud.Models.Payroll
{
    public class CommitJournalRequest
    {
        public Guid? PayrollVendorId { get; set; }

        public Guid? JournalId { get; set; }
    }
}
