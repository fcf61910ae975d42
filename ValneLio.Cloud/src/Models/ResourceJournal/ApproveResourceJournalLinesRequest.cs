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
        /// A copy of the filter: the asset and both dates.
        /// </summary>
        public ApproveResourceJournalLinesRequest Clone()
        {
            return new ApproveResourceJournalLinesRequest
            {
                AssetId = AssetId,
                FromDate = FromDate,
                ToDate = ToDate
            };
        }
    }
}
