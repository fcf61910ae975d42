/*
 * Models a machine as an Asset with a list of work centers, and redeclares Responsible, Image,
 * Location and InventLocation with new.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Machine : Asset {
        public Machine() {

        }

        /// <summary>
        /// WorkCenters is the only field this class adds; it is serialized without type names, and
        /// reference loops inside its items are skipped.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<WorkCenter> WorkCenters { get; set; }

        /// <summary>
        /// Hiding with new gives separate storage, so setting these through a Machine reference
        /// leaves the Asset and Resource values untouched.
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
