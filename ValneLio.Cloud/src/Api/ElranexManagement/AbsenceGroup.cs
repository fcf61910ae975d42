/*
 * DomainObject that gathers Absence records under a GroupId string; the list has no initializer,
 * so it stays null until it is set.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class AbsenceGroup : DomainObject
    {

        #region Properties
        public string GroupId { get; set; }

        public List<Absence> Absences { get; set; }
        #endregion
    }
}
