/*
 * Declares the DataSourceType enum, which defines no named values.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public enum DataSourceType
    {
    }
}
