/*
 * Category for consumption lines, with a key string, an active flag and an item type.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductConsumptionCategory : DomainObject
    {
        public string CategoryId { get; set; }
        public bool Active { get; set; }
        public ProductConsumptionItemType ItemType { get; set; }
    }
}
