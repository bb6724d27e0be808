/*
 * Stored policy entity, adding Content to the inherited integer Id.
 */
namespace IxdeTec.Entity.Entities
{
    public class Policy : BaseEntity
    {
        public string Content { get; set; }
    }
}
