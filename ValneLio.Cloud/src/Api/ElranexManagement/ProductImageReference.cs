/*
 * Places an image on a product at an ordered Position with caption text; Image is virtual.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductImageReference: DomainObject
    {
        public string Text { get; set; }
        public int Position { get; set; }

        public Guid? ProductId { get; set; }
        public Guid? ImageId { get; set; }
		public virtual StorageAccountImage Image { get; set; }
    }
}
