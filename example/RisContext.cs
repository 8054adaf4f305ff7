using System.Data.Common;
using Microsoft.EntityFrameworkCore;

namespace RisServices.Models.Example
{
    /// <summary>
    /// The caller's data context: one set for each table class, on an open connection. Tables,
    /// keys, required columns and relationships come from the classes' own attributes.
    /// </summary>
    public class RisContext : DbContext
    {
        private readonly DbConnection connection;

        public RisContext(DbConnection connection)
        {
            this.connection = connection;
        }

        public DbSet<Person> Persons { get; set; }

        public DbSet<Address> Addresses { get; set; }

        public DbSet<ResourceID> ResourceIds { get; set; }

        public DbSet<Configuration> Configurations { get; set; }

        public DbSet<EventTimeout> EventTimeouts { get; set; }

        public DbSet<RisPerformanceLog> RisPerformanceLogs { get; set; }

        public DbSet<SPSCode> SpsCodes { get; set; }

        public DbSet<SiteWorklist> SiteWorklists { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(connection);
        }
    }
}
