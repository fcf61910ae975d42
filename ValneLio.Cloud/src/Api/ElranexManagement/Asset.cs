/*
 * Models an asset as a resource with its own asset id, serial, chassis and registration numbers, a
 * build year, a blocked flag and optional default hours. Linked objects are written without JSON
 * type names, and any reference loop met inside them is skipped instead of raising an error.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Asset : Resource {
        public Asset() {

        }

        public string AssetId { get; set; }

        public String SerialNumber { get; set; }

        public String Brand { get; set; }

        public Int32 Year { get; set; }

        public Boolean Blocked { get; set; }

        public String ChassisNumber { get; set; }

        public String RegistrationNumber { get; set; }

        /// <summary>
        /// Foreign key for Responsible; the two are separate properties, and nothing here keeps
        /// them in step.
        /// </summary>
        public Guid? ResponsibleId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual Employee Responsible { get; set; }

        /// <summary>
        /// Declared without new, yet it hides Resource.Image, so Asset and Resource each hold their
        /// own Image value.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public StorageAccountImage Image { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Location Location { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public InventLocation InventLocation { get; set; }

        public Decimal? DefaultHours { get; set; }
    }
}
