/*
 * Links one resource to a planable task and to a part of it, with start and end times, a time zone
 * id, a duration and a status.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ResourceTask : DomainObject {

        public DateTimeOffset? StartDate { get; set; }

        public DateTimeOffset? EndDate { get; set; }

        public String TimeZoneId { get; set; }

        public Int64? TimeDuration { get; set; }

        public ResourceTaskStatus Status { get; set; }

        public Guid? TaskId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual PlanableTask Task { get; set; }

        public Guid? ResourceId { get; set; }

        /// <summary>
        /// Resource is not virtual, unlike Task and TaskPart; its value may be any Resource
        /// subtype, such as Person or an Asset.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Resource Resource { get; set; }

        public Guid? TaskPartId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual PlanableTaskPart TaskPart { get; set; }
    }
}
