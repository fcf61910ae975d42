/*
 * Journal grouping ProductConsumptionLine entries over a period, with a status and approval
 * details.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductConsumptionJournal : DomainObject
    {
        public string JournalId { get; set; }
        public ProductConsumptionJournalStatus Status { get; set; }
        public DateTimeOffset? PeriodeStart { get; set; }
        public DateTimeOffset? PeriodeEnd { get; set; }
        public List<ProductConsumptionLine> Lines { get; set; }
        public DateTimeOffset? ApprovedDate { get; set; }
        /// <summary>
        /// The approver is kept as an id plus a user type, both nullable and set independently.
        /// </summary>
        public Guid? ApprovedById { get; set; }
		public UserType? UserType_ApprovedBy { get; set; }
    }
}
