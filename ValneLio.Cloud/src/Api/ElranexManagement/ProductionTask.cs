/*
 * Rows link to a parent row through ParentId, while EntityId and EntityType name the record each
 * row stands for. Each row carries that record's schedule, actual times, quantity, status and work
 * center. The class derives from no base class, so it declares its own Id.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    /// <summary>
    /// View model class for production gantt.
    /// </summary>
    public class ProductionTask
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string EntityId { get; set; }
        public ProductionTaskEntityType EntityType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset? ScheduledStart { get; set; }
        public DateTimeOffset? ScheduledFinish { get; set; }
        public DateTimeOffset? ActualStart { get; set; }
        public DateTimeOffset? ActualFinish { get; set; }
        public decimal Qty { get; set; }
        public ProductionStatus Status { get; set; }
        public Guid? WorkCenterId { get; set; }
    }
}
