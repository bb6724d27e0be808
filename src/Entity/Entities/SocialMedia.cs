/*
 * Stored social media entity, adding Url to the inherited integer Id.
 */
namespace IxdeTec.Entity.Entities
{
    public class SocialMedia : BaseEntity
    {
        public string Url { get; set; }
    }
}
