using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(18)]
    public class InventTrans : DomainObject
    {
        //[L(20)]
        public String TransactionId { get; set; }
        //[L]
        public Int64 TransactionNo { get; set; }
        //[L]
        public Decimal Qty { get; set; }
        //[L]
        public Decimal CostPrice { get; set; }
        //[L]
        public Decimal SalesPrice { get; set; }
        //[L]
        public DateTimeOffset? Time { get; set; }
        //[L(512)]
        public string Text { get; set; }
        //[L]
        public Guid EntityId { get; set; }
        //[L(80)]
        public String EntityType { get; set; }
        //[E]
        public InventTransType TransactionType { get; set; }
        //[L]
        public Guid? ProductId { get; set; }
        //[L]
        public Product Product { get; set; }
        //[L(80)]
        public String PRODUCT_PRODUCTID { get; set; }
        //[L(80)]
        public String PRODUCT_SKU { get; set; }
        //[L(500)]
        public String PRODUCT_NAME { get; set; }
        //[L]
        public Guid? ColorId { get; set; }
        //[L]
        public ColorDimension Color { get; set; }
        //[L(20)]
        public String COLOR_CODE { get; set; }
        //[L(40)]
        public String COLOR_NAME { get; set; }
        //[L]
        public Guid? SizeId { get; set; }
        //[L]
        public SizeDimension Size { get; set; }
        //[L(20)]
        public String SIZE_CODE { get; set; }
        //[L(40)]
        public String SIZE_NAME { get; set; }
        //[L]
        public Guid? ConfigId { get; set; }
        //[L]
        public ConfigDimension Config { get; set; }
        //[L(20)]
        public String CONFIG_CODE { get; set; }
        //[L(40)]
        public String CONFIG_NAME { get; set; }
        //[L]
        public Guid? InventLocationId { get; set; }
        //[L]
        public InventLocation InventLocation { get; set; }
        //[L(80)]
        public String INVENTLOCATION_INVENTLOCATIONID { get; set; }
        //[L(500)]
        public String INVENTLOCATION_NAME { get; set; }
        //[L]
        public Guid? WMSLocationId { get; set; }
        //[L]
        public WMSLocation WMSLocation { get; set; }
        //[L(80)]
        public String WMSLOCATION_WMSLOCATIONID { get; set; }
        //[L(500)]
        public String WMSLOCATION_NAME { get; set; }
        //[L]
        public Guid? WMSPalletId { get; set; }
        //[L]
        public WMSPallet WMSPallet { get; set; }
        //[L(80)]
        public String WMSPALLET_WMSPALLETID { get; set; }
        //[L(500)]
        public String WMSPALLET_NAME { get; set; }
        //[L]
        public Guid? BatchId { get; set; }
        //[L]
        public Batch Batch { get; set; }
        //[L(20)]
        public String BATCH_BATCHID { get; set; }
        //[L(40)]
        public String BATCH_NAME { get; set; }
        //[L]
        public Guid? ServiceObjectId { get; set; }
        //[L]
        public ServiceObject ServiceObject { get; set; }
        //[L(20)]
        public String SERVICEOBJECT_SERVICEOBJECTID { get; set; }
        //[L(150)]
        public String SERVICEOBJECT_NAME { get; set; }
        //[L]
        public Guid? ProjectId { get; set; }
        //[L]
        public Project Project { get; set; }
        //[L(20)]
        public String PROJECT_PROJECTID { get; set; }
        //[L(500)]
        public String PROJECT_NAME { get; set; }
        //[L]
        public Guid? ContainerId { get; set; }
        //[L]
        public InventContainer Container { get; set; }
        //[L(80)]
        public String CONTAINER_CONTAINERID { get; set; }
        //[L(500)]
        public String CONTAINER_NAME { get; set; }

        //[L]
        public Guid? ProductSerialNoId { get; set; }
        //[L]
        public ProductSerialNo ProductSerialNo { get; set; }
        //[L(80)]
        public String PRODUCTSERIALNO_SERIALNO { get; set; }
        //[L(80)]
        public String PRODUCTSERIALNO_NAME { get; set; }

        //[L]
        public Guid? InventObjectId { get; set; }
        //[L]
        public InventObject InventObject { get; set; }
        //[L](20)
        public String INVENTOBJECT_OBJECTID { get; set; }
        //[L](40)
        public String INVENTOBJECT_NAME { get; set; }
    }
    
}
