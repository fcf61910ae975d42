/*
 * Declares the three-state line status whose default is None.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public enum JournalLineStatus
    {
        None = 0,
        Open = 1,
        Closed = 2
    }
}
