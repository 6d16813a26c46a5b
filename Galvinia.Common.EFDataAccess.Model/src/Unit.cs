/*
 * Maps the Unit table, a preference row of four metric or imperial flags that heat sinks,
 * insulation types, pipe types, process fluids, projects and user settings point to. The
 * constructor starts every navigation collection as an empty HashSet, so code can add related
 * items to a new Unit without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Unit preference set; each flag chooses metric (true) or imperial for one group of
    /// quantities. Its IDs are given by the caller.
    /// </summary>
    [Table("Unit")]
    public class Unit
    {
        public Unit()
        {
            HeatSinks = new HashSet<HeatSink>();
            InsulationTypes = new HashSet<InsulationType>();
            PipeTypes = new HashSet<PipeType>();
            ProcessFluids = new HashSet<ProcessFluid>();
            Projects = new HashSet<Project>();
            UserSettings = new HashSet<UserSetting>();
        }

        /// <summary>
        /// With DatabaseGeneratedOption.None, EF includes UnitID in the INSERT. A value left at its
        /// default is stored as zero, and it clashes with any other row that already uses zero.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UnitID { get; set; }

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
