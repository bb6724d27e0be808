/*
 * Generic REST CRUD endpoints for one entity type: request DTOs are mapped to TEntity through
 * AutoMapper and passed to IManager, and the results are mapped back to TDto. The full list is
 * cached under the entity's type name, and every successful create, update and delete evicts that
 * entry so the next GetAll reloads from the database.
 */
using AutoMapper;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.AspNetCore.Mvc;

namespace IxdeTec.API.Controllers.Base
{
    public class BaseController<TEntity, TDto, TCreateDto, TUpdateDto, TDeleteDto> : ControllerBase where TEntity : BaseEntity
    {
        private readonly IManager<TEntity> _manager;
        private readonly IMapper _mapper;
        private readonly ICacheService _cacheService;
        /// <summary>
        /// One key per entity type, shared by all requests because the cache service is registered
        /// as a singleton.
        /// </summary>
        private readonly string _cacheKey = typeof(TEntity).Name;

        public BaseController(IManager<TEntity> manager, IMapper mapper, ICacheService cacheService)
        {
            _manager = manager;
            _mapper = mapper;
            _cacheService = cacheService;
        }

        [HttpGet]
        public async Task<IActionResult> GetAll()
        {
            var dtos = _cacheService.Get<List<TDto>>(_cacheKey);
            if (dtos == null)
                _cacheService.Set(_cacheKey, dtos = _mapper.Map<List<TDto>>(await _manager.GetAllAsync()));
            return Ok(dtos);
        }

        [HttpGet("{id}")]
        public async Task<IActionResult> GetById(int id)
        {
            var entity = await _manager.GetByIdAsync(id);
            return entity == null ? NotFound() : Ok(_mapper.Map<TDto>(entity));
        }

        [HttpPost]
        public async Task<IActionResult> Create(TCreateDto dto)
        {
            var entity = _mapper.Map<TEntity>(dto);
            await _manager.AddAsync(entity);
            _cacheService.Remove(_cacheKey);
            // Mapped after AddAsync so that the response carries the Id the database assigned.
            return Ok(_mapper.Map<TDto>(entity));
        }

        [HttpPut]
        public async Task<IActionResult> Update(TUpdateDto dto)
        {
            var entity = _mapper.Map<TEntity>(dto);
            if (!await _manager.UpdateAsync(entity))
                return NotFound();
            _cacheService.Remove(_cacheKey);
            return Ok(_mapper.Map<TDto>(entity));
        }

        [HttpDelete]
        public async Task<IActionResult> Delete(TDeleteDto dto)
        {
            // Only the DTO's Id reaches the delete query.
            if (!await _manager.DeleteAsync(_mapper.Map<TEntity>(dto)))
                return NotFound();
            _cacheService.Remove(_cacheKey);
            return NoContent();
        }
    }
}
