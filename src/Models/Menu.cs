/*
 * Records one member's dietary restriction for a sheet, tied to that sheet by its id and
 * navigation reference.
 */
using System;

namespace FichesTechniques.Models
{
    public class Menu
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string NomMembre { get; set; } = string.Empty;
        public string Restriction { get; set; } = string.Empty;

        public Guid FicheTechniqueId { get; set; }
        public FicheTechnique? FicheTechnique { get; set; }

        public Menu() { }
    }
}
