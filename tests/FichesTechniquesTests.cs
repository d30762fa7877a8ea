/*
 * Checks that sheets added through the view model are saved to SQLite and loaded by a fresh view
 * model, and that a sheet's five child lists survive a save and reload through the context. The
 * constructor makes a new temporary folder the working directory, so the context's relative
 * database path points to a file unique to each test. Dispose restores the old directory and
 * deletes that folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FichesTechniques.Data;
using FichesTechniques.Models;
using FichesTechniques.ViewModels;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace FichesTechniques.Tests;

/// <summary>
/// Each test runs in its own temporary working directory, so it gets its own database file.
/// The tests stay in one class so that they never change the working directory in parallel.
/// </summary>
public class FichesTechniquesTests : IDisposable
{
    private readonly string _ancienDossier = Directory.GetCurrentDirectory();
    private readonly string _dossier = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public FichesTechniquesTests()
    {
        Directory.CreateDirectory(_dossier);
        Directory.SetCurrentDirectory(_dossier);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(_ancienDossier);
        // Pooled connections can keep the database file open, which would make deleting the folder
        // fail.
        SqliteConnection.ClearAllPools();
        Directory.Delete(_dossier, true);
    }

    [Fact]
    public async Task AjouterFichier_EnregistreLaFicheEtLaRelitAuProchainDemarrage()
    {
        var viewModel = new FichesTechniquesViewModel();
        foreach (var nom in new[] { "Les Rockeurs", "Jazz Trio" })
        {
            viewModel.NomGroupe = nom;
            // Each run adds the current group name as a sheet; the assertions below expect
            // insertion order and an emptied name afterwards.
            await viewModel.AjouterFichierCommand.ExecuteAsync(null);
        }

        Assert.Equal(new[] { "Les Rockeurs", "Jazz Trio" }, viewModel.FichesTechniques.Select(f => f.NomGroupe));
        Assert.Equal(string.Empty, viewModel.NomGroupe);

        // A second instance can only get these sheets from the database file; names are sorted
        // because the load order is not fixed.
        var prochainDemarrage = new FichesTechniquesViewModel();
        Assert.Equal(new[] { "Jazz Trio", "Les Rockeurs" }, prochainDemarrage.FichesTechniques.Select(f => f.NomGroupe).OrderBy(n => n));
    }

    [Fact]
    public void FicheTechnique_EnregistreSesListesEnfants()
    {
        var fiche = new FicheTechnique { NomGroupe = "Les Rockeurs" };
        fiche.Materiels.Add(new Materiel { Nom = "Ampli", Quantite = 2 });
        fiche.Personnes.Add(new Personne { Nom = "Alice", Role = "Chant" });
        fiche.Menus.Add(new Menu { NomMembre = "Alice", Restriction = "Végétarien" });
        fiche.PlanDeScenes.Add(new PlanDeScene { TypeElement = "Batterie", PositionX = 1.5f, PositionY = 2f, Rotation = 90f });
        fiche.Contacts.Add(new Contact { Nom = "Régie", Telephone = "0102030405", Email = "regie@example.org" });
        using (var contexte = new AppDbContext())
        {
            // The database file is new and empty, so the schema must exist before the sheet is
            // added.
            contexte.Database.EnsureCreated();
            contexte.FicheTechniques.Add(fiche);
            contexte.SaveChanges();
        }

        // A separate context reads from the file instead of returning the entities the first one
        // tracked.
        using var relu = new AppDbContext();
        var lue = relu.FicheTechniques
            .Include(f => f.Materiels).Include(f => f.Personnes).Include(f => f.Menus)
            .Include(f => f.PlanDeScenes).Include(f => f.Contacts)
            .Single();

        Assert.Equal("Les Rockeurs", lue.NomGroupe);
        Assert.Equal(2, Assert.Single(lue.Materiels).Quantite);
        Assert.Equal("Chant", Assert.Single(lue.Personnes).Role);
        Assert.Equal("Végétarien", Assert.Single(lue.Menus).Restriction);
        Assert.Equal(90f, Assert.Single(lue.PlanDeScenes).Rotation);
        Assert.Equal("Régie", Assert.Single(lue.Contacts).Nom);
        // Every child's foreign key must equal the parent's Id, which links each child row to the
        // saved sheet.
        Assert.All(new Guid[] { lue.Materiels[0].FicheTechniqueId, lue.Personnes[0].FicheTechniqueId, lue.Menus[0].FicheTechniqueId,
            lue.PlanDeScenes[0].FicheTechniqueId, lue.Contacts[0].FicheTechniqueId }, id => Assert.Equal(fiche.Id, id));
    }
}
