/*
 * One package line: whole-number height, length and width, weight and volume weight as strings, an
 * amount, and a goods identifier; nulls are omitted on write.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PackageDimension
    {
        public int? height { get; set; }

        public int? length { get; set; }

        public int? width { get; set; }

        public string weight { get; set; }

        public string volume_weight { get; set; }

        public int? amount { get; set; }

        public string goods_identifier { get; set; }
    }
}
