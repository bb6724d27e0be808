/*
 * Stored service entity, adding Title to the inherited integer Id.
 */
namespace IxdeTec.Entity.Entities
{
    public class Service : BaseEntity
    {
        public string Title { get; set; }
    }
}
