/*
 * One purchase line to import. It names the product by a nullable Guid and a ProductId string,
 * with variant codes, quantities, discount and total amounts, a unit price and a barcode.
 */
using System;

namespace ValneLio.Cloud.Models.Purchase
{
    public class ImportPurchaseLine
    {
        public Guid? Product_Id { get; set; }
        public string Product_ProductId { get; set; }

        public string Color_Code { get; set; }
        public string Size_Code { get; set; }
        public string Config_Code { get; set; }

        public decimal? Qty { get; set; }
        public decimal? QtyReceived { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? UnitPrice { get; set; }
        public string Barcode { get; set; }
    }
}
