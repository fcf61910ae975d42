/*
 * Joins a work center to a ProductionOverviewSetting with a priority, each side held as a nullable
 * id plus a reference.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class WorkCenterSetting : DomainObject
    {
        public Guid? WorkCenterId { get; set; }
        public WorkCenter WorkCenter { get; set; }
        public Guid? ProductionOverviewSettingId { get; set; }
        public ProductionOverviewSetting ProductionOverviewSetting { get; set; }

        public WorkCenterPriority Priority { get; set; }
    }
}
