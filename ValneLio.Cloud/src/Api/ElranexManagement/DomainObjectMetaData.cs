using System;
namespace ValneLio.Cloud.Api.ElranexManagement
{
        //[SCRATCH!] -For simple derived classes that shares only metadata parts!
        
        public class DomainObjectMetaData
        {
            //[L]
            public DateTimeOffset Created { get; set; }
            //[L]
            public String CreatedByUser { get; set; }
            //[I]
            public UserType CreatedByUserType { get; set; }  //Sync.Type.Int32
            //[L]
            public DateTimeOffset LastUpdated { get; set; }
            //[L]
            public String UpdatedByUser { get; set; }
            //[I]
            public UserType UpdatedByUserType { get; set; }//Sync.Type.Int32
            //[L(250)]
            public String ExternalId { get; set; }
            //[L]
            public Int32 Index { get; set; }
            //[L(80)]
            public String VariantConfig1 { get; set; }
            //[L(80)]
            public String VariantConfig2 { get; set; }
            //[L(80)]
            public String VariantConfig3 { get; set; }
            //[L(80)]
            public String VariantConfig4 { get; set; }
            //[L(80)]
            public String VariantConfig5 { get; set; }
            //[L]
            public bool? VariantConfig1_Enabled { get; set; }
            //[L]
            public bool? VariantConfig2_Enabled { get; set; }
            //[L]
            public bool? VariantConfig3_Enabled { get; set; }
            //[L]
            public bool? VariantConfig4_Enabled { get; set; }
            //[L]
            public bool? VariantConfig5_Enabled { get; set; }
        }
}
