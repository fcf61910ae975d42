/*
 * Models one line of a receiving journal: the product and its variant, the inventory location and
 * warehouse slot it goes to, batch and serial numbers, quantity, approval data, status, and
 * physical and finance dates. It links back to its journal by JournalId and Journal.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ReceivingJournalLine : DomainObject {

        public String JournalLineId { get; set; }

        public DateTimeOffset? Date { get; set; }

        public Guid? EmployeeId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Employee Employee { get; set; }

        public Guid? JournalId { get; set; }

        /// <summary>
        /// The journal's Lines hold these lines and this property points back, so skipping
        /// reference loops here lets a line be serialized together with its journal.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ReceivingJournal Journal { get; set; }

        public Guid? ProductId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Product Product { get; set; }

        public Guid? InventLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public InventLocation InventLocation { get; set; }

        public Guid? WMSLocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public WMSLocation WMSLocation { get; set; }

        public Guid? ColorId { get; set; }

        /// <summary>
        /// Color, Size and Config carry no JsonProperty settings, unlike the other linked objects,
        /// so they follow the serializer's defaults.
        /// </summary>
        public ColorDimension Color { get; set; }

        public Guid? SizeId { get; set; }

        public SizeDimension Size { get; set; }

        public Guid? ConfigId { get; set; }

        public ConfigDimension Config { get; set; }

        public String ReferenceId { get; set; }

        public String Note { get; set; }

        /// <summary>
        /// BatchId is a string here, not a Guid, and no Batch object is linked, unlike on
        /// PurchaseLine.
        /// </summary>
        public String BatchId { get; set; }

        public String SerialNumber { get; set; }

        /// <summary>
        /// Qty is nullable, so a line may be stored with no quantity at all.
        /// </summary>
        public Decimal? Qty { get; set; }

        public Guid? ApprovedById { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Employee ApprovedBy { get; set; }

        public Guid? Id_ApprovedBy { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public JournalLineStatus Status { get; set; }

        public DateTimeOffset? PhysicalDate { get; set; }

        public DateTimeOffset? FinanceDate { get; set; }
    }
}
