using System;

namespace ValneLio.Cloud.Models.ResourceJournal
{
    /// <summary>
    /// Filter for approving resource journal lines by asset and date range.
    /// </summary>
    public class ApproveResourceJournalLinesRequest
    {
        public Guid? AssetId { get; set; }

        public DateTimeOffset? FromDate { get; set; }
        public DateTimeOffset? ToDate { get; set; }

        /// <summary>
        /// The copy carries only the dates; AssetId is left null on the clone.
        /// </summary>
        public ApproveResourceJournalLinesRequest Clone()
        {
            return new ApproveResourceJournalLinesRequest
            {
                FromDate = FromDate,
                ToDate = ToDate
            };
        }
    }
}
