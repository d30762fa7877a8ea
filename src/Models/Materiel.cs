/*
 * One item of equipment on a sheet, with a name, a quantity and a type text that is "Besoin"
 * unless set otherwise.
 */
using System;

namespace FichesTechniques.Models
{
    public class Materiel
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Nom { get; set; } = string.Empty;
        public string Type { get; set; } = "Besoin";
        public int Quantite { get; set; }

        public Guid FicheTechniqueId { get; set; }
        public FicheTechnique? FicheTechnique { get; set; }

        public Materiel() { }
    }
}
