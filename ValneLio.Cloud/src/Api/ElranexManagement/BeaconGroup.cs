/*
 * Named group of beacons; each Beacon points back to it through its nullable GroupId and its Group
 * property.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BeaconGroup : DomainObject
    {
        #region Properties
        public string GroupId { get; set; }

        public List<Beacon> Beacons { get; set; }
        #endregion
    }
}
