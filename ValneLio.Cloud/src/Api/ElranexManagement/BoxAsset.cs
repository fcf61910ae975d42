/*
 * Models a box asset as an Asset that owns a list of quantity lines, with each line pointing back
 * to its box by id and by object. The redeclared properties use new, so they hide the Asset
 * versions: a value set through a BoxAsset reference is not seen through an Asset or Resource
 * reference.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class BoxAsset : Asset {
        public BoxAsset() {

        }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new Employee Responsible { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new StorageAccountImage Image { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new Location Location { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new InventLocation InventLocation { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual List<BoxAssetLine> Lines { get; set; }
    }

    public class BoxAssetLine : DomainObject {
        public BoxAssetLine() {

        }

        public decimal? Qty { get; set; }

        public Guid? BoxAssetId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public virtual BoxAsset BoxAsset { get; set; }
    }
}
