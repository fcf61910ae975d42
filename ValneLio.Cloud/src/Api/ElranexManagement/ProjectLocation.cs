using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(7)][S("ProjectId")]
    public class ProjectLocation : DomainObject
    {
        //[L(250)]
        public String Note { get; set; }
        //[L]
        public String Phone { get; set; }
        //[L]
        public String Email { get; set; }
        //[L]
        public String ContactPerson { get; set; }
        //[L]
        public String Street { get; set; }
        //[L(40)]
        public String Street2 { get; set; }
        //[L(20)]
        public String ZipCode { get; set; }
        //[L]
        public String City { get; set; }
        //[L]
        public String Country { get; set; }
        //[L]
        public String Building { get; set; }
        //[L]
        public String Block { get; set; }
        //[L]
        public String Area { get; set; } //Planteskole
        //[L]
        public String Floor { get; set; } //Etage
        //[L]
        public double Latitude { get; set; }
        //[L]
        public double Longitude { get; set; }
        //[L]
        public TimeSpan? OpenTime { get; set; }
        //[L]
        public TimeSpan? CloseTime { get; set; }
        //[L]
       
        public Guid? ImageId { get; set; }
        //[L]
        public StorageAccountImage Image { get; set; }
        //[L(100)]
        public String TimeZone { get; set; }
    }
    
}
