using ValneLio.Cloud.Api.ElranexManagement;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	/// <summary>
	/// One parcel of a shipment, with its own carrier tracking, status, measurements, customs and
	/// address copies.
	/// </summary>
	public class ShipmentParcel : DomainObject
    {
		/// <summary>
		/// Parcel/Collie id fra transportør
		/// </summary>
		public string ParcelId { get; set; }

		/// <summary>
		/// Foreign key to the owning Shipment; must match the Shipment navigation.
		/// </summary>
		public Guid? ShipmentId { get; set; }
		public Shipment Shipment { get; set; }
		/// <summary>
		/// Labels på pakken
		/// </summary>
		public List<ShipmentLabel> Labels { get; set; }
		/// <summary>
		/// Shipping id fra
		/// </summary>
		public string ShippingId { get; set; }
		/// <summary>
		/// Pakke nummer relateret til forsendelsen
		/// </summary>
		public string PackageNumber { get; set; }
		/// <summary>
		/// Track & trace id fra transportør
		/// </summary>
		public string TrackingId { get; set; }
		/// <summary>
		/// Track & trace url fra transportør
		/// </summary>
		public string TrackAndTraceUrl { get; set; }
		/// <summary>
		/// Collie type 
		/// </summary>
		public string ColliType { get; set; }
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
		/// Antal collis
		/// </summary>
		public int? NumberOfParcels { get; set; }
		/// <summary>
		/// Vægt i gram
		/// </summary>
		public decimal? Weight_InGrams { get; set; }
		/// <summary>
		/// Vægt i kilogram
		/// </summary>
		public decimal? Weight_InKilos { get; set; }
		/// <summary>
		/// Kollis bredde i centimeter
		/// </summary>
		public decimal? Width_InCentimeters { get; set; }
		/// <summary>
		/// Kollis højde i centimeter
		/// </summary>
		public decimal? Height_InCentimeters { get; set; }
		/// <summary>
		/// Kollis længde i centimeter
		/// </summary>
		public decimal? Length_InCentimeters { get; set; }
		/// <summary>
		/// Løbemeter
		/// </summary>
		public decimal? RunningMetre { get; set; }
		/// <summary>
		/// Volumen
		/// </summary>
		public decimal? Volume { get; set; }
		/// <summary>
		/// Kolli beskrivelse
		/// </summary>
		public string ParcelDescription { get; set; }
		/// <summary>
		/// Kolli emballage
		/// </summary>
		public string ParcelPackaging { get; set; }
		/// <summary>
		/// Pakke indhold
		/// </summary>
		public string PackageContent { get; set; }
		/// <summary>
		/// Reference til pakken / kollit
		/// </summary>
		public string Reference { get; set; }
		/// <summary>
		/// Kolli status code
		/// </summary>
		public string Status { get; set; }
		/// <summary>
		/// Kolli status tekst
		/// </summary>
		public string StatusText { get; set; }
		/// <summary>
		/// Kolli status position
		/// </summary>
		public string StatusLocation { get; set; }
		/// <summary>
		/// Kolli tid på status
		/// </summary>
		public DateTimeOffset? StatusTime { get; set; }
		/// <summary>
		/// Kolli latitude på status
		/// </summary>
		public double? StatusLatitude { get; set; }
		/// <summary>
		/// Kolli longitude på stauts
		/// </summary>
		public double? StatusLongitude { get; set; }
		/// <summary>
		/// Pris
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// Eget agreement
		/// </summary>
		public bool? OwnAgreement { get; set; }
		/// <summary>
		/// Talonidentifikation, livsnummer
		/// </summary>
		public string GoodsIdentifier { get; set; }
		/// <summary>
		/// Pakken kan ikke stables
		/// </summary>
		public bool? NonStackable { get; set; }
		/// <summary>
		/// Forsendelsens værdi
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
		/// Forsendelse oprettet
		/// </summary>
		public DateTimeOffset? ShipmentCreated { get; set; }
		/// <summary>
		/// Forsendelse opdateret
		/// </summary>
		public DateTimeOffset? ShipmentUpdated { get; set; }

		/// <summary>
		/// Country of manufacture, for customs.
		/// </summary>
		public string Manufacture_CountryName { get; set; }

		public string Manufacture_CountryCode { get; set; }

		/// <summary>
		/// Address fields repeat the Shipment groups so each parcel can hold its own copy; keep
		/// both classes in step.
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

		public string ServicePoint_Id { get; set; }

		public string ServicePoint_Name { get; set; }

		public string ServicePoint_Address1 { get; set; }

		public string ServicePoint_Address2 { get; set; }

		public string ServicePoint_Zipcode { get; set; }

		public string ServicePoint_City { get; set; }

		public string ServicePoint_CountryCode { get; set; }

    }
}
