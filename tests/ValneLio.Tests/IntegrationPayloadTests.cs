/*
 * Checks that integration payload classes keep the JSON names their outside services use. Payroll
 * types read a paged response whose "collection" and "_links" land in members with other names,
 * and write requests back under the same wire names. Shipping request types use snake_case and
 * drop null members, and a Webshipper quote response reads its nested attributes. A resource
 * journal approval request clones with its asset and dates.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValneLio.Cloud.Models.Payroll.DataLoen;
using ValneLio.Cloud.Models.ResourceJournal;
using ValneLio.Cloud.Models.Shipments.Cargoflux;
using Webshipper = ValneLio.Cloud.Models.Shipments.Webshipper;
using Xunit;

namespace ValneLio.Tests
{
    public class IntegrationPayloadTests
    {
        [Fact]
        public void PayrollPayloadsKeepTheirWireNamesBothWays()
        {
            var json = @"{
                ""page"": 1, ""totalCount"": 1,
                ""collection"": [{ ""formId"": ""F1"", ""state"": ""open"",
                    ""entries"": [{ ""employeeId"": ""E7"", ""payTypeCode"": ""0100"", ""value"": ""7.5"" }],
                    ""_links"": [{ ""rel"": ""self"", ""href"": ""/forms/F1"", ""method"": ""GET"" }] }],
                ""_links"": [{ ""rel"": ""next"", ""href"": ""/forms?page=2"" }]
            }";

            var response = JsonConvert.DeserializeObject<GetSalaryFormsResponse>(json);

            // The JSON "collection" array fills the forms member.
            var form = Assert.Single(response.forms);
            Assert.Equal("F1", form.formId);
            Assert.Equal("0100", Assert.Single(form.entries).payTypeCode);
            Assert.Equal("/forms/F1", form._links[0].href);
            Assert.Equal("next", Assert.Single(response._links).rel);

            // Writing the form back puts it under "collection" again, so the name mapping holds
            // both ways.
            var request = JObject.Parse(JsonConvert.SerializeObject(new PostSalaryFormsRequest { forms = new List<SalaryForm> { form } }));
            Assert.Equal("E7", (string)request["collection"][0]["entries"][0]["employeeId"]);
            Assert.Equal("GET", (string)request["collection"][0]["_links"][0]["method"]);
            // date and template were never set, so they are left out rather than written as null.
            Assert.False(((JObject)request["collection"][0]).ContainsKey("date"));
            Assert.False(((JObject)request["collection"][0]["_links"][0]).ContainsKey("template"));

            // Here "collection" fills Employees and "pinnedPayTypes" fills PinnedPayTypes.
            var employees = JsonConvert.DeserializeObject<SalaryEmployeeResponse>(
                @"{ ""collection"": [{ ""employeeNumber"": ""12"", ""pinnedPayTypes"": [{ ""payTypeCode"": ""0200"" }] }], ""_links"": [] }");
            Assert.Equal("0200", employees.Employees[0].PinnedPayTypes[0].payTypeCode);
        }

        [Fact]
        public void ShippingPayloadsUseSnakeCaseAndLeaveNullsOut()
        {
            // recipient is left unset so the null-skipping can be checked.
            var request = new ShipmentPriceRequest
            {
                shipment_type = "Package",
                sender = new Sender { company_name = "ValneLio", zip_code = "8000", country_code = "DK" },
                package_dimensions = new List<PackageDimension> { new PackageDimension { height = 10, weight = "2.5", amount = 1 } }
            };

            var json = JObject.Parse(JsonConvert.SerializeObject(request));

            Assert.Equal("8000", (string)json["sender"]["zip_code"]);
            // weight is a string member, so "2.5" stays text rather than becoming a number.
            Assert.Equal("2.5", (string)json["package_dimensions"][0]["weight"]);
            // The unset recipient and address_line1 are missing from the JSON, not present as
            // null.
            Assert.False(json.ContainsKey("recipient"));
            Assert.False(((JObject)json["sender"]).ContainsKey("address_line1"));

            var quote = JsonConvert.DeserializeObject<Webshipper.ShipmentRateQuoteResponse>(@"{
                ""id"": ""q1"", ""type"": ""service_quotes"",
                ""attributes"": { ""success"": true, ""quotes"": [{ ""price"": 49.95, ""carrier_code"": ""gls"",
                    ""shipping_rate"": { ""carrier_service_code"": ""PS"", ""require_drop_point"": true, ""add_ons"": [] } }],
                    ""items"": [], ""delivery_address"": { ""zip"": ""8000"", ""country_code"": ""DK"" } } }");
            var item = Assert.Single(quote.attributes.quotes);
            // The JSON number 49.95 reads as the decimal 49.95m.
            Assert.Equal(49.95m, item.price);
            Assert.Equal("PS", item.shipping_rate.carrier_service_code);
            Assert.True(item.shipping_rate.require_drop_point);
            Assert.Equal("8000", quote.attributes.delivery_address.zip);

            var webshipperRequest = JObject.Parse(JsonConvert.SerializeObject(new Webshipper.ShipmentPriceRequest { attributes = new Webshipper.ShipmentPriceRequestAttribute { carrier_id = 3 } }));
            // "type" is written as "service_quotes" although the request never set it, so the
            // class supplies that value itself.
            Assert.Equal("service_quotes", (string)webshipperRequest["type"]);
            // services was never set, so it is left out of the attributes object.
            Assert.False(((JObject)webshipperRequest["attributes"]).ContainsKey("services"));
        }

        [Fact]
        public void ApproveRequestCloneKeepsAssetAndDateRange()
        {
            var request = new ApproveResourceJournalLinesRequest
            {
                AssetId = Guid.Parse("11111111-2222-3333-4444-555555555555"),
                FromDate = new DateTimeOffset(2026, 12, 1, 0, 0, 0, TimeSpan.Zero),
                ToDate = new DateTimeOffset(2026, 12, 7, 0, 0, 0, TimeSpan.Zero)
            };

            var clone = request.Clone();

            // The clone is a separate object whose asset id and date range equal the original's.
            Assert.NotSame(request, clone);
            Assert.Equal(request.AssetId, clone.AssetId);
            Assert.Equal(request.FromDate, clone.FromDate);
            Assert.Equal(request.ToDate, clone.ToDate);
        }
    }
}
