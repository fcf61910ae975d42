/*
 * Settings holder whose only content is a list of per-work-center settings.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductionOverviewSetting : DomainObject
    {
        public List<WorkCenterSetting> WorkCenterSettings { get; set; }
    }
}
