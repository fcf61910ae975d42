/*
 * Declares PickingLine, a DomainObject subtype adding no members of its own.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class PickingLine : DomainObject
    {
    }
}
