/*
 * Single error with a code and a message; nulls are omitted when written.
 */
using  Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Error
    {
        public string code { get; set; }

        public string message { get; set; }
    }
}
