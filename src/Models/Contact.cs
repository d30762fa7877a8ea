/*
 * Holds one contact's name, phone number and email, linked to a single technical sheet through its
 * id and an optional navigation reference.
 */
using System;

namespace FichesTechniques.Models
{
    public class Contact
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Nom { get; set; } = string.Empty;
        public string Telephone { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;

        public Guid FicheTechniqueId { get; set; }
        public FicheTechnique? FicheTechnique { get; set; }

        public Contact() { }
    }
}
