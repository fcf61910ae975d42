/*
 * One metadata entry for a beacon, holding a data string, HTML text and a nullable link back to
 * its Beacon.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BeaconMetaData : DomainObject
    {
        #region Properties

        public string Data { get; set; }

        public string HtmlText { get; set; }

        public Guid? BeaconId { get; set; }
        public Beacon Beacon { get; set; }
        #endregion
    }
}
