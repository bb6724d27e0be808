using IxdeTec.API.DataAccess;
using IxdeTec.Entity.Entities;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.EntityFrameworkCore;

namespace IxdeTec.API.Business
{
    public class Manager<T> : IManager<T> where T : BaseEntity
    {
        private readonly AppDbContext _context;

        public Manager(AppDbContext context)
        {
            _context = context;
        }

        public Task<List<T>> GetAllAsync() => _context.Set<T>().ToListAsync();

        public async Task<T?> GetByIdAsync(int id) => await _context.Set<T>().FindAsync(id);

        public async Task AddAsync(T entity)
        {
            _context.Add(entity);
            await _context.SaveChangesAsync();
        }

        public Task<bool> UpdateAsync(T entity) => SaveAsync(entity, EntityState.Modified);

        public Task<bool> DeleteAsync(T entity) => SaveAsync(entity, EntityState.Deleted);

        private async Task<bool> SaveAsync(T entity, EntityState state)
        {
            if (!await _context.Set<T>().AnyAsync(e => e.Id == entity.Id))
                return false;
            _context.Entry(entity).State = state;
            await _context.SaveChangesAsync();
            return true;
        }
    }
}
