/*
 * One row of a WMS location import. It holds a location id, a ParentId string, a name, aisle, row,
 * shelf and bin parts, a type, a zone and a barcode.
 */
using System;

namespace ValneLio.Cloud.Models.InventLocation
{
    public class ImportWmsLocationLine
    {
        public string WMSLocationId { get; set; }
        public string ParentId { get; set; }
        public string Name { get; set; }
        public string Aisle { get; set; }
        public string Row { get; set; }
        public string Shelf { get; set; }
        public string Bin { get; set; }
        public string Type { get; set; }
        public string Zone { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// This is an int? rather than a bool, so an import row can leave it unset.
        /// </summary>
        public int? IsAbstract { get; set; }
    }
}
