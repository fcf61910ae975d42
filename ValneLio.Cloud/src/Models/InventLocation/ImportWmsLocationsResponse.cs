/*
 * Import result that echoes InventLocationId with the Guids of the imported locations.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Models.InventLocation
{
    public class ImportWmsLocationsResponse
    {
        public Guid? InventLocationId { get; set; }

        public List<Guid> ImportedLocations { get; set; }
    }
}
