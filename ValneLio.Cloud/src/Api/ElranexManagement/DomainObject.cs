using System;
using ValneLio.Cloud.Api.Base;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V(1)]
    //[S("Id")]
    public abstract class DomainObject 
    {
        //[L]
        public Guid Id { get; set; }    
        //[L(250)]
        public String Name { get; set; }
        //[L(512)]
        public String Description { get; set; }
        #region //METADATA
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
    
        //[L]
        public Guid? ExtensionId { get; set; }
        //[L]
        public DomainObjectExtension Extension { get; set; }

        #endregion
    }

     //[V(1)]
    public class DomainObjectExtension 
    {
        //[L]
        public Guid Id { get; set; }
        //[L(250)]
        public String Name { get; set; }
        //[L(512)]
        public String Description { get; set; }
        #region //METADATA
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
        #endregion
       
        //[L]
        public List<DocumentReference> Documents { get; set; }
        //[L]
        public List<DimensionField> DimensionFields { get; set; }
    }
}
