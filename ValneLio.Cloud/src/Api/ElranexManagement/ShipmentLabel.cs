using ValneLio.Cloud.Api.ElranexManagement;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
	/// <summary>
	/// A label stored as bytes in Content, as a blob reference, or both; it can hang on a parcel, a
	/// shipment or both.
	/// </summary>
	public class ShipmentLabel : DomainObject
    {
		public string LabelId { get; set; }

		public string LabelFormat { get; set; }
		/// <summary>
		/// Label i binært format
		/// </summary>
		public byte[] Content { get; set; }

		public string FileFormat { get; set; }
		/// <summary>
		/// Pakke som label er knyttet til
		/// </summary>
		public Guid? ParcelId { get; set; }
		public ShipmentParcel Parcel { get; set; }
		/// <summary>
		/// Forsendelse som label er knyttet til
		/// </summary>
		public Guid? ShipmentId { get; set; }
		public Shipment Shipment { get; set; }
		/// <summary>
		/// Label Blob Storage
		/// </summary>
		public string StorageAccountName { get; set; }

		/// <summary>
		/// Together with StorageAccountName these fields locate the label blob.
		/// </summary>
		public string BlobContainerName { get; set; }

		public string BlobName { get; set; }

		public string BlobFullName { get; set; }
    }
}
