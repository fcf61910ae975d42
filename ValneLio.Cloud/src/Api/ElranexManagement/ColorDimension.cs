/*
 * Color variant of ProductDimension that adds only a ColorId string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ColorDimension : ProductDimension
    {
        public string ColorId { get; set; }
    }
}
