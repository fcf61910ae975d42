/*
 * Models equipment as an Asset with no fields of its own; it only redeclares Responsible, Image,
 * Location and InventLocation with new.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Equipment : Asset {
        public Equipment() {

        }

        /// <summary>
        /// Hiding with new gives this class separate storage, so values set here are not visible
        /// through an Asset or Resource reference, and the reverse.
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
