using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(24)]
    public class DiscountGroup : DomainObject
    {
        //[L](20)
        public String GroupId { get; set; }
        //[L](10)
        public String Code { get; set; } 
    }
}
