using System;
using ValneLio.Cloud.Api.Base;

namespace  ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(1)]
    public class CountingJournalLine: DomainObject
    {
        //[L](20)
        public string JournalLineId { get; set; }
        //[L]
        public DateTimeOffset? Date { get; set; }
        //[L]
        public Guid? EmployeeId { get; set; }
        //[L]
        public Employee Employee { get; set; }
        //[L]
        public Guid? JournalId  { get; set; }
        //[L]
        public CountingJournal Journal { get; set; }
        //[L]
        public Guid? ProductId { get; set; }
        //[L]
        public Product Product { get; set; }
        //[L]
        public Guid? InventLocationId { get; set; }
        //[L]
        public InventLocation InventLocation { get; set; }
        //[L]
        public Guid? WMSLocationId { get; set; }
        //[L]
        public WMSLocation WMSLocation { get; set; }
        //[L]
        public Guid? ColorId { get; set; }
        //[L]
        public ColorDimension Color { get; set; }
        //[L]
        public Guid? SizeId { get; set; }
        //[L]
        public SizeDimension Size { get; set; }
        //[L]
        public Guid? ConfigId { get; set; }
        //[L]
        public ConfigDimension Config { get; set; }
        //[L]
        public decimal? OnHand { get; set; }
        //[L]
        public decimal? Counted { get; set; }
        //[L]
        public decimal? Difference { get; set; }
        //[L]
        public Guid? ServiceObjectId { get; set; }
        //[L]
        public ServiceObject ServiceObject { get; set; }
        //[L]
        public Guid? ApprovedById { get; set; }
        //[L]
        public Employee ApprovedBy { get; set; }
        //[L]
        public Guid? Id_ApprovedBy { get; set; }
        //[L]
        public UserType? UserType_ApprovedBy { get; set; }
        //[L]
        public DateTimeOffset? ApprovedDate { get; set; }
        //[L]
        public JournalLineStatus Status { get; set; }
        //[L]
        public DateTimeOffset? PhysicalDate { get; set; }

        
        //[L]
        public DateTimeOffset? FinanceDate { get; set; }
    }
}
