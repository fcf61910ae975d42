/*
 * One time entry in a TimeJournal: date, start and end, hours, employee, category and an optional
 * project, plus status, financial type and time type. It carries the same template fields as
 * TimeJournal and TimeForecast.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TimeJournalLine : DomainObject
    {
		/*
		*	Fields for Journalline
		*/
		public Guid? JournalId { get; set; }
		public TimeJournal Journal { get; set; }

		public string JournalLineId { get; set; }

		public DateTimeOffset? Date { get; set; }

		public DateTimeOffset? Start { get; set; }

		public DateTimeOffset? End { get; set; }

		public Guid? EmployeeId { get; set; }
		public Employee Employee { get; set; }

		public Guid? CategoryId { get; set; }
		public TimeCategory Category { get; set; }

		public decimal Hours { get; set; }

		/// <summary>
		/// HoursAjusted starts at 0 and is kept apart from Hours, so a line with no adjustment
		/// carries 0 here.
		/// </summary>
		public decimal HoursAjusted { get; set; } = 0;

		public Guid? ProjectId { get; set; }
		public Project Project { get; set; }

		/// <summary>
		/// Approval is held two ways: ApprovedById refers to an Employee, while Id_ApprovedBy with
		/// UserType_ApprovedBy gives an approver id together with its user type.
		/// </summary>
		public Guid? ApprovedById { get; set; }
		public Employee ApprovedBy { get; set; }

		public DateTimeOffset? ApprovedDate { get; set; }

		public LineStatus Status { get; set; }

		public ProjectLineFinancialType FinancialType { get; set; }
		public TimeType TimeType { get; set; }

		public Guid? Id_ApprovedBy { get; set; }

		public UserType? UserType_ApprovedBy { get; set; }

		public bool IsTemplate { get; set; } = false;

		public string TemplateName { get; set; }

		public Guid? TemplateUserId { get; set; }
		public UserType TemplateUserType { get; set; }
    }
}
