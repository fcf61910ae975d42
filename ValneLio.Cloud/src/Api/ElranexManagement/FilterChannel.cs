/*
 * Channel with one input filter and one output filter; each side carries a ChannelId and a Channel
 * link back to this channel.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class FilterChannel : DomainObject
    {
        #region Properties
        public string ChannelId { get; set; }

        public FilterChannelInput Input { get; set; }

        public FilterChannelOutput Output { get; set; }
        #endregion
    }
}
