using Microsoft.EntityFrameworkCore;

namespace eventTech.Models
{
    /// <summary>
    /// The database context; SQLite (eventTechDB.db in the working folder) stands in for the
    /// original's SQL Server database, and is made on first use.
    /// </summary>
    public class eventTechDBEntities : DbContext
    {
        public eventTechDBEntities()
        {
            Database.EnsureCreated();
        }

        public virtual DbSet<Client> Clients { get; set; }
        public virtual DbSet<ManageEvent> ManageEvents { get; set; }
        public virtual DbSet<Payment> Payments { get; set; }
        public virtual DbSet<Package> Packages { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=eventTechDB.db");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A Payment's PaymentId is the EventId of the event that it pays for.
            modelBuilder.Entity<ManageEvent>().HasOne(e => e.Payment).WithOne(p => p.ManageEvent)
                .HasForeignKey<Payment>(p => p.PaymentId);
        }
    }
}
