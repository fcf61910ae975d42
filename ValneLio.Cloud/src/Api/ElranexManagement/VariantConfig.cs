/*
 * Models product variant configuration as five numbered slots. Each VariantConfig holds up to five
 * setting references, each as a nullable key plus the object. Each VariantConfigSetting holds five
 * matching name and list pairs, one per slot, so slot n on one side lines up with slot n on the
 * other. Adding a sixth slot means adding the matching members to both classes.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class VariantConfig : DomainObject
    {
        public string Code { get; set; }

        /// <summary>
        /// Each slot can be empty; a null id leaves that setting unset.
        /// </summary>
        public Nullable<Guid> ConfigSettingId_1 { get; set; }
        public VariantConfigSetting ConfigSetting_1 { get; set; }

        public Nullable<Guid> ConfigSettingId_2 { get; set; }
        public VariantConfigSetting ConfigSetting_2 { get; set; }

        public Nullable<Guid> ConfigSettingId_3 { get; set; }
        public VariantConfigSetting ConfigSetting_3 { get; set; }

        public Nullable<Guid> ConfigSettingId_4 { get; set; }
        public VariantConfigSetting ConfigSetting_4 { get; set; }

        public Nullable<Guid> ConfigSettingId_5 { get; set; }
        public VariantConfigSetting ConfigSetting_5 { get; set; }

    }

    public class VariantConfigSetting : DomainObject
    {
        public string Key { get; set; }
        public string EntityType { get; set; }
        public bool Default { get; set; }

        /// <summary>
        /// VariantConfig_Name_n pairs with VariantConfigs_n for slot n, so a setting can carry a
        /// different name and config list in each slot.
        /// </summary>
        public string VariantConfig_Name_1 { get; set; }
        public List<VariantConfig> VariantConfigs_1 { get; set; }

        public string VariantConfig_Name_2 { get; set; }
        public List<VariantConfig> VariantConfigs_2 { get; set; }

        public string VariantConfig_Name_3 { get; set; }
        public List<VariantConfig> VariantConfigs_3 { get; set; }

        public string VariantConfig_Name_4 { get; set; }
        public List<VariantConfig> VariantConfigs_4 { get; set; }

        public string VariantConfig_Name_5 { get; set; }
        public List<VariantConfig> VariantConfigs_5 { get; set; }
    }

}
