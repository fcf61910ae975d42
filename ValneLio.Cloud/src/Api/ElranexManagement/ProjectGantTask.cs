/*
 * Flat gantt row for a project item, linked to its parent row by ParentId, with EntityId and
 * EntityType naming the source record. It also carries a planable flag, dates, status, task type
 * and resource.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    /// <summary>
    /// View model class for gantt.
    /// </summary>
    public class ProjectGantTask
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string EntityId { get; set; }
        public ProjectGantTaskEntityType EntityType { get; set; }

        public bool Planable { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset? StartDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public TaskStatus Status { get; set; }

        /// <summary>
        /// TaskType holds a Guid? here, not a TaskType object.
        /// </summary>
        public Guid? TaskType { get; set; }
        public Guid? ResourceId { get; set; }
    }
}
