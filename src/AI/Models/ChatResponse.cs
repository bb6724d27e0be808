/*
 * Response body carrying a single chat message string.
 */
namespace IxdeTec.API.AI.Models
{
    public class ChatResponse
    {
        public string Message { get; set; }
    }
}
