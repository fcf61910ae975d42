/*
 * Catalog that holds product groups, with an optional image and a nullable Exclude flag.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductCatalog: DomainObject
    {
        public string ImageId { get; set; }
        public StorageAccountImage Image { get; set; }
        public bool? Exclude { get; set; }

        public List<ProductGroup> Groups { get; set; }
    }
}
