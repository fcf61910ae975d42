/*
 * Models one line of a purchase order: product with its color, size and config variant, target
 * inventory location and warehouse slot, batch, ordered and received quantities, pricing and an
 * approval record. Each linked object sits beside a nullable id; the two are set independently,
 * and nothing here keeps them in step.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class PurchaseLine : DomainObject {

        public Guid? PurchaseOrderId { get; set; }

        /// <summary>
        /// This back-reference to the owning order has no JsonProperty settings, so when an order
        /// and its Lines are serialized together the serializer's general reference-loop setting
        /// decides what happens.
        /// </summary>
        public PurchaseOrder PurchaseOrder { get; set; }

        public String LineId { get; set; }

        public Int32 LineNumber { get; set; }

        /// <summary>
        /// Qty is required and defaults to 0, while QtyReceived is nullable, so null can be told
        /// apart from a received amount of 0.
        /// </summary>
        public Decimal Qty { get; set; }

        public Decimal? QtyReceived { get; set; }

        public Guid? ProductId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Product Product { get; set; }

        public Guid? ColorId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ColorDimension Color { get; set; }

        public Guid? SizeId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public SizeDimension Size { get; set; }

        public Guid? ConfigId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ConfigDimension Config { get; set; }

        public Guid? InventLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public InventLocation InventLocation { get; set; }

        public Guid? WMSLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public WMSLocation WMSLocation { get; set; }

        public Guid? BatchId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Batch Batch { get; set; }

        public Decimal UnitPrice { get; set; }

        public Decimal DiscountAmount { get; set; }

        public Decimal DiscountPercent { get; set; }

        /// <summary>
        /// TotalAmount is a stored value; no code here derives it from Qty, UnitPrice or the
        /// discounts.
        /// </summary>
        public decimal TotalAmount { get; set; }

        public String Note { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public Guid? ApprovedById { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public PurchaseLineStatus Status { get; set; }
    }
}
