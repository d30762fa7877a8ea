/*
 * One person on a sheet with a name and a role, tied to the sheet by id and an optional navigation
 * reference.
 */
using System;

namespace FichesTechniques.Models
{
    public class Personne
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Nom { get; set; } = string.Empty;
        public string Role { get; set; } = string.Empty;

        public Guid FicheTechniqueId { get; set; }
        public FicheTechnique? FicheTechnique { get; set; }

        public Personne() { }
    }
}
