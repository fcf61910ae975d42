/*
 * Barcode string with a barcode type, an optional quantity, and nullable ids that link it to a
 * product, its color, size and config variants, and to pallet, WMS location, container, ToadId and
 * production records.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Barcode : DomainObject
    {
        #region Properties

        public string BarcodeString { get; set; }

        /// <summary>
        /// BarcodeTypeId is the only id here with a matching navigation property.
        /// </summary>
        public Guid? BarcodeTypeId { get; set; }
        public BarcodeType BarcodeType { get; set; }

        public Guid? ProductId { get; set; }

        public Guid? ColorId { get; set; }

        public Guid? SizeId { get; set; }

        public Guid? ConfigId { get; set; }

        public Guid? PalletId { get; set; }

        public Guid? WMSLocationId { get; set; }

        public Guid? ContainerId { get; set; }

        public Guid? ToadId { get; set; }

        public Guid? ProductionId { get; set; }
        public decimal? Qty { get; set; }
        #endregion
    }
}
