/*
 * Maps an OData JSON payload onto a typed array of entities, plus its context and optional count.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{    
    /// <summary>
    /// Null properties are left out when serializing.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling =NullValueHandling.Ignore)]
    public class ODataResult<T> where T: class
    {
        [JsonProperty("@odata.context")]
        public string Context { get; set; }
        [JsonProperty("@odata.count")]
        public int? Count { get; set; }
        [JsonProperty("value")]
        public T[] Value { get; set; }
    }
}
