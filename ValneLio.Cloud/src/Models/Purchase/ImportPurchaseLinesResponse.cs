/*
 * Import result that echoes PurchaseOrderId with the Guids of the imported lines.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.Purchase
{
    public class ImportPurchaseLinesResponse
    {
        public Guid? PurchaseOrderId { get; set; }

        public List<Guid> ImportedLines { get; set; }
    }
}
