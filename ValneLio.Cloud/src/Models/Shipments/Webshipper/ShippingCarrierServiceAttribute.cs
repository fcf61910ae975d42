/*
 * Json.NET serializes ShippingCarrierServiceAttribute's members by opt-out, skipping null values.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Shipments.Webshipper
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShippingCarrierServiceAttribute
    {
    }
}
