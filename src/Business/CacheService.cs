/*
 * Wraps an injected IMemoryCache behind ICacheService so callers store, read and evict values by
 * string key; Set passes no expiry options, so entries stay until removed or evicted by the cache.
 */
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.Extensions.Caching.Memory;

namespace IxdeTec.API.Business
{
    public class CacheService : ICacheService
    {
        private readonly IMemoryCache _memoryCache;

        public CacheService(IMemoryCache memoryCache)
        {
            _memoryCache = memoryCache;
        }

        public T? Get<T>(string key) => _memoryCache.Get<T>(key);

        public void Set<T>(string key, T value) => _memoryCache.Set(key, value);

        public void Remove(string key) => _memoryCache.Remove(key);
    }
}
