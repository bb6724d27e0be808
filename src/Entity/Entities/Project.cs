/*
 * Stored project entity, adding Title to the inherited integer Id.
 */
namespace IxdeTec.Entity.Entities
{
    public class Project : BaseEntity
    {
        public string Title { get; set; }
    }
}
