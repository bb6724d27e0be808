/*
 * Binds BaseController to the Policy entity and its read, create, update and delete DTOs, routed
 * at api/Policy; the injected manager, mapper and cache service are passed to the base unchanged.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;
using IxdeTec.Entity.Dtos.PolicyDtos;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class PolicyController : BaseController<Policy, PolicyDto, PolicyCreateDto, PolicyUpdateDto, PolicyDeleteDto>
    {
        public PolicyController(IManager<Policy> manager, IMapper mapper, ICacheService cacheService) : base(manager, mapper, cacheService)
        {
        }
    }
}
