/*
 * Models a serviced object: id, serial number, placement, order reference, last and next service
 * and expiry dates, an attached beacon, customer, project location, inventory location and
 * warehouse slot, image, schema type, and lists of lines, tasks and schema instances. Each single
 * link has a nullable id beside it; the lists have none. All linked objects and lists are
 * serialized without type names, with reference loops inside them skipped.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ServiceObject : DomainObject {

        public String ServiceObjectId { get; set; }

        public String Serialnumber { get; set; }

        public String Placement { get; set; }

        public String OrderReference { get; set; }

        /// <summary>
        /// The service and expiry dates are nullable, and nothing here checks their order or
        /// derives NextServiceDate from LastServiceDate.
        /// </summary>
        public DateTimeOffset? LastServiceDate { get; set; }

        public DateTimeOffset? NextServiceDate { get; set; }

        public DateTimeOffset? ExpireDate { get; set; }

        public Guid? BeaconId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Beacon Beacon { get; set; }

        public Guid? CustomerId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Customer Customer { get; set; }

        public Guid? LocationId { get; set; }

        /// <summary>
        /// Location is a ProjectLocation here, not the Location type used by Resource.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ProjectLocation Location { get; set; }

        public Guid? InventLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public InventLocation InventLocation { get; set; }

        public Guid? WMSLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public WMSLocation WMSLocation { get; set; }

        public Guid? ImageId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public StorageAccountImage Image { get; set; }

        /// <summary>
        /// Each ServiceObjectLine points back here through ServiceObject, and ProjectTask lists
        /// ServiceObjects, so loop skipping lets these graphs serialize.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<ServiceObjectLine> Lines { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<PlanableTask> Tasks { get; set; }

        public Guid? SchemaTypeId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public SchemaType SchemaType { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<SchemaInstance> SchemaInstances { get; set; }
    }
}
