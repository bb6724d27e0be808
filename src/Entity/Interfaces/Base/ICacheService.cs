/*
 * Key-based cache contract that BaseController uses for each entity's cached list.
 */
namespace IxdeTec.Entity.Interfaces.Base
{
    public interface ICacheService
    {
        T? Get<T>(string key);
        void Set<T>(string key, T value);
        void Remove(string key);
    }
}
