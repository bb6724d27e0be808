/*
 * Social media DTOs: create carries Url, update adds Id, the read DTO inherits both, and delete
 * carries only Id.
 */
namespace IxdeTec.Entity.Dtos.SocialMediaDtos
{
    public class SocialMediaCreateDto
    {
        public string Url { get; set; }
    }

    public class SocialMediaUpdateDto : SocialMediaCreateDto
    {
        public int Id { get; set; }
    }

    public class SocialMediaDto : SocialMediaUpdateDto
    {
    }

    public class SocialMediaDeleteDto
    {
        public int Id { get; set; }
    }
}
