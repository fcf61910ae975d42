/*
 * One line of a price list, found through ListId. It sets quantity, price and discount for an item
 * relation and a customer relation, optionally through discount groups. It also keeps approval
 * details and a status.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class PriceListLine : DomainObject
    {
        public string LineId { get; set; }

        public Guid ListId { get; set; }
        public decimal? Qty { get; set; }

        public decimal? Price { get; set; }

        public decimal? PriceDiscount { get; set; }

        public decimal? DB { get; set; }

        /// <summary>
        /// Type and CustomerType share the PriceListLineType enum, and each is paired with its own
        /// nullable relation id.
        /// </summary>
        public PriceListLineType Type { get; set; }
        public Guid? ItemRelationId { get; set; }
        
        public PriceListLineType CustomerType { get; set; }
        public Guid? CustomerRelationId { get; set; }

        public Guid? DiscountGroupId { get; set; }
        public DiscountGroup DiscountGroup { get; set; }
        public Guid? CustomerDiscountGroupId { get; set; }
        public CustomerDiscountGroup CustomerDiscountGroup { get; set; }
        

        public DateTimeOffset? ApprovedDate { get; set; }       
        public Guid? ApprovedById { get; set; }
		public UserType? UserType_ApprovedBy { get; set; }

        public PriceListLineStatus Status { get; set; }
    }
}
