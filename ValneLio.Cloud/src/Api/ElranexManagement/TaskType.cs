/*
 * Models a task type with an id, a color string and an optional image, which is serialized without
 * type name and with loops skipped.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class TaskType:DomainObject {
        public string TaskTypeId { get; set; }

        public string Color { get; set; }

        public Guid? ImageId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public StorageAccountImage Image { get; set; }       
    }
}
