/*
 * Declares four integer-backed enums for journal, delivery-mode and financial states, each with
 * None = 0 as its default value.
 */
namespace ValneLio.Cloud.Api.ElranexManagement

{
    public enum CountingJournalStatus
    {
        None = 0,
        Open = 1,
        Closed = 2
    }

    public enum TransferJournalStatus
    {
        None = 0,
        Open = 1,
        Closed = 2
    }

    public enum DeliveryModeType
    {
        None = 0,
        Pickup = 1,
        Delivery = 2,
        Place = 3
    }

    /// <summary>
    /// ClosePending sits numerically between Open and Closed, so the values run in ascending order.
    /// </summary>
    public enum FinancialStatus
    {
        None = 0,
        Open = 1,
        ClosePending = 2,
        Closed = 3
    }
}
