/*
 * Binds BaseController to the SocialMedia entity and its read, create, update and delete DTOs,
 * routed at api/SocialMedia; the injected manager, mapper and cache service are passed to the base
 * unchanged.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;
using IxdeTec.Entity.Dtos.SocialMediaDtos;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class SocialMediaController : BaseController<SocialMedia, SocialMediaDto, SocialMediaCreateDto, SocialMediaUpdateDto, SocialMediaDeleteDto>
    {
        public SocialMediaController(IManager<SocialMedia> manager, IMapper mapper, ICacheService cacheService) : base(manager, mapper, cacheService)
        {
        }
    }
}
