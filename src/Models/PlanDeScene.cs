/*
 * Places one element of the stage plan: its kind as text, its X and Y position and its rotation as
 * floats, linked to one sheet.
 */
using System;

namespace FichesTechniques.Models
{
    public class PlanDeScene
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string TypeElement { get; set; } = string.Empty;
        public float PositionX { get; set; }
        public float PositionY { get; set; }
        public float Rotation { get; set; }

        public Guid FicheTechniqueId { get; set; }
        public FicheTechnique? FicheTechnique { get; set; }

        public PlanDeScene() { }
    }
}
