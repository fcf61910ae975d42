/*
 * One part of a barcode config, holding a tag name, a length, a value string and a segment type,
 * with ConfigId pointing back to the owning config.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BarcodeSegment : DomainObject
    {
        #region Properties
        public string SegmentId { get; set; }

        public string TagName { get; set; }

        /// <summary>
        /// This length is set per segment, separate from the Length on BarcodeSegmentType.
        /// </summary>
        public int Length { get; set; }

        public string Value { get; set; }

        public Guid? SegmentTypeId { get; set; }
        public BarcodeSegmentType SegmentType { get; set; }

        public Guid? ConfigId { get; set; }
        #endregion
    }
}
