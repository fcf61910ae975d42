/*
 * Size variant of ProductDimension that adds only a SizeId string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class SizeDimension : ProductDimension
    {
        public string SizeId { get; set; }
    }
}
