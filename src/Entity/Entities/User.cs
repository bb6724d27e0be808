/*
 * Stored user entity, adding Name to the inherited integer Id.
 */
namespace IxdeTec.Entity.Entities
{
    public class User : BaseEntity
    {
        public string Name { get; set; }
    }
}
