/*
 * Booking of work against a production: good and bad quantities, hours, and a date and time span.
 * It ties to the production, its route step, product and config, employee, operation, work center
 * and machine.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductionTransaction: DomainObject
    {
        public string TransactionId { get; set; }
        /// <summary>
        /// QtyGood and QtyBad are kept apart and default to zero, and no total is stored.
        /// </summary>
        public decimal QtyGood { get; set; }
        public decimal QtyBad { get; set; }
        public decimal HoursConsumed { get; set; }
        public DateTimeOffset? Date { get; set; }
        public DateTimeOffset? StartTime { get; set; }
        public DateTimeOffset? EndTime { get; set; }

        public Guid? ProductionId { get; set; }
        public Production Production { get; set; }

        public Guid? RouteId { get; set; }
        public ProductionRoute Route { get; set; }

        public Guid? ProductId { get; set; }
        public Product Product { get; set; }

        public Guid? ConfigId { get; set; }
        public ConfigDimension Config { get; set; }

        public Guid? EmployeeId { get; set; }
        public Employee Employee { get; set; }

        /// <summary>
        /// Operation and work center are held directly as well as through Route, and nothing here
        /// keeps them matching.
        /// </summary>
        public Guid? OperationId { get; set; }
        public ProductOperation Operation { get; set; }

        public Guid? WorkCenterId { get; set; }
        public WorkCenter WorkCenter { get; set; }

        public Guid? MachineId { get; set; }
        public Machine Machine { get; set; }
    }
}
