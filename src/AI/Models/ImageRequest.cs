/*
 * Request body holding the text prompt for image generation.
 */
namespace IxdeTec.API.AI.Models
{
    public class ImageRequest
    {
        public string Prompt { get; set; }
    }
}
