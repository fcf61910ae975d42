/*
 * Describes one line of a transfer journal: the product, its color, size and config dimensions,
 * and a quantity moved from one inventory location and warehouse location to another. Each
 * reference is held twice, as a nullable Guid key and as the related object. Nothing in the class
 * keeps the two in step. The line also carries approval data, a status and physical and finance
 * dates.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class TransferJournalLine : DomainObject
    {
        public string JournalLineId { get; set; }
        public Nullable<DateTimeOffset> Date { get; set; }

        public Nullable<Guid> EmployeeId { get; set; }
        public Employee Employee { get; set; }
        public Nullable<Guid> JournalId { get; set; }
        public TransferJournal Journal { get; set; }
        public Nullable<Guid> ProductId { get; set; }
        public Product Product { get; set; }
        /// <summary>
        /// From and To are separate pairs for both the InventLocation and WMSLocation levels. A
        /// line can name either level, both, or neither.
        /// </summary>
        public Nullable<Guid> InventLocationFromId { get; set; }
        public InventLocation InventLocationFrom { get; set; }
        public Nullable<Guid> InventLocationToId { get; set; }
        public InventLocation InventLocationTo { get; set; }
        public Nullable<Guid> WMSLocationFromId { get; set; }
        public WMSLocation WMSLocationFrom { get; set; }
        public Nullable<Guid> WMSLocationToId { get; set; }
        public WMSLocation WMSLocationTo { get; set; }
        public Nullable<Guid> ColorId { get; set; }
        public ColorDimension Color { get; set; }
        public Nullable<Guid> SizeId { get; set; }
        public SizeDimension Size { get; set; }
        public Nullable<Guid> ConfigId { get; set; }
        public ConfigDimension Config { get; set; }
        /// <summary>
        /// Qty is nullable, so a missing quantity stays distinct from zero.
        /// </summary>
        public Nullable<decimal> Qty { get; set; }

        public Nullable<Guid> ServiceObjectId { get; set; }
        public ServiceObject ServiceObject { get; set; }
        /// <summary>
        /// ApprovedById and ApprovedBy refer to an Employee. Id_ApprovedBy with UserType_ApprovedBy
        /// records an id together with a UserType. No code here ties the two forms together.
        /// </summary>
        public Nullable<Guid> ApprovedById { get; set; }

        public Employee ApprovedBy { get; set; }
        public Guid? Id_ApprovedBy { get; set; }
        public UserType? UserType_ApprovedBy { get; set; }
        public Nullable<DateTimeOffset> ApprovedDate { get; set; }
        /// <summary>
        /// Status defaults to JournalLineStatus.None, since that member holds 0.
        /// </summary>
        public JournalLineStatus Status { get; set; }
        public Nullable<DateTimeOffset> PhysicalDate { get; set; }
        public Nullable<DateTimeOffset> FinanceDate { get; set; }

        public TransferJournalLine() { }

    }
}
