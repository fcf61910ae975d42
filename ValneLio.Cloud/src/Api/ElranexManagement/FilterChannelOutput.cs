/*
 * Output side of a FilterChannel, holding a filter string and a nullable link back to its channel.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class FilterChannelOutput : DomainObject
    {
        #region Properties

        public Guid? ChannelId { get; set; }

        public FilterChannel Channel { get; set; }

        public string Filter { get; set; }
        #endregion
    }
}
