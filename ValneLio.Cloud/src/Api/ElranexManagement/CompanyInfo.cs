using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(5)]
    public class CompanyInfo : DomainObject
    {
        //[L](100)
        public String Key { get; set; }
        //[L](40)
        public String Phone { get; set; }
        //[L](80)
        public String Email { get; set; }
        //[L](40)
        public String Street { get; set; }
        //[L](20)
        public String ZipCode { get; set; }
        //[L](40)
        public String City { get; set; }
        //[L](40)
        public String Country { get; set; }
        //[L](40)
        public String State { get; set; }
        //[L](10)
        public String CVR { get; set; }
        //[L]
        public Guid? LogoImageId { get; set; }
        //[L]
        public StorageAccountImage LogoImage { get; set; }
        //[L]
        public Guid? PayrollVendorId { get; set; }
        //[L]
        public PayrollVendor PayrollVendor { get; set; }
        //[L]
        public Guid? ShipmentVendorId { get; set; }
        //[L]
        public ShipmentVendor ShipmentVendor { get; set; }
        //[L]
        public Guid? LabelPrinterId { get; set; }
        //[L]
        public Guid? DocumentPrinterId { get; set; }
        //[L]
        public GatewayPrinter LabelPrinter { get; set; }
        //[L]
        public GatewayPrinter DocumentPrinter { get; set; }
        //[L]
        public decimal? VatPercent_Default { get; set; }
        //[E]
        public SalesOrderType SalesOrderType_Default { get; set; }
        //[L]
        public Guid? InventLocationId { get; set; }
        //[L]
        public InventLocation InventLocation { get; set; }
         
    }
}
