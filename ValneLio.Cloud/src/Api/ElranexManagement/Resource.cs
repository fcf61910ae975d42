/*
 * Holds fields shared by people and assets: nullable kind flags, image, email, display color,
 * active flag, coordinates, location and inventory location. Location and InventLocation are
 * virtual, but the derived types shown hide them rather than override them.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Resource : DomainObject {
        public Resource() {

        }

        /// <summary>
        /// The Is flags are nullable and independent, so null, false and several true values at
        /// once are all possible.
        /// </summary>
        public Boolean? IsPerson { get; set; }

        public Boolean? IsEmployee { get; set; }

        public Boolean? IsAsset { get; set; }

        public Boolean? IsMachine { get; set; }

        public Boolean? IsTool { get; set; }

        public Boolean? IsFacility { get; set; }

        public Boolean? IsEquipment { get; set; }

        public Boolean? IsBoxAsset { get; set; }

        public Guid? ImageId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public StorageAccountImage Image { get; set; }

        public String Email { get; set; }

        public String ResourceColor { get; set; }

        public Boolean? Active { get; set; }

        /// <summary>
        /// Latitude and Longitude are plain doubles, so an unset position reads as 0, 0.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public Guid? LocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual Location Location { get; set; }

        public Guid? InventLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual InventLocation InventLocation { get; set; }
    }
}
