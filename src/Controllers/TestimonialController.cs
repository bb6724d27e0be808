/*
 * Binds BaseController to the Testimonial entity and its read, create, update and delete DTOs,
 * routed at api/Testimonial; the injected manager, mapper and cache service are passed to the base
 * unchanged.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;
using IxdeTec.Entity.Dtos.TestimonialDtos;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class TestimonialController : BaseController<Testimonial, TestimonialDto, TestimonialCreateDto, TestimonialUpdateDto, TestimonialDeleteDto>
    {
        public TestimonialController(IManager<Testimonial> manager, IMapper mapper, ICacheService cacheService) : base(manager, mapper, cacheService)
        {
        }
    }
}
