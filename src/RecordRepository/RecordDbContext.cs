/*
 * EF Core context holding the two record tables, which take their names from the DbSet properties.
 */
using DORDEBEX_Model.Models;
using Microsoft.EntityFrameworkCore;

namespace DORDEBEX_RecordRepository
{
    public class RecordDbContext : DbContext
    {
        public RecordDbContext(DbContextOptions<RecordDbContext> options) : base(options)
        {
            // Creates the database and tables when they are absent; it leaves an existing schema
            // unchanged, so model changes need a fresh file.
            Database.EnsureCreated();
        }

        public DbSet<Dt_LocationStatusChangeRecord> Dt_LocationStatusChangeRecord { get; set; }
        public DbSet<Dt_StockQuantityChangeRecord> Dt_StockQuantityChangeRecord { get; set; }
    }
}
