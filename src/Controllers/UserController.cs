/*
 * Binds BaseController to the User entity and its read, create, update and delete DTOs, routed at
 * api/User; the injected manager, mapper and cache service are passed to the base unchanged.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;
using IxdeTec.Entity.Dtos.UserDtos;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class UserController : BaseController<User, UserDto, UserCreateDto, UserUpdateDto, UserDeleteDto>
    {
        public UserController(IManager<User> manager, IMapper mapper, ICacheService cacheService) : base(manager, mapper, cacheService)
        {
        }
    }
}
