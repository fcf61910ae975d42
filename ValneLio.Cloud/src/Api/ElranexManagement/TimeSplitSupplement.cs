/*
 * Adds a quantity, 0 by default, in a given time unit to a split rule, tied to a time category.
 * Each link is a nullable id beside its object.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class TimeSplitSupplement : DomainObject
    {
		/*
		*	Fields for Supplement
		*/
		public string SupplementId { get; set; }

		public TimeQuantityUnit TimeUnit { get; set; }

		public decimal Qty { get; set; } = 0;

		public Guid? CategoryId { get; set; }
		public TimeCategory Category { get; set; }

		public Guid? SplitRuleId { get; set; }
		public TimeSplitRule SplitRule { get; set; }
    }
}
