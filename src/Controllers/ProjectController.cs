/*
 * Binds BaseController to the Project entity and its read, create, update and delete DTOs, routed
 * at api/Project; the injected manager, mapper and cache service are passed to the base unchanged.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;
using IxdeTec.Entity.Dtos.ProjectDtos;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ProjectController : BaseController<Project, ProjectDto, ProjectCreateDto, ProjectUpdateDto, ProjectDeleteDto>
    {
        public ProjectController(IManager<Project> manager, IMapper mapper, ICacheService cacheService) : base(manager, mapper, cacheService)
        {
        }
    }
}
