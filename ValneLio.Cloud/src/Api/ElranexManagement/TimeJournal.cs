/*
 * Groups TimeJournalLine entries for one employee over the span PeriodeStart to PeriodeEnd, with a
 * status and approval date, approver id and user type. When IsTemplate is set, TemplateName,
 * TemplateUserId, TemplateUserType and TemplatePeriod describe the reusable template.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TimeJournal : DomainObject
    {
		/*
		*	Fields for Journal
		*/
		public string JournalId { get; set; }

		public TimeJournalStatus Status { get; set; }

		public DateTimeOffset? PeriodeStart { get; set; }

		public DateTimeOffset? PeriodeEnd { get; set; }

		public Guid? EmployeeId { get; set; }
		public Employee Employee { get; set; }
		public List<TimeJournalLine> Lines { get; set; }

		public DateTimeOffset? ApprovedDate { get; set; }

		public Guid? ApprovedById { get; set; }

		public UserType? UserType_ApprovedBy { get; set; }

		public bool IsTemplate { get; set; } = false;

		public string TemplateName { get; set; }

		public Guid? TemplateUserId { get; set; }
		public UserType TemplateUserType { get; set; }

		public TemplatePeriodType TemplatePeriod { get; set; }
	}
}
