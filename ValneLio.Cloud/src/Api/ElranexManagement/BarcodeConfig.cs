/*
 * Barcode layout definition holding a config type, an optional customer or vendor, start and end
 * tag strings, and its BarcodeSegment parts.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BarcodeConfig : DomainObject
    {
        #region Properties
        public string ConfigId { get; set; }

        public Guid? ConfigTypeId { get; set; }
        public BarcodeConfigType ConfigType { get; set; }

        public Guid? CustomerId { get; set; }
        public Customer Customer { get; set; }

        public Guid? VendorId { get; set; }
        public Vendor Vendor { get; set; }

        public string StartTag { get; set; }

        public string EndTag { get; set; }

        /// <summary>
        /// Each segment points back through its own ConfigId; the list stays null until it is set.
        /// </summary>
        public List<BarcodeSegment> Segments { get; set; }
        #endregion
    }
}
