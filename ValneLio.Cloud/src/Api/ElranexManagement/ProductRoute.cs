/*
 * One route step for a product: a quantity at a work center, with an operation, a next operation
 * and a picking location.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductRoute: DomainObject
    {
        public string ProductRouteId { get; set; }
        public decimal Qty { get; set; }

        public Guid? OperationId { get; set; }
        public ProductOperation Operation { get; set; }

        /// <summary>
        /// OperationNext is a second, independent link to ProductOperation.
        /// </summary>
        public Guid? OperationNextId { get; set; }
        public ProductOperation OperationNext { get; set; }

        public Guid? WorkCenterId { get; set; }
        public WorkCenter WorkCenter { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }

        public Guid? PickingLocationId { get; set; }
        public InventLocation PickingLocation { get; set; }
    }
}
