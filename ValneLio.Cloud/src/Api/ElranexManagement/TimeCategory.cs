/*
 * Holds time-registration categories and two weekly summary views. A TimeCategory carries
 * rounding, registration and work types, an optional daily hour cap, links to payroll categories
 * and a product, and lists of split rules and employees. Each link is a nullable id beside the
 * referenced object. EmployeeTimeJournalView and ProjectTimeJournalView hold totals for the span
 * from PeriodeStart to PeriodeEnd. Each gives whole-period figures first, then the same measures
 * again for each weekday from Monday to Sunday. Employee totals default to zero, while project
 * totals are nullable with no default.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TimeCategory : DomainObject
    {
        /*
		*	Fields for Time register
		*/
		public string CategoryId { get; set; }

		public bool Active { get; set; }

		/// <summary>
		/// MaxHoursEnabled starts false, so a new category has it off until set. MaxHoursPerDay is
		/// a non-nullable decimal, so it reads 0 until assigned.
		/// </summary>
		public bool MaxHoursEnabled { get; set; } = false;

		public decimal MaxHoursPerDay { get; set; }

		public TimeRoundingType Rounding { get; set; }
		public TimeRegistrationType RegistrationType { get; set; }
		public TimeRegistrationWorkType WorkType { get; set; }

		/// <summary>
		/// Nullable, so "not set" (null) stays distinct from an explicit false.
		/// </summary>
		public bool? ResourceRequired { get; set; }

		public Guid? PayrollCategoryId { get; set; }
		public PayrollCategory PayrollCategory { get; set; }

		/// <summary>
		/// A second PayrollCategory link, kept apart from PayrollCategoryId above; both point to
		/// the same type but are separate ids and objects.
		/// </summary>
		public Guid? PayrollSupplementCategoryId { get; set; }
		public PayrollCategory PayrollSupplementCategory { get; set; }

		public List<TimeSplitRule> SplitRules { get; set; }

		public List<Employee> Employees { get; set; }

		public DomainObjectExtension Extension { get; set; }

		public string GroupText { get; set; }

		public string ResourceColor { get; set; }

		public Guid? ProductId { get; set; }
		public Product Product { get; set; }
    }

	/// <summary>
	/// Summary row with an id, a name and image storage fields, next to period totals for time,
	/// quantity, mileage, supplement and absence.
	/// </summary>
	public class EmployeeTimeJournalView
	{
		public Guid? Id { get; set; }
		public string Name { get; set; }

		public Guid? ImageId { get; set; }

		/// <summary>
		/// The four Image_ fields give the image's blob storage account, container, blob name and
		/// full name.
		/// </summary>
		public string Image_StorageAccountName { get; set; }

		public string Image_BlobContainerName { get; set; }

		public string Image_BlobName { get; set; }

		public string Image_BlobFullName { get; set; }
		public DateTimeOffset? PeriodeStart { get; set; }
		public DateTimeOffset? PeriodeEnd { get; set; }
		/// <summary>
		/// Every total starts at 0, so a period or weekday with no entries reads 0 and needs no
		/// null check before adding or displaying.
		/// </summary>
		public decimal QtySUM { get; set; } = 0;
		public decimal TimeSUM { get; set; } = 0;
		public decimal MilageSUM { get; set; } = 0;
		public decimal SupplementSUM { get; set; } = 0;
		public decimal AbsenceSUM { get; set; } = 0;
		/// <summary>
		/// The five measures repeat for each weekday with a day prefix, for example Monday_TimeSUM
		/// beside Monday_QtySUM.
		/// </summary>
		public decimal Monday_QtySUM { get; set; } = 0;
		public decimal Monday_TimeSUM { get; set; } = 0;
		public decimal Monday_MilageSUM { get; set; } = 0;
		public decimal Monday_SupplementSUM { get; set; } = 0;
		public decimal Monday_AbsenceSUM { get; set; } = 0;
		public decimal Tuesday_QtySUM { get; set; } = 0;
		public decimal Tuesday_TimeSUM { get; set; } = 0;
		public decimal Tuesday_MilageSUM { get; set; } = 0;
		public decimal Tuesday_SupplementSUM { get; set; } = 0;
		public decimal Tuesday_AbsenceSUM { get; set; } = 0;
		public decimal Wednessday_QtySUM { get; set; } = 0;
		public decimal Wednessday_TimeSUM { get; set; } = 0;
		public decimal Wednessday_MilageSUM { get; set; } = 0;
		public decimal Wednessday_SupplementSUM { get; set; } = 0;
		public decimal Wednessday_AbsenceSUM { get; set; } = 0;
		public decimal Thursday_QtySUM { get; set; } = 0;
		public decimal Thursday_TimeSUM { get; set; } = 0;
		public decimal Thursday_MilageSUM { get; set; } = 0;
		public decimal Thursday_SupplementSUM { get; set; } = 0;
		public decimal Thursday_AbsenceSUM { get; set; } = 0;
		public decimal Friday_QtySUM { get; set; } = 0;
		public decimal Friday_TimeSUM { get; set; } = 0;
		public decimal Friday_MilageSUM { get; set; } = 0;
		public decimal Friday_SupplementSUM { get; set; } = 0;
		public decimal Friday_AbsenceSUM { get; set; } = 0;
		public decimal Saturday_QtySUM { get; set; } = 0;
		public decimal Saturday_TimeSUM { get; set; } = 0;
		public decimal Saturday_MilageSUM { get; set; } = 0;
		public decimal Saturday_SupplementSUM { get; set; } = 0;
		public decimal Saturday_AbsenceSUM { get; set; } = 0;
		public decimal Sunday_QtySUM { get; set; } = 0;
		public decimal Sunday_TimeSUM { get; set; } = 0;
		public decimal Sunday_MilageSUM { get; set; } = 0;
		public decimal Sunday_SupplementSUM { get; set; } = 0;
		public decimal Sunday_AbsenceSUM { get; set; } = 0;
	}

	/// <summary>
	/// Project summary row for a period: quantity, employee time, asset time, item consumption and
	/// services, first for the whole period and then for each weekday.
	/// </summary>
	public class ProjectTimeJournalView
	{
		public Guid? Id { get; set; }
		public DateTimeOffset? PeriodeStart { get; set; }
		public DateTimeOffset? PeriodeEnd { get; set; }
		/// <summary>
		/// Unlike the employee view, these totals are nullable with no default, so an unset total
		/// reads null. Arithmetic with it also yields null: with QtySUM null, QtySUM + 1 is null,
		/// not 1.
		/// </summary>
		public decimal? QtySUM { get; set; }
		public decimal? EmployeeTimeSUM { get; set; }
		public decimal? AssetTimeSUM { get; set; }
		public decimal? ItemConsumptionSUM { get; set; }
		public decimal? ServicesSUM { get; set; }
		public decimal? Monday_QtySUM { get; set; }
		public decimal? Monday_EmployeeTimeSUM { get; set; }
		public decimal? Monday_AssetTimeSUM { get; set; }
		public decimal? Monday_ItemConsumptionSUM { get; set; }
		public decimal? Monday_ServicesSUM { get; set; }
		public decimal? Tuesday_QtySUM { get; set; }
		public decimal? Tuesday_EmployeeTimeSUM { get; set; }
		public decimal? Tuesday_AssetTimeSUM { get; set; }
		public decimal? Tuesday_ItemConsumptionSUM { get; set; }
		public decimal? Tuesday_ServicesSUM { get; set; }
		public decimal? Wednessday_QtySUM { get; set; }
		public decimal? Wednessday_EmployeeTimeSUM { get; set; }
		public decimal? Wednessday_AssetTimeSUM { get; set; }
		public decimal? Wednessday_ItemConsumptionSUM { get; set; }
		public decimal? Wednessday_ServicesSUM { get; set; }
		public decimal? Thursday_QtySUM { get; set; }
		public decimal? Thursday_EmployeeTimeSUM { get; set; }
		public decimal? Thursday_AssetTimeSUM { get; set; }
		public decimal? Thursday_ItemConsumptionSUM { get; set; }
		public decimal? Thursday_ServicesSUM { get; set; }
		public decimal? Friday_QtySUM { get; set; }
		public decimal? Friday_EmployeeTimeSUM { get; set; }
		public decimal? Friday_AssetTimeSUM { get; set; }
		public decimal? Friday_ItemConsumptionSUM { get; set; }
		public decimal? Friday_ServicesSUM { get; set; }
		public decimal? Saturday_QtySUM { get; set; }
		public decimal? Saturday_EmployeeTimeSUM { get; set; }
		public decimal? Saturday_AssetTimeSUM { get; set; }
		public decimal? Saturday_ItemConsumptionSUM { get; set; }
		public decimal? Saturday_ServicesSUM { get; set; }
		public decimal? Sunday_QtySUM { get; set; }
		public decimal? Sunday_EmployeeTimeSUM { get; set; }
		public decimal? Sunday_AssetTimeSUM { get; set; }
		public decimal? Sunday_ItemConsumptionSUM { get; set; }
		public decimal? Sunday_ServicesSUM { get; set; }
	}
}
