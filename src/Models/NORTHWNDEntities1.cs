/*
 * Exposes the Tasks table through Entity Framework Core. When configured, each context reads its
 * PostgreSQL connection string, named NORTHWNDEntities1, from application configuration.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace SyncfusionASPNETApplication21.Models
{
    public class NORTHWNDEntities1 : DbContext
    {
        public DbSet<Task> Tasks { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["NORTHWNDEntities1"].ConnectionString);
        }
    }
}
