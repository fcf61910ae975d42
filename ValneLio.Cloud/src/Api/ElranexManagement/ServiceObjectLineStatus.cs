/*
 * Declares the three-state service object line status whose default is None.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public enum ServiceObjectLineStatus
    {
        None = 0,
        Open = 1,
        Closed = 2
    }
}
