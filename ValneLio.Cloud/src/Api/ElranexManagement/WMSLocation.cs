using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(12)]
    public class WMSLocation : DomainObject
    {
        //[L](512)
        public String WMSLocationId { get; set; }
        //[KEY(IsAbstract,WMSLocationId,Site), SORT(ASC,ASC,ASC)]
        public Boolean IsAbstract { get; set; }
        //[L(521) / LK(WMSLocation)]
        public Guid? ParentId { get; set; }
        //[L(521) / LK(WMSLocation)]
        public WMSLocation Parent { get; set; }
        //[L(20)]
        public String Aisle { get; set; }
        //[L(20)]
        public String Row { get; set; }
        //[L(20)]
        public String Shelf { get; set; }
        //[L(20)]
        public String Bin { get; set; }
        //[L]
        public Guid? LocationTypeId { get; set; }
        //[L]
        public WMSLocationType LocationType { get; set; }
        //[L(40)]
        public String SortCode { get; set; }
        //[L]
        public Boolean Active { get; set; }
        //[L]
        public Guid? ZoneId { get; set; }
        //[L]
        public WMSZone Zone { get; set; }
        //[LK(Beacon)]
        public Guid? BeaconId { get; set; }
        //[LK(Beacon)]
        public Beacon Beacon { get; set; }

        //[L]
        public Guid? InventLocationId { get; set; }
        //[L]
        public InventLocation InventLocation { get; set; }
        //[L]
        public List<Barcode> Barcodes { get; set; }  
    }
}
