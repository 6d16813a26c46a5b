/*
 * Lookup row naming a chemical exposure; each Connection needs one through its required
 * ChemicalExposureID, and Connections lists those rows back.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class ChemicalExposure
    {
        public ChemicalExposure()
        {
            this.Connections = new HashSet<Connection>();
        }

        public int ChemicalExposureID { get; set; }
        public string ChemicalExposureName { get; set; }

        public virtual ICollection<Connection> Connections { get; set; }
    }
}
