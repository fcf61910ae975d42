/*
 * Extends Vendor with shipment provider settings, sender address details, label and carrier codes,
 * cutoff and delay times, a printer link and flow lines. Like PayrollVendor, it redeclares
 * Currency, PriceList, ContactPersons and Users, so these hide the inherited members.
 */
using System;
using System.Collections.Generic;


namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ShipmentVendor : Vendor
    {
        public ShipmentVendor() : base()
        {

        }

        public ShipmentProviderType ShipmentProvider { get; set; }

        /// <summary>
        /// The nullable bool has three states. Code must treat null separately from false.
        /// </summary>
        public Nullable<bool> TestMode { get; set; }

        public string APIFilePath { get; set; }

        public string APIUser { get; set; }
        public string APIKey { get; set; }
        public string APIUrl { get; set; }

        public string SenderName { get; set; }
        public string SenderAttention { get; set; }
        public string SenderAddress1 { get; set; }
        public string SenderAddress2 { get; set; }

        public string SenderZipcode { get; set; }
        public string SenderCity { get; set; }
        public string SenderCountryCode { get; set; }

        public string SenderEmail { get; set; }
        public string SenderMobile { get; set; }

        public string SenderTelephone { get; set; }

        public string LabelFormat { get; set; }

        public string CarrierCode { get; set; }

        public string ProductCode { get; set; }

        /// <summary>
        /// Both TimeSpan properties default to zero when unset, since they are not nullable.
        /// </summary>
        public TimeSpan CutOffTime { get; set; }

        public TimeSpan DeliveryDelayTime { get; set; }

        public List<FileConfig> LabelConfigs { get; set; }

        /// <summary>
        /// The id and the GatewayPrinter object are set separately. Nothing here keeps them in
        /// agreement.
        /// </summary>
        public Nullable<Guid> ShipmentPrinterId { get; set; }

        public GatewayPrinter ShipmentPrinter { get; set; }

        /// <summary>
        /// This property hides Vendor.Currency. A value set through a Vendor-typed reference is not
        /// seen here.
        /// </summary>
        public Currency Currency { get; set; }

        public PriceList PriceList { get; set; }

        public List<ContactPerson> ContactPersons { get; set; }

        public List<VendorUser> Users { get; set; }

        public List<ShipmentFlowLine> ShipmentFlowLines { get; set; }
    }
}
