using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(29)]
    public class DeliveryMode : DomainObject
    {
        //[L](20)
        public String DeliveryModeId { get; set; }
        //[L](100)
        public String Code { get; set; }
        //[L]
        public Guid? ImageId { get; set; }
        //[L]
        public StorageAccountImage Image { get; set; }
        //[E]
        public DeliveryModeType Type { get; set; }
        //[L]
        public Guid? ShipmentVendorId { get; set; }
        //[L]
        public ShipmentVendor ShipmentVendor { get; set; }
        //[L]
        public Guid? LabelConfigId { get; set; }
        //[L]
        public FileConfig LabelConfig { get; set; }
    }
    
}
