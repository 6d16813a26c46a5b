/*
 * Holds the stored design results for one segment: scalar values behind change-notifying
 * properties, four child collections, and links to a cable, a design error, an insulation
 * dimension and the parent segment. An object built from a data model gets only field values and
 * raw IDs; related objects can be attached afterwards through the internal Set* methods, which
 * write the backing fields directly. Until an object is attached, each ID property returns the
 * stored raw ID, and after that it returns the object's own ID. The scalar and reference setters
 * send a changing notification, write the field and send a changed notification by name, but only
 * when the value differs.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class DesignSegment : DataObjectsPropertyEvents<DesignSegment>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>
    {
        /// <summary>
        /// Raw IDs copied from the data model; the matching ID properties fall back to them only
        /// while the related object is not attached.
        /// </summary>
        private System.Nullable<Guid> _chosenInsulationDimensionID;
        private Int32 _designErrorID;
        private Guid _segmentID;
        private System.Nullable<Int32> _selectedCableID;
        /// <summary>
        /// Backing field for OperatingCableTempHigh, filled by the model constructor; its setter
        /// compares both value and presence.
        /// </summary>
        private System.Nullable<double> _operatingCableTempHigh;

        /// <summary>
        /// Null in gives null out, so callers can map an optional model without their own check.
        /// </summary>
        public static DesignSegment CreateFromModel(DataModels.Project.DesignSegmentModel other)
        {
            if (other != null)
                return new DesignSegment(other);
            else
                return null;

        }

        /// <summary>
        /// Copies straight into the backing fields, so no change notifications are sent. The child
        /// lists stay at their empty initial lists, and Segment, SelectedCable, DesignError and
        /// InsulationDimension stay null until they are set.
        /// </summary>
        public DesignSegment(DataModels.Project.DesignSegmentModel other)
        {
            this._ActualHeatLoss = other.ActualHeatLoss;
            this._AdditionalPowerAllowance = other.AdditionalPowerAllowance;
            this._CanUsePowerOutputLimitedTerminator = other.CanUsePowerOutputLimitedTerminator;
            this._chosenInsulationDimensionID = other.ChosenInsulationDimensionID;
            this._ConstructionAllowance = other.ConstructionAllowance;
            this._designErrorID = other.DesignErrorID;
            this._FlangeAllowance = other.FlangeAllowance;
            this._HasDesignTemperatureValues = other.HasDesignTemperatureValues;
            this._HeatLoss = other.HeatLoss;
            this._MaxCableTemp = other.MaxCableTemp;
            this._MaxPipeTemp = other.MaxPipeTemp;
            this._MiscellaneousAllowance = other.MiscellaneousAllowance;
            this._NonPipeTouchingInsulationKValue = other.NonPipeTouchingInsulationKValue;
            this._NonPipeTouchingInsulationMeanTemp = other.NonPipeTouchingInsulationMeanTemp;
            this._NumberOfHeaterSets = other.NumberOfHeaterSets;
            this._OperatingCableTemp = other.OperatingCableTemp;
            this._operatingCableTempHigh = other.OperatingCableTempHigh;
            this._OperatingPipeTemp = other.OperatingPipeTemp;
            this._OperatingPipeTempHigh = other.OperatingPipeTempHigh;
            this._PipeTouchingInsulationKValue = other.PipeTouchingInsulationKValue;
            this._PipeTouchingInsulationMeanTemp = other.PipeTouchingInsulationMeanTemp;
            this._PowerOutput = other.PowerOutput;
            this._PumpAllowance = other.PumpAllowance;
            this._segmentID = other.SegmentID;
            this._selectedCableID = other.SelectedCableID;
            this._SpiralRatio = other.SpiralRatio;
            this._SupportAllowance = other.SupportAllowance;
            this._TerminationAllowance = other.TerminationAllowance;
            this._TotalCable = other.TotalCable;
            this._TraceRatioPerHeaterSet = other.TraceRatioPerHeaterSet;
            this._ValveAllowance = other.ValveAllowance;
        }

        /// <summary>
        /// An attached InsulationDimension takes precedence over the stored ID, so the value
        /// follows the object once it is set or replaced.
        /// </summary>
        public System.Nullable<Guid> ChosenInsulationDimensionID
        {
            get
            {
                if (InsulationDimension != null)
                    return InsulationDimension.InsulationDimensionID;
                
                return _chosenInsulationDimensionID;
            }
        }

        /// <summary>
        /// Returns the attached error's ID, or otherwise the raw ID, which is 0 for an object made
        /// by the parameterless constructor.
        /// </summary>
        public Int32 DesignErrorID
        {
            get
            {
                if (DesignError != null)
                    return DesignError.DesignErrorID;

                return _designErrorID; 
            }
        }

        /// <summary>
        /// Same fallback for the parent segment: an attached Segment supplies the ID, and otherwise
        /// the ID copied from the model is used.
        /// </summary>
        public Guid SegmentID
        {
            get
            {
                if (Segment != null)
                    return Segment.SegmentID;

                return _segmentID;
            }
        }

        /// <summary>
        /// Null when no cable is attached and the model carried no cable ID.
        /// </summary>
        public System.Nullable<Int32> SelectedCableID
        {
            get
            {
                if (SelectedCable != null)
                    return SelectedCable.CableID;

                return _selectedCableID;
            }
        }

        /// <summary>
        /// Writes the field only: unlike the Segment setter, it sends no notifications and does not
        /// set segment.DesignSegment, so the caller is responsible for the reverse link.
        /// </summary>
        internal void SetSegment(Segment segment)
        {
            _Segment = segment;
        }
        /// <summary>
        /// Attaches the cable without change notifications; SelectedCableID then reports this
        /// cable's ID.
        /// </summary>
        internal void SetSelectedCable(Cable cable)
        {
            _SelectedCable = cable;
        }
        /// <summary>
        /// After this call, DesignErrorID, ErrorOccurred and ErrorNumberDescription follow the
        /// attached error.
        /// </summary>
        internal void SetDesignError(DesignError designError)
        {
            _DesignError = designError;
        }
        /// <summary>
        /// After this call, ChosenInsulationDimensionID and the composite diameter properties use
        /// the attached dimension.
        /// </summary>
        internal void SetInsulationDimension(InsulationDimension insulationDimension)
        {
            _InsulationDimension = insulationDimension;
        }
        /// <summary>
        /// Leaves every field at its default and the child lists empty; values are then filled
        /// through the setters.
        /// </summary>
        public DesignSegment()
        {
        }

        private double _HeatLoss;
        public double HeatLoss
        {
            get
            {
                return _HeatLoss;
            }
            set
            {
                // This setter shape repeats below: an unchanged value does nothing; otherwise
                // SendPropertyChanging runs before the write and SendPropertyChanged runs after it
                // with the property's name. Because double NaN never equals itself, assigning NaN
                // over NaN still counts as a change.
                if ((_HeatLoss != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _HeatLoss = value;
                    this.SendPropertyChanged("HeatLoss");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _ActualHeatLoss;
        /// <summary>
        /// Divides the total output in ActualSafetyFactor, so a zero value here gives a non-finite
        /// factor.
        /// </summary>
        public double ActualHeatLoss
        {
            get
            {
                return _ActualHeatLoss;
            }
            set
            {
                if ((_ActualHeatLoss != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _ActualHeatLoss = value;
                    this.SendPropertyChanged("ActualHeatLoss");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _TotalCable;
        /// <summary>
        /// Feeds TotalCableForPipeOnly and TotalCablePerPass.
        /// </summary>
        public double TotalCable
        {
            get
            {
                return _TotalCable;
            }
            set
            {
                if ((_TotalCable != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _TotalCable = value;
                    this.SendPropertyChanged("TotalCable");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _ValveAllowance;
        /// <summary>
        /// Valve, support, flange, pump and additional power allowances are summed by
        /// EquipmentAllowance; the first four are also divided per heat-sink unit by the
        /// *AllowancePerUnit properties.
        /// </summary>
        public double ValveAllowance
        {
            get
            {
                return _ValveAllowance;
            }
            set
            {
                if ((_ValveAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _ValveAllowance = value;
                    this.SendPropertyChanged("ValveAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _SupportAllowance;
        public double SupportAllowance
        {
            get
            {
                return _SupportAllowance;
            }
            set
            {
                if ((_SupportAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _SupportAllowance = value;
                    this.SendPropertyChanged("SupportAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _FlangeAllowance;
        public double FlangeAllowance
        {
            get
            {
                return _FlangeAllowance;
            }
            set
            {
                if ((_FlangeAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _FlangeAllowance = value;
                    this.SendPropertyChanged("FlangeAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _PumpAllowance;
        public double PumpAllowance
        {
            get
            {
                return _PumpAllowance;
            }
            set
            {
                if ((_PumpAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _PumpAllowance = value;
                    this.SendPropertyChanged("PumpAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _MiscellaneousAllowance;
        /// <summary>
        /// TotalCableForPipeOnly subtracts this separately from EquipmentAllowance, as it does with
        /// the termination and construction allowances.
        /// </summary>
        public double MiscellaneousAllowance
        {
            get
            {
                return _MiscellaneousAllowance;
            }
            set
            {
                if ((_MiscellaneousAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _MiscellaneousAllowance = value;
                    this.SendPropertyChanged("MiscellaneousAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _TerminationAllowance;
        public double TerminationAllowance
        {
            get
            {
                return _TerminationAllowance;
            }
            set
            {
                if ((_TerminationAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _TerminationAllowance = value;
                    this.SendPropertyChanged("TerminationAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _ConstructionAllowance;
        public double ConstructionAllowance
        {
            get
            {
                return _ConstructionAllowance;
            }
            set
            {
                if ((_ConstructionAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _ConstructionAllowance = value;
                    this.SendPropertyChanged("ConstructionAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _AdditionalPowerAllowance;
        public double AdditionalPowerAllowance
        {
            get
            {
                return _AdditionalPowerAllowance;
            }
            set
            {
                if ((_AdditionalPowerAllowance != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _AdditionalPowerAllowance = value;
                    this.SendPropertyChanged("AdditionalPowerAllowance");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _PowerOutput;
        /// <summary>
        /// ActualSafetyFactor multiplies this by NumberOfHeaterSets and TraceRatioPerHeaterSet
        /// before comparing the result with ActualHeatLoss.
        /// </summary>
        public double PowerOutput
        {
            get
            {
                return _PowerOutput;
            }
            set
            {
                if ((_PowerOutput != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _PowerOutput = value;
                    this.SendPropertyChanged("PowerOutput");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _SpiralRatio;
        /// <summary>
        /// Multiplies TraceRatioPerHeaterSet in SpiralAdjustedTraceRatioPerHeaterSet.
        /// </summary>
        public double SpiralRatio
        {
            get
            {
                return _SpiralRatio;
            }
            set
            {
                if ((_SpiralRatio != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _SpiralRatio = value;
                    this.SendPropertyChanged("SpiralRatio");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private Int32 _TraceRatioPerHeaterSet;
        /// <summary>
        /// Integer; PipeTraceRatio multiplies it by NumberOfHeaterSets, so 2 × 3 gives 6.
        /// </summary>
        public Int32 TraceRatioPerHeaterSet
        {
            get
            {
                return _TraceRatioPerHeaterSet;
            }
            set
            {
                if ((_TraceRatioPerHeaterSet != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _TraceRatioPerHeaterSet = value;
                    this.SendPropertyChanged("TraceRatioPerHeaterSet");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private Int32 _NumberOfHeaterSets;
        public Int32 NumberOfHeaterSets
        {
            get
            {
                return _NumberOfHeaterSets;
            }
            set
            {
                if ((_NumberOfHeaterSets != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _NumberOfHeaterSets = value;
                    this.SendPropertyChanged("NumberOfHeaterSets");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _OperatingCableTemp;
        /// <summary>
        /// IsTapeValid passes this to the segment together with OperatingCableTempHigh, and
        /// DerivedOperatingCableTemp exposes it when design temperatures exist.
        /// </summary>
        public double OperatingCableTemp
        {
            get
            {
                return _OperatingCableTemp;
            }
            set
            {
                if ((_OperatingCableTemp != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _OperatingCableTemp = value;
                    this.SendPropertyChanged("OperatingCableTemp");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        public System.Nullable<double> OperatingCableTempHigh
        {
            get
            {
                return _operatingCableTempHigh;
            }
            set
            {
                // Compares both value and presence, so null against 0 counts as a change even
                // though GetValueOrDefault gives 0 for both, while null against null does not.
                if ((_operatingCableTempHigh.GetValueOrDefault() != value.GetValueOrDefault()) || (_operatingCableTempHigh.HasValue != value.HasValue))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _operatingCableTempHigh = value;
                    this.SendPropertyChanged("OperatingCableTempHigh");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _OperatingPipeTemp;
        public double OperatingPipeTemp
        {
            get
            {
                return _OperatingPipeTemp;
            }
            set
            {
                if ((_OperatingPipeTemp != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _OperatingPipeTemp = value;
                    this.SendPropertyChanged("OperatingPipeTemp");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private Nullable<Double> _OperatingPipeTempHigh;
        public Nullable<Double> OperatingPipeTempHigh
        {
            get
            {
                return _OperatingPipeTempHigh;
            }
            set
            {
                // The != on Nullable<double> is lifted: null against null is equal and null
                // against any number differs, which matches the explicit check in
                // OperatingCableTempHigh.
                if ((_OperatingPipeTempHigh != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _OperatingPipeTempHigh = value;
                    this.SendPropertyChanged("OperatingPipeTempHigh");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _MaxPipeTemp;
        /// <summary>
        /// Rounded to whole degrees only by DerivedMaxPipeTemp; the stored value keeps its
        /// fraction.
        /// </summary>
        public double MaxPipeTemp
        {
            get
            {
                return _MaxPipeTemp;
            }
            set
            {
                if ((_MaxPipeTemp != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _MaxPipeTemp = value;
                    this.SendPropertyChanged("MaxPipeTemp");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _MaxCableTemp;
        /// <summary>
        /// ErrorNumberDescription also uses this value as a format argument for one of its numbered
        /// error codes.
        /// </summary>
        public double MaxCableTemp
        {
            get
            {
                return _MaxCableTemp;
            }
            set
            {
                if ((_MaxCableTemp != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _MaxCableTemp = value;
                    this.SendPropertyChanged("MaxCableTemp");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _PipeTouchingInsulationMeanTemp;
        public double PipeTouchingInsulationMeanTemp
        {
            get
            {
                return _PipeTouchingInsulationMeanTemp;
            }
            set
            {
                if ((_PipeTouchingInsulationMeanTemp != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _PipeTouchingInsulationMeanTemp = value;
                    this.SendPropertyChanged("PipeTouchingInsulationMeanTemp");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private double _PipeTouchingInsulationKValue;
        public double PipeTouchingInsulationKValue
        {
            get
            {
                return _PipeTouchingInsulationKValue;
            }
            set
            {
                if ((_PipeTouchingInsulationKValue != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _PipeTouchingInsulationKValue = value;
                    this.SendPropertyChanged("PipeTouchingInsulationKValue");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private Nullable<Double> _NonPipeTouchingInsulationMeanTemp;
        public Nullable<Double> NonPipeTouchingInsulationMeanTemp
        {
            get
            {
                return _NonPipeTouchingInsulationMeanTemp;
            }
            set
            {
                if ((_NonPipeTouchingInsulationMeanTemp != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _NonPipeTouchingInsulationMeanTemp = value;
                    this.SendPropertyChanged("NonPipeTouchingInsulationMeanTemp");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private Nullable<Double> _NonPipeTouchingInsulationKValue;
        public Nullable<Double> NonPipeTouchingInsulationKValue
        {
            get
            {
                return _NonPipeTouchingInsulationKValue;
            }
            set
            {
                if ((_NonPipeTouchingInsulationKValue != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _NonPipeTouchingInsulationKValue = value;
                    this.SendPropertyChanged("NonPipeTouchingInsulationKValue");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private System.Nullable<bool> _CanUsePowerOutputLimitedTerminator;
        public System.Nullable<bool> CanUsePowerOutputLimitedTerminator
        {
            get
            {
                return _CanUsePowerOutputLimitedTerminator;
            }
            set
            {
                if ((_CanUsePowerOutputLimitedTerminator != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _CanUsePowerOutputLimitedTerminator = value;
                    this.SendPropertyChanged("CanUsePowerOutputLimitedTerminator");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        private bool _HasDesignTemperatureValues;
        /// <summary>
        /// Controls every Derived* property; while this is false, they return null whatever
        /// temperatures are stored.
        /// </summary>
        public bool HasDesignTemperatureValues
        {
            get
            {
                return _HasDesignTemperatureValues;
            }
            set
            {
                if ((_HasDesignTemperatureValues != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    _HasDesignTemperatureValues = value;
                    this.SendPropertyChanged("HasDesignTemperatureValues");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        /// <summary>
        /// The child lists start empty and the getter returns the same list instance, so callers
        /// add or remove items directly; the setter replaces the whole list without notifications
        /// and without setting a parent on the new items.
        /// </summary>
        private System.Collections.Generic.List<DesignSegmentFormatArgument> _DesignSegmentFormatArguments = new System.Collections.Generic.List<DesignSegmentFormatArgument>();
        /// <summary>
        /// Gets or sets the list of Design Segment Format Arguments (Child).
        /// </summary>
        [Child]
        public System.Collections.Generic.List<DesignSegmentFormatArgument> DesignSegmentFormatArguments
        {
            get
            {
                return _DesignSegmentFormatArguments;
            }
            set
            {
                _DesignSegmentFormatArguments = value;
            }
        }

        /// <summary>
        /// The import constructor fills this with heater sets that are already built with this
        /// object as their parent.
        /// </summary>
        private System.Collections.Generic.List<DesignSegmentHeaterSet> _DesignSegmentHeaterSets = new System.Collections.Generic.List<DesignSegmentHeaterSet>();
        /// <summary>
        /// Gets or sets the list of Design Segment Heater Sets (Child).
        /// </summary>
        [Child]
        public System.Collections.Generic.List<DesignSegmentHeaterSet> DesignSegmentHeaterSets
        {
            get
            {
                return _DesignSegmentHeaterSets;
            }
            set
            {
                _DesignSegmentHeaterSets = value;
            }
        }

        /// <summary>
        /// Sends the changing notification and then points the child back at this object; the
        /// detach counterpart clears that reference to null.
        /// </summary>
        private void attach_DesignSegmentHeaterSets_DesignSegmentID(DesignSegmentHeaterSet entity)
        {
            SendPropertyChanging();
            entity.DesignSegment = this;
        }


        private void detach_DesignSegmentHeaterSets_DesignSegmentID(DesignSegmentHeaterSet entity)
        {
            SendPropertyChanging();
            entity.DesignSegment = null;
        }

        /// <summary>
        /// HasHeatUpCoolDownDesign, MaxTimeToTemp and HeatUpCoolDownTime read these points; the
        /// import constructor leaves this list empty.
        /// </summary>
        private System.Collections.Generic.List<DesignSegmentHeatUpCoolDownPoint> _DesignSegmentHeatUpCoolDownPoints = new System.Collections.Generic.List<DesignSegmentHeatUpCoolDownPoint>();
        /// <summary>
        /// Gets or sets the list of Design Segment Heat Up Cool Down Points (Child).
        /// </summary>
        [Child]
        public System.Collections.Generic.List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints
        {
            get
            {
                return _DesignSegmentHeatUpCoolDownPoints;
            }
            set
            {
                _DesignSegmentHeatUpCoolDownPoints = value;
            }
        }

        /// <summary>
        /// Sends only the changing notification; no back-reference is set on the point.
        /// </summary>
        private void attach_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID(DesignSegmentHeatUpCoolDownPoint entity)
        {
            SendPropertyChanging();
        }


        private void detach_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID(DesignSegmentHeatUpCoolDownPoint entity)
        {
            SendPropertyChanging();
        }

        /// <summary>
        /// The import constructor links each heater to this object through the heater's
        /// DesignSegment property.
        /// </summary>
        private System.Collections.Generic.List<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters = new System.Collections.Generic.List<DesignSegmentMIQHeater>();
        /// <summary>
        /// Gets or sets the list of Design Segment M I Q Heaters (Child).
        /// </summary>
        [Child]
        public System.Collections.Generic.List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters
        {
            get
            {
                return _DesignSegmentMIQHeaters;
            }
            set
            {
                _DesignSegmentMIQHeaters = value;
            }
        }

        private void attach_DesignSegmentMIQHeaters_DesignSegmentID(DesignSegmentMIQHeater entity)
        {
            SendPropertyChanging();
            entity.DesignSegment = this;
        }


        private void detach_DesignSegmentMIQHeaters_DesignSegmentID(DesignSegmentMIQHeater entity)
        {
            SendPropertyChanging();
            entity.DesignSegment = null;
        }


        private Cable _SelectedCable;
        /// <summary>
        /// Project cable that this design segment was calculated for
        /// </summary>
        public Cable SelectedCable
        {
            get
            {
                return this._SelectedCable;
            }
            set
            {
                // A different cable changes CableCatalogNumber and SelectedCableID, which are
                // derived from it.
                if ((this._SelectedCable != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    this.SendPropertyChanging();
                    this._SelectedCable = value;
                    this.SendPropertyChanged("SelectedCable");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }



        private DesignError _DesignError;
        /// <summary>
        /// Design error if there is one.
        /// </summary>
        public DesignError DesignError
        {
            get
            {
                return this._DesignError;
            }
            set
            {
                // Assigning null makes ErrorOccurred true and ErrorNumberDescription an empty
                // string.
                if ((this._DesignError != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    this.SendPropertyChanging();
                    this._DesignError = value;
                    this.SendPropertyChanged("DesignError");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }



        private InsulationDimension _InsulationDimension;
        /// <summary>
        /// Final calcuated insulation dimension
        /// </summary>
        public InsulationDimension InsulationDimension
        {
            get
            {
                return this._InsulationDimension;
            }
            set
            {
                // Null makes both composite diameter properties return null.
                if ((this._InsulationDimension != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    this.SendPropertyChanging();
                    this._InsulationDimension = value;
                    this.SendPropertyChanged("InsulationDimension");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }



        private Segment _Segment;
        /// <summary>
        /// Project segment that this design segment was calculated for
        /// </summary>
        [Parent]
        public Segment Segment
        {
            get
            {
                return this._Segment;
            }
            set
            {
                // Keeps the two-way link consistent: the old segment is detached before the new
                // one is attached.
                Segment previousValue = this._Segment;
                if ((previousValue != value))
                {
                    if (PropertyChangeEventsEnabled) { }

                    SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before the old segment is told, so if that segment's setter
                        // calls back into this property, the guard sees null equal to null and
                        // returns instead of recursing.
                        this._Segment = null;
                        previousValue.DesignSegment = null;
                    }
                    this._Segment = value;
                    if ((value != null))
                    {
                        // Runs after _Segment holds the new value, so a callback from the segment
                        // finds the link already in place and stops at the guard.
                        value.DesignSegment = this;
                    }
                    this.SendPropertyChanged("Segment");
                    if (PropertyChangeEventsEnabled) { }
                }
            }
        }

        /// <summary>
        /// Gathers the children of all four lists into one list: format arguments first, then
        /// heater sets, curve points and MIQ heaters. AddRange throws ArgumentNullException if a
        /// list setter was given null.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {

            var flattenedList = new List<IDataObjectsPropertyEvents>();

            flattenedList.AddRange(DesignSegmentFormatArguments);

            flattenedList.AddRange(DesignSegmentHeaterSets);

            flattenedList.AddRange(DesignSegmentHeatUpCoolDownPoints);

            flattenedList.AddRange(DesignSegmentMIQHeaters);

            return flattenedList;
        }

        #region ICircuitStatus Members

        /// <summary>
        /// Plain auto-property outside the change-notification pattern; no constructor sets it.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        #endregion

    }
}
