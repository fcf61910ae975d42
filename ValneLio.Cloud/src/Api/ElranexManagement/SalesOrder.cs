/*
 * Models a sales order header: ids, order date, status and type, location, contact person and
 * customer, delivery mode and terms, a delivery address, a parcel shop address, a bill-to address,
 * currency, header discounts, webshop, and lists of lines, payment lines and picking lists. Each
 * address is kept as its own set of flat strings with float coordinates rather than as a linked
 * object. Only some of the linked objects carry JsonProperty settings; the rest use the
 * serializer's defaults.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class SalesOrder : DomainObject {

        public String SalesId { get; set; }

        public DateTimeOffset? OrderDate { get; set; }

        public String ReferenceId { get; set; }

        public String RegisterId { get; set; }

        public SalesOrderStatus Status { get; set; }

        public Guid? LocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Location Location { get; set; }

        public Guid? ContactPersonId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ContactPerson ContactPerson { get; set; }

        public Guid? CustomerId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Customer Customer { get; set; }

        public DateTimeOffset? DeliveryTime { get; set; }

        public Guid? DeliveryModeId { get; set; }

        /// <summary>
        /// DeliveryMode, DeliveryTerm, DeliveryLocation, PaymentLines, PickingLists and Webshop
        /// have no JsonProperty settings, unlike Location, ContactPerson, Customer, Currency and
        /// Lines.
        /// </summary>
        public DeliveryMode DeliveryMode { get; set; }

        public Guid? DeliveryTermId { get; set; }

        public DeliveryTerm DeliveryTerm { get; set; }

        public Guid? DeliveryLocationId { get; set; }

        /// <summary>
        /// DeliveryLocation is a ProjectLocation, while Location is a Location; the delivery
        /// address strings below are held apart from it, and nothing here fills one from the other.
        /// </summary>
        public ProjectLocation DeliveryLocation { get; set; }

        public String Note { get; set; }

        public String DeliveryName { get; set; }

        public String DeliveryContact { get; set; }

        public String DeliveryStreet { get; set; }

        public String DeliveryStreet2 { get; set; }

        public String DeliveryZipCode { get; set; }

        public String DeliveryCity { get; set; }

        public String DeliveryCountry { get; set; }

        public String DeliveryState { get; set; }

        public String DeliveryReference { get; set; }

        public String DeliveryEmail { get; set; }

        public String DeliveryPhone { get; set; }

        /// <summary>
        /// Coordinates here are float, not double as on Resource, and read as 0 when unset.
        /// </summary>
        public float DeliveryLatitude { get; set; }

        public float DeliveryLongitude { get; set; }

        public Guid? CurrencyId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Currency Currency { get; set; }

        public SalesOrderType OrderType { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<SalesLine> Lines { get; set; }

        /// <summary>
        /// Payment lines link to the order only through SalesPaymentLine.SalesOrderId; they hold no
        /// object back-reference.
        /// </summary>
        public List<SalesPaymentLine> PaymentLines { get; set; }
        
        public List<PickingList> PickingLists { get; set; }

        public String ShipmentCarrierCode { get; set; }

        public String ShipmentProductCode { get; set; }

        public String ParcelshopId { get; set; }

        public String ParcelshopName { get; set; }

        public String ParcelshopStreet { get; set; }

        public String ParcelshopStreet2 { get; set; }

        public String ParcelshopZip { get; set; }

        public String ParcelshopCity { get; set; }

        /// <summary>
        /// The parcel shop and bill-to addresses have a County field that the delivery address
        /// lacks; bill-to also has BillTo_ProviderAccount.
        /// </summary>
        public String ParcelshopCounty { get; set; }

        public String ParcelshopCountry { get; set; }

        public String ParcelshopState { get; set; }

        public String ParcelshopReference { get; set; }

        public float ParcelshopLatitude { get; set; }

        public float ParcelshopLongitude { get; set; }

        /// <summary>
        /// DiscountAmount and DiscountPercent sit on the order header as well as on each SalesLine;
        /// nothing here combines the two levels.
        /// </summary>
        public Decimal DiscountAmount { get; set; }

        public Decimal DiscountPercent { get; set; }

        public String BillToName { get; set; }

        public String BillToContact { get; set; }

        public String BillToStreet { get; set; }

        public String BillToStreet2 { get; set; }

        public String BillToZip { get; set; }

        public String BillToCity { get; set; }

        public String BillToCounty { get; set; }

        public String BillToCountry { get; set; }

        public String BillToState { get; set; }

        public String BillToReference { get; set; }

        public String BillToEmail { get; set; }

        public String BillToPhone { get; set; }

        public String BillTo_ProviderAccount { get; set; }

        public float BillToLatitude { get; set; }

        public float BillToLongitude { get; set; }

        public Guid? WebshopId { get; set; }

        public Webshop Webshop { get; set; }
    }
}
