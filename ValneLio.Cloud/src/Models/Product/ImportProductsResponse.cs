/*
 * Import result listing the Guids of the imported products.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.Product
{
    public class ImportProductsResponse
    {
        public List<Guid> ImportedProducts { get; set; }
    }
}
