/*
 * Bill of materials for a product, with an optional validity date range, an active flag, a version
 * string and its component lines, which stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductBOM : DomainObject
    {
        public string BOMId { get; set; }
        public DateTimeOffset? DateFrom { get; set; }
        public DateTimeOffset? DateTo { get; set; }
        public bool Active { get; set; }
        public string Version { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }
        public List<ProductBOMLine> Lines { get; set; }
    }
}
