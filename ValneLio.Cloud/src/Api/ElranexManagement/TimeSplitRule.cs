/*
 * Defines a time-splitting rule for a weekday, bounded by a start and stop time and optionally
 * limited to a specific date range. It links to a category, an override category and an owner
 * category, plus supplements and employees.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TimeSplitRule : DomainObject
    {
		/*
		*	Fields for Rule
		*/
		public string RuleId { get; set; }

		public WeekDays DayOfWeek { get; set; }

		/// <summary>
		/// Rules can hold other rules in Decompositions, and ParentId can point to another rule by
		/// id.
		/// </summary>
		public Guid? ParentId { get; set; }


		public bool Enabled { get; set; }

		public long StartTime { get; set; }

		public long StopTime { get; set; }

		public long DurationTime { get; set; }

		public bool? StandardTime { get; set; }

		public bool? ExcludePastTime { get; set; }

		public bool? SpecificDate { get; set; }

		/// <summary>
		/// The specific-date bounds use DateTime rather than the DateTimeOffset used by the other
		/// time types here, so they carry no offset.
		/// </summary>
		public DateTime? SpecificDate_Start { get; set; }

		public DateTime? SpecificDate_End { get; set; }

		public Guid? CategoryId { get; set; }
		public TimeCategory Category { get; set; }

		public Guid? OverrideCategoryId { get; set; }
		public TimeCategory OverrideCategory { get; set; }
		public List<TimeSplitSupplement> Supplements { get; set; }
		public List<Employee> Employees { get; set; }
		public List<TimeSplitRule> Decompositions { get; set; }

		public Guid? OwnerCategoryId { get; set; }
		public TimeCategory OwnerCategory { get; set; }
	}
}
