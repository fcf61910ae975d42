/*
 * Records an estimated quantity of a product for a project and a planable task part on an optional
 * date. The product can be narrowed by color, size and config.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class EstimatedProductConsumption : DomainObject
    {
        public string LineId { get; set; }

        public DateTimeOffset? Date { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }

        public Guid? ColorId { get; set; }
		public ColorDimension Color { get; set; }

        public Guid? SizeId { get; set; }
		public SizeDimension Size { get; set; }

        public Guid? ConfigId { get; set; }
		public ConfigDimension Config { get; set; }

        public Guid? ProjectId { get; set; }
        public Project Project { get; set; }

        public Guid? TaskPartId { get; set; }
        public PlanableTaskPart TaskPart { get; set; }
        
        /// <summary>
        /// Not nullable, so a line that was never set still carries a quantity of zero.
        /// </summary>
        public decimal Qty { get; set; }
    }
}
