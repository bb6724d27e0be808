/*
 * EF Core context exposing one DbSet per entity; Manager<T> reaches them through Set<T>(), and
 * Program builds the schema from these sets at startup with EnsureCreated.
 */
using IxdeTec.Entity.Entities;
using Microsoft.EntityFrameworkCore;

namespace IxdeTec.API.DataAccess
{
    public class AppDbContext : DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
        {
        }

        public DbSet<Policy> Policies { get; set; }
        public DbSet<Project> Projects { get; set; }
        public DbSet<Service> Services { get; set; }
        public DbSet<SocialMedia> SocialMedias { get; set; }
        public DbSet<Testimonial> Testimonials { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
