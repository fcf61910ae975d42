/*
 * Request to import purchase lines into the purchase order given by PurchaseOrderId.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.Purchase
{
    public class ImportPurchaseLinesRequest
    {
        public Guid? PurchaseOrderId { get; set; }

        public List<ImportPurchaseLine> Lines { get; set; }
    }
}
