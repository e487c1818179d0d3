/*
 * Defines the EF Core model for orders, order details, piles, stretch clients, stretch data and
 * steaming data. Each entity is mapped to a table named by ZalveRelDbProperties.DbTablePrefix plus
 * a fixed suffix, inside ZalveRelDbProperties.DbSchema. The repository and the tests read the data
 * through these sets.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Records;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

public class ZalveRelDbContext : DbContext
{
    public DbSet<PHCOrder> PHCOrders { get; set; }
    public DbSet<PHCOrderDetail> PHCOrderDetails { get; set; }
    public DbSet<PHCPile> PHCPiles { get; set; }
    public DbSet<PHCStretchClient> PHCStretchClients { get; set; }
    public DbSet<PHCStretchData> PHCStretchDatas { get; set; }
    public DbSet<PHCSteamingData> PHCSteamingDatas { get; set; }

    public ZalveRelDbContext(DbContextOptions<ZalveRelDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);

        // The name is the prefix plus the suffix, and the tests expect names such as
        // GarsaroPHCOrders and GarsaroPHCSteamingDatas. Changing a suffix here renames the table
        // that EnsureCreated creates.
        modelBuilder.Entity<PHCOrder>().ToTable(ZalveRelDbProperties.DbTablePrefix + "PHCOrders", ZalveRelDbProperties.DbSchema);
        modelBuilder.Entity<PHCOrderDetail>().ToTable(ZalveRelDbProperties.DbTablePrefix + "PHCOrderDetails", ZalveRelDbProperties.DbSchema);
        modelBuilder.Entity<PHCPile>().ToTable(ZalveRelDbProperties.DbTablePrefix + "PHCPiles", ZalveRelDbProperties.DbSchema);
        modelBuilder.Entity<PHCStretchClient>().ToTable(ZalveRelDbProperties.DbTablePrefix + "PHCStretchClients", ZalveRelDbProperties.DbSchema);
        modelBuilder.Entity<PHCStretchData>().ToTable(ZalveRelDbProperties.DbTablePrefix + "PHCStretchDatas", ZalveRelDbProperties.DbSchema);
        modelBuilder.Entity<PHCSteamingData>().ToTable(ZalveRelDbProperties.DbTablePrefix + "PHCSteamingDatas", ZalveRelDbProperties.DbSchema);
    }
}
