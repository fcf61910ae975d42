/*
 * Route step of a Production, holding planned and consumed quantity, hours and schedule at a work
 * center and machine. It links to the current and next operation and to the transactions booked
 * against it.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductionRoute: DomainObject
    {
        public string RouteId { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// Qty_Consumed and HoursConsumed are stored values and are not summed from
        /// ProductionTransactions here.
        /// </summary>
        public decimal Qty_Consumed { get; set; }
        public decimal HoursConsumed { get; set; }
        public DateTimeOffset? ScheduledStart { get; set; }
        public DateTimeOffset? ScheduledFinish { get; set; }

        public Guid? ProductionId { get; set; }
        public Production Production { get; set; }

        public Guid? OperationId { get; set; }
        public ProductOperation Operation { get; set; }

        public Guid? OperationNextId { get; set; }
        public ProductOperation OperationNext { get; set; }

        public Guid? WorkCenterId { get; set; }
        public WorkCenter WorkCenter { get; set; }

        public Guid? MachineId { get; set; }
        public Machine Machine { get; set; }

        public List<ProductionTransaction> ProductionTransactions { get; set; }
    }
}
