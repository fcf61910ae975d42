/*
 * A Product that can be marked abstract and can hold variant SimpleProducts, with an optional
 * variant config setting. It re-declares many inherited references with new. A SimpleProduct
 * reference and a Product reference to the same object therefore read and write different
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class SimpleProduct : Product
    {
        public bool IsAbstract { get; set; }

        public List<SimpleProduct> Variants { get; set;}

        public Guid? VariantConfigSettingId { get; set; }

        public virtual VariantConfigSetting VariantConfigSetting { get; set; }

        public new Vendor Vendor { get; set; }

        public new Unit Unit { get; set; }

        public new List<UnitConversion> UnitConversions { get; set; }

        public new List<ColorDimension> Colors { get; set; }
        public new List<SizeDimension> Sizes { get; set; }
        public new List<ConfigDimension> Configs { get; set; }

        /// <summary>
        /// Declared new virtual, so it hides Product.DiscountGroup and starts a separate override
        /// chain.
        /// </summary>
        public new virtual DiscountGroup DiscountGroup { get; set; }

        public new ProductImageReference ImageReference { get; set; }
        public new List<ProductImageReference> ImageReferences { get; set; }

        public new List<Product> RelatedProducts { get; set; }

        public new ProductGroup ProductGroup { get; set; }
        public new List<Barcode> Barcodes { get; set; }
        public new List<ProductCategory> Categories { get; set; }

        public new Currency Currency { get; set; }
    }
}
