/*
 * Request body holding the text that should be summarized.
 */
namespace IxdeTec.API.AI.Models
{
    public class SummaryRequest
    {
        public string Text { get; set; }
    }
}
