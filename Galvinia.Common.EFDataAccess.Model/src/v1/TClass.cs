/*
 * Describes a TClass record with an integer ID, a name and an auto-ignition temperature, plus
 * three sets of related records. The constructor gives each set an empty HashSet, so items can be
 * added at once.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class TClass
    {
        public TClass()
        {
            this.TClassCompatibilities = new HashSet<TClassCompatibility>();
            this.Circuits = new HashSet<Circuit>();
            this.ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }

        public int TClassID { get; set; }
        public string TClassName { get; set; }
        /// <summary>
        /// An int, so only whole-degree values fit here; a fractional temperature cannot be stored.
        /// </summary>
        public int AutoIgnitionTempF { get; set; }
    
        public virtual ICollection<TClassCompatibility> TClassCompatibilities { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
