/*
 * Import request that pairs the target InventLocationId with the WMS location rows to import.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.InventLocation
{
    public class ImportWmsLocationsRequest
    {
        public Guid? InventLocationId { get; set; }

        public List<ImportWmsLocationLine> WMSLocations { get; set; }
    }
}
