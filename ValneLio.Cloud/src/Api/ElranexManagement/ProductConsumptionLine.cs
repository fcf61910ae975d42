/*
 * Records one consumption of a product, optionally narrowed by color, size and config. Each line
 * carries its inventory and warehouse location, batch, project and category, and belongs to a
 * journal. The same class also stores saved templates through its template fields.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductConsumptionLine : DomainObject
    {
        public Guid? JournalId { get; set; }
        public ProductConsumptionJournal Journal { get; set; }
        public string LineId { get; set; }
        public DateTimeOffset? Date { get; set; }
        public LineStatus Status { get; set; }
        /// <summary>
        /// The line keeps its own approval fields beside the journal's, so a line and its journal
        /// hold separate approval values.
        /// </summary>
        public Guid? Id_ApprovedBy { get; set; }
        public UserType? UserType_ApprovedBy { get; set; }
        public DateTimeOffset? ApprovedDate { get; set; }
        public Guid? ProductId { get; set; }
        public Product Product { get; set; }
        public Guid? ColorId { get; set; }
		public ColorDimension Color { get; set; }
        public Guid? SizeId { get; set; }
		public SizeDimension Size { get; set; }
        public Guid? ConfigId { get; set; }
		public ConfigDimension Config { get; set; }
        public Guid? InventLocationId { get; set; }
        public InventLocation InventLocation { get; set; }
        public Guid? WMSLocationId { get; set; }
        public WMSLocation WMSLocation { get; set; }
        public Guid? BatchId { get; set; }
        public Batch Batch { get; set; }
        public Guid? ProjectId { get; set; }
        public Project Project { get; set; }
        public Guid? CategoryId { get; set; }
        public ProductConsumptionCategory Category { get; set; }
        /// <summary>
        /// Qty and QtyAjusted are separate non-nullable values, and this class derives neither from
        /// the other.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal QtyAjusted { get; set; }
        /// <summary>
        /// The template fields sit beside IsTemplate. TemplateUserType is not nullable, unlike the
        /// approver's user type.
        /// </summary>
        public bool IsTemplate { get; set; }
        public string TemplateName { get; set; }
        public Guid? TemplateUserId { get; set; }
        public UserType TemplateUserType { get; set; }
    }
}
