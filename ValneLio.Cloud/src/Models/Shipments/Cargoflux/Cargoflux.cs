/*
 * Plain data models for a shipping API's JSON, read and written by Newtonsoft.Json with every
 * public property included and null properties left out of the output. A caller fills a
 * ShipmentRequest, which nests a Shipment plus sender, recipient and export papers. Replies are
 * read into ShipmentInitialResponse and ShipmentFinalResponse, which share unique_shipment_id.
 * Carrier_Product and ParcelShop describe carrier products and pickup points. Property names are
 * the wire keys themselves, so renaming one changes the JSON, and no class holds logic or checks
 * its values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
    /// <summary>
    /// OptOut writes every public property, and ItemNullValueHandling.Ignore drops any property
    /// whose value is null, so nullable flags such as supports_parcelshop stay out of the body
    /// until set instead of being sent as false.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Carrier_Product
    {
        public string name { get; set; }
        public string product_name { get; set; }
        public string product_code { get; set; }
        public bool? supports_parcelshop_lookup { get; set; }
        public bool? supports_parcelshop { get; set; }
        public string transit_time { get; set; }
        /// <summary>
        /// The price stays as the raw JSON string; turning it into a number and pairing it with
        /// price_currency is left to callers.
        /// </summary>
        public string price_amount { get; set; }
        public string price_currency { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ParcelShopOpeningHour
    {
        /// <summary>
        /// day is a plain int, so it is always written and reads as 0 when the incoming JSON lacks
        /// it; its numbering is not defined here.
        /// </summary>
        public int day { get; set; }
        public string from { get; set; }
        public string to { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ParcelShop
    {
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Nullable, so a shop without a distance reads as null rather than 0 and is omitted when
        /// written back.
        /// </summary>
        public int? distance { get; set; }
        public string address_line { get; set; }
        public string zip_code { get; set; }
        public string city { get; set; }
        public string country_code { get; set; }
        public string state { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public List<ParcelShopOpeningHour> opening_hours { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Shipment
    {
        public string id { get; set; }
        public string state { get; set; }
        public string awb { get; set; }
        public string awb_link { get; set; }
        public string track_and_trace_url { get; set; }
        public string shipping_date { get; set; }
        public string export_reason { get; set; }
        public string export_reason_code { get; set; }
        public string reference { get; set; }
        public string remarks { get; set; }
        /// <summary>
        /// carrier_product is a string, not a Carrier_Product object, so only text identifying the
        /// product travels with the shipment.
        /// </summary>
        public string carrier_product { get; set; }
        public string product_code { get; set; }
        public bool? dutiable { get; set; }
        /// <summary>
        /// Customs amounts, like price, are kept as strings and never parsed here.
        /// </summary>
        public string customs_amount { get; set; }
        public string customs_code { get; set; }
        public string description { get; set; }
        public string manufacture_country_code { get; set; }
        public string manufacture_country_name { get; set; }
        public string customs_currency { get; set; }
        public string price { get; set; }
        public string currency { get; set; }
        public List<PackageDimension> package_dimensions { get; set; }
        /// <summary>
        /// addons is held as a raw JObject, so any add-on keys pass through without a matching
        /// model and callers read or build it by key.
        /// </summary>
        public JObject addons { get; set; }
        /// <summary>
        /// sender, recipient, delivery_instructions and parcelshop_id also exist on ShipmentRequest
        /// itself; because only nulls are skipped, every copy that is set gets sent, and nothing
        /// here keeps the two levels in step.
        /// </summary>
        public Sender sender { get; set; }
        public Recipient recipient { get; set; }
        public string delivery_instructions { get; set; }
        public string parcelshop_id { get; set; }
        public List<Error> errors { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentRequest
    {
        /// <summary>
        /// The token is an ordinary body property, so it appears in the serialized JSON whenever it
        /// is set.
        /// </summary>
        public string access_token { get; set; }
        public string callback_url { get; set; }
        public bool? return_label { get; set; }
        public Shipment shipment { get; set; }
        public Sender sender { get; set; }
        public Recipient recipient { get; set; }
        public ExportPapers export_papers { get; set; }
        public string parcelshop_id { get; set; }
        public string delivery_instructions { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentInitialResponse
    {
        /// <summary>
        /// unique_shipment_id is the value shared with ShipmentFinalResponse; errors stays null,
        /// not empty, when the JSON omits it.
        /// </summary>
        public string unique_shipment_id { get; set; }
        public string request_id { get; set; }
        public string status { get; set; }
        public List<Error> errors { get; set; }
        public string callback_url { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentFinalResponse
    {
        public string unique_shipment_id { get; set; }
        public string status { get; set; }
        public List<Error> errors { get; set; }
        public string awb { get; set; }
        public string awb_asset_url { get; set; }
        public string track_and_trace_url { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Recipient
    {
        public string company_name { get; set; }
        public string address_line1 { get; set; }
        public string address_line2 { get; set; }
        public string address_line3 { get; set; }
        public string city { get; set; }
        public string state_code { get; set; }
        public string zip_code { get; set; }
        public string country_name { get; set; }
        public string country_code { get; set; }
        public string phone_number { get; set; }
        public string email { get; set; }
        public string attention { get; set; }
        public bool? residential { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ExportPapers
    {
        /// <summary>
        /// Each export document kind is a list, so several files can be attached per kind, and a
        /// kind left null is omitted from the body.
        /// </summary>
        public List<ExportPaperFile> commercial_invoice { get; set; }
        public List<ExportPaperFile> certificate_of_origin { get; set; }
        public List<ExportPaperFile> nafta_certificate_of_origin { get; set; }
        public List<ExportPaperFile> customs_declarations { get; set; }
    }
}
