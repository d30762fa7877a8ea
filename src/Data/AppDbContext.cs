using FichesTechniques.Models;
using Microsoft.EntityFrameworkCore;

namespace FichesTechniques.Data;

/// <summary>
/// The sheets and their child lists, kept in a SQLite file in the working directory.
/// </summary>
public class AppDbContext : DbContext
{
    public DbSet<FicheTechnique> FicheTechniques { get; set; } = null!;

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        optionsBuilder.UseSqlite("Data Source=fichestechniques.db");
    }
}
