/*
 * Declares the ContainerSizeType enum, which defines no named values.
 */
namespace ValneLio.Cloud.Api.Base
{
    public enum ContainerSizeType
    {
    }
}
