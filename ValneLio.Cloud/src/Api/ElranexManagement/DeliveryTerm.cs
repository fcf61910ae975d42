using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(27)]
    public class DeliveryTerm : DomainObject
    {
        //[L](20)
        public String DeliveryTermId { get; set; }
        //[L](10)
        public String Code { get; set; }
        //[L]
        public Guid? ImageId { get; set; }
        //[L]
        public StorageAccountImage Image { get; set; }
    }
    
}
