/*
 * Holds one planned time entry: a date with start and end, a status, and optional links to an
 * employee, a time category and a project, each a nullable id beside its object. Approval is kept
 * as a date, an approver id and a user type.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TimeForecast : DomainObject
    {
		/*
		*	Fields for Forecast
		*/
		public string ForecastId { get; set; }

		public DateTimeOffset? Date { get; set; }

		public TimeForecastStatus Status { get; set; }

		public DateTimeOffset? Start { get; set; }

		public DateTimeOffset? End { get; set; }

		public Guid? EmployeeId { get; set; }
		public Employee Employee { get; set; }

		public Guid? CategoryId { get; set; }
		public TimeCategory Category { get; set; }

		public Guid? ProjectId { get; set; }
		public Project Project { get; set; }

		public DateTimeOffset? ApprovedDate { get; set; }

		public Guid? Id_ApprovedBy { get; set; }

		public UserType? UserType_ApprovedBy { get; set; }

		/// <summary>
		/// IsTemplate is false by default; when set, TemplateName, TemplateUserId and
		/// TemplateUserType describe the template and who owns it.
		/// </summary>
		public bool IsTemplate { get; set; } = false;

		public string TemplateName { get; set; }

		public Guid? TemplateUserId { get; set; }
		public UserType TemplateUserType { get; set; }

    }
}
