/*
 * Maps a flow type, a carrier code and a product code to an optional shipment vendor. The vendor
 * is held both as a nullable id and as the referenced vendor object.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class ShipmentFlowLine : DomainObject
    {
		public string FlowLineId { get; set; }

		public ShipmentFlowType FlowType { get; set; }
		/// <summary>
		/// Transportør kode
		/// </summary>
		public string CarrierCode { get; set; }
		/// <summary>
		/// Produkt kode
		/// </summary>
		public string ProductCode { get; set; }

		public Guid? ShipmentVendorId { get; set; }
		public ShipmentVendor ShipmentVendor { get; set; }
    }
}
