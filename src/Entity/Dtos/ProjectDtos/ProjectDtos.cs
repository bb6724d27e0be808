/*
 * Project DTOs: create carries Title, update adds Id, the read DTO inherits both, and delete
 * carries only Id.
 */
namespace IxdeTec.Entity.Dtos.ProjectDtos
{
    public class ProjectCreateDto
    {
        public string Title { get; set; }
    }

    public class ProjectUpdateDto : ProjectCreateDto
    {
        public int Id { get; set; }
    }

    public class ProjectDto : ProjectUpdateDto
    {
    }

    public class ProjectDeleteDto
    {
        public int Id { get; set; }
    }
}
