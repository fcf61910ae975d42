/*
 * Error reply holding a status string and its list of Error items; nulls are omitted on write.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ErrorResponse
    {
        public string status { get; set; }

        public List<Error> errors { get; set; }
    }
}
