/*
 * Named production operation with an id string and a code.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductOperation : DomainObject
    {
        public string OperationId { get; set; }
        public string Code { get; set; }
    }
}
