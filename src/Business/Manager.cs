/*
 * Generic EF Core store for any BaseEntity type; each write is saved at once, and update and
 * delete return false when no row has the entity's Id.
 */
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

        public async Task<T?> GetByIdAsync(int id) => await _context.FindAsync<T>(id);

        public async Task AddAsync(T entity)
        {
            _context.Add(entity);
            await _context.SaveChangesAsync();
        }

        public async Task<bool> UpdateAsync(T entity)
        {
            // The untracked existence check comes first, so Update never attaches an entity whose
            // Id has no row.
            if (!await _context.Set<T>().AnyAsync(e => e.Id == entity.Id))
                return false;
            _context.Update(entity);
            await _context.SaveChangesAsync();
            return true;
        }

        /// <summary>
        /// Runs a direct database delete matching only Id, bypassing change tracking and
        /// SaveChanges; true when any row was removed.
        /// </summary>
        public async Task<bool> DeleteAsync(T entity) => await _context.Set<T>().Where(e => e.Id == entity.Id).ExecuteDeleteAsync() > 0;
    }
}
