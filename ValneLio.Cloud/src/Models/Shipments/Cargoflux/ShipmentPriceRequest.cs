/*
 * Price request for a shipment type that combines a Sender, a Recipient and the list of package
 * dimensions; null members are omitted when written.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentPriceRequest
    {
        public string shipment_type { get; set; }

        public Sender sender { get; set; }

        public Recipient recipient { get; set; }

        public List<PackageDimension> package_dimensions { get; set; }
    }
}
