/*
 * Binds BaseController to the Service entity and its read, create, update and delete DTOs, routed
 * at api/Service; the injected manager, mapper and cache service are passed to the base unchanged.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;
using IxdeTec.Entity.Dtos.ServiceDtos;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ServiceController : BaseController<Service, ServiceDto, ServiceCreateDto, ServiceUpdateDto, ServiceDeleteDto>
    {
        public ServiceController(IManager<Service> manager, IMapper mapper, ICacheService cacheService) : base(manager, mapper, cacheService)
        {
        }
    }
}
