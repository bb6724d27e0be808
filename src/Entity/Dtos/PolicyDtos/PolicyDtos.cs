/*
 * Policy DTOs: create carries Content, update adds Id, the read DTO inherits both, and delete
 * carries only Id.
 */
namespace IxdeTec.Entity.Dtos.PolicyDtos
{
    public class PolicyCreateDto
    {
        public string Content { get; set; }
    }

    public class PolicyUpdateDto : PolicyCreateDto
    {
        public int Id { get; set; }
    }

    public class PolicyDto : PolicyUpdateDto
    {
    }

    public class PolicyDeleteDto
    {
        public int Id { get; set; }
    }
}
