/*
 * Holds the full description of a product: its identity, flags, texts, prices, measures and
 * variant dimensions, plus links to vendor, grouping, images, currency, customs and stock
 * locations. Most links appear twice, as a nullable Guid id and an object reference, and nothing
 * in the class keeps the pair in step. Collections have no initializer and stay null until
 * assigned. SimpleProduct derives from it and hides many of these references with new members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Product : DomainObject
    {
        /// <summary>
        /// ParentId has no matching reference property in this class.
        /// </summary>
        public Guid? ParentId { get; set; }

        public string ProductId { get; set; }

        public string SKU { get; set; }

        public ItemType ItemType { get; set; }

        public bool Active { get; set; }

        public bool? IsSimpleProduct { get; set; }

        public bool? IsBundledProduct { get; set; }

        public string DisplayName { get; set; }

        public string TeaserText { get; set; }

        public string ProductText { get; set; }

        public string TechnicalText { get; set; }

        /// <summary>
        /// Prices, quantity, VAT and measures are nullable, so a missing value is null rather than
        /// zero and callers must handle both.
        /// </summary>
        public decimal? SalesPrice { get; set; }

        public decimal? CostPrice { get; set; }

        public decimal? Quantity { get; set; }

        public decimal? VatPercent { get; set; }

        public Guid? UnitId { get; set; }
        public Unit Unit { get; set; }

        public List<UnitConversion> UnitConversions { get; set; }

        public decimal? Height { get; set; }

        public decimal? Width { get; set; }

        public decimal? Depth { get; set; }

        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }

        public List<ColorDimension> Colors { get; set; }
        public List<SizeDimension> Sizes { get; set; }
        public List<ConfigDimension> Configs { get; set; }
        public List<ProductSerialNo> SerialNumbers { get; set; }

        public bool Blocked { get; set; }

        public string Printer { get; set; }

        public bool? OnRequest { get; set; }

        public Guid? VendorId { get; set; }
        public virtual Vendor Vendor { get; set; }

        /// <summary>
        /// Both are virtual, so a derived type can override them. SimpleProduct instead re-declares
        /// DiscountGroup with new, which hides this property rather than overriding it.
        /// </summary>
        public virtual Guid? DiscountGroupId { get; set; }
        public virtual DiscountGroup DiscountGroup { get; set; }
        
        /// <summary>
        /// ImageReferenceId and ImageReference form a single image link, separate from the
        /// ImageReferences list; nothing ties the single one to a member of that list.
        /// </summary>
        public Guid? ImageReferenceId { get; set; }
		public ProductImageReference ImageReference { get; set; }
        public List<ProductImageReference> ImageReferences { get; set; }

        public List<Product> RelatedProducts { get; set; }

        
        public Guid? ProductGroupId { get; set; }
        public ProductGroup ProductGroup { get; set; }
        public List<Barcode> Barcodes { get; set; }
        public List<ProductCategory> Categories { get; set; }

        public Guid? CurrencyId { get; set; }
        public Currency Currency { get; set; }

        public String Customs_CommodityCode { get; set; }
        public String Customs_Content { get; set; }
        public String Customs_CountryCode { get; set; }

		public bool? RequiresBatch { get; set; }
        public Guid? InventLocationId { get; set; }
        public InventLocation InventLocation { get; set; }
        public Guid? WMSLocationId { get; set; }
        public WMSLocation WMSLocation { get; set; }
    }
}
