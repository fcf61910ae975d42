/*
 * One row of a product import. It holds identifiers, an item type, variant codes for color, size
 * and config, prices, dimensions, weight and volume, a unit code, customs fields, three text
 * fields, and a barcode.
 */
namespace ValneLio.Cloud.Models.Product
{
    public class ImportProductLine
    {
        public string ProductId { get; set; }
        public string Name { get; set; }
        public string SKU { get; set; }
        public string ItemType { get; set; }

        public string Color_Code { get; set; }
        public string Size_Code { get; set; }
        public string Config_Code { get; set; }

        /// <summary>
        /// All numeric fields are nullable decimals, so a row can leave any of them empty instead
        /// of supplying zero.
        /// </summary>
        public decimal? CostPrice { get; set; }
        public decimal? SalesPrice { get; set; }
        public decimal? Height { get; set; }
        public decimal? Width { get; set; }
        public decimal? Depth { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        public string Unit_Code { get; set; }
        public string Customs_CommodityCode { get; set; }
        public string Customs_Content { get; set; }
        public string Customs_CountryCode { get; set; }
        public string ProductText { get; set; }
        public string TeaserText { get; set; }
        public string TechnicalText { get; set; }
        public string Barcode { get; set; }
    }
}
