using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(11)]
    public class WMSPallet : DomainObject
    {
        //[L(65)]
        public String PalletId { get; set; }
        //[L(65)]
        public String SSCC_Code { get; set; }
        //[L]
        public Boolean Active { get; set; }
        //[L]
        public Guid? InventLocationId { get; set; }
        //[L]
        public InventLocation InventLocation { get; set; }
        //[L]
        public Guid? WMSLocationId { get; set; }
        //[L]
        public WMSLocation WMSLocation { get; set; }
        //[L]
        public Decimal? WeightInKg { get; set; }
        //[L]
        public Guid? TypeId { get; set; }
        //[L]
        public WMSPalletType Type { get; set; }
        //[L]
        public Decimal? PalletTypeValue { get; set; }
        //[L]
        public Guid? CustomerId { get; set; }
        //[L]
        public Customer Customer { get; set; }
        //[L]
        public Guid? ProjectId { get; set; }
        //[L]
        public Project Project { get; set; }
        //[LK(Beacon)]
        public Guid? BeaconId { get; set; }
        //[LK(Beacon)]
        public Beacon Beacon { get; set; }
        //[L]
        public List<Barcode> Barcodes { get; set; }
    }
}
