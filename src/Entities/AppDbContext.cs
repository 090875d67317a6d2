/*
 * Entity Framework Core context storing History records in a local SQLite file; the connection is
 * configured inside the context, so callers create it without passing options.
 */
using Microsoft.EntityFrameworkCore;

namespace LANBENEX.ZSMOPLMsg.Gui.Entities
{
    public class AppDbContext : DbContext
    {
        public DbSet<History> Histories { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            => optionsBuilder.UseSqlite("Data Source=ZSMOPL-GK.user.db");

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A second row with an existing MessageIdentifier is rejected by the database on save.
            modelBuilder
                .Entity<History>()
                .HasIndex(m => m.MessageIdentifier)
                .IsUnique();

            base.OnModelCreating(modelBuilder);
        }
    }
}
