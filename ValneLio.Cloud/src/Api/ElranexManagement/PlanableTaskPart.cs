/*
 * One scheduled part of a PlanableTask, with its own time window, status and follow-up flag. It
 * also holds the resource tasks assigned to it and the product consumption estimated for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class PlanableTaskPart : DomainObject
    {
        public string TaskPartId { get; set; }

        public DateTimeOffset? StartDate { get; set; }

        public DateTimeOffset? EndDate { get; set; }

        public string TimeZoneId { get; set; }

        public long? TimeDuration { get; set; }

        /// <summary>
        /// A plain Guid, unlike most ids here, so a part cannot express having no task.
        /// </summary>
        public Guid TaskId { get; set; }

        public virtual PlanableTask Task { get; set; }

        public List<ResourceTask> ResourceTasks { get; set; }

        public bool? Followup { get; set; }

        public bool AllDay { get; set; }
        
        public TaskPartStatus Status { get; set; }

        public List<EstimatedProductConsumption> EstimatedProductConsumptions { get; set; }
    }
}
