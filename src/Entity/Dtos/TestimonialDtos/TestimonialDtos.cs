/*
 * Testimonial DTOs: create carries Comment, update adds Id, the read DTO inherits both, and delete
 * carries only Id.
 */
namespace IxdeTec.Entity.Dtos.TestimonialDtos
{
    public class TestimonialCreateDto
    {
        public string Comment { get; set; }
    }

    public class TestimonialUpdateDto : TestimonialCreateDto
    {
        public int Id { get; set; }
    }

    public class TestimonialDto : TestimonialUpdateDto
    {
    }

    public class TestimonialDeleteDto
    {
        public int Id { get; set; }
    }
}
