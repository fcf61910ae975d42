/*
 * Holds a transfer journal for one employee over a period, with its lines, a status and approval
 * data. The approver is kept both as an Employee reference and as an id with a user type.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TransferJournal : DomainObject
    {
		/*
		*	Fields for Journal
		*/
		public string JournalId { get; set; }

		public DateTimeOffset? PeriodeStart { get; set; }

		public DateTimeOffset? PeriodeEnd { get; set; }

		public Guid? EmployeeId { get; set; }
		public Employee Employee { get; set; }

		public Guid? ApprovedById { get; set; }
		public Employee ApprovedBy { get; set; }

		public Guid? Id_ApprovedBy { get; set; }

		public UserType? UserType_ApprovedBy { get; set; }

		public DateTimeOffset? ApprovedDate { get; set; }

		public TransferJournalStatus Status { get; set; }
		public List<TransferJournalLine> Lines { get; set; }
    }


}
