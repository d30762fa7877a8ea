/*
 * Describes one group's technical sheet: its name, creation time, remarks, and the lists of
 * equipment, people, menus, stage elements and contacts that each point back to it.
 */
using System;
using System.Collections.Generic;

namespace FichesTechniques.Models
{
    public class FicheTechnique
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string NomGroupe { get; set; } = string.Empty;
        public DateTime DateCréation { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Each list starts empty rather than null, so items can be added straight away.
        /// </summary>
        public List<Materiel> Materiels { get; set; } = new();
        public List<Personne> Personnes { get; set; } = new();
        public List<Menu> Menus { get; set; } = new();
        public List<PlanDeScene> PlanDeScenes { get; set; } = new();
        public List<Contact> Contacts { get; set; } = new();
        public string? Remarques { get; set; }
        public FicheTechnique() { }
    }
}
