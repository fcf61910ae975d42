/*
 * Product group within a catalog that can nest through ParentId. It carries an image, its
 * products, customs data and a VAT percent.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductGroup: DomainObject
    {
        public Guid? ImageId { get; set; }

        public StorageAccountImage Image { get; set; }

        public Guid? ParentId { get; set; }
        
        /// <summary>
        /// CatalogId has no matching reference here, while ProductCatalog holds the Groups list.
        /// </summary>
        public Guid? CatalogId { get; set; }

        public List<Product> Products { get; set; }

        public String Customs_CommodityCode { get; set; }
        public String Customs_Content { get; set; }
        public String Customs_CountryCode { get; set; }

        public decimal? VatPercent { get; set; }
    }
}
