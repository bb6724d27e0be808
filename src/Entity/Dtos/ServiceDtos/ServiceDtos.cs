/*
 * Service DTOs: create carries Title, update adds Id, the read DTO inherits both, and delete
 * carries only Id.
 */
namespace IxdeTec.Entity.Dtos.ServiceDtos
{
    public class ServiceCreateDto
    {
        public string Title { get; set; }
    }

    public class ServiceUpdateDto : ServiceCreateDto
    {
        public int Id { get; set; }
    }

    public class ServiceDto : ServiceUpdateDto
    {
    }

    public class ServiceDeleteDto
    {
        public int Id { get; set; }
    }
}
