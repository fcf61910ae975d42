/*
 * Import request holding the product rows; the list stays null until it is set.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.Product
{
    public class ImportProductsRequest
    {
        public List<ImportProductLine> ProductLines { get; set; }
    }
}
