/*
 * Result of a journal commit: an external id, the vendor id, the provider name, the journal id,
 * and an optional exported file.
 */
using System;

namespace ValneLio.Cloud.Models.Payroll
{
    public class CommitJournalResponse
    {
        public string ExternalId { get; set; }

        public Guid? PayrollVendorId { get; set; }

        public string PayrollProvider { get; set; }

        public Guid? JournalId { get; set; }

        public JournalFileExport FileExport { get; set; }
    }
}
