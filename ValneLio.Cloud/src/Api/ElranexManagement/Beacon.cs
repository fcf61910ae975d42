/*
 * Beacon record derived from DomainObject. It holds string identifiers, readings such as power,
 * battery, temperature and RSSI as nullable numbers, an HTML text and a URL. Nullable links tie it
 * to a project location, a stored image, a beacon group and a schema type. BeaconMetaData items
 * point back to it through their own Beacon link and are gathered in MetaDataList. Because every
 * numeric field is nullable, a reading that was never supplied stays distinct from zero.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Beacon : DomainObject
    {
        #region Properties
        public string BeaconId { get; set; }

        public string Major { get; set; }

        public string Minor { get; set; }

        public string HtmlText { get; set; }

        public decimal? Power { get; set; }

        public decimal? Battery { get; set; }

        public int? Type { get; set; }

        public int? ScanTime { get; set; }

        public string UUID { get; set; }

        public string DMAC { get; set; }

        public string TrackingID { get; set; }

        public int? X { get; set; }

        public int? Y { get; set; }

        public int? Z { get; set; }

        public decimal? Temperature { get; set; }

        public int? Version { get; set; }

        public int? RSSI { get; set; }

        public string SID { get; set; }

        public string NID { get; set; }

        public string Url { get; set; }

        public Guid? LocationId { get; set; }
        public ProjectLocation Location { get; set; }

        public Guid? ImageId { get; set; }
        public StorageAccountImage Image { get; set; }

        public Guid? GroupId { get; set; }
        public BeaconGroup Group { get; set; }

        /// <summary>
        /// The list has no initializer, so it stays null until it is set.
        /// </summary>
        public List<BeaconMetaData> MetaDataList { get; set; }

        public Guid? SchemaTypeId { get; set; }
        public SchemaType SchemaType { get; set; }
        #endregion
    }
}
