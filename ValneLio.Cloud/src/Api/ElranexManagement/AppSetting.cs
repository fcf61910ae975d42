/*
 * Setting value tagged with a module name and optionally tied to one Employee; a null EmployeeId
 * leaves the setting unattached.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class AppSetting : DomainObject
    {
        #region Properties
        public string Value { get; set; }

        public string Module { get; set; }

        public Guid? EmployeeId { get; set; }
        public Employee Employee { get; set; }
        #endregion
    }
}
