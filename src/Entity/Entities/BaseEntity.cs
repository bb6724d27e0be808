/*
 * Shared integer key; Manager matches rows by it for update and delete.
 */
namespace IxdeTec.Entity.Entities
{
    public class BaseEntity
    {
        public int Id { get; set; }
    }
}
