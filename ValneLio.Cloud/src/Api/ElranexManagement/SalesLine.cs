/*
 * Models one sales order line: product and its color, size and config variant, quantity, unit,
 * dimensions and weight, pricing with discounts, VAT and customs, currency, workstation and
 * printer names, picking lines and an approval record.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class SalesLine : DomainObject {

        public Guid? SalesOrderId { get; set; }

        /// <summary>
        /// This back-reference to the order carries no JsonProperty settings, so serializer
        /// defaults decide how a loop through SalesOrder.Lines is handled.
        /// </summary>
        public SalesOrder SalesOrder { get; set; }

        public String LineId { get; set; }

        public Int32 LineNumber { get; set; }

        public Guid? ProductId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Product Product { get; set; }

        /// <summary>
        /// Qty is required and defaults to 0; the size fields below are nullable, so unset differs
        /// from 0.
        /// </summary>
        public decimal Qty { get; set; }

        public Guid? ColorId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ColorDimension Color { get; set; }

        public Guid? SizeId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public SizeDimension Size { get; set; }

        public Guid? ConfigId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ConfigDimension Config { get; set; }

        public String Note { get; set; }

        public Decimal UnitPrice { get; set; }

        public Decimal DiscountAmount { get; set; }

        public Decimal DiscountPercent { get; set; }

        public Guid? UnitId { get; set; }

        public Unit Unit { get; set; }

        public Decimal? Height { get; set; }

        public Decimal? Width { get; set; }

        public Decimal? Depth { get; set; }

        public Decimal? Weight { get; set; }

        public Decimal? Volume { get; set; }

        /// <summary>
        /// TotalAmount and Customs_Amount are stored values; nothing here computes them from Qty,
        /// UnitPrice, discounts or VatPercent.
        /// </summary>
        public Decimal TotalAmount { get; set; }

        public String Workstation { get; set; }

        public String Printer { get; set; }

        public Guid? CurrencyId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Currency Currency { get; set; }

        public Decimal? VatPercent { get; set; }

        public decimal Customs_Amount { get; set; }

        /// <summary>
        /// PickingLines, like Unit, has no JsonProperty settings and is serialized with the
        /// serializer's defaults.
        /// </summary>
        public List<PickingLine> PickingLines { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public Guid? ApprovedById { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public SalesLineStatus Status { get; set; }
    }
}
