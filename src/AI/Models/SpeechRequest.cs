/*
 * Speech request body; voice defaults to "nova" when the client omits it.
 */
namespace IxdeTec.API.AI.Models
{
    public class SpeechRequest
    {
        public string Text { get; set; }
        public string Voice { get; set; } = "nova";
    }
}
