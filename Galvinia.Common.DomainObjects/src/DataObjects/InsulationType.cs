/*
 * Models an insulation material: its descriptive fields, a table of thermal-conductivity samples
 * against temperature, and a list of available dimensions. An instance is built from a data model,
 * from an import object resolved against a reference data store, or empty. Most property setters
 * raise change notifications through the base class. ThermalConductivityForTemperature answers
 * k-value queries in one of four ways: an exact table hit, straight-line extrapolation beyond
 * either end of the table, or a polynomial fit that UpdateKValueCoefficients computes lazily and
 * caches. The user-definable-entity members supply identity, ownership, reference checks, import
 * and a copy scoped to a project.
 */
using System;
using System.ComponentModel;
using System.Resources;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Resources;

using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.Base.Interpolation;
using System.Globalization;


namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class InsulationType : DataObjectsPropertyEvents<InsulationType>, IUserDefinableEntity
    {
        /// <summary>
        /// The two identifiers checked by UpdateKValueCoefficients and
        /// ThermalConductivityForTemperature. Either one switches on the fixed-width polynomial fit
        /// and the constant returned above 200 °F.
        /// </summary>
        private static Guid PI_IMPERIAL_ID = new Guid("E53BEFB4-0CFD-4076-BD33-5C49946AB253");
        private static Guid PI_METRIC_ID = new Guid("29C82CB7-6832-474C-BB08-FE6942B99AEE");
        /// <summary>
        /// Returned unchanged, with no unit conversion, by ThermalConductivityForTemperature for
        /// either PI identifier when the Fahrenheit input exceeds 200.
        /// </summary>
        private static Double PI_KVALUE_OVER_200F = 0.022518456;
        /// <summary>
        /// Column count of the regression matrix for the PI types; with columns T^0 to T^5 the fit
        /// has six coefficients.
        /// </summary>
        private static Int32 PI_POLY_ORDER = 6;

        /// <summary>
        /// Null-tolerant factory: a null model yields null rather than the NullReferenceException
        /// the constructor would throw.
        /// </summary>
        public static InsulationType CreateFromModel(InsulationTypeModel other)
        {
            if (other != null)
            {
                return new InsulationType(other);
            }
            return null;
        }

        /// <summary>
        /// Copies the model's fields straight into the backing fields, so no change notifications
        /// fire. It does not chain to the parameterless constructor, so the child lists are the
        /// empty ones from the field initializers. The Unit object is not resolved here; only the
        /// raw unit id is kept in _unitID.
        /// </summary>
        public InsulationType(InsulationTypeModel other)
        {
            this._Description = other.Description;
            this._DisplayName = other.DisplayName;
            this._InsulationTypeID = other.InsulationTypeID;
            this._InsulationTypeName = other.InsulationTypeName;
            this._LastModified = other.LastModified;
            this._MaxTemp = other.MaxTemp;
            this._MinTemp = other.MinTemp;
            this._ParentID = other.ParentInsulationTypeID;
            this._ProjectID = other.ProjectID;
            this._Promoted = other.Promoted;
            this._unitID = other.UnitID;
            this._UserDefined = other.UserDefined;
            this._UseStandardDimensions = other.UseStandardDimensions;
        }

        public enum PropertyMembers
        {
            InsulationTypeID
            ,
            InsulationTypeName

            ,
            DisplayName

            ,
            UserDefined

            ,
            Description

            ,
            MaxTemp

            ,
            MinTemp

            ,
            UseStandardDimensions
            ,
            LastModified
            ,
            InsulationDimensions

            ,
            InsulationKValues

            ,
            InsulationTypeOwner

            ,
            Unit
            ,
            ParentID
            ,
            Promoted
            ,
            ProjectID,
            MaximumInsulationThickness,
            MaximumOperatingTemperature
        }

        #region Member Instance Variables
        private int _unitID;
        /// <summary>
        /// Prefers the attached Unit's id. While no Unit is attached, as after construction from a
        /// model, it falls back to the id copied into _unitID.
        /// </summary>
        public int UnitID
        {
            get
            {
                return this.Unit?.UnitID ?? this._unitID;
            }
        }

        /// <summary>
        /// Assigns the backing field directly, bypassing the Unit setter, so no change
        /// notifications are raised.
        /// </summary>
        internal void SetUnit(Unit unit)
        {
            this._Unit = unit;
        }
        
        /// <summary>
        /// Like SetUnit, sets the owner without raising change notifications.
        /// </summary>
        internal void SetInsulationTypeOwner(InsulationTypeOwner insulationTypeOwner)
        {
            this._InsulationTypeOwner = insulationTypeOwner;
        }

        private System.Guid _InsulationTypeID;
        private string _InsulationTypeName;
        private string _DisplayName;
        private bool _UserDefined;
        private string _Description;
        private int _MaxTemp;
        private int? _MinTemp;
        private bool _UseStandardDimensions;
        private Nullable<Guid> _ParentID;
        private bool _Promoted;
        private Nullable<System.Guid> _ProjectID;

        /// <summary>
        /// Defaults to the UTC time at construction until a constructor or setter overwrites it.
        /// </summary>
        private System.DateTime _LastModified = DateTime.UtcNow;

        /// <summary>
        /// The KValues field is shared by both InsulationKValues and
        /// InsulationKValues_InsulationTypeID, so the two properties always read and replace the
        /// same list.
        /// </summary>
        private System.Collections.Generic.List<InsulationDimension> _InsulationDimensions = new List<InsulationDimension>();
    	private System.Collections.Generic.List<InsulationKValue> _InsulationKValues_InsulationTypeID = new List<InsulationKValue>();    
        #endregion

        /// <summary>
        /// Replaces the field-initializer lists with fresh empty lists through the list setters,
        /// which raise no notifications.
        /// </summary>
        public InsulationType()
        {
            this.InsulationDimensions = new List<InsulationDimension>();
            this.InsulationKValues = new List<InsulationKValue>();
        }

        #region Member Instance Properties

        public System.Guid InsulationTypeID
        {
            get { return this._InsulationTypeID; }
            set
            {
                // The setter pattern used throughout: nothing happens when the value is unchanged.
                // Otherwise SendPropertyChanging is raised before the field is written and
                // SendPropertyChanged with the property name after, so listeners can see both the
                // old and the new value.
                if (this._InsulationTypeID != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._InsulationTypeID = value;
                    this.SendPropertyChanged("InsulationTypeID");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public string InsulationTypeName
        {
            get { return this._InsulationTypeName; }
            set
            {
                if (this._InsulationTypeName != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._InsulationTypeName = value;
                    this.SendPropertyChanged("InsulationTypeName");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public string DisplayName
        {
            // The stored value is treated as a resource key. If ExternalMessages has no entry for
            // it, the raw stored text is returned, and null stays null.
            get
            {
                if (this._DisplayName != null)
                {
                    return ExternalMessages.ResourceManager.GetString(this._DisplayName) ?? this._DisplayName;
                }
                else
                {
                    return this._DisplayName;
                }
            }
            set
            {
                // Compares against the raw stored key, not the localized text the getter returns.
                if (this._DisplayName != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._DisplayName = value;
                    this.SendPropertyChanged("DisplayName");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public bool UserDefined
        {
            get { return this._UserDefined; }
            set
            {
                if (this._UserDefined != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._UserDefined = value;
                    this.SendPropertyChanged("UserDefined");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public string Description
        {
            // Same lookup as DisplayName: the resource text is returned when the key exists,
            // otherwise the stored string itself.
            get {
                if (this._Description != null)
                {
                    return ExternalMessages.ResourceManager.GetString(this._Description) ?? this._Description;
                }
                else
                {
                    return this._Description;
                }
            }
            set
            {
                if (this._Description != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._Description = value;
                    this.SendPropertyChanged("Description");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public int MaxTemp
        {
            get { return this._MaxTemp; }
            set
            {
                if (this._MaxTemp != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._MaxTemp = value;
                    this.SendPropertyChanged("MaxTemp");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Nullable, unlike MaxTemp; null means no lower bound is stored, and CopyUserDefinedEntity
        /// then skips clamping it.
        /// </summary>
        public int? MinTemp
        {
            get { return this._MinTemp; }
            set
            {
                if (this._MinTemp != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._MinTemp = value;
                    this.SendPropertyChanged("MinTemp");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public bool UseStandardDimensions
        {
            get { return this._UseStandardDimensions; }
            set
            {
                if (this._UseStandardDimensions != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._UseStandardDimensions = value;
                    this.SendPropertyChanged("UseStandardDimensions");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public System.DateTime LastModified
        {
            get { return this._LastModified; }
            set
            {
                if (this._LastModified != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._LastModified = value;
                    this.SendPropertyChanged("LastModified");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }




        public Nullable<Guid> ParentID
        {
            get { return this._ParentID; }
            set
            {
                if (this._ParentID != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._ParentID = value;
                    this.SendPropertyChanged("ParentID");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public Boolean Promoted
        {
            get { return this._Promoted; }
            set
            {
                if (this._Promoted != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._Promoted = value;
                    this.SendPropertyChanged("Promoted");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }
        public Nullable<System.Guid> ProjectID
        {
            get { return this._ProjectID; }
            set
            {
                if (this._ProjectID != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._ProjectID = value;
                    this.SendPropertyChanged("ProjectID");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Plain replacement with no change notification; callers that swap the list must raise
        /// notifications themselves if needed.
        /// </summary>
        [Child]
        public List<InsulationDimension> InsulationDimensions
        {
            get { return this._InsulationDimensions; }
            set
            {
                this._InsulationDimensions = value;
            }
        }

        private void attach_InsulationDimensions_InsulationTypeID(InsulationDimension entity)
        {
            this.SendPropertyChanging();
        }

        private void detach_InsulationDimensions_InsulationTypeID(InsulationDimension entity)
        {
            this.SendPropertyChanging();
        }

        /// <summary>
        /// An alias of InsulationKValues over the same backing field. UpdateKValueCoefficients and
        /// ThermalConductivityForTemperature read the table through this name.
        /// </summary>
        public List<InsulationKValue> InsulationKValues_InsulationTypeID
        {
            get { return this._InsulationKValues_InsulationTypeID; }
            set
            {
                this._InsulationKValues_InsulationTypeID = value;
            }
        }
        [Child]
        public List<InsulationKValue> InsulationKValues
        {
            get { return this._InsulationKValues_InsulationTypeID; }
            set
            {
                this._InsulationKValues_InsulationTypeID = value;
            }
        }

        private void attach_InsulationKValues_InsulationTypeID(InsulationKValue entity)
        {
            this.SendPropertyChanging();
        }

        private void detach_InsulationKValues_InsulationTypeID(InsulationKValue entity)
        {
            this.SendPropertyChanging();
        }


        private InsulationTypeOwner _InsulationTypeOwner;
        [Child]
        public InsulationTypeOwner InsulationTypeOwner
        {
            get
            {
                return this._InsulationTypeOwner;
            }
            set
            {
                if (this._InsulationTypeOwner != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._InsulationTypeOwner = value;
                    this.SendPropertyChanged("InsulationTypeOwner");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        private Unit _Unit;
        public Unit Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if (this._Unit != value)
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }

                    this.SendPropertyChanging();

                    this._Unit = value;
                    this.SendPropertyChanged("Unit");
                    if (this.PropertyChangeEventsEnabled)
                    {
                    }
                }
            }
        }

        public bool _IsReferenced { get; set; }

        #endregion

        /// <summary>
        /// Gathers the direct children for the base class. The owner comes first, followed by all
        /// dimensions and then all k-values. The owner is added as is, so the list holds null when
        /// no owner is set.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            var list = new List<IDataObjectsPropertyEvents>() {InsulationTypeOwner};
            list.AddRange(this.InsulationDimensions);
            list.AddRange(this.InsulationKValues);
            return list;
        }

        #region Constructors
        //Construct from IO Entities
        public InsulationType(Galvinia.Common.ImportExportObjects.Models.InsulationType ioObj, IReferenceDataStore dataContext) : this()
        {
            // Goes through the public setters, so each assignment raises change notifications.
            // DisplayName, Promoted and ProjectID are not taken from the import object.
            this.InsulationTypeID = ioObj.InsulationTypeID;
            this.InsulationTypeName = ioObj.InsulationTypeName;
            this.UserDefined = ioObj.UserDefined;
            this.Description = ioObj.Description;
            this.MaxTemp = ioObj.MaxTemp;
            this.MinTemp = ioObj.MinTemp;
            this.ParentID = ioObj.ParentID;
            // Resolves the Unit entity from the data store by id rather than copying the raw id.
            this.Unit = dataContext.GetUnitByID(ioObj.UnitID);
            this.UseStandardDimensions = ioObj.UseStandardDimensions;
            this.LastModified = ioObj.LastModified;

          
            // Each child gets a back-reference to this instance as it is created.
            this.InsulationKValues = ioObj.InsulationKValues.Select(x => new InsulationKValue(x) { InsulationType = this }).ToList();
            this.InsulationDimensions = ioObj.InsulationDimensions.Select(x => new InsulationDimension(x) { InsulationType = this }).ToList();
            }
        #endregion

        /// <summary>
        /// Fits conductivity as a polynomial in temperature by least-squares regression over the
        /// k-value table. The result is cached in m_aKValuePolynomialCoefficients for the
        /// interpolation branch of ThermalConductivityForTemperature.
        /// </summary>
        public void UpdateKValueCoefficients()
        {
            var identityCoefficients = this.InsulationTypeID.Equals(PI_IMPERIAL_ID) || this.InsulationTypeID.Equals(PI_METRIC_ID);

            // Sorting by temperature keeps matrix rows and the conductivity vector in the same
            // order, since both are built from this sequence.
            var sortedKValueData = this.InsulationKValues_InsulationTypeID.OrderBy(kv => kv.KValueTemp);

            var kValueData = sortedKValueData.ToArray();

            // With fewer than two points no fit is attempted, and any previously cached
            // coefficients are left as they were.
            if (kValueData.Count() < 2) return;

            // Rows are sample points and columns are powers of temperature, so column j holds T^j.
            // For the two PI types the width is fixed at PI_POLY_ORDER, giving a sixth-order fit
            // regardless of table size; otherwise the width equals the point count, so 4
            // points give columns T^0, T^1, T^2, T^3.
            var xMat = new double[sortedKValueData.Count(),
                                   identityCoefficients ? PI_POLY_ORDER : kValueData.Count()];

            for (int i = 0; i < xMat.GetLength(0); i++)
            {
                for (int j = 0; j < xMat.GetLength(1); j++)
                {
                    // T^0 is 1 for every row, so the first column yields the constant term. For
                    // example, a temperature of 100 with j = 2 stores 10000.
                    xMat[i, j] = Math.Pow(kValueData[i].KValueTemp, j);
                }
            }

            // The conductivity vector is taken from the same sorted sequence, so entry i matches
            // row i of xMat.
            m_aKValuePolynomialCoefficients =
                Polynomial.Regress(xMat, sortedKValueData.Select(kv => kv.ThermalConductivity).ToArray());
        }

        /// <summary>
        /// Null until UpdateKValueCoefficients first runs with at least two points. Later edits to
        /// the k-value list do not refresh it unless UpdateKValueCoefficients is called again.
        /// </summary>
        private double[] m_aKValuePolynomialCoefficients;

        #region ReadOnly Properties

        /// <summary>
        /// Built-in types, where UserDefined is false, report themselves read-only.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !this.UserDefined;
            }
        }

        public int InsulTypeIndex
        {
            get
            {
                // Maps the short type code, case-insensitively, to a fixed index. Both "UD" and
                // any unrecognised code give 7. A null InsulationTypeName throws before the
                // switch.
                switch (this.InsulationTypeName.ToUpperInvariant())
                {
                    case "CS":
                        return 0;
                    case "CG":
                        return 4;
                    case "EP":
                        return 6;
                    case "FE":
                        return 1;
                    case "FG":
                        return 2;
                    case "MF":
                        return 3;
                    case "PI":
                        return 5;
                    case "UD":
                        return 7;
                    default:
                        return 7;
                }

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Exact double equality on both size and thickness. Single throws when there is no match
        /// or more than one.
        /// </summary>
        public InsulationDimension GetInsulationDimension(double dNominalSize, double dNominalThickness)
        {
            return _InsulationDimensions
                .Single(id => id.NominalInsulationSize == dNominalSize && id.Thickness == dNominalThickness);
        }
        /// <summary>
        /// Returns null when nothing matches, but still throws if two dimensions share the same
        /// size and thickness.
        /// </summary>
        public InsulationDimension GetInsulationDimensionOrDefault(double dNominalSize, double dNominalThickness)
        {
            return _InsulationDimensions
                .SingleOrDefault(id => id.NominalInsulationSize == dNominalSize && id.Thickness == dNominalThickness);
        }
        /// <summary>
        /// Finds InsulationDimension with thickness >= spine and ActualInnerDiameter >= the dimensions od the pipe
        /// </summary>
        /// <param name="oSegment"></param>
        /// <param name="oCableFamily"></param>
        /// <param name="eMilimetersOrInchesUnits"></param>
        /// <param name="iPipeTraceRatio"></param>
        /// <param name="bUseSpiralHeight"></param>
        /// <param name="dChannelHeightImperial"></param>
        /// <returns></returns>
        
        public static InsulationDimension GetInsulationDimensions(Segment oSegment, CableFamily oCableFamily, e_MillimetersOrInchesUnit eMilimetersOrInchesUnits, int iPipeTraceRatio, bool bUseSpiralHeight, double dChannelHeightImperial)
        {
            // The segment's current pipe-touching dimension is the answer unless the insulation
            // size is user-defined; it must be non-null, since its inner diameter is read next.
            InsulationDimension diAssigned = oSegment.PipeTouchingInsulationDimension;

            double dBareInnerDiameter = oSegment.PipeTouchingInsulationDimension.ActualInnerDiameter;


            if (oSegment.InsulationSize.EnumValue == e_InsulationSize.UserDefined)
            {
                // The channel height arrives in imperial units and is converted to the unit
                // selected by eMilimetersOrInchesUnits, so it can be added to the diameter.
                var tmp_dChannelHeight = dChannelHeightImperial.ConvertImperialToProperUnitOfMeasure(eMilimetersOrInchesUnits);
                // One channel height is added when the trace ratio is 1 or spiral height is used;
                // otherwise two are stacked. For example, a 0.5 height with ratio 2 and no spiral
                // gives 1.0, so a bare diameter of 2.0 needs 3.0.
                var dSpacerStackOD = (iPipeTraceRatio == 1) || (bUseSpiralHeight) ? tmp_dChannelHeight : tmp_dChannelHeight*2;
                var dUpdatedInnerDiameter = dBareInnerDiameter + dSpacerStackOD;
                // Chooses the thinnest dimension that is no thinner than the current one and fits
                // the enlarged diameter, breaking ties by the smallest inner diameter. It returns
                // null when none qualifies.
                diAssigned = oSegment.PipeTouchingInsulationType.InsulationDimensions
                .Where(id => id.Thickness >= oSegment.PipeTouchingInsulationDimension.Thickness && id.ActualInnerDiameter >= dUpdatedInnerDiameter)
                .OrderBy(id => id.Thickness).ThenBy(id => id.ActualInnerDiameter)
                .FirstOrDefault();
            }
            return diAssigned;
        }

        /// <summary>
        /// Returns a KValue for given Temperature
        /// </summary>
        /// <param name="dTemperatureImperial">double temperature in Fahrenheit</param>
        /// <returns>double KValue in in GOC Units</returns>
        public double ThermalConductivityForTemperature(double dTemperatureImperial)
        {
            // Both PI identifiers short-circuit here before the table is consulted, so their
            // stored k-values are never used above 200 °F.
            if ((this.InsulationTypeID.Equals(PI_IMPERIAL_ID) || this.InsulationTypeID.Equals(PI_METRIC_ID)) && (dTemperatureImperial > 200.0))
            {
                return PI_KVALUE_OVER_200F;
            }

            var availableKComponents = this.InsulationKValues_InsulationTypeID.OrderBy(kv => kv.KValueTemp);

            // An empty table throws with the localized message formatted with the Description.
            if (availableKComponents.Count() == 0)
            {
                throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture,
                    ExternalMessages.EX_NoKValuesForInsulationType, this.Description));
            }

            // A single sample is returned for every temperature.
            if (availableKComponents.Count() == 1)
            {
                // With only one data point, return it and tell user it was not interpolated.
                if (this.Unit.GeneralMetric == true)
                {
                    return availableKComponents.First().ThermalConductivity.ConvertMetricInsulationKValueToBTUPerHourFoot();
                }
                return availableKComponents.First().ThermalConductivity.ConvertInchesToFeet();

            }

            // Needs to be an exact match.  DO NOT round this value for United Kingdom
            var indice = availableKComponents.SingleOrDefault(kv => kv.KValueTemp ==  (Unit.TemperatureMetric ? dTemperatureImperial.ConvertTemperatureImperialToCelcius() : dTemperatureImperial));

            if (indice != null)
            {
                if (this.Unit.GeneralMetric == true)
                {
                    return indice.ThermalConductivity.ConvertMetricInsulationKValueToBTUPerHourFoot();
                }
                return indice.ThermalConductivity.ConvertInchesToFeet();
            }

            // Interpolate value first.
            double temp = Unit.TemperatureMetric ? dTemperatureImperial.ConvertTemperatureImperialToCelcius() : dTemperatureImperial;

            // Extrapolates below the table along the line through the two coldest samples. For
            // example, samples (100, 0.25) and (200, 0.30) give m = 0.0005 and b = 0.20, so a
            // temperature of 50 yields 0.225 before conversion.
            if (temp < availableKComponents.First().KValueTemp)
            // below the KValue table
            {

                var linearKCalcuation = availableKComponents.Take(2).ToArray();

                double m = (linearKCalcuation[1].ThermalConductivity - linearKCalcuation[0].ThermalConductivity)
                           / (linearKCalcuation[1].KValueTemp - linearKCalcuation[0].KValueTemp);

                double b = linearKCalcuation[0].ThermalConductivity -
                           (m*linearKCalcuation[0].KValueTemp);

                var calcKValue = (m * temp) + b;

                if (this.Unit.GeneralMetric == true)
                {
                    return calcKValue.ConvertMetricInsulationKValueToBTUPerHourFoot();
                }
                return calcKValue.ConvertInchesToFeet();
            }

            // Extrapolates above the table along the line through the two hottest samples. For
            // example, samples (300, 0.35) and (400, 0.40) give m = 0.0005 and b = 0.20, so 500
            // yields 0.45 before conversion.
            if (temp > availableKComponents.Last().KValueTemp)
            // Is above the KValue table
            {
                // Reverse on the ordered sequence yields the hottest sample first, so index 0 is
                // the top of the table.
                var linearKCalcuation =
                    availableKComponents.Reverse().Take(2).ToArray(); // immediately create a copy, and convert to array

                double m = (linearKCalcuation[0].ThermalConductivity - linearKCalcuation[1].ThermalConductivity) /
                           (linearKCalcuation[0].KValueTemp - linearKCalcuation[1].KValueTemp);

                double b =
                    linearKCalcuation[0].ThermalConductivity -
                           (m*linearKCalcuation[0].KValueTemp);

                var calcKValue = (m * temp) + b;

                if (this.Unit.GeneralMetric == true)
                {
                    return calcKValue.ConvertMetricInsulationKValueToBTUPerHourFoot();
                }
                return calcKValue.ConvertInchesToFeet();
            }

            // Only temperatures strictly inside the table's range reach the fit. The coefficients
            // are computed on first use and reused on later calls.
            if (m_aKValuePolynomialCoefficients == null)
            {
                this.UpdateKValueCoefficients();
            }

            double fCalcKValue = Polynomial.SolveForValue(m_aKValuePolynomialCoefficients, temp);
            // A negative fitted conductivity is rejected with an exception naming the Description
            // and the original Fahrenheit temperature, rather than being returned.
            if (fCalcKValue < 0)
                throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_NegativeKValue, this.Description, dTemperatureImperial));
            if (this.Unit.GeneralMetric == true)
            {
                return fCalcKValue.ConvertMetricInsulationKValueToBTUPerHourFoot();
            }
            return fCalcKValue.ConvertInchesToFeet();
        }

        public static InsulationType GetInsulationTypeByID(System.Guid gInsulationTypeID, IReferenceDataStore dataContext = null)
        {
            // Returns null when no type has the id, and throws if more than one does.
            return dataContext.InsulationTypes.SingleOrDefault(it => it.InsulationTypeID == gInsulationTypeID);
        }

        #endregion


        /// <summary>
        /// ID and Key both expose InsulationTypeID; the IsReferenced overloads compare segment
        /// types against Key.
        /// </summary>
        public Guid ID => this.InsulationTypeID;

        public Guid Key => this.InsulationTypeID;

        public IOwner Owner => this.InsulationTypeOwner;

        /// <summary>
        /// Goes through InsulationTypeName, so setting Name raises the same change notifications.
        /// </summary>
        public string Name
        {
            get
            {
                return this.InsulationTypeName;
            }

            set
            {
                this.InsulationTypeName = value;
            }
        }

        /// <summary>
        /// Creates an owner and links it in both directions before returning it.
        /// </summary>
        public IOwner NewOwner()
        {
            var io = new InsulationTypeOwner();
            this.InsulationTypeOwner = io;
            io.InsulationType = this;
            return io;
        }

        public bool IsReferenced(Project project)
        {
            // Looks only at the project's active circuits. A segment counts when either its
            // pipe-touching or its non-pipe-touching type has this Key.
            bool isReferenced = project.ActiveCircuits(false).SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments)
                .Any(s => s.PipeTouchingInsulationType?.ID == this.Key || s.NonPipeTouchingInsulationType?.ID == this.Key);

            return isReferenced ;
        }

        public bool IsReferenced(Circuit circuit)
        {
            // The same test as the project overload, limited to one circuit's segments, with
            // explicit null checks in place of ?.
            bool isReferenced = circuit.Connections.SelectMany(cxn => cxn.Segments).Any(s =>
                (s.PipeTouchingInsulationType != null && s.PipeTouchingInsulationType.ID == this.Key)
                || (s.NonPipeTouchingInsulationType != null && s.NonPipeTouchingInsulationType.ID == this.Key));

            return isReferenced;
        }

        public bool IsReferenced(IReferenceDataStore context)
        {
            // Returns the _IsReferenced flag; the context argument is not read.
            return this._IsReferenced;
        }

        [Obsolete("This is being subsumed by the more generic 'Reload the IReferenceDataStore'")]
        public void RefreshDetailEntitySets(IReferenceDataStore context)
        {
            throw new NotImplementedException();
        }

        public IUDEDataStore LoadDataStore(DataStoreFactory factory, Guid Id)
        {
            // Asks the factory for an insulation-type data store keyed by Id.
            return factory.GetNewInsulationTypeDataStore(Id);
        }

        public void ImportUDE(DataStoreFactory factory, Guid? childEntity = null)
        {
            // With a child entity id, this object takes the id of the store's active entity, so
            // Save writes over it. Without one, a new Guid is assigned before saving.
            var dataStore = factory.GetNewInsulationTypeDataStore(childEntity);
            if (childEntity != null)
                this.InsulationTypeID = dataStore.ActiveEntity.ID;
            else
                this.InsulationTypeID = System.Guid.NewGuid();
            dataStore.Save(this);
        }

        #region ICopyableUserDefinedEntity Implementation

        /// <summary>
        /// Creates a copy scoped to the given project with a new id. It can optionally re-point
        /// segments to the copy, and it copies all child dimensions and k-values.
        /// </summary>
        public IUserDefinableEntity CopyUserDefinedEntity(Project project, User user, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
        {
            
            // Description is read through its getter, so the copy stores the localized text rather
            // than the resource key. DisplayName and Promoted are not copied.
            var copy = new InsulationType()
            {
                InsulationTypeID = System.Guid.NewGuid(),
                InsulationTypeName = this.InsulationTypeName,
                Description = this.Description,
                MaxTemp = this.MaxTemp,
                MinTemp = this.MinTemp,
                UseStandardDimensions = this.UseStandardDimensions,
                ProjectID = project.ProjectID
            };

            // Clamps temperatures to fixed limits in the unit's scale. For example, an imperial
            // MaxTemp of 1500 becomes 1200, and a MinTemp of -40 becomes -4. A null MinTemp stays
            // null.
            var maxTemp = this.Unit.TemperatureMetric ? 649.0 : 1200.0;
            var minTemp = this.Unit.TemperatureMetric ? -20.0 : -4.0;
            copy.MaxTemp = (Int32)Math.Min((decimal)this.MaxTemp, (decimal)maxTemp);
            if (this.MinTemp != null)
                copy.MinTemp = (Int32)Math.Max((decimal)this.MinTemp, (decimal)minTemp);

            // The copy shares the same Unit instance rather than a duplicate.
            copy.Unit = this.Unit;
            //InsulationType Used By Circuits?
            if (bUpdateReferencingDataEntitySets)
            {
                // Covers every circuit in project.Circuits, not just active ones. Segments using
                // this type as non-pipe-touching insulation are switched to the copy.
                foreach (var irItm in (from c in project.Circuits from cxn in c.Connections from s in cxn.Segments where s.NonPipeTouchingInsulationType?.InsulationTypeID==InsulationTypeID select s))
                {
                    irItm.NonPipeTouchingInsulationType = copy;
                }

                // InsulationType used as pipe touching insulation
                foreach (var irItm in (from c in project.Circuits
                    from cxn in c.Connections
                    from s in cxn.Segments
                    where s.PipeTouchingInsulationType?.InsulationTypeID == InsulationTypeID
                    select s))
                {
                    irItm.PipeTouchingInsulationType = copy;
                }
            }

            // Copy child 'InsulationDimension' entities.
            
            foreach (var dimension in this.InsulationDimensions)
            {
                var copiedDimension = dimension.CopyUserDefinedDetailEntity(project, bLoadAssociations, bUpdateReferencingDataEntitySets) as InsulationDimension;

                // Each copied dimension is re-parented to the copy so it no longer points at the
                // source.
                copiedDimension.ParentEntity = copy;
                copy.InsulationDimensions.Add(copiedDimension);
            }

            // Copy child 'InsulationKValue' entities.

            foreach (var kValue in this.InsulationKValues)
            {
                var copiedKValue = kValue.CopyUserDefinedDetailEntity(project, bLoadAssociations, bUpdateReferencingDataEntitySets) as InsulationKValue;

                copiedKValue.ParentEntity = copy;
                copy.InsulationKValues.Add(copiedKValue);
            }



            // Set additional required properties.
            copy.NewOwner();
            copy.Owner.ClientRevision = System.Guid.NewGuid();
            // Set after the children are added, so the copy ends with the source's timestamp
            // rather than its construction time.
            copy.LastModified = this.LastModified;
            copy.Owner.User = user;
            // Records the source type's id as the copy's parent, linking the copy back to where it
            // came from.
            copy.ParentID = ID;

            return copy;
        }
        #endregion

        public string ProjectName { get; set; }
    }
}
