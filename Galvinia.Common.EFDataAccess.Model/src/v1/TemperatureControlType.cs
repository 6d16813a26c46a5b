/*
 * Names one temperature control type with an integer ID and holds sets of related Compatibility
 * and Circuit records, which the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class TemperatureControlType
    {
        public TemperatureControlType()
        {
            this.Compatibilities = new HashSet<Compatibility>();
            this.Circuits = new HashSet<Circuit>();
        }

        public int TemperatureControlTypeID { get; set; }
        public string TemperatureControlTypeName { get; set; }
        /// <summary>
        /// Nullable, so a type may have no sort order at all.
        /// </summary>
        public Nullable<int> SortOrder { get; set; }
    
        public virtual ICollection<Compatibility> Compatibilities { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
    }
}
