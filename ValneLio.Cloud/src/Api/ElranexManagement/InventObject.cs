using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(17)]

    public class InventObject : DomainObject
    {
        //[L(20)]
        public String ObjectId { get; set; }
        //[L]
        public DateTimeOffset? CreateDate { get; set; }
        //[L]
        public DateTimeOffset? ExpireDate { get; set; }
    }
    
}
