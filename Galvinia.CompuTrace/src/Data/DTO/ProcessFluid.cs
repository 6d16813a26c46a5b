using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A process fluid with its thermal properties, built in or user defined.
    /// </summary>
    public class ProcessFluid : DomainKeyEntity, IProcessFluid, INullableGuid
    {
        [Required]
        public virtual Guid ProcessFluidID { get; set; }
        [Required]
        [MaxLength(100)]
        public virtual string ProcessFluidName { get; set; }
        [MaxLength(100)]
        public virtual string Description { get; set; }
        public virtual double? MeltingPoint { get; set; }
        [Required]
        public virtual double Density { get; set; }
        [Required]
        public virtual double SpecificHeat { get; set; }
        public virtual double? HeatOfFusion { get; set; }
        public virtual double? HeatOfVaporization { get; set; }
        public virtual double? BoilingPoint { get; set; }
        public virtual double? MaxTemp { get; set; }
        [Required]
        public virtual bool UserDefined { get; set; }
        [Required]
        public virtual DateTime LastModified { get; set; }
        [Required]
        public virtual int UnitID { get; set; }
        [MaxLength(200)]
        public virtual string DisplayName { get; set; }
        public virtual Guid? ParentProcessFluidID { get; set; }
        [Required]
        public virtual bool Promoted { get; set; }
        public virtual Guid? ProjectID { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual Project Project { get; set; }
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();
        public virtual List<ProcessFluidOwner> ProcessFluidOwners { get; set; } = new List<ProcessFluidOwner>();

        public ProcessFluid() { }

        public ProcessFluid(IProcessFluid source)
        {
            if (source == null) return;
            ProcessFluidID = source.ProcessFluidID;
            ProcessFluidName = source.ProcessFluidName;
            Description = source.Description;
            MeltingPoint = source.MeltingPoint;
            Density = source.Density;
            SpecificHeat = source.SpecificHeat;
            HeatOfFusion = source.HeatOfFusion;
            HeatOfVaporization = source.HeatOfVaporization;
            BoilingPoint = source.BoilingPoint;
            MaxTemp = source.MaxTemp;
            UserDefined = source.UserDefined;
            LastModified = source.LastModified;
            UnitID = source.UnitID;
            DisplayName = source.DisplayName;
            ParentProcessFluidID = source.ParentProcessFluidID;
            Promoted = source.Promoted;
            ProjectID = source.ProjectID;
            Unit = source.Unit;
            Project = source.Project;
            Circuits = AddToList(source.Circuits, Circuits);
            ProcessFluidOwners = AddToList(source.ProcessFluidOwners, ProcessFluidOwners);
        }
    }
}
