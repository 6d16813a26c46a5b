using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A set of metric/imperial choices for pipe, insulation, temperature and general values.
    /// </summary>
    public class Unit : DomainKeyEntity, IUnit, INullableGuid
    {
        [Required]
        public virtual Int32 UnitID { get; set; }
        [Required]
        public virtual Boolean PipeMetric { get; set; }
        [Required]
        public virtual Boolean InsulationMetric { get; set; }
        [Required]
        public virtual Boolean TemperatureMetric { get; set; }
        [Required]
        public virtual Boolean GeneralMetric { get; set; }
        public virtual List<HeatSink> HeatSinks { get; set; } = new List<HeatSink>();
        public virtual List<InsulationType> InsulationTypes { get; set; } = new List<InsulationType>();
        public virtual List<PipeType> PipeTypes { get; set; } = new List<PipeType>();
        public virtual List<ProcessFluid> ProcessFluids { get; set; } = new List<ProcessFluid>();
        public virtual List<Project> Projects { get; set; } = new List<Project>();
        public virtual List<UserSettings> UserSettingsList { get; set; } = new List<UserSettings>();

        public Unit() { }

        public Unit(IUnit source)
        {
            if (source == null) return;
            UnitID = source.UnitID;
            PipeMetric = source.PipeMetric;
            InsulationMetric = source.InsulationMetric;
            TemperatureMetric = source.TemperatureMetric;
            GeneralMetric = source.GeneralMetric;
            HeatSinks = AddToList(source.HeatSinks, HeatSinks);
            InsulationTypes = AddToList(source.InsulationTypes, InsulationTypes);
            PipeTypes = AddToList(source.PipeTypes, PipeTypes);
            ProcessFluids = AddToList(source.ProcessFluids, ProcessFluids);
            Projects = AddToList(source.Projects, Projects);
            UserSettingsList = AddToList(source.UserSettingsList, UserSettingsList);
        }
    }
}
