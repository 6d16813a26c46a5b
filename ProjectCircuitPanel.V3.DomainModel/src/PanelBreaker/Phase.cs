/*
 * Phase exposes a breaker phase type through IPhase. Its string Id maps to the numeric
 * BreakerPhaseTypeID, and Code is the type name with the "DB_" prefix removed. BreakerPhaseType
 * holds just that id and name pair, and Breaker builds a Phase from a matching catalog entry.
 * Cable is a plain data holder for catalog cable ratings and limits, and its constructor starts
 * both segment collections as empty sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    #region Domain Models (Steteful)

        #region Phase

    public class Phase : BreakerPhaseType, IPhase
    {
        protected readonly string Default_NamingPrefix = "DB_";

        #region CTORs, DTORs

        public Phase()
        {
        }

        #endregion CTORs, DTORs

        #region Props

        #region ILogicalPhase Implementations

        /// <summary>
        /// The getter returns the numeric id as text; the setter parses it back with int.Parse,
        /// which throws on null or non-numeric input.
        /// </summary>
        public string Id
        {
            get
            {
                return this.BreakerPhaseTypeID.ToString();
            }
            set
            {
                this.BreakerPhaseTypeID = int.Parse(value);
            }
        }

        /// <summary>
        /// The getter removes every "DB_" occurrence from the name, for example "DB_3PH" becomes
        /// "3PH", and throws if the name is null.
        /// </summary>
        public string Code { get
            {
                return BreakerPhaseTypeName.Replace(Default_NamingPrefix, "");
            }
            set    
            {
                // The name is written, stripped of "DB_", only when it is empty or the stripped
                // forms differ. Setting "DB_X" over a name of "X" leaves "X", and setting "X" over
                // "DB_X" keeps "DB_X". A null value throws in either case.
                if (string.IsNullOrEmpty(BreakerPhaseTypeName) || value.Replace(Default_NamingPrefix, "") != BreakerPhaseTypeName.Replace(Default_NamingPrefix, ""))
                {
                    BreakerPhaseTypeName = value.Replace(Default_NamingPrefix, "");
                }
            }
        }

        public int VoltAmperes { get; set; }

        #endregion ILogicalPhase Implementations

        #endregion Props

        #region Methods

        /// <summary>
        /// Returns the stripped Code when the name and Code are both non-empty; otherwise it
        /// returns an empty string.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.BreakerPhaseTypeName) && !string.IsNullOrEmpty(this.Code)) return this.Code.Replace(Default_NamingPrefix, "");
            return string.Empty;
        }

        #endregion Methods
    }

        #endregion Phase
    #endregion Domain Models (Stateful)

    #region BreakerPhaseType (wrapped from Domain.ProjectCircuit)

    /// <summary>
    /// The id and name pair that Phase builds on.
    /// </summary>
    public class BreakerPhaseType
    {
        #region CTORs, DTORs
        public BreakerPhaseType()
        {
        }
        #endregion CTORs, DTORs

        #region Props
        public int BreakerPhaseTypeID { get; set; }

        public string BreakerPhaseTypeName { get; set; }
        #endregion Props

   }

    #endregion BreakerPhaseType (wrapped from Domain.ProjectCircuit)

    #region Cable (wrapped from Domain.ProjectCircuit)

    public class Cable
    {
        #region CTORs, DTORs
        /// <summary>
        /// Both segment collections start as empty sets, so callers can add to them without a null
        /// check.
        /// </summary>
        public Cable()
        {
            this.DesignSegments = new HashSet<DesignSegment>();
            this.Segments = new HashSet<Segment>();
        }

        #endregion CTORs, DTORs

        #region Props
        public int CableID { get; set; }
        public string CatalogNumber { get; set; }
        public Nullable<decimal> CatalogFormatArg1 { get; set; }
        public Nullable<int> CatalogFormatArg2 { get; set; }
        public int MaxOpConductorTempF { get; set; }
        public int MaxOpConductorTempC { get; set; }
        public int MaxHazConductorTempF { get; set; }
        public int MaxHazConductorTempC { get; set; }
        public Nullable<int> MaxHazSheathTempF { get; set; }
        public Nullable<int> MaxHazSheathTempC { get; set; }
        public Nullable<int> MaxSheathTempF { get; set; }
        public Nullable<int> MaxSheathTempC { get; set; }
        public Nullable<int> MinVAC { get; set; }
        public int MaxVAC { get; set; }
        public Nullable<int> OperatingAmps { get; set; }
        public Nullable<int> StartupAmps { get; set; }
        public Nullable<double> OhmsPerFootAt68F { get; set; }
        public Nullable<double> AlphaCoefficient { get; set; }
        public Nullable<double> DiameterFt { get; set; }
        public double CableArea { get; set; }
        public Nullable<int> MaxLengthFt { get; set; }
        public Nullable<double> WPCM { get; set; }
        public int CableFamilyID { get; set; }
        public int CableNumber { get; set; }
        public bool IsAvailable { get; set; }
        public Nullable<double> OhmsPerZone { get; set; }

        public virtual CableFamily CableFamily { get; set; }
        public virtual System.Collections.Generic.ICollection<DesignSegment> DesignSegments { get; set; }
        public virtual System.Collections.Generic.ICollection<Segment> Segments { get; set; }
        #endregion Props
    }
    #endregion Cable (wrapped from Domain.ProjectCircuit)
}
