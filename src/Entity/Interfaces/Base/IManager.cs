/*
 * Async CRUD contract; Manager<T> implements it, returning false from update and delete when no
 * row matches.
 */
namespace IxdeTec.Entity.Interfaces.Base
{
    public interface IManager<T>
    {
        Task<List<T>> GetAllAsync();
        Task<T?> GetByIdAsync(int id);
        Task AddAsync(T entity);
        Task<bool> UpdateAsync(T entity);
        Task<bool> DeleteAsync(T entity);
    }
}
