/*
 * Models a tool as an Asset that adds no fields; it redeclares Responsible, Image, Location and
 * InventLocation with new.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Tool : Asset {
        public Tool() {

        }

        /// <summary>
        /// Each new property hides its Asset counterpart with separate storage, so reading through
        /// an Asset reference does not return what was set here.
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
