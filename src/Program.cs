/*
 * Configures services and starts the API, creating the SQLite schema before any requests are
 * served.
 */
using IxdeTec.API.Business;
using IxdeTec.API.DataAccess;
using IxdeTec.Entity.Interfaces.Base;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
builder.Services.AddDbContext<AppDbContext>(options => options.UseSqlite("Data Source=ixdetec.db"));
builder.Services.AddScoped(typeof(IManager<>), typeof(Manager<>));
builder.Services.AddMemoryCache();
builder.Services.AddSingleton<ICacheService, CacheService>();
builder.Services.AddAutoMapper(typeof(MappingProfile));

var app = builder.Build();

// A scope is needed because the context is scoped; EnsureCreated builds the tables only if the
// database does not exist yet.
using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<AppDbContext>().Database.EnsureCreated();

app.MapControllers();
app.Run();
