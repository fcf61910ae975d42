/*
 * Models a facility as an Asset that adds no fields and only redeclares Responsible, Image,
 * Location and InventLocation with new.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Facility : Asset {
        public Facility() {

        }

        /// <summary>
        /// These new members hide the Asset ones, so a value set through a Facility reference is
        /// not what an Asset or Resource reference reads.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new Employee Responsible { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new StorageAccountImage Image { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new Location Location { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new InventLocation InventLocation { get; set; }
    }
}
