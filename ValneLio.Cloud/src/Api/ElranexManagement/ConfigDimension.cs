/*
 * Config variant of ProductDimension that adds only a ConfigId string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class ConfigDimension : ProductDimension
    {
        public string ConfigId { get; set; }
    }
}
