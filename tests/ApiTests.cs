using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace IxdeTec.API.Tests
{
    public class ApiTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> _factory;

        public ApiTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
        }

        [Theory]
        [InlineData("Policy", "content")]
        [InlineData("Project", "title")]
        [InlineData("Service", "title")]
        [InlineData("SocialMedia", "url")]
        [InlineData("Testimonial", "comment")]
        [InlineData("User", "name")]
        public async Task Crud(string resource, string field)
        {
            var client = _factory.CreateClient();
            var url = "api/" + resource;
            var created = await client.PostAsJsonAsync(url, new JsonObject { [field] = "a" });
            var id = (int)(await created.Content.ReadFromJsonAsync<JsonObject>())["id"];
            await client.GetAsync(url);
            var updated = new JsonObject { ["id"] = id, [field] = "b" };
            Assert.Equal(HttpStatusCode.OK, (await client.PutAsJsonAsync(url, updated)).StatusCode);
            Assert.Contains(updated.ToJsonString(), await client.GetStringAsync(url));
            Assert.Equal(updated.ToJsonString(), await client.GetStringAsync($"{url}/{id}"));
            var delete = new HttpRequestMessage(HttpMethod.Delete, url) { Content = JsonContent.Create(new { id }) };
            Assert.Equal(HttpStatusCode.NoContent, (await client.SendAsync(delete)).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"{url}/{id}")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.PutAsJsonAsync(url, updated)).StatusCode);
        }
    }
}
