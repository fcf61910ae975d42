using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	/// <summary>
	/// One shipment with sender, receiver, service point, pickup, customs, dangerous goods and
	/// bill-to details; nullable fields stay null until set.
	/// </summary>
	public class Shipment : DomainObject
    {
		public string ShipmentId { get; set; }

		public string Reference { get; set; }

		public string ExternalReference { get; set; }

		public string Comment { get; set; }

		/// <summary>
		/// Status and StatusText are free text, separate from the InternalStatus enum.
		/// </summary>
		public string Status { get; set; }

		public string StatusText { get; set; }
		/// <summary>
		/// Transportør kode
		/// </summary>
		public string CarrierId { get; set; }
		/// <summary>
		/// Transportør kode
		/// </summary>
		public string CarrierCode { get; set; }
		/// <summary>
		/// Produkt kode
		/// </summary>
		public string ProductCode { get; set; }
		/// <summary>
		/// Service koder
		/// </summary>
		public string ServiceCodes { get; set; }
		/// <summary>
		/// Pris
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// Salgspris
		/// </summary>
		public decimal? SalesPrice { get; set; }
		/// <summary>
		/// Valuta koden
		/// </summary>
		public string CurrencyCode { get; set; }
		/// <summary>
		/// Eget agreement
		/// </summary>
		public bool? OwnAgreement { get; set; }

		/// <summary>
		/// Sender, Receiver, ServicePoint, Pickup and BillTo fields follow one prefix pattern; keep
		/// a new address field in step across all groups.
		/// </summary>
		public string Sender_Name { get; set; }

		public string Sender_Attention { get; set; }

		public string Sender_Address1 { get; set; }

		public string Sender_Address2 { get; set; }

		public string Sender_Zipcode { get; set; }

		public string Sender_City { get; set; }

		public string Sender_CountryCode { get; set; }

		public string Sender_Email { get; set; }

		public string Sender_Mobile { get; set; }

		public string Sender_Telephone { get; set; }

		public string Receiver_Name { get; set; }

		public string Receiver_Attention { get; set; }

		public string Receiver_Address1 { get; set; }

		public string Receiver_Address2 { get; set; }

		public string Receiver_Zipcode { get; set; }

		public string Receiver_City { get; set; }

		public string Receiver_CountryCode { get; set; }

		public string Receiver_Email { get; set; }

		public string Receiver_Mobile { get; set; }

		public string Receiver_Telephone { get; set; }

		public string Receiver_Instruction { get; set; }

		/// <summary>
		/// ServicePoint fields are only used when the shipment goes to a service point instead of
		/// the receiver's address.
		/// </summary>
		public string ServicePoint_Id { get; set; }

		public string ServicePoint_Name { get; set; }

		public string ServicePoint_Address1 { get; set; }

		public string ServicePoint_Address2 { get; set; }

		public string ServicePoint_Zipcode { get; set; }

		public string ServicePoint_City { get; set; }

		public string ServicePoint_CountryCode { get; set; }
		/// <summary>
		/// Shipment ID fra leverandør
		/// </summary>
		public string ShipmentId_Provider { get; set; }
		/// <summary>
		/// Request ID sat fra kunde
		/// </summary>
		public string RequestId { get; set; }
		/// <summary>
		/// Carrier tilbage aktion
		/// </summary>
		public string CallbackUrl { get; set; }
		/// <summary>
		/// Master AWB
		/// </summary>
		public string AWB { get; set; }
		/// <summary>
		/// Master AWB asset uri
		/// </summary>
		public string AWBAssetUrl { get; set; }
		/// <summary>
		/// Tracking ID
		/// </summary>
		public string TrackingId { get; set; }
		/// <summary>
		/// Track & Trace url
		/// </summary>
		public string TrackAndTraceUrl { get; set; }
		/// <summary>
		/// Forsendelsedato
		/// </summary>
		public DateTimeOffset? ShippingDate { get; set; }
		/// <summary>
		/// Retur label
		/// </summary>
		public bool? ReturnLabel { get; set; }
		/// <summary>
		/// Indførselspligtig
		/// </summary>
		public bool? Dutiable { get; set; }
		/// <summary>
		/// Ekstra tilkøb på sending seperat med ";"
		/// </summary>
		public string Addons { get; set; }
		/// <summary>
		/// Shipment provider (TNT/GLS/UPS/Speedy)
		/// </summary>
		public string ShipmentProvider { get; set; }
		/// <summary>
		/// Shipment intern status
		/// </summary>
		public ShipmentStatus InternalStatus { get; set; }
		/// <summary>
		/// Værdien af saender (Tolderklatering)
		/// </summary>
		public decimal? Customs_Amount { get; set; }
		/// <summary>
		/// Valuta af senderen
		/// </summary>
		public string Customs_Currency { get; set; }
		/// <summary>
		/// Tolderklatering koden
		/// </summary>
		public string Customs_Code { get; set; }
		/// <summary>
		/// Bemærkninger til toldklaring og forsendelse
		/// </summary>
		public string Remarks { get; set; }
		/// <summary>
		/// Delivery terms
		/// </summary>
		public string Incoterms_Identifier { get; set; }
		/// <summary>
		/// Antal paller
		/// </summary>
		public int? NumberOfPallets { get; set; }
		/// <summary>
		/// Grund til forsendelse
		/// </summary>
		public string Export_Reason { get; set; }
		/// <summary>
		/// Grund til forsendelse code
		/// </summary>
		public string Export_ReasonCode { get; set; }
		/// <summary>
		/// Farligt gods er aktiveret
		/// </summary>
		public bool? DangerousGoods_Enabled { get; set; }

		/// <summary>
		/// The DangerousGoods fields belong with DangerousGoods_Enabled and are read together with
		/// that flag.
		/// </summary>
		public string DangerousGoods_Identifier { get; set; }

		/// <summary>
		/// Dangerous goods weight is in kilograms, unlike the parcel weight, which exists in both
		/// grams and kilograms.
		/// </summary>
		public decimal? DangerousGoods_Weight_InKilos { get; set; }

		public string DangerousGoods_Description { get; set; }

		public string DangerousGoods_Un_Number { get; set; }

		public string DangerousGoods_Un_Packingroup { get; set; }

		public string DangerousGoods_PackingInstruction { get; set; }

		public string DangerousGoods_Class { get; set; }
		/// <summary>
		/// Hentning er aktiveret
		/// </summary>
		public bool? Pickup_Enabled { get; set; }
		/// <summary>
		/// Hentning tiden fra
		/// </summary>
		public DateTimeOffset? Pickup_FromTime { get; set; }
		/// <summary>
		/// Hentning tiden til
		/// </summary>
		public DateTimeOffset? Pickup_ToTime { get; set; }
		/// <summary>
		/// Hentning bemærkning
		/// </summary>
		public string Pickup_Description { get; set; }
		/// <summary>
		/// Hentning navn
		/// </summary>
		public string Pickup_Name { get; set; }
		/// <summary>
		/// Hentning butik / kontakt
		/// </summary>
		public string Pickup_Attention { get; set; }
		/// <summary>
		/// Hentning nummer / Adresse1
		/// </summary>
		public string Pickup_Address1 { get; set; }
		/// <summary>
		/// Hentning nummer / Adresse2
		/// </summary>
		public string Pickup_Address2 { get; set; }

		/// <summary>
		/// Pickup fields are used together with Pickup_Enabled and the Pickup_FromTime to
		/// Pickup_ToTime window.
		/// </summary>
		public string Pickup_Zipcode { get; set; }

		public string Pickup_City { get; set; }

		public string Pickup_CountryCode { get; set; }
		/// <summary>
		/// Ordre som forsendelse er knyttet til
		/// </summary>
		public Guid? SalesOrderId { get; set; }
		/// <summary>
		/// Navigation for SalesOrderId; the key and the reference must point at the same order.
		/// </summary>
		public SalesOrder SalesOrder { get; set; }
		/// <summary>
		/// Plukseddel som forsendelse er knyttet til
		/// </summary>
		public Guid? PickingListId { get; set; }
		/// <summary>
		/// Navigation for PickingListId; the key and the reference must point at the same picking
		/// list.
		/// </summary>
		public PickingList PickingList { get; set; }
		/// <summary>
		/// Vendor key with no navigation property here, unlike ShipmentFlowLine.
		/// </summary>
		public Guid? ShipmentVendorId { get; set; }
		/// <summary>
		/// Pakker/kolli
		/// </summary>
		public List<ShipmentParcel> Parcels { get; set; }

		/// <summary>
		/// Picking lines carried by this shipment, next to the PickingListId link.
		/// </summary>
		public List<PickingLine> PickingLines { get; set; }
		/// <summary>
		/// Forsendelsen har labels
		/// </summary>
		public bool HasLabels { get; set; } = false;

		/// <summary>
		/// Labels of the shipment; HasLabels is a separate flag and is not derived from this list,
		/// so keep both in step.
		/// </summary>
		public List<ShipmentLabel> Labels { get; set; }

		/// <summary>
		/// BillTo fields name the party billed, which may differ from sender and receiver.
		/// </summary>
		public string BillTo_Name { get; set; }

		public string BillTo_Attention { get; set; }

		public string BillTo_Address1 { get; set; }

		public string BillTo_Address2 { get; set; }

		public string BillTo_Zipcode { get; set; }

		public string BillTo_City { get; set; }

		public string BillTo_CountryCode { get; set; }

		public string BillTo_Email { get; set; }

		public string BillTo_Mobile { get; set; }

		public string BillTo_Telephone { get; set; }

		public string BillTo_Reference { get; set; }

		public string BillTo_ProviderAccount { get; set; }
		/// <summary>
		/// Label Blob Storage
		/// </summary>
		public string StorageAccountName_Label { get; set; }

		/// <summary>
		/// Container, blob name and full name, together with StorageAccountName_Label, locate the
		/// label file in blob storage.
		/// </summary>
		public string BlobContainerName_Label { get; set; }

		public string BlobName_Label { get; set; }

		public string BlobFullName_Label { get; set; }
    }
}
