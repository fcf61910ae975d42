using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(16)]

    public class InventContainer : DomainObject
    {
        //[L(20)]
        public String ContainerId { get; set; }
        //[L]
        public Boolean Active { get; set; }
        //[E]
        public ContainerSizeType SizeType { get; set; } //Sync.Type.Int32
        //[L]
        public Guid? InventLocationId { get; set; }
        //[L]
        public InventLocation InventLocation { get; set; }
        //[L]
        public List<Barcode> Barcodes { get; set; }
    }
    
}
