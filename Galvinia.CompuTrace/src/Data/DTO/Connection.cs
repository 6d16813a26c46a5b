/*
 * Describes one connection within a circuit (CircuitID): its name and order, heater-set and
 * trace-ratio settings, cable family choice, installation method, temperature and wind limits, and
 * chemical exposure. It also holds six child lists of components, MIQ specifications, design
 * connections and segments. Referenced lookup objects sit next to their integer IDs, and the copy
 * constructor copies both, so a copy keeps the same ID and reference pair the source had. Scalar
 * members are copied first, then each child list goes through the inherited AddToList with this
 * object's freshly initialized list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class Connection : DomainKeyEntity, IConnection, INullableGuid
    {
        #region Constructor(s)

        public Connection()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public Connection(IConnection source)
        {
            // A null source leaves every required value type at its default (zero, false,
            // Guid.Empty), the nullable members null, and the six lists empty.
            if (source == null)
            {
                return;
            }

            this.ConnectionID = source.ConnectionID;
            this.CircuitID = source.CircuitID;
            this.ConnectionName = source.ConnectionName;
            this.UserSpecifiedTraceRatio = source.UserSpecifiedTraceRatio;
            this.NumberOfHeaterSets = source.NumberOfHeaterSets;
            this.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
            this.IsParallelHeater = source.IsParallelHeater;
            this.CableFamilyID = source.CableFamilyID;
            this.IsCableFamilyUserSelected = source.IsCableFamilyUserSelected;
            this.UseSameHeaterForAllSegments = source.UseSameHeaterForAllSegments;
            this.ConnectionOrder = source.ConnectionOrder;
            this.InstallationMethodID = source.InstallationMethodID;
            this.MaxExposureTemp = source.MaxExposureTemp;
            this.MaxProductTemp = source.MaxProductTemp;
            this.ForceTESHColdLeads = source.ForceTESHColdLeads;
            this.MaxIntermittentExposure = source.MaxIntermittentExposure;
            this.IsChannelAboveCenterline = source.IsChannelAboveCenterline;
            this.MinAmbientTemp = source.MinAmbientTemp;
            this.MaxAmbientTemp = source.MaxAmbientTemp;
            this.StartUpAmbientTemp = source.StartUpAmbientTemp;
            this.Wind = source.Wind;
            this.ChemicalExposureID = source.ChemicalExposureID;
            // The three navigation references are assigned straight from the source and are not
            // checked against CableFamilyID, InstallationMethodID or ChemicalExposureID.
            this.CableFamily = source?.CableFamily;
            this.InstallationMethod = source?.InstallationMethod;
            this.ChemicalExposure = source?.ChemicalExposure;
            
            // The six lists are merged in a fixed order, and each call passes the list created by
            // the property initializer, which already exists before the constructor body runs.
            this.ConnectionComponents = AddToList(source?.ConnectionComponents, this.ConnectionComponents);
            this.ConnectionDefaultComponents = AddToList(source?.ConnectionDefaultComponents, this.ConnectionDefaultComponents);
            this.ConnectionDefaultMIQSpecifications = AddToList(source?.ConnectionDefaultMIQSpecifications, this.ConnectionDefaultMIQSpecifications);
            this.ConnectionMIQSpecifications = AddToList(source?.ConnectionMIQSpecifications, this.ConnectionMIQSpecifications);
            this.DesignConnections = AddToList(source?.DesignConnections, this.DesignConnections);
            this.Segments = AddToList(source?.Segments, this.Segments);
        }

        #endregion Constructor(s)

        #region Properties

        [Required]
        public virtual Guid ConnectionID { get; set; }

        [Required]
        public virtual Guid CircuitID { get; set; }

        /// <summary>
        /// Under standard DataAnnotations validation, Required on a string rejects null, empty and
        /// whitespace-only names, and MaxLength caps the name at 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string ConnectionName { get; set; }

        /// <summary>
        /// Required on the bool and int members cannot fail, since a non-nullable value type is
        /// never null; false or zero passes.
        /// </summary>
        [Required]
        public virtual bool UserSpecifiedTraceRatio { get; set; }

        public virtual int? NumberOfHeaterSets { get; set; }

        public virtual int? TraceRatioPerHeaterSet { get; set; }

        [Required]
        public virtual bool IsParallelHeater { get; set; }

        public virtual int? CableFamilyID { get; set; }

        [Required]
        public virtual bool IsCableFamilyUserSelected { get; set; }

        [Required]
        public virtual bool UseSameHeaterForAllSegments { get; set; }

        [Required]
        public virtual int ConnectionOrder { get; set; }

        [Required]
        public virtual int InstallationMethodID { get; set; }

        [Required]
        public virtual int MaxExposureTemp { get; set; }

        [Required]
        public virtual int MaxProductTemp { get; set; }

        [Required]
        public virtual bool ForceTESHColdLeads { get; set; }

        /// <summary>
        /// MaxIntermittentExposure, IsChannelAboveCenterline, StartUpAmbientTemp and Wind are
        /// nullable, so null means no value was set, which is distinct from zero or false.
        /// </summary>
        public virtual int? MaxIntermittentExposure { get; set; }

        public virtual bool? IsChannelAboveCenterline { get; set; }

        /// <summary>
        /// MinAmbientTemp and MaxAmbientTemp are plain ints with no attribute tying them together,
        /// so nothing here enforces that the minimum is below the maximum.
        /// </summary>
        [Required]
        public virtual int MinAmbientTemp { get; set; }

        [Required]
        public virtual int MaxAmbientTemp { get; set; }

        public virtual int? StartUpAmbientTemp { get; set; }

        public virtual int? Wind { get; set; }

        [Required]
        public virtual int ChemicalExposureID { get; set; }

        public virtual CableFamily CableFamily { get; set; }

        public virtual InstallationMethod InstallationMethod { get; set; }

        public virtual ChemicalExposure ChemicalExposure { get; set; }

        public virtual List<ConnectionComponent> ConnectionComponents { get; set; } = new List<ConnectionComponent>();

        public virtual List<ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; } = new List<ConnectionDefaultComponent>();

        public virtual List<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications { get; set; } = new List<ConnectionDefaultMIQSpecification>();

        public virtual List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; } = new List<ConnectionMIQSpecification>();

        public virtual List<DesignConnection> DesignConnections { get; set; } = new List<DesignConnection>();

        public virtual List<Segment> Segments { get; set; } = new List<Segment>();

        #endregion Properties
    }
}
