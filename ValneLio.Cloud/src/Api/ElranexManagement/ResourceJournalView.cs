/*
 * Flat read model of a resource journal summary: an asset's id, name and image blob details, the
 * period, five totals (quantity, time, milage, supplement, absence) and the same five totals for
 * each weekday. It does not derive from DomainObject and links to no other object, so it
 * serializes as plain values.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ResourceJournalView
    {
        public Guid? Id { get; set; }

        /// <summary>
        /// AssetId is a string here, unlike the Guid? AssetId on ResourceJournal.
        /// </summary>
        public String AssetId { get; set; }

        public String Name { get; set; }

        public Guid? ImageId { get; set; }

        /// <summary>
        /// The image is flattened into storage account, container, blob and full blob name strings
        /// instead of a linked StorageAccountImage.
        /// </summary>
        public String Image_StorageAccountName { get; set; }

        public String Image_BlobContainerName { get; set; }

        public String Image_BlobName { get; set; }

        public String Image_BlobFullName { get; set; }

        public DateTimeOffset? PeriodeStart { get; set; }

        public DateTimeOffset? PeriodeEnd { get; set; }

        /// <summary>
        /// All sums are non-nullable decimals, so a missing total reads as 0; nothing here checks
        /// that the weekday figures add up to the period totals.
        /// </summary>
        public Decimal QtySUM { get; set; }

        public Decimal TimeSUM { get; set; }

        public Decimal MilageSUM { get; set; }

        public Decimal SupplementSUM { get; set; }

        public Decimal AbsenceSUM { get; set; }

        /// <summary>
        /// Each weekday repeats the five totals with a day prefix; names such as Wednessday must be
        /// matched exactly by whatever fills or reads them.
        /// </summary>
        public Decimal Monday_QtySUM { get; set; }

        public Decimal Monday_TimeSUM { get; set; }

        public Decimal Monday_MilageSUM { get; set; }

        public Decimal Monday_SupplementSUM { get; set; }
        
        public Decimal Monday_AbsenceSUM { get; set; }

        public Decimal Tuesday_QtySUM { get; set; }

        public Decimal Tuesday_TimeSUM { get; set; }

        public Decimal Tuesday_MilageSUM { get; set; }

        public Decimal Tuesday_SupplementSUM { get; set; }

        public Decimal Tuesday_AbsenceSUM { get; set; }

        public Decimal Wednessday_QtySUM { get; set; }

        public Decimal Wednessday_TimeSUM { get; set; }

        public Decimal Wednessday_MilageSUM { get; set; }

        public Decimal Wednessday_SupplementSUM { get; set; }

        public Decimal Wednessday_AbsenceSUM { get; set; }

        public Decimal Thursday_QtySUM { get; set; }

        public Decimal Thursday_TimeSUM { get; set; }

        public Decimal Thursday_MilageSUM { get; set; }

        public Decimal Thursday_SupplementSUM { get; set; }

        public Decimal Thursday_AbsenceSUM { get; set; }

        public Decimal Friday_QtySUM { get; set; }

        public Decimal Friday_TimeSUM { get; set; }

        public Decimal Friday_MilageSUM { get; set; }

        public Decimal Friday_SupplementSUM { get; set; }

        public Decimal Friday_AbsenceSUM { get; set; }

        public Decimal Saturday_QtySUM { get; set; }

        public Decimal Saturday_TimeSUM { get; set; }
        
        public Decimal Saturday_MilageSUM { get; set; }

        public Decimal Saturday_SupplementSUM { get; set; }

        public Decimal Saturday_AbsenceSUM { get; set; }

        public Decimal Sunday_QtySUM { get; set; }

        public Decimal Sunday_TimeSUM { get; set; }

        public Decimal Sunday_MilageSUM { get; set; }

        public Decimal Sunday_SupplementSUM { get; set; }

        public Decimal Sunday_AbsenceSUM { get; set; }
    }
}
