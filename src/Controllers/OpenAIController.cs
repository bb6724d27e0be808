/*
 * Forwards three POST endpoints to an OpenAI-style REST API whose base URL and bearer key come
 * from the configuration keys OpenAI:BaseUrl and OpenAI:ApiKey. Each action builds its own
 * RestClient, serializes an anonymous body with Newtonsoft, awaits the call and turns a
 * non-success reply into a 400 carrying the upstream text. The actions share no state beyond the
 * injected configuration. They differ only in how a successful reply is returned: raw JSON, an mp3
 * download, or an extracted summary.
 */
using IxdeTec.API.AI.Models;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class OpenAIController : ControllerBase
    {
        private readonly IConfiguration _configuration;

        public OpenAIController(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        [HttpPost("generate-image")]
        public async Task<IActionResult> GenerateImage([FromBody] ImageRequest request)
        {
            // The using declaration disposes this client when the action returns, so every call
            // opens a fresh one.
            using var client = new RestClient(_configuration["OpenAI:BaseUrl"]);
            var restRequest = new RestRequest("images/generations", Method.Post);

            // The key is read from configuration on every call, not cached in a field.
            restRequest.AddHeader("Authorization", "Bearer " + _configuration["OpenAI:ApiKey"]);
            restRequest.AddHeader("Content-Type", "application/json");

            var body = new
            {
                model = "dall-e-3",
                prompt = request.Prompt,
                n = 1,
                size = "1024x1024"
            };

            restRequest.AddStringBody(JsonConvert.SerializeObject(body), ContentType.Json);
            var response = await client.ExecuteAsync(restRequest);

            // Success passes the upstream JSON through verbatim; any failure status, for example
            // 401 or 429, is reported to the caller as 400 with the upstream body.
            return response.IsSuccessful ? Content(response.Content, "application/json") : BadRequest(response.Content);
        }

        [HttpPost("text-to-speech")]
        public async Task<IActionResult> TextToSpeech([FromBody] SpeechRequest request)
        {
            using var client = new RestClient(_configuration["OpenAI:BaseUrl"]);
            var restRequest = new RestRequest("audio/speech", Method.Post);

            restRequest.AddHeader("Authorization", "Bearer " + _configuration["OpenAI:ApiKey"]);
            restRequest.AddHeader("Content-Type", "application/json");

            // Voice comes straight from the request, so it is "nova" unless the client sent
            // another value; the mp3 format here must match the audio/mpeg type returned below.
            var body = new
            {
                model = "tts-1",
                input = request.Text,
                voice = request.Voice,
                response_format = "mp3"
            };

            restRequest.AddStringBody(JsonConvert.SerializeObject(body), ContentType.Json);
            var response = await client.ExecuteAsync(restRequest);

            if (!response.IsSuccessful)
            {
                return BadRequest(response.Content); // OpenAI'den gelen hatayı al
            }

            // RawBytes is the binary audio body; the file name makes the response a download named
            // speech.mp3.
            return File(response.RawBytes, "audio/mpeg", "speech.mp3");
        }

        [HttpPost("summarize")]
        public async Task<IActionResult> Summarize([FromBody] SummaryRequest request)
        {
            using var client = new RestClient(_configuration["OpenAI:BaseUrl"]);
            var restRequest = new RestRequest("chat/completions", Method.Post);

            restRequest.AddHeader("Authorization", "Bearer " + _configuration["OpenAI:ApiKey"]);
            restRequest.AddHeader("Content-Type", "application/json");

            // The system message fixes the model's role, and the user text is prefixed with an
            // instruction and a blank line.
            var body = new
            {
                model = "gpt-4o",
                messages = new[]
                {
                    new { role = "system", content = "You are a helpful assistant that summarizes texts." },
                    new { role = "user", content = "Please summarize the following text:\n\n" + request.Text }
                }
            };

            restRequest.AddStringBody(JsonConvert.SerializeObject(body), ContentType.Json);
            var response = await client.ExecuteAsync(restRequest);

            if (!response.IsSuccessful)
            {
                return BadRequest(response.Content);
            }

            // The reply is bound dynamically, so the path choices[0].message.content is resolved
            // only at runtime.
            var result = JsonConvert.DeserializeObject<dynamic>(response.Content);
            string summary = result.choices[0].message.content;

            // The client receives a JSON object whose only field is summary.
            return Ok(new { summary });
        }
    }
}
