/*
 * Request body carrying a single chat message string.
 */
namespace IxdeTec.API.AI.Models
{
    public class ChatRequest
    {
        public string Message { get; set; }
    }
}
