/*
 * Batch of a product identified by BatchId, with nullable create and expiry timestamps stored as
 * DateTimeOffset so that each keeps its offset.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Batch : DomainObject
    {
        #region Properties
        public string BatchId { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }

        public DateTimeOffset? CreateDate { get; set; }

        public DateTimeOffset? ExpireDate { get; set; }
        #endregion
    }
}
