/*
 * Checks the Json.NET shape of the domain model. An OData page of products is read into
 * ODataResult<Product> with nested unit and barcode objects, and a result with no count is written
 * out. Navigation properties that derived types hide round-trip through the most derived member,
 * and a sweep serializes a default instance of every model class and reads it back as that same
 * type.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValneLio.Cloud.Api.ElranexManagement;
using ValneLio.Cloud.Api.Repository;
using Xunit;

namespace ValneLio.Tests
{
    public class DomainModelJsonTests
    {
        [Fact]
        public void PageOfProductsReadsAsODataResultWithNestedObjects()
        {
            var json = @"{
                ""@odata.context"": ""https://cloud/odata/$metadata#Products"",
                ""@odata.count"": 1,
                ""value"": [{
                    ""Id"": ""0b9f3c6e-58a1-4a38-a3f2-5e1f7c4d0a11"",
                    ""Name"": ""Chair"",
                    ""ProductId"": ""P-100"",
                    ""ItemType"": 1,
                    ""SalesPrice"": 12.50,
                    ""Unit"": { ""Code"": ""PCS"", ""UnitId"": ""U1"" },
                    ""Barcodes"": [ { ""BarcodeString"": ""5701234567890"", ""Qty"": 2 } ]
                }]
            }";

            // The "@odata.context", "@odata.count" and "value" keys fill Context, Count and Value.
            var page = JsonConvert.DeserializeObject<ODataResult<Product>>(json);

            Assert.Equal("https://cloud/odata/$metadata#Products", page.Context);
            Assert.Equal(1, page.Count);
            var product = Assert.Single(page.Value);
            Assert.Equal(Guid.Parse("0b9f3c6e-58a1-4a38-a3f2-5e1f7c4d0a11"), product.Id);
            Assert.Equal("P-100", product.ProductId);
            // ItemType 1 in the JSON maps to ItemType.Material.
            Assert.Equal(ItemType.Material, product.ItemType);
            // The JSON number 12.50 reads as the decimal 12.50m.
            Assert.Equal(12.50m, product.SalesPrice);
            Assert.Equal("PCS", product.Unit.Code);
            Assert.Equal("5701234567890", Assert.Single(product.Barcodes).BarcodeString);
            Assert.Equal(2m, product.Barcodes[0].Qty);
        }

        [Fact]
        public void ResultWithoutCountLeavesCountOut()
        {
            var result = new ODataResult<Unit> { Context = "ctx", Value = new[] { new Unit { Code = "KG" } } };

            var json = JObject.Parse(JsonConvert.SerializeObject(result));

            // With Count never set, the key is left out entirely, while context and value are
            // written.
            Assert.False(json.ContainsKey("@odata.count"));
            Assert.Equal("ctx", (string)json["@odata.context"]);
            Assert.Equal("KG", (string)json["value"][0]["Code"]);
        }

        [Fact]
        public void HiddenNavigationPropertiesSerializeUnderTheirOwnType()
        {
            // Employee hides Resource.Image and Project hides PlanableTask.Customer: the JSON carries
            // the most derived member once and reads it back there.
            var project = new Project { Customer = new Customer { Name = "Acme" }, Responsible = new Employee { FirstName = "Ann", Image = new StorageAccountImage { Name = "ann.png" } } };

            // The round trip goes through JSON text, so the copy holds only what serialization
            // wrote.
            var copy = JsonConvert.DeserializeObject<Project>(JsonConvert.SerializeObject(project));

            Assert.Equal("Acme", copy.Customer.Name);
            Assert.Equal("Ann", copy.Responsible.FirstName);
            Assert.Equal("ann.png", copy.Responsible.Image.Name);
        }

        [Fact]
        public void EveryModelTypeSerializesAndReadsBack()
        {
            // Gathers concrete, non-generic classes with a parameterless constructor from the
            // namespaces holding Product and Organization; the Employee check shows the filter
            // still finds model types.
            var types = typeof(Product).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(Product).Namespace || t.Namespace == typeof(Organization).Namespace)
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                .ToList();
            Assert.Contains(typeof(Employee), types);

            foreach (var type in types)
            {
                // A default instance of each type must serialize without throwing and deserialize
                // to exactly that type.
                var json = JsonConvert.SerializeObject(Activator.CreateInstance(type));
                Assert.IsType(type, JsonConvert.DeserializeObject(json, type));
            }
        }
    }
}
