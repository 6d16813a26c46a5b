/*
 * Represents one catalog cable: its electrical, thermal and size ratings, plus values derived from
 * those ratings and from the cable's CableFamily. Most scalar setters raise a changing
 * notification and then a changed notification, and only when the value really changes. Maximum
 * maintain temperature has two paths. If the cable has Temp-type coefficients, a polynomial in
 * supply voltage is evaluated here in Fahrenheit. Otherwise the calculation is handed to the
 * family. Static helpers look cables up through a reference data store, and the CableFamily setter
 * keeps the family's Cables list matched to this back-reference.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{

    /// <summary>
    /// ID from IKeyEntity maps straight to CableID, so the key changes whenever CableID is set.
    /// </summary>
    [DebuggerDisplay( "Cable: CatalogNumber = {CatalogNumber}" )]
    public class Cable :
        DataObjectsPropertyEvents<Cable>, IKeyEntity<int>, IKeyEntity
    {
        private int _CableID;
        private string _CatalogNumber;
        private decimal? _CatalogFormatArg1;
        private int? _CatalogFormatArg2;
        /// <summary>
        /// Fahrenheit and Celsius limits are held as separate fields, and nothing in this class
        /// converts one into the other.
        /// </summary>
        private int _MaxOpConductorTempF;
        private int _MaxOpConductorTempC;
        private int _MaxHazConductorTempF;
        private int _MaxHazConductorTempC;
        private int? _MaxHazSheathTempF;
        private int? _MaxHazSheathTempC;
        private int? _MaxSheathTempF;
        private int? _MaxSheathTempC;
        private int? _MinVAC;
        private int _MaxVAC;
        private int? _OperatingAmps;
        private int? _StartupAmps;
        /// <summary>
        /// Read with .Value by CalculateConductorResistance, so a null here makes that method throw
        /// InvalidOperationException.
        /// </summary>
        private double? _OhmsPerFootAt68F;
        private double? _AlphaCoefficient;
        private double? _DiameterFt;
        private double _CableArea;
        private int? _MaxLengthFt;
        private double? _WPCM;
        private int _CableNumber;
        private bool _IsAvailable;
        private double? _OhmsPerZone;
        /// <summary>
        /// Many members below use this field without a null check: CableFamilyName, ColdLeadSize,
        /// CalculateConductorResistance and the parallel flags. The model constructor leaves it
        /// null until SetCableFamily or the CableFamily setter runs.
        /// </summary>
        private CableFamily _CableFamily;

        /// <summary>
        /// Throws NullReferenceException while no family is attached.
        /// </summary>
        public string CableFamilyName => CableFamily.CableFamilyName;

        /// <summary>
        /// Returns 40 for cable numbers 1 and 2 in a TEK or HTEK family. Otherwise it returns
        /// OperatingAmps, which may be null. Example: CableNumber 2 in a TEK family gives 40, and
        /// CableNumber 3 in the same family gives OperatingAmps.
        /// </summary>
        public int? ColdLeadSize
        {
            get
            {
                int[] flexibles = new int[] { 1, 2 };
                // CableFamily is read before the number check, so a missing family throws even for
                // cable numbers other than 1 and 2.
                bool isFlex = CableFamily.IsTEKorHTEK && flexibles.Contains( CableNumber );
                int? result =
                    isFlex
                        ? 40
                        : OperatingAmps;

                return result;
            }
        }

        /// <summary>
        /// Calculates the resistance of the conductor at the given temperature
        /// </summary>
        /// <param name="isThreePhaseWye">Is/IsNot ThreePhase</param>
        /// <param name="conductorTemperatureImperial">Imperial Temp (F)</param>
        /// <returns>Resistance of the conductor</returns>
        public double CalculateConductorResistance(
            bool isThreePhaseWye
            , double conductorTemperatureImperial
            )
        {
            // Linear temperature correction R = R68 × (1 + alpha × (T − 68)). Example: 0.01 Ω/ft,
            // alpha 0.002, T = 118 °F gives 0.01 × 1.1 = 0.011 Ω/ft. Both nullable values are
            // unwrapped, so either being null throws.
            double result = (double)(
                    OhmsPerFootAt68F.Value
                    * 
                    (1.0 + (AlphaCoefficient.Value * (conductorTemperatureImperial - 68.0))) 
                );

            
            // For circuits other than three-phase wye, the per-conductor value is scaled by the
            // family's conductor count. Example: 0.011 with 2 conductors gives 0.022.
            if(!isThreePhaseWye)
                result *= CableFamily.NumberOfConductors;

            return result;
        }

        public bool IsNominal120VoltParallelCable
        {
            get
            {
                bool result = false;

                // True only for a parallel family whose CatalogFormatArg2 is exactly 1. A null
                // argument or a non-parallel family gives false.
                if ( CableFamily.IsParallel && CatalogFormatArg2.HasValue )
                {
                    result =
                        CatalogFormatArg2.Value == 1;
                }

                return result;
            }
        }

        public bool IsNominal240VoltParallelCable
        {
            get
            {
                bool result = false;

                // Same test as the 120-volt flag but matches value 2. Any other value, including
                // 1, makes both flags false or only the other one true.
                if ( CableFamily.IsParallel && CatalogFormatArg2.HasValue )
                {
                    result =
                        CatalogFormatArg2.Value == 2;
                }

                return result;
            }
        }
        /// <summary>
        /// Chooses the cable's own Temp coefficients when at least one exists, and falls back to
        /// the family otherwise. The initial 0.0 is overwritten on both paths.
        /// </summary>
        public double MaxMaintainTemp( bool bMetric, double dVoltage )
        {
            double result = 0.0;

            if ( CableCoefficients.Any( cc => cc.CoefficientType.EnumValue == e_CoefficientType.Temp ) )
            {
                // MaxMaintainCalculatedTemp yields Fahrenheit, so the metric case converts it to
                // Celsius.
                result =
                    bMetric
                        ? MaxMaintainCalculatedTemp( dVoltage ).ConvertTemperatureImperialToCelcius()
                        : MaxMaintainCalculatedTemp( dVoltage );
            }
            else
            {
                // The family is called with bMetric, and its result goes through the same
                // Fahrenheit-to-Celsius conversion when bMetric is true.
                result =
                    bMetric
                        ? CableFamily.MaxMaintainTemp(bMetric, dVoltage).ConvertTemperatureImperialToCelcius()
                        : CableFamily.MaxMaintainTemp(bMetric, dVoltage);
            }

            return result;
        }

        /// <summary>
        /// IsMetric follows the circuit's unit setting, so the coefficient branch answers in the
        /// same unit as the family fallback.
        /// </summary>
        public double GetMaxMaintainTemp( Circuit circuit, double inputVoltage )
        {
            // The unit comes from circuit.Unit, so a null circuit or unit throws here before any
            // branch runs.
            bool IsMetric = circuit.Unit.TemperatureMetric;
            double dVoltage = inputVoltage;
            double result = 0.0;

            if ( CableCoefficients.Any( cc => cc.CoefficientType.EnumValue == e_CoefficientType.Temp ) )
            {
                result =
                    IsMetric
                        ? MaxMaintainCalculatedTemp( dVoltage ).ConvertTemperatureImperialToCelcius()
                        : MaxMaintainCalculatedTemp( dVoltage );
            }
            else
            {
                // The family's result is returned as given, so its unit handling decides the
                // answer on this path.
                result = this.CableFamily.GetMaxMaintainTemp(circuit, inputVoltage);
            }

            return result;
        }
        /// <summary>
        /// The coefficient branch is the same as in GetMaxMaintainTemp and still converts to
        /// Celsius when the circuit is metric. Only the fallback differs, calling the family's
        /// GetMaxMaintainTempImperial.
        /// </summary>
        public double GetMaxMaintainTempImperial( Circuit circuit, double inputVoltage )
        {
            bool IsMetric = circuit.Unit.TemperatureMetric;
            double dVoltage = inputVoltage;
            double result = 0.0;

            if ( CableCoefficients.Any( cc => cc.CoefficientType.EnumValue == e_CoefficientType.Temp ) )
            {
                result =
                    IsMetric
                        ? MaxMaintainCalculatedTemp( dVoltage ).ConvertTemperatureImperialToCelcius()
                        : MaxMaintainCalculatedTemp( dVoltage );
            }
            else
            {
                result = this.CableFamily.GetMaxMaintainTempImperial(circuit, inputVoltage);
            }

            return result;
        }

        /// <summary>
        /// Sums coefficient × voltage^degree over every Temp-type coefficient, giving a Fahrenheit
        /// value that callers convert when needed. With no Temp coefficients it returns 0, but the
        /// callers only reach it after an Any check.
        /// </summary>
        private double MaxMaintainCalculatedTemp( double dVoltage )
        {
            double result = 0.0;

            // Voltages of 300 and above are halved before evaluation, so 300 is evaluated as 150
            // while 299 stays 299. Example: 480 V becomes 240. With coefficients 50 (degree 0) and
            // 0.5 (degree 1), the result is 50 + 0.5 × 240 = 170 °F.
            if ( dVoltage >= 300 )
            {
                dVoltage /= 2;
            }

            foreach ( var cc in CableCoefficients.Where( cc => cc.CoefficientType.EnumValue == e_CoefficientType.Temp ) )
            {
                result +=
                    cc.Coefficient
                    * Math.Pow( dVoltage, cc.Degree );
            }

            return result;
        }

        /// <summary>
        /// Finds the family whose CableFamilyID equals the enum's integer value, then the cable in
        /// it with the given number. SingleOrDefault throws InvalidOperationException if more than
        /// one family or more than one cable matches.
        /// </summary>
        public static Cable GetCableByCableFamilyAndCableNumber(
            e_CableFamily eCableFamily
            , int iCableNumber
            , Galvinia.Common.DomainObjects.DataStores.IReferenceDataStore context
            )
        {
            // The null-conditional step turns a missing family into a null result instead of a
            // NullReferenceException, so both "no family" and "no such cable" reach the same check
            // below.
            Cable result =
                context
                    .CableFamilies
                    .SingleOrDefault(cf => cf.CableFamilyID == ((int)eCableFamily))
                    ?.Cables
                    .SingleOrDefault(c => c.CableNumber == iCableNumber);

            if(result
                ==null)
            {
                // The resource message is formatted with the current culture, using the cable
                // number as argument 0 and the family enum as argument 1.
                throw
                    new
                        System.NotSupportedException(
                            string.Format(
                                System.Globalization.CultureInfo.CurrentCulture
                                , Galvinia.Common.Resources.ExternalMessages.EX_CableNumberIsNotValidInCableFamily
                                , iCableNumber
                                , eCableFamily ) );
            }

            return result;
        }

        [Obsolete("This is cheating.  Go through the IReferenceDataStore")]
        public static Cable GetCableByCatalogNumber( string strCatalogNumber )
        {
            // Searches every family in DataStoreFactory.DefaultReferenceDataStore, not a store
            // passed in by the caller. Single throws if no cable, or more than one, has this exact
            // catalog number; string equality is ordinal and case-sensitive.
            return DataStoreFactory
                .DefaultReferenceDataStore
                .CableFamilies
                .SelectMany( cf => cf.Cables )
                .Single(c => c.CatalogNumber == strCatalogNumber);
        }
        /// <summary>
        /// Maps a null model to null instead of throwing, unlike calling the constructor directly.
        /// </summary>
        public static Cable CreateFromModel(CableModel other)
        {
            Cable result =
                other == null
                    ? null
                    : new Cable(other);
            return result;
        }

        // These lists MUST be public so that we can detach them for UnitOfWork management.  EF does allow
        // you to use netstandard2.1 which allows for "internal" methods and properties, but EF was
        // too ignorant of this to know that).
        private List<CableCoefficient> _CableCoefficients = new List<CableCoefficient>();
        private List<CablePart> _CableParts = new List<CablePart>();
        private List<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();
        /// <summary>
        /// Copies the model's scalar values into the backing fields, so no change notifications
        /// fire. It sets CableFamilyID but not CableFamily, and the collections stay as the empty
        /// lists from the field initializers.
        /// </summary>
        public Cable(CableModel other)
        {
            this._AlphaCoefficient = other.AlphaCoefficient;
            this._CableArea = other.CableArea;
            this.CableFamilyID = other.CableFamilyID;
            this._CableID = other.CableID;
            this._CableNumber = other.CableNumber;
            this._CatalogFormatArg1 = other.CatalogFormatArg1;
            this._CatalogFormatArg2 = other.CatalogFormatArg2;
            this._CatalogNumber = other.CatalogNumber;
            this._DiameterFt = other.DiameterFt;
            this._IsAvailable = other.IsAvailable;
            this._MaxHazConductorTempC = other.MaxHazConductorTempC;
            this._MaxHazConductorTempF = other.MaxHazConductorTempF;
            this._MaxHazSheathTempC = other.MaxHazSheathTempC;
            this._MaxHazSheathTempF = other.MaxHazSheathTempF;
            this._MaxLengthFt = other.MaxLengthFt;
            this._MaxOpConductorTempC = other.MaxOpConductorTempC;
            this._MaxOpConductorTempF = other.MaxOpConductorTempF;
            this._MaxSheathTempC = other.MaxSheathTempC;
            this._MaxSheathTempF = other.MaxSheathTempF;
            this._MaxVAC = other.MaxVAC;
            this._MinVAC = other.MinVAC;
            this._OhmsPerFootAt68F = other.OhmsPerFootAt68F;
            this._OhmsPerZone = other.OhmsPerZone;
            this._OperatingAmps = other.OperatingAmps;
            this._StartupAmps = other.StartupAmps;
            this._WPCM = other.WPCM;
        }
        /// <summary>
        /// Only the model constructor assigns this in the class. Changing CableFamily later through
        /// its setter or SetCableFamily does not update it.
        /// </summary>
        public int CableFamilyID { get; private set; }
        /// <summary>
        /// Assigns the back-reference only: no notification, and no change to the family's Cables
        /// list. The caller therefore owns list membership.
        /// </summary>
        internal void SetCableFamily(CableFamily cableFamily)
        {
            this._CableFamily = cableFamily;
        }
        /// <summary>
        /// Replaces the initializer lists with new empty ones through the setters, so a new cable
        /// always starts with three empty collections.
        /// </summary>
        public Cable()
        {
            CableCoefficients = new List<CableCoefficient>();
            CableParts = new List<CablePart>();
            CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();
        }

        public int CableID
        {
            get
            {
                return this._CableID;
            }
            set
            {
                // Equal values return early, so reassigning the current value raises nothing.
                // Every scalar setter in this class follows this compare, notify-changing, assign,
                // notify-changed order.
                if (this._CableID != value)
                {
                    this.SendPropertyChanging();
                    this._CableID = value;
                    this.SendPropertyChanged("CableID");
                }
            }
        }

        public string CatalogNumber
        {
            get
            {
                return this._CatalogNumber;
            }
            set
            {
                if (this._CatalogNumber != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogNumber = value;
                    this.SendPropertyChanged("CatalogNumber");
                }
            }
        }

        public decimal? CatalogFormatArg1
        {
            get
            {
                return this._CatalogFormatArg1;
            }
            set
            {
                if (this._CatalogFormatArg1 != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogFormatArg1 = value;
                    this.SendPropertyChanged("CatalogFormatArg1");
                }
            }
        }

        /// <summary>
        /// Read by IsNominal120VoltParallelCable and IsNominal240VoltParallelCable, which give it
        /// meaning only for parallel families.
        /// </summary>
        public int? CatalogFormatArg2
        {
            get
            {
                return this._CatalogFormatArg2;
            }
            set
            {
                if (this._CatalogFormatArg2 != value)
                {
                    this.SendPropertyChanging();
                    this._CatalogFormatArg2 = value;
                    this.SendPropertyChanged("CatalogFormatArg2");
                }
            }
        }

        public int MaxOpConductorTempF
        {
            get
            {
                return this._MaxOpConductorTempF;
            }
            set
            {
                if (this._MaxOpConductorTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxOpConductorTempF = value;
                    this.SendPropertyChanged("MaxOpConductorTempF");
                }
            }
        }

        public int MaxOpConductorTempC
        {
            get
            {
                return this._MaxOpConductorTempC;
            }
            set
            {
                if (this._MaxOpConductorTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxOpConductorTempC = value;
                    this.SendPropertyChanged("MaxOpConductorTempC");
                }
            }
        }

        public int MaxHazConductorTempF
        {
            get
            {
                return this._MaxHazConductorTempF;
            }
            set
            {
                if (this._MaxHazConductorTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazConductorTempF = value;
                    this.SendPropertyChanged("MaxHazConductorTempF");
                }
            }
        }

        public int MaxHazConductorTempC
        {
            get
            {
                return this._MaxHazConductorTempC;
            }
            set
            {
                if (this._MaxHazConductorTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazConductorTempC = value;
                    this.SendPropertyChanged("MaxHazConductorTempC");
                }
            }
        }

        public int? MaxHazSheathTempF
        {
            get
            {
                return this._MaxHazSheathTempF;
            }
            set
            {
                if (this._MaxHazSheathTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazSheathTempF = value;
                    this.SendPropertyChanged("MaxHazSheathTempF");
                }
            }
        }

        public int? MaxHazSheathTempC
        {
            get
            {
                return this._MaxHazSheathTempC;
            }
            set
            {
                if (this._MaxHazSheathTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxHazSheathTempC = value;
                    this.SendPropertyChanged("MaxHazSheathTempC");
                }
            }
        }

        public int? MaxSheathTempF
        {
            get
            {
                return this._MaxSheathTempF;
            }
            set
            {
                if (this._MaxSheathTempF != value)
                {
                    this.SendPropertyChanging();
                    this._MaxSheathTempF = value;
                    this.SendPropertyChanged("MaxSheathTempF");
                }
            }
        }

        public int? MaxSheathTempC
        {
            get
            {
                return this._MaxSheathTempC;
            }
            set
            {
                if (this._MaxSheathTempC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxSheathTempC = value;
                    this.SendPropertyChanged("MaxSheathTempC");
                }
            }
        }

        public int? MinVAC
        {
            get
            {
                return this._MinVAC;
            }
            set
            {
                if (this._MinVAC != value)
                {
                    this.SendPropertyChanging();
                    this._MinVAC = value;
                    this.SendPropertyChanged("MinVAC");
                }
            }
        }

        public int MaxVAC
        {
            get
            {
                return this._MaxVAC;
            }
            set
            {
                if (this._MaxVAC != value)
                {
                    this.SendPropertyChanging();
                    this._MaxVAC = value;
                    this.SendPropertyChanged("MaxVAC");
                }
            }
        }

        /// <summary>
        /// Also serves as ColdLeadSize for every cable that is not a flexible TEK/HTEK cable.
        /// </summary>
        public int? OperatingAmps
        {
            get
            {
                return this._OperatingAmps;
            }
            set
            {
                if (this._OperatingAmps != value)
                {
                    this.SendPropertyChanging();
                    this._OperatingAmps = value;
                    this.SendPropertyChanged("OperatingAmps");
                }
            }
        }

        public int? StartupAmps
        {
            get
            {
                return this._StartupAmps;
            }
            set
            {
                if (this._StartupAmps != value)
                {
                    this.SendPropertyChanging();
                    this._StartupAmps = value;
                    this.SendPropertyChanged("StartupAmps");
                }
            }
        }

        public double? OhmsPerFootAt68F
        {
            get
            {
                return this._OhmsPerFootAt68F;
            }
            set
            {
                if (this._OhmsPerFootAt68F != value)
                {
                    this.SendPropertyChanging();
                    this._OhmsPerFootAt68F = value;
                    this.SendPropertyChanged("OhmsPerFootAt68F");
                }
            }
        }

        public double? AlphaCoefficient
        {
            get
            {
                return this._AlphaCoefficient;
            }
            set
            {
                if (this._AlphaCoefficient != value)
                {
                    this.SendPropertyChanging();
                    this._AlphaCoefficient = value;
                    this.SendPropertyChanged("AlphaCoefficient");
                }
            }
        }

        public double? DiameterFt
        {
            get
            {
                return this._DiameterFt;
            }
            set
            {
                if (this._DiameterFt != value)
                {
                    this.SendPropertyChanging();
                    this._DiameterFt = value;
                    this.SendPropertyChanged("DiameterFt");
                }
            }
        }

        public double CableArea
        {
            get
            {
                return this._CableArea;
            }
            set
            {
                if (this._CableArea != value)
                {
                    this.SendPropertyChanging();
                    this._CableArea = value;
                    this.SendPropertyChanged("CableArea");
                }
            }
        }

        public int? MaxLengthFt
        {
            get
            {
                return this._MaxLengthFt;
            }
            set
            {
                if (this._MaxLengthFt != value)
                {
                    this.SendPropertyChanging();
                    this._MaxLengthFt = value;
                    this.SendPropertyChanged("MaxLengthFt");
                }
            }
        }

        public double? WPCM
        {
            get
            {
                return this._WPCM;
            }
            set
            {
                if (this._WPCM != value)
                {
                    this.SendPropertyChanging();
                    this._WPCM = value;
                    this.SendPropertyChanged("WPCM");
                }
            }
        }

        public int CableNumber
        {
            get
            {
                return this._CableNumber;
            }
            set
            {
                if (this._CableNumber != value)
                {
                    this.SendPropertyChanging();
                    this._CableNumber = value;
                    this.SendPropertyChanged("CableNumber");
                }
            }
        }

        public bool IsAvailable
        {
            get
            {
                return this._IsAvailable;
            }
            set
            {
                if (this._IsAvailable != value)
                {
                    this.SendPropertyChanging();
                    this._IsAvailable = value;
                    this.SendPropertyChanged("IsAvailable");
                }
            }
        }

        public double? OhmsPerZone
        {
            get
            {
                return this._OhmsPerZone;
            }
            set
            {
                if (this._OhmsPerZone != value)
                {
                    this.SendPropertyChanging();
                    this._OhmsPerZone = value;
                    this.SendPropertyChanged("OhmsPerZone");
                }
            }
        }

        public List<CableCoefficient> CableCoefficients
        {
            get
            {
                return this._CableCoefficients;
            }
            // Replacing a collection raises no change notification, unlike the scalar properties.
            set
            {
                this._CableCoefficients = value;
            }
        }

        /// <summary>
        /// Raises only the changing notification, with no property name and no matching changed
        /// notification; the entity argument is not read.
        /// </summary>
        private void attach_CableCoefficients(CableCoefficient entity)
        {
            this.SendPropertyChanging();
        }

        private void detach_CableCoefficients(CableCoefficient entity)
        {
            this.SendPropertyChanging();
        }

        public List<CablePart> CableParts
        {
            get
            {
                return this._CableParts;
            }
            set
            {
                this._CableParts = value;
            }
        }

        public List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries
        {
            get
            {
                return this._CompatibilityCableSelectEntries;
            }
            set
            {
                this._CompatibilityCableSelectEntries = value;
            }
        }

        public CableFamily CableFamily
        {
            get
            {
                return this._CableFamily;
            }
            set
            {
                // The old family is captured first because the field is cleared before the cable
                // is removed from that family's list.
                CableFamily previousValue = this._CableFamily;
                // Reference comparison, so assigning the same family object again does nothing,
                // even if another family instance is equal by value.
                if (!ReferenceEquals(previousValue, value))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The field is cleared before Remove runs, so code reached during Remove
                        // sees this cable with no family.
                        this._CableFamily = null;
                        previousValue.Cables.Remove(this);
                    }
                    this._CableFamily = value;
                    if ((value != null))
                    {
                        // Joins the new family's Cables list so that lookups through
                        // CableFamilies.Cables can find this cable. CableFamilyID is not changed
                        // here.
                        value.Cables.Add(this);

                    }
                    this.SendPropertyChanged("CableFamily");
                }
            }
        }

        #region IKeyEntity Members
        public int ID => CableID;
        #endregion

        /// <summary>
        /// Names each settable scalar property plus CableFamilyID and CableFamily. The collection
        /// properties and the computed values are not listed.
        /// </summary>
        public enum PropertyMembers
        {
            CableID,
            CatalogNumber,
            CatalogFormatArg1,
            CatalogFormatArg2,
            MaxOpConductorTempF,
            MaxOpConductorTempC,
            MaxHazConductorTempF,
            MaxHazConductorTempC,
            MaxHazSheathTempF,
            MaxHazSheathTempC,
            MaxSheathTempF,
            MaxSheathTempC,
            MinVAC,
            MaxVAC,
            OperatingAmps,
            StartupAmps,
            OhmsPerFootAt68F,
            AlphaCoefficient,
            DiameterFt,
            CableArea,
            MaxLengthFt,
            WPCM,
            CableFamilyID,
            CableNumber,
            IsAvailable,
            OhmsPerZone,
            CableFamily,
        }
    }
}
