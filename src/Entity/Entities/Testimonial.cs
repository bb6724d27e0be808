/*
 * Stored testimonial entity, adding Comment to the inherited integer Id.
 */
namespace IxdeTec.Entity.Entities
{
    public class Testimonial : BaseEntity
    {
        public string Comment { get; set; }
    }
}
