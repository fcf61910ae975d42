/*
 * Base for color, size and config dimensions, holding a code and three nullable kind flags.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ProductDimension : DomainObject
    {
        public bool? IsColor { get; set; }
        public bool? IsSize { get; set; }
        public bool? IsConfig { get; set; }
        public string Code { get; set; }
    }
}
