/*
 * Declares plain enums with gapped explicit values, so an integer such as 1 or 3 cast to
 * InventTransType matches no named member.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public enum InventTransType
    {
        Sales = 0,
        Production = 2,
        Inventory = 4,
        InventProfitLoss = 5,
        InventTransfer = 6,
        Purchase = 9,
        Project = 12,
        InventCounting = 13
    }

    public enum TimeForecastStatus
    {
        /// <summary>
        /// Created holds 0, so it is the default for an unset field.
        /// </summary>
        Created = 0,
        Approved = 6,
        Closed = 10
    }

    public enum TimeJournalStatus
    {
        Open = 0,
        Closed = 10
    }

    public enum TimeType
    {
        Direct = 0,
        InDirect = 1,
        PunchClock = 2
    }
   
}
