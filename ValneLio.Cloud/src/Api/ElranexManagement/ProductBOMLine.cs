/*
 * One component line of a ProductBOM: a quantity of a product, optionally narrowed by config,
 * color and size, tied to an operation number and an inventory location.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class ProductBOMLine : DomainObject
	{
		public string LineId { get; set; }

		/// <summary>
		/// Qty and OperationNumber are not nullable, so unset values read as zero.
		/// </summary>
		public decimal Qty { get; set; }
		public int OperationNumber { get; set; }

		public Guid? ProductId { get; set; }
		public Product Product { get; set; }
        
		public Guid? ProductBOMId { get; set; }
		public ProductBOM ProductBOM { get; set; }

		public Guid? ConfigId { get; set; }
		public ConfigDimension Config { get; set; }
        
		public Guid? ColorId { get; set; }
		public ColorDimension Color { get; set; }

		public Guid? SizeId { get; set; }
		public SizeDimension Size { get; set; }

        public Guid? InventLocationId { get; set; }
        public InventLocation InventLocation { get; set; }
	}
}
