using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    /// <summary>
    /// Serial number of a product with creation and expiry dates.
    /// </summary>
    public class ProductSerialNo : DomainObject
    {
        public string SerialNo { get; set; }
        
        public Guid? ProductId { get; set; }
		public Product Product { get; set; }

        public DateTimeOffset? CreateDate { get; set; }

        public DateTimeOffset? ExpireDate { get; set; }
    }
}
