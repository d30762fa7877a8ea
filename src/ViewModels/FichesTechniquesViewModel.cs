/*
 * Keeps a bindable list of technical sheets in step with the database: construction opens its own
 * context, makes sure the database exists and starts loading every sheet, while the add command
 * saves a sheet named from the bound text and then shows it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FichesTechniques.Data;
using FichesTechniques.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace FichesTechniques.ViewModels;

public partial class FichesTechniquesViewModel : ObservableObject
{
    private readonly AppDbContext _dbContext;
    [ObservableProperty] private ObservableCollection<FicheTechnique> fichesTechniques = new();

    [ObservableProperty] private string nomGroupe = string.Empty;
    public FichesTechniquesViewModel()
    {
        _dbContext = new AppDbContext();
        _dbContext.Database.EnsureCreated();
        // This call is not awaited, so construction returns with an empty list that is replaced
        // once the query finishes.
        LoadFichesTechniques();
    }

    [RelayCommand]
    public async Task AjouterFichier()  
    {
        var nouvelleFiche = new FicheTechnique
        {
                NomGroupe = this.NomGroupe
        };

        _dbContext.FicheTechniques.Add(nouvelleFiche);
        // The save comes first, so if it throws, the sheet never reaches the list and the typed
        // name is kept.
        await _dbContext.SaveChangesAsync();

        FichesTechniques.Add(nouvelleFiche);  
        NomGroupe = string.Empty;
    }

    public async void LoadFichesTechniques()
    {
        var fiches = await _dbContext.FicheTechniques
            .ToListAsync();
         // Assigning through the generated property raises change notification, so bindings switch
         // to the new collection.
         FichesTechniques = new ObservableCollection<FicheTechnique>(fiches);
    }


}
