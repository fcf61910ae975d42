/*
 * Models a project task as a PlanableTask extended with an id, a responsible employee, its parent,
 * location, currency, task type and customer, plus lists of related tasks, beacons, service
 * objects and schema instances. Of the linked objects only Responsible has a matching id property
 * here. Every linked object and list is serialized without type names, with reference loops inside
 * it skipped.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ProjectTask : PlanableTask {
        public String TaskId { get; set; }

        public Guid? ResponsibleId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Employee Responsible { get; set; }

        /// <summary>
        /// Typed as PlanableTask, not ProjectTask, so a parent of any PlanableTask kind can be
        /// attached.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public PlanableTask Parent { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ProjectLocation Location { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Currency Currency { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public TaskType TaskType { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Customer Customer { get; set; }

        /// <summary>
        /// Holds PlanableTask items; if any of them refers back to this task, loop skipping lets
        /// serialization go on rather than throw.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<PlanableTask> AllTasks { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<Beacon> Beacons { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<ServiceObject> ServiceObjects { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public SchemaType SchemaType { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<SchemaInstance> SchemaInstances { get; set; }
    }
}
