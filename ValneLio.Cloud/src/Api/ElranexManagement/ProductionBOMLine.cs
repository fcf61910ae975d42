/*
 * Material line of a Production, pairing a proposed and a consumed quantity of a product drawn
 * from an inventory and warehouse location.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductionBOMLine: DomainObject
    {
        public string LineId { get; set; }
        /// <summary>
        /// Both quantities default to zero, and no relation between them is kept here.
        /// </summary>
        public decimal QtyConsumed { get; set; }
        public decimal QtyProposed { get; set; }

        public Guid? WmsLocationId { get; set; }
        public WMSLocation WmsLocation { get; set; }

        public Guid? ProductionId { get; set; }
        public Production Production { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }

        public Guid? InventLocationId { get; set; }
        public InventLocation InventLocation { get; set; }
    }
}
