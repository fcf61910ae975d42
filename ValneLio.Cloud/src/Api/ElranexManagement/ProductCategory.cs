/*
 * Product category with an optional image and a ParentId that lets categories nest.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductCategory: DomainObject
    {
        public Guid? ImageId { get; set; }
        public StorageAccountImage Image { get; set; }
        public Guid? ParentId { get; set; }
    }
}
