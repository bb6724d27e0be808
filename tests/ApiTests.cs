/*
 * Integration tests that start the full app in memory through WebApplicationFactory and drive it
 * over HTTP: a CRUD round trip per entity route that checks cache eviction and the 404s after
 * deletion, plus checks on the summarize, text-to-speech and image endpoints.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace IxdeTec.API.Tests;

public class ApiTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// xUnit makes a new class instance for each test, but the fixture shares one running app and
    /// its database file across them.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    [Theory]
    [InlineData("api/Policy", "content")]
    [InlineData("api/Project", "title")]
    [InlineData("api/Service", "title")]
    [InlineData("api/SocialMedia", "url")]
    [InlineData("api/Testimonial", "comment")]
    [InlineData("api/User", "name")]
    public async Task Crud(string url, string field)
    {
        var created = await _client.PostAsJsonAsync(url, new JsonObject { [field] = "a" });
        var id = (int)(await created.Content.ReadFromJsonAsync<JsonObject>())["id"];
        // Fills the list cache before the update, so the list check below proves that the PUT
        // evicted it.
        await _client.GetAsync(url);
        var updated = new JsonObject { ["id"] = id, [field] = "b" };
        await _client.PutAsJsonAsync(url, updated);
        Assert.Contains(updated.ToJsonString(), await _client.GetStringAsync(url));
        // Compared as exact text, so the response must hold only id and the field, in that order,
        // with camel-case names.
        Assert.Equal(updated.ToJsonString(), await _client.GetStringAsync($"{url}/{id}"));
        // Built by hand because the delete endpoint reads the Id from a JSON body.
        var delete = new HttpRequestMessage(HttpMethod.Delete, url) { Content = JsonContent.Create(new { id }) };
        Assert.Equal(204, (int)(await _client.SendAsync(delete)).StatusCode);
        Assert.Equal(404, (int)(await _client.GetAsync($"{url}/{id}")).StatusCode);
        Assert.Equal(404, (int)(await _client.PutAsJsonAsync(url, updated)).StatusCode);
    }

    [Fact]
    public async Task Summarize()
    {
        var body = new { text = "One. Two.", prompt = "a" };
        var summary = await _client.PostAsJsonAsync("api/OpenAI/summarize", body);
        Assert.Equal("{\"summary\":\"One.\"}", await summary.Content.ReadAsStringAsync());
        // A separate app with the OpenAI:ApiKey setting overridden; both endpoints are expected to
        // answer 400.
        var wrongKey = factory.WithWebHostBuilder(builder => builder.UseSetting("OpenAI:ApiKey", "wrong")).CreateClient();
        foreach (var endpoint in new[] { "summarize", "generate-image" })
            Assert.Equal(400, (int)(await wrongKey.PostAsJsonAsync("api/OpenAI/" + endpoint, body)).StatusCode);
    }

    [Fact]
    public async Task TextToSpeech()
    {
        var response = await _client.PostAsJsonAsync("api/OpenAI/text-to-speech", new { text = "Hello" });
        Assert.Equal("audio/mpeg", response.Content.Headers.ContentType.MediaType);
        Assert.NotEmpty(await response.Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public async Task GenerateImage()
    {
        var response = await _client.PostAsJsonAsync("api/OpenAI/generate-image", new { prompt = "A fox" });
        Assert.Contains("\"A fox\"", await response.Content.ReadAsStringAsync());
    }
}
