/*
 * Production order for a quantity of a product and config at an inventory location, optionally for
 * a customer. It tracks scheduled and actual times, produced quantity, hours, progress and status.
 * It also holds its route steps, BOM lines, batches, transactions, schema data and barcodes.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Production: DomainObject
    {
        public string ProductionId { get; set; }
        public DateTimeOffset? DeliveryDate { get; set; }
        public DateTimeOffset? ScheduledStart { get; set; }
        public DateTimeOffset? ScheduledFinish { get; set; }
        public DateTimeOffset? ActualStart { get; set; }
        public DateTimeOffset? ActualFinish { get; set; }
        /// <summary>
        /// Quantities, hours and progress are non-nullable decimals, so unset values read as zero;
        /// none are computed from Routes or ProductionTransactions in this class.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal QtyProduced { get; set; }
        public decimal HoursConsumed { get; set; }
        public decimal HoursEstimated { get; set; }
        public decimal ProgressPct { get; set; }
        /// <summary>
        /// Active is a nullable bool, so it can be true, false or unset.
        /// </summary>
        public bool? Active { get; set; }
        public ProductionStatus Status { get; set; }
        public string PackingGroup { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }

        public Guid? InventLocationId { get; set; }
        public InventLocation InventLocation { get; set; }

        public Guid? ConfigId { get; set; }
        public ConfigDimension Config { get; set; }

        public Guid? CustomerId { get; set; }
        public Customer Customer { get; set; }

        public List<ProductionRoute> Routes { get; set; }
        public List<ProductionBOMLine> BOMLines { get; set; }
        public List<ProductionBatch> ProductionBatches { get; set; }

        public Guid? SchemaTypeId { get; set; }
        public SchemaType SchemaType { get; set; }
        public List<SchemaInstance> SchemaInstances { get; set; }
        public List<ProductionTransaction> ProductionTransactions { get; set; }
        public List<Barcode> Barcodes { get; set; }
    }
}
