/*
 * Describes a schedulable task with its own time window, status, time zone and all-day flag. A
 * task can nest under a parent PlanableTask through ParentId. It links to location, currency, task
 * type, customer and schema data. Project derives from this class and re-declares several of these
 * reference properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class PlanableTask : DomainObject
    {
        public bool Planable { get; set; }

        public string PlanableTaskId { get; set; }

        public bool? IsProject { get; set; }

        public bool? IsProjectTask { get; set; }

        /// <summary>
        /// ParentId and Parent describe the same link but are separate properties, and nothing here
        /// keeps them in step; the same holds for every id and reference pair below.
        /// </summary>
        public Guid? ParentId { get; set; }
        public PlanableTask Parent { get; set; }

        public long? EstimatedDuration { get; set; }

        public DateTimeOffset? StartDate { get; set; }

        public DateTimeOffset? EndDate { get; set; }

        public TaskStatus Status { get; set; }

        public string TimeZoneId { get; set; }

        public bool AllDay { get; set; }

        public Guid? LocationId { get; set; }
        public ProjectLocation Location { get; set; }

        public Guid? CurrencyId { get; set; }
        public Currency Currency { get; set; }

        public Guid? TaskTypeId { get; set; }
        public TaskType TaskType { get; set; }

        /// <summary>
        /// Collection properties have no initializer, so they stay null until assigned and must be
        /// checked before iterating.
        /// </summary>
        public List<PlanableTask> AllTasks { get; set; }

        public ProjectFinancialType FinancialType { get; set; }

        public bool? RequireSignature { get; set; }

        public ProjectType ProjectType { get; set; }

        public List<Beacon> Beacons { get; set; }

        public List<ServiceObject> ServiceObjects { get; set; }

        public Guid? SchemaTypeId { get; set; }
        public SchemaType SchemaType { get; set; }

        public List<SchemaInstance> SchemaInstances { get; set; }

        public Guid? CustomerId { get; set; }
        public Customer Customer { get; set; }
        
        public bool? Followup { get; set; }
    }
}
