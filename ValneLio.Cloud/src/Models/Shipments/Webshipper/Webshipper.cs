/*
 * Data models for a shipping API that wraps each resource as id, type and attributes, with
 * relationships added on shipments, labels and shipping rates. Outgoing requests are
 * ShipmentPriceRequest and DropPointRequest, whose type defaults to a fixed resource name. Replies
 * are read into ShipmentRateQuoteResponse, ShipmentPriceResponse, DropPoint, Shipment and
 * ShippingRate. Shared pieces such as ShippingAddress, Package, DropPointAttribute and
 * RelationshipsDetails are nested in several of these, so changing one changes every message that
 * uses it. Newtonsoft.Json writes every public property except null ones, so non-nullable values
 * are always written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

/// <summary>
/// Represents the JSON-API response for a shipment rate quote request.
/// https://developers.webshipper.io/rest/reference/22-service-rate-quote.html#/
/// </summary>
namespace ValneLio.Cloud.Models.Shipments.Webshipper
{
    /// <summary>
    /// The top-level resource carries only id and type; all quote data sits under attributes.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentRateQuoteResponse
    {
        public string id { get; set; }
        public string type { get; set; }
        public ShipmentRateQuoteResponseAttribute attributes { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentRateQuoteResponseAttribute
    {
        /// <summary>
        /// quotes holds one entry per offered rate, and the request inputs echoed below (addresses,
        /// measures, items, channel) sit beside it in the same attributes object.
        /// </summary>
        public List<ShipmentRateQuoteResponseItemAttribute> quotes { get; set; }
        public bool? success { get; set; }
        public ShippingAddress delivery_address { get; set; }
        /// <summary>
        /// price, weight and the dimensions are double here, while each quote's price and
        /// tax_percent are decimal, so moving a value between the two needs an explicit cast.
        /// </summary>
        public double? price { get; set; }
        public double? weight { get; set; }
        public string weight_unit { get; set; }
        public double? height { get; set; }
        public double? length { get; set; }
        public double? width { get; set; }
        public string dimensions_unit { get; set; }
        public ShippingAddress sender_address { get; set; }
        public List<ShipmentRateQuoteItem> items { get; set; }
        public int? order_channel_id { get; set; }
        public string currency { get; set; }
        public bool? include_hidden { get; set; }
        public bool? is_return { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentRateQuoteResponseItemAttribute
    {
        /// <summary>
        /// price and tax_percent arrive as separate fields and no amount including tax is derived
        /// from them here.
        /// </summary>
        public decimal? price { get; set; }
        public decimal? tax_percent { get; set; }
        public string currency { get; set; }
        public string carrier_logo { get; set; }
        public string carrier_name { get; set; }
        public string carrier_code { get; set; }
        public string carrier_alias { get; set; }
        /// <summary>
        /// shipping_rate nests the full rate, which is where a chosen quote's carrier_id and
        /// carrier_service_code come from; carrier_id is int? here but plain int on
        /// ShipmentPriceRequestAttribute and DropPointRequestAttribute, so a null must be handled
        /// before copying.
        /// </summary>
        public ShipmentRateItem shipping_rate { get; set; }
    }

    /// <summary>
    /// https://developers.webshipper.io/rest/reference/23-available-service-rates.html
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentRateItem
    {
        public int? id { get; set; }
        public int? order_channel_id { get; set; }
        public int? carrier_id { get; set; }
        public string name { get; set; }
        public string carrier_service_code { get; set; }
        public bool? require_drop_point { get; set; }
        public bool? is_return { get; set; }
        public bool? carriers_email { get; set; }
        public bool? carriers_sms { get; set; }
        public bool? dutiable { get; set; }
        public bool? is_hidden { get; set; }
        public string reference { get; set; }
        public string custom_message { get; set; }
        /// <summary>
        /// This add_ons list holds typed objects, while ShippingRateDetails.add_ons holds plain
        /// strings, so the two lists can't be assigned to each other.
        /// </summary>
        public List<Shipping_CarrierProductAddon> add_ons { get; set; }
    }

    /// <summary>
    /// https://developers.webshipper.io/rest/reference/24-shipment-with-rate-and-labels.html#/
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentPriceRequest
    {
        public ShipmentPriceRequestAttribute attributes { get; set; }
        /// <summary>
        /// type defaults to the fixed resource name and, being non-null, is always serialized;
        /// setting it to null would drop the key from the body.
        /// </summary>
        public string type { get; set; } = "service_quotes";
    }

    /// <summary>
    /// https://developers.webshipper.io/rest/reference/24-shipment-with-rate-and-labels.html#/
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentPriceRequestAttribute
    {
        public bool? success { get; set; }
        /// <summary>
        /// carrier_id is a non-nullable int, so it is always sent and is 0 if never assigned.
        /// </summary>
        public int carrier_id { get; set; }
        public string service_code { get; set; }
        /// <summary>
        /// send_time is non-nullable and always written, serializing as DateTime.MinValue when
        /// never assigned, while send_date is nullable and omitted when null.
        /// </summary>
        public System.DateTime send_time { get; set; }
        public System.DateTime? send_date { get; set; }
        public bool? is_return { get; set; }
        public List<Package> packages { get; set; }
        public ShippingAddress delivery_address { get; set; }
        public ShippingAddress sender_address { get; set; }
        public List<ShippingCarrierServiceAttribute> services { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentPriceResponse
    {
        public string id { get; set; }
        /// <summary>
        /// The reply reuses the request's attribute type, so success and the echoed inputs are read
        /// into the same fields a caller fills when building the request.
        /// </summary>
        public ShipmentPriceRequestAttribute attributes { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Package
    {
        public int? id { get; set; }
        public string shipment_id { get; set; }
        public double? weight { get; set; }
        public string weight_unit { get; set; }
        public string colli_type { get; set; }
        public PackageDimension dimensions { get; set; }
        public TrackingLink tracking_link { get; set; }
        /// <summary>
        /// Customs lines hang off each package, so a shipment's customs content is the union of its
        /// packages' lines.
        /// </summary>
        public List<CustomsLine> customs_lines { get; set; }
        /// <summary>
        /// add_ons is a raw JToken, so an object, array or null from the JSON is kept as it came
        /// and callers must check its kind before reading it.
        /// </summary>
        public Newtonsoft.Json.Linq.JToken add_ons { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PackageDimension
    {
        /// <summary>
        /// Measures are stored in the stated unit and nothing here converts between units.
        /// </summary>
        public double? height { get; set; }
        public double? length { get; set; }
        public double? width { get; set; }
        public string unit { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CustomsLine
    {
        public string sku { get; set; }
        public string description { get; set; }
        public int? quantity { get; set; }
        public string tarif_number { get; set; }
        public string country_of_origin { get; set; }
        /// <summary>
        /// Money and percentage fields are decimal; how unit_price, quantity, vat_percent and
        /// discount combine is not computed in this model.
        /// </summary>
        public decimal? unit_price { get; set; }
        public decimal? vat_percent { get; set; }
        public string currency { get; set; }
        public decimal? weight { get; set; }
        public string weight_unit { get; set; }
        public decimal? discount { get; set; }
    }

    /// <summary>
    /// Drop points represent drop off locations where a customer can drop-off a parcel e.g. parcelshops, post-offices or lockers.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DropPointRequest
    {
        public DropPointRequestAttribute attributes { get; set; }
        /// <summary>
        /// Same rule as ShipmentPriceRequest: the fixed type is always serialized unless
        /// overwritten with null.
        /// </summary>
        public string type { get; set; } = "drop_point_locators";
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DropPointRequestAttribute
    {
        /// <summary>
        /// carrier_id is always sent, 0 if unset; service_code and delivery_address are omitted
        /// when null.
        /// </summary>
        public int carrier_id { get; set; }
        public string service_code { get; set; }
        public ShippingAddress delivery_address { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DropPoint
    {
        public string id { get; set; }
        public string type { get; set; }
        public DropPointDetails attributes { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DropPointDetails
    {
        /// <summary>
        /// The reply echoes the request's carrier, service and address with carrier_id nullable and
        /// adds the found drop_points.
        /// </summary>
        public int? carrier_id { get; set; }
        public string service_code { get; set; }
        public ShippingAddress delivery_address { get; set; }
        public List<DropPointAttribute> drop_points { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DropPointAttribute
    {
        /// <summary>
        /// id is numeric while drop_point_id is text; they are separate fields and neither is
        /// derived from the other.
        /// </summary>
        public int? id { get; set; }
        public string shipment_id { get; set; }
        public string name { get; set; }
        public double? longitude { get; set; }
        public double? latitude { get; set; }
        public string address_1 { get; set; }
        public string address_2 { get; set; }
        public string zip { get; set; }
        public string city { get; set; }
        public string country_code { get; set; }
        public string state { get; set; }
        public string phone { get; set; }
        public string drop_point_id { get; set; }
        public string carrier_code { get; set; }
        public decimal? distance { get; set; }
    }

    /// <summary>
    /// https://developers.webshipper.io/rest/reference/25-get-shipment.html
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Shipment
    {
        /// <summary>
        /// Shares its class name with the Shipment model in the sibling shipments namespace, so
        /// code importing both must qualify it.
        /// </summary>
        public string id { get; set; }
        public string type { get; set; }
        public ShipmentDetails attributes { get; set; }
        public RelationshipsDetails relationships { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentDetails
    {
        /// <summary>
        /// Written with the capital L as declared; on reading, Newtonsoft falls back to a
        /// case-insensitive name match, so a lowercase labels key still fills it.
        /// </summary>
        public List<Label> Labels { get; set; }
        public string reference { get; set; }
        public string comment { get; set; }
        public string service_code { get; set; }
        public bool? is_return { get; set; }
        public List<Package> packages { get; set; }
        public ShippingAddress delivery_address { get; set; }
        public ShippingAddress sender_address { get; set; }
        public ShippingAddress billing_address { get; set; }
        public ShippingAddress pickup_address { get; set; }
        public ShippingAddress return_address { get; set; }

        /// <summary>
        /// The chosen drop point reuses the same type as drop-point lookup results, so its fields
        /// match a lookup entry one to one.
        /// </summary>
        public DropPointAttribute drop_point { get; set; }
        public List<ServiceAttribute> service_attributes { get; set; }
        public Newtonsoft.Json.Linq.JToken add_ons { get; set; }
        /// <summary>
        /// sms_notification and email_notification use the slim attribute types holding only phone
        /// or email, not SmsNotification or EmailNotification, which also carry id and shipment_id.
        /// </summary>
        public SMSNotificationAttribute sms_notification { get; set; }
        public EmailNotificationAttribute email_notification { get; set; }
        public List<TrackingLink> tracking_links { get; set; }
        public bool? fulfill_immediately { get; set; }
        public bool? test_mode { get; set; }
        public bool? dutiable { get; set; }
        public System.DateTime? created_at { get; set; }
        public string ext_ref { get; set; }
        public string original_shipment_id { get; set; }
        public System.DateTime? send_time { get; set; }
        public string status { get; set; }
        public System.DateTime? latest_update_time { get; set; }
        public bool? supports_updates { get; set; }
        public decimal? cost_price { get; set; }
        public decimal? sales_price { get; set; }
        public string currency { get; set; }
        public string carrier_type_name { get; set; }
        public string carrier_alias { get; set; }
        public int? carrier_id { get; set; }
        public string latest_status_event { get; set; }
        /// <summary>
        /// Each included document's content stays base64 text, as with label content.
        /// </summary>
        public List<ShipmentDocument> included_documents { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShipmentDocument
    {
        /// <summary>
        /// Content is base64 text; decoding to bytes is left to callers, and document_size is text
        /// rather than a number.
        /// </summary>
        public string base64 { get; set; }
        public string document_type { get; set; }
        public string document_format { get; set; }
        public string document_size { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Label
    {
        public string id { get; set; }
        public string type { get; set; }
        public LabelDetails attributes { get; set; }
        public RelationshipsDetails relationships { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class LabelDetails
    {
        public string label_size { get; set; }
        public string label_format { get; set; }
        public string base64 { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShippingAddress
    {
        /// <summary>
        /// One address shape serves sender, delivery, billing, pickup, return and drop-point
        /// addresses, so a field added here appears in all of them; null fields are left out when
        /// written.
        /// </summary>
        public string att_contact { get; set; }
        public string company_name { get; set; }
        public string address_1 { get; set; }
        public string address_2 { get; set; }
        public string country_code { get; set; }
        public string state { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string zip { get; set; }
        public string city { get; set; }
        public string vat_no { get; set; }
        public string address_type { get; set; }
        public string ext_location { get; set; }
        public string voec { get; set; }
        public string eori { get; set; }
        public string sprn { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SmsNotification
    {
        public int? id { get; set; }
        public string shipment_id { get; set; }
        public string phone { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class EmailNotification
    {
        public int? id { get; set; }
        public string shipment_id { get; set; }
        public string email { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TrackingLink
    {
        /// <summary>
        /// package_id is text while Package.id is int?, so matching a tracking link to its package
        /// needs a conversion.
        /// </summary>
        public int? id { get; set; }
        public string url { get; set; }
        public string number { get; set; }
        public string latest_transit_event { get; set; }
        public bool? delivered { get; set; }
        public string package_id { get; set; }
        public List<TrackingEvent> tracking_events { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TrackingEvent
    {
        public string status { get; set; }
        public string description { get; set; }
        public System.DateTime? time { get; set; }
        public string event_id { get; set; }
        public string location { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SMSNotificationAttribute
    {
        public string phone { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class EmailNotificationAttribute
    {
        public string email { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ServiceAttribute
    {
        /// <summary>
        /// attr_value is always text; attr_type travels alongside it and nothing here converts the
        /// value by that type.
        /// </summary>
        public int? id { get; set; }
        public string attr_key { get; set; }
        public string attr_value { get; set; }
        public string attr_name { get; set; }
        public string description { get; set; }
        public int? service_attributable_id { get; set; }
        public string service_attributable_type { get; set; }
        public string attr_type { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class RelationshipsDetails
    {
        /// <summary>
        /// Each relationship is nullable and only those present in the JSON are filled; unset ones
        /// are omitted when written.
        /// </summary>
        public RelationshipEntry carrier { get; set; }
        public RelationshipEntry order { get; set; }
        public RelationshipEntry shipping_rate { get; set; }
        public RelationshipEntry printer_client { get; set; }
        public RelationshipEntry original_shipment { get; set; }
        public RelationshipEntry pickup { get; set; }
        public RelationshipEntry shadow_shipment { get; set; }
        public RelationshipEntry mail_template { get; set; }
        public RelationshipEntry return_label_mail_template { get; set; }
        public RelationshipEntry labels { get; set; }
        public RelationshipEntry documents { get; set; }
        public RelationshipEntry attachments { get; set; }
        public RelationshipEntry edis { get; set; }
        public RelationshipEntry events { get; set; }
        public RelationshipEntry return_shipments { get; set; }
        public RelationshipEntry status_events { get; set; }
        public RelationshipEntry stores { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class RelationshipEntry
    {
        public RelationshipLinks links { get; set; }
        /// <summary>
        /// data is a single object, so only a JSON object or null binds here; an array under data
        /// would not deserialize into this type.
        /// </summary>
        public RelationshipData data { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class RelationshipLinks
    {
        public string self { get; set; }
        public string related { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class RelationshipData
    {
        /// <summary>
        /// id is int?, so Newtonsoft accepts a number, a numeric string or null but fails on other
        /// text.
        /// </summary>
        public int? id { get; set; }
        public string type { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShippingRate
    {
        public string id { get; set; }
        public string type { get; set; }
        public ShippingRateDetails attributes { get; set; }
        public RelationshipsDetails relationships { get; set; }
    }

    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ShippingRateDetails
    {
        /// <summary>
        /// carrier_id and order_channel_id are strings here but int? on ShipmentRateItem, so
        /// comparing rates from the two models needs a conversion.
        /// </summary>
        public string carrier_id { get; set; }
        public string order_channel_id { get; set; }
        public string name { get; set; }
        public string carrier_service_code { get; set; }
        public bool? require_drop_point { get; set; }
        public List<ServiceAttribute> service_attributes { get; set; }
        /// <summary>
        /// add_ons here are plain strings, unlike the typed add-on objects on ShipmentRateItem.
        /// </summary>
        public List<string> add_ons { get; set; }
        public bool? is_return { get; set; }
        public bool? carriers_email { get; set; }
        public bool? carriers_sms { get; set; }
        public bool? dutiable { get; set; }
        public bool? is_hidden { get; set; }
        public bool? click_collect { get; set; }
        public string reference { get; set; }
        public string custom_message { get; set; }
    }
}
