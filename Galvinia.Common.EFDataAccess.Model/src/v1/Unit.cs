/*
 * Holds one combination of measurement choices as four independent booleans, for pipe, insulation,
 * temperature and general values. It also exposes six sets of records that refer to it. The
 * constructor gives every set an empty HashSet, so a new Unit can receive related items without a
 * null check.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class Unit
    {
        public Unit()
        {
            this.HeatSinks = new HashSet<HeatSink>();
            this.InsulationTypes = new HashSet<InsulationType>();
            this.PipeTypes = new HashSet<PipeType>();
            this.ProcessFluids = new HashSet<ProcessFluid>();
            this.Projects = new HashSet<Project>();
            this.UserSettings = new HashSet<UserSetting>();
        }

        public int UnitID { get; set; }
        /// <summary>
        /// Each flag is false on a new instance, and the flags are independent, so pipes can be
        /// metric while temperature is not.
        /// </summary>
        public bool PipeMetric { get; set; }
        public bool InsulationMetric { get; set; }
        public bool TemperatureMetric { get; set; }
        public bool GeneralMetric { get; set; }
    
        public virtual ICollection<HeatSink> HeatSinks { get; set; }
        public virtual ICollection<InsulationType> InsulationTypes { get; set; }
        public virtual ICollection<PipeType> PipeTypes { get; set; }
        public virtual ICollection<ProcessFluid> ProcessFluids { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<UserSetting> UserSettings { get; set; }
    }
}
