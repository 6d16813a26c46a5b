/*
 * Domain objects for pipe sizes and several reference tables, each holding backing fields behind
 * setters that send a Changing notification, write the field and send Changed, but only when the
 * new value differs from the old one. A static CreateFromModel maps a nullable model to an object,
 * or to null, and the model constructors copy fields directly, so they raise no notifications.
 * PipeSize also links to a parent PipeType and keeps that parent's PipeSizes list in step when the
 * link is assigned through the property. It converts its stored diameters to inches for wall
 * thickness, circumference and trace-ratio figures. It can also search a project's segments for
 * references to itself and copy itself, optionally repointing those segments at the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// A pipe size keyed by a Guid, with three diameters stored in the parent pipe type's unit. The
    /// imperial members read PipeType.Unit without a check, so they throw NullReferenceException
    /// while PipeType is null, for example after the model constructor until SetPipeType runs.
    /// </summary>
    public class PipeSize : DataObjectsPropertyEvents<PipeSize>, IKeyEntity<System.Guid>, IKeyEntity, IUserDefinableDetailEntity, ICompuTraceDetailEntity, ICompuTraceEntity
    {
        /// <summary>
        /// Backing value for PipeSizeID, which ID, IsReferenced, the copy logic and segment
        /// matching use to recognise this size.
        /// </summary>
        private System.Guid _PipeSizeID;

        /// <summary>
        /// Nominal diameter in the pipe type's unit. The trace-ratio cut-off and the static lookup
        /// both read this raw stored value, not its imperial conversion.
        /// </summary>
        private double _NominalDiameter;

        /// <summary>
        /// Inner diameter in the pipe type's unit; only ActualInnerDiameterImperial and, through
        /// it, WallThicknessImperial read it.
        /// </summary>
        private double _ActualInnerDiameter;

        /// <summary>
        /// Outer diameter in the pipe type's unit, the source of both circumference values, the
        /// wall thickness and the ratio for larger pipes.
        /// </summary>
        private double _ActualOuterDiameter;

        /// <summary>
        /// Parent reference. The PipeType setter writes it and also updates the parent's PipeSizes;
        /// SetPipeType writes it without touching that list.
        /// </summary>
        private PipeType _PipeType;

        // ##########################################################################################################
        // Class constructors - start
        // ##########################################################################################################
        #region Class constructors

        public static PipeSize? CreateFromModel(PipeSizeModel? other)
        {
            // Lets callers map an optional model without their own null check; a non-null model
            // goes through the copying constructor below.
            return other is null ? null : new PipeSize(other);
        }

        /// <summary>
        /// Fields are assigned directly, so building from a model raises no change events. Only
        /// PipeTypeID is copied; the PipeType reference stays unset until SetPipeType or the
        /// PipeType setter supplies it.
        /// </summary>
        public PipeSize(PipeSizeModel other)
        {
            _ActualInnerDiameter = other.ActualInnerDiameter;
            _ActualOuterDiameter = other.ActualOuterDiameter;
            _NominalDiameter = other.NominalDiameter;
            _PipeSizeID = other.PipeSizeID;
            // PipeTypeID is written only here; the PipeType setter and SetPipeType leave it as it
            // is.
            PipeTypeID = other.PipeTypeID;
        }

        /// <summary>
        /// Objects built by the other constructors keep Guid.Empty here, since nothing else in the
        /// class writes this property.
        /// </summary>
        public System.Guid PipeTypeID { get; private set; }

        /// <summary>
        /// This sets only the back-reference. It sends no change notifications and does not add
        /// this size to pipeType.PipeSizes, unlike the PipeType setter.
        /// </summary>
        internal void SetPipeType(PipeType pipeType) => _PipeType = pipeType;

        #endregion //ClassConstructorsRegion

        // ##########################################################################################################
        // Data member properties / fields - start
        // ##########################################################################################################

        #region Properties

        public System.Guid PipeSizeID
        {
            get => _PipeSizeID;
            set
            {
                // The setters notify only on a real change. Changing is sent before the field is
                // written and Changed after it, so listeners see the old value first and then the
                // new one.
                if (_PipeSizeID != value)
                {
                    this.SendPropertyChanging();

                    _PipeSizeID = value;
                    SendPropertyChanged("PipeSizeID");
                }
            }
        }

        /// <summary>
        /// Changing this value can move the size across the cut-off in MaxPipeTraceRatio and
        /// changes whether the static lookup finds it.
        /// </summary>
        public double NominalDiameter
        {
            get => _NominalDiameter;
            set
            {
                // The double compare is exact: 2.0 and 2.0000001 count as different, and NaN never
                // equals itself, so assigning NaN raises both notifications every time.
                if (_NominalDiameter != value)
                {
                    this.SendPropertyChanging();

                    _NominalDiameter = value;
                    SendPropertyChanged("NominalDiameter");
                }
            }
        }

        /// <summary>
        /// Changing the inner diameter alters WallThicknessImperial but none of the circumference
        /// or ratio values.
        /// </summary>
        public double ActualInnerDiameter
        {
            get => _ActualInnerDiameter;
            set
            {
                if (_ActualInnerDiameter != value)
                {
                    this.SendPropertyChanging();

                    _ActualInnerDiameter = value;
                    SendPropertyChanged("ActualInnerDiameter");
                }
            }
        }

        /// <summary>
        /// Every circumference, the wall thickness and the ratio for pipes above the cut-off derive
        /// from this value.
        /// </summary>
        public double ActualOuterDiameter
        {
            get => _ActualOuterDiameter;
            set
            {
                if (_ActualOuterDiameter != value)
                {
                    this.SendPropertyChanging();

                    _ActualOuterDiameter = value;
                    SendPropertyChanged("ActualOuterDiameter");
                }
            }
        }

        #endregion //PropertiesRegion

        // ##########################################################################################################
        // ##################################### Data Object Relationships - Start #################################
        // ##########################################################################################################
        #region DataObjectRelationships

        #region DownstreamDataObjectRelationships

        private List<Segment> _Segments_PipeSizeID = new();

        /// <summary>
        /// A plain list: adding or removing segments here leaves their PipeSize unchanged, and
        /// assigning a new list replaces it without any notification.
        /// </summary>
        public List<Segment> Segments_PipeSizeID
        {
            get => _Segments_PipeSizeID;
            set => _Segments_PipeSizeID = value;
        }

        /// <summary>
        /// Attaching a segment makes this size its PipeSize. A change notification is sent first.
        /// </summary>
        private void attach_Segments_PipeSizeID(Segment entity)
        {
            // Changing is raised on this size, not on the segment, before the segment's own
            // PipeSize setter runs.
            this.SendPropertyChanging();
            entity.PipeSize = this;
        }

        private void detach_Segments_PipeSizeID(Segment entity)
        {
            // Detaching clears the segment's PipeSize reference.
            this.SendPropertyChanging();
            entity.PipeSize = null;
        }

        #endregion //DownstreamDataObjectRelationshipsRegion

        #region UpstreamDataObjectRelationships

        /// <summary>
        /// Upstream parent, which may be null; the members that read PipeTypeName, PipeMetric or
        /// Unit dereference it without a check.
        /// </summary>
        public PipeType? PipeType
        {
            get => _PipeType;
            set
            {
                // The old value is captured first so it can be detached from its collection after
                // the field changes.
                var initializingExistingValue = _PipeType;
                // Reassigning the current parent does nothing, which keeps this size from being
                // added to the same PipeSizes list a second time.
                if (initializingExistingValue != value)
                {
                    // One Changing notification covers both the removal from the old parent and
                    // the add to the new one.
                    SendPropertyChanging();
                    if (initializingExistingValue is not null)
                    {
                        // The field is cleared before the removal, so while the old PipeType drops
                        // this size, the size no longer points back at it.
                        _PipeType = null;
                        initializingExistingValue.PipeSizes.Remove(this);
                    }

                    _PipeType = value;
                    if (value is not null)
                    {
                        // This keeps both sides of the link in step: the new PipeType's PipeSizes
                        // gains this size whenever the reference is assigned.
                        value.PipeSizes.Add(this);
                    }

                    // Changed is sent only after both lists are updated, so listeners see the
                    // final state of both sides of the link.
                    SendPropertyChanged("PipeType");
                }
            }
        }

        /// <summary>
        /// This is an external override for IsReferenced. When set, the size counts as referenced
        /// whatever the segments hold.
        /// </summary>
        public bool _IsReferenced { get; set; }

        #endregion //UpstreamDataObjectRelationshipsRegion
        #endregion //DataObjectRelationshipsRegion

        // ##########################################################################################################
        // ##################################### Interface Implementations - Start ##################################
        // ##########################################################################################################
        #region InterfaceImplementations

        #region IKeyEntity<U>
        public System.Guid ID => PipeSizeID;

        #endregion

        #region ICompuTraceDetailEntity

        /// <summary>
        /// Interface view of the parent. Assigning null through it clears PipeType and removes this
        /// size from the old parent's PipeSizes.
        /// </summary>
        public DomainObjects.Interfaces.IUserDefinableEntity ParentEntity
        {
            // Returns the PipeType as its interface type; null when no parent is set.
            get => PipeType;
            // The cast throws InvalidCastException when the value is a non-null entity that is not
            // a PipeType.
            set => PipeType = (PipeType)value;
        }

        /// <summary>
        /// A segment without a PipeSize yields a null ID, which never equals this Guid, so such
        /// segments never match. The segment walk runs before the flag is read because || evaluates
        /// its left side first, and Any stops at the first match.
        /// </summary>
        public bool IsReferenced(Project activeProject)
        {
            // Only segments in the project's active circuits are searched. The _IsReferenced flag
            // forces a true result even when no segment matches.
            return activeProject.ActiveCircuits().SelectMany(circuit => circuit.Connections, (circuit, cxn)
                => new { circuit, cxn }).SelectMany(a => a.cxn.Segments, (a, segment)
                => new { a, segment }).Where(a => a.segment.PipeSize?.ID == this.PipeSizeID).Select(a => a.segment).Any()
                || this._IsReferenced;
        }

        /// <summary>
        /// The copy gets a fresh Guid and the three diameters. PipeType is not copied, so the new
        /// size has no parent until one is assigned.
        /// </summary>
        public IUserDefinableDetailEntity CopyUserDefinedDetailEntity(Project project, bool bLoadAssociations,
            bool bUpdateReferencingDataEntitySets)
        {
            //Create new object
            var newPipeSize = new PipeSize
            {
                PipeSizeID = Guid.NewGuid(),
                NominalDiameter = NominalDiameter,
                ActualInnerDiameter = ActualInnerDiameter,
                ActualOuterDiameter = ActualOuterDiameter
            };

            //Update project dataEntity sets
            if (bUpdateReferencingDataEntitySets)
            {
                // Unlike IsReferenced, this walks all project circuits, not only the active ones.
                // Segments with no pipe size are skipped by the null-conditional compare.
                foreach (var referencingSegment in project.Circuits.SelectMany(c => c.Connections).SelectMany(
                             cxn => cxn.Segments).Where(c => c.PipeSize?.PipeSizeID == this.PipeSizeID))
                {
                    // Matching segments are repointed at the copy, so the original stops being
                    // referenced by them.
                    referencingSegment.PipeSize = newPipeSize;
                }
            }

            // Because the initializer goes through the setters, the copy raises a notification for
            // each value that differs from its default; a diameter of 0 in the original raises
            // none for that field.
            return newPipeSize;
        }
        #endregion //ICompuTraceDetailEntity
        #endregion //InterfaceImplementationsRegion

        // ##########################################################################################################
        // ################################## Data Member handling methods - Start ##################################
        // ##########################################################################################################
        #region DataMemberMethods
        public enum PropertyMembers
        {
            /// <summary>
            /// Names the data members; the first five match properties of this class in declaration
            /// order.
            /// </summary>
            PipeSizeID,
            NominalDiameter,
            ActualInnerDiameter,
            ActualOuterDiameter,
            PipeType,
            WallThickness,
            MinSize,
            PickList_Description
        }
        #endregion //DataMemberMethodsRegion

        // ##########################################################################################################
        // ################################## Class Constructors - Start ############################################
        // ##########################################################################################################
        #region ClassConstructors
        public PipeSize() { }

        /// <summary>
        /// This goes through the property setters, so it raises change notifications. Assigning
        /// PipeType also adds this size to pipeType.PipeSizes.
        /// </summary>
        public PipeSize(Galvinia.Common.ImportExportObjects.Models.PipeSize ps, PipeType pipeType)
        {
            // Each assignment goes through a setter, so a value equal to the field's default,
            // Guid.Empty or 0, sends no notification.
            this.PipeSizeID = ps.PipeSizeID;
            this.NominalDiameter = ps.NominalDiameter;
            this.ActualInnerDiameter = ps.ActualInnerDiameter;
            this.ActualOuterDiameter = ps.ActualOuterDiameter;

            // Set last, so when this size is added to pipeType.PipeSizes its ID and diameters are
            // already in place. PipeTypeID is not written here and stays Guid.Empty.
            this.PipeType = pipeType;
        }

        #endregion //ClassConstructorsRegion

        // ##########################################################################################################
        // Class implementation - start
        // ##########################################################################################################
        #region PipeSizeMembers
        public string PipeTypeName => this.PipeType.PipeTypeName;

        /// <summary>
        /// This reads the unit through PipeType, so it and every imperial value below need PipeType
        /// to be set.
        /// </summary>
        public bool PipeMetric => this.PipeType.Unit.PipeMetric;

        /// <summary>
        /// This equals CircumferenceImperial: π times the outer diameter in inches. For example,
        /// 4.5 in gives 14.137 in.
        /// </summary>
        public double ActualOuterCircumferenceImperial => this.ActualOuterDiameterImperial * Math.PI;

        public double ActualOuterDiameterImperial
        {
            get
            {
                // Stored diameters are in millimetres when the pipe type's unit is metric and in
                // inches otherwise. Either way the result is converted to imperial.
                return ActualOuterDiameter.ConvertToImperial(this.PipeMetric
                    ? e_MillimetersOrInchesUnit.Millimeters
                    : e_MillimetersOrInchesUnit.Inches);
            }
        }

        /// <summary>
        /// Uses the same metric-or-inches rule as the outer diameter and likewise needs PipeType to
        /// be set.
        /// </summary>
        public double ActualInnerDiameterImperial
        {
            get
            {
                return ActualInnerDiameter.ConvertToImperial(this.PipeMetric
                    ? e_MillimetersOrInchesUnit.Millimeters
                    : e_MillimetersOrInchesUnit.Inches);
            }
        }

        /// <summary>
        /// Nominal diameter in inches; MaxPipeTraceRatio compares the raw stored value rather than
        /// this one.
        /// </summary>
        public double NominalDiameterImperial
        {
            get
            {
                return NominalDiameter.ConvertToImperial(this.PipeMetric
                    ? e_MillimetersOrInchesUnit.Millimeters
                    : e_MillimetersOrInchesUnit.Inches);
            }
        }

        /// <summary>
        /// Half the difference of the imperial diameters gives the wall thickness. For example, an
        /// outer diameter of 4.5 in and an inner diameter of 4.026 in give (4.5 − 4.026) / 2 =
        /// 0.237 in.
        /// </summary>
        public double WallThicknessImperial => (this.ActualOuterDiameterImperial - this.ActualInnerDiameterImperial) / 2.0;

        /// <summary>
        /// Same formula and value as ActualOuterCircumferenceImperial; MaxPipeTraceRatio reads this
        /// one.
        /// </summary>
        public double CircumferenceImperial => this.ActualOuterDiameterImperial * Math.PI;

        /// <summary>
        /// The cast to decimal keeps at most 15 significant digits, so a stored 1.2500000000000002
        /// becomes 1.25 and still gets the fixed ratio. Casting NaN or an infinity to decimal
        /// throws OverflowException. A nominal 1.25 on an imperial type gives 2; a nominal 1.5
        /// takes the circumference path.
        /// </summary>
        public int MaxPipeTraceRatio
        {
            get
            {
                // Small pipes get a fixed ratio of 2. The cut-off is a nominal diameter of 32 or
                // less for metric types and 1.25 or less for imperial types. Larger pipes get half
                // the outer circumference in inches, rounded by ConvertToRoundedInteger. For
                // example, an outer diameter of 4.5 in gives a circumference of 14.137; half of
                // that is 7.07, so the ratio is about 7.
                return (decimal)this.NominalDiameter <= (this.PipeType.Unit.PipeMetric ? 32m : 1.25m)
                    ? 2
                    : (this.CircumferenceImperial / 2.0).ConvertToRoundedInteger();
            }

        }
        #endregion

        #region StaticPipeSizeMembers
        /// <summary>
        /// If no pipe type has gPipeTypeID, FirstOrDefault yields null and reading PipeSizes throws
        /// NullReferenceException, so a null result only means that no size has the diameter.
        /// </summary>
        public static PipeSize GetPipeSizeByNominalDiameterAndPipeTypeID(
            double dNominalDiameter, Guid gPipeTypeID, IReferenceDataStore dataStore)
        {
            // SingleOrDefault returns null when no size has the diameter and throws when two sizes
            // share it. The match uses exact double equality, so the stored value must be given
            // unchanged.
            return dataStore.PipeTypes.FirstOrDefault(
                    pt => pt.PipeTypeID == gPipeTypeID)
                .PipeSizes.Where(
                    ps => ps.NominalDiameter == dNominalDiameter)
                .SingleOrDefault();
        }

        #endregion
    }


    /// <summary>
    /// A report template row: an int ID, a name and its stored data as text. Unlike PipeSize and
    /// the two Standard classes, it implements no key interface.
    /// </summary>
    public class ReportTemplate : DataObjectsPropertyEvents<ReportTemplate>
    {
        private int _TemplateID;

        private string _TemplateName;

        /// <summary>
        /// Template content held as one string; the setter compares the whole text before
        /// notifying.
        /// </summary>
        private string _TemplateData;

        /// <summary>
        /// Leaves the ID at 0 and both strings null.
        /// </summary>
        public ReportTemplate() { }

        public static ReportTemplate? CreateFromModel(ReportTemplateModel? other)
        {
            // Null in, null out; otherwise the fields are copied by the model constructor.
            return other is null ? null : new ReportTemplate(other);
        }

        /// <summary>
        /// Fields are set directly, so creating from a model raises no change events.
        /// </summary>
        public ReportTemplate(ReportTemplateModel other)
        {
            _TemplateData = other.TemplateData;
            _TemplateID = other.TemplateID;
            _TemplateName = other.TemplateName;
        }

        #region Properties
        /// <summary>
        /// Integer key with no ID mirror, since this class implements no key interface.
        /// </summary>
        public int TemplateID
        {
            get => _TemplateID;
            set
            {
                if (_TemplateID != value)
                {
                    this.SendPropertyChanging();

                    _TemplateID = value;
                    this.SendPropertyChanged("TemplateID");
                }
            }
        }

        /// <summary>
        /// Name text; null is accepted and compared like any other value.
        /// </summary>
        public string TemplateName
        {
            get => _TemplateName;
            set
            {
                // String inequality here compares by value, so assigning equal text raises no
                // notification.
                if (_TemplateName != value)
                {
                    this.SendPropertyChanging();

                    _TemplateName = value;
                    this.SendPropertyChanged("TemplateName");
                }
            }
        }

        public string TemplateData
        {
            get => _TemplateData;
            set
            {
                // Null and the empty string differ under !=, so switching between them raises both
                // notifications.
                if (_TemplateData != value)
                {
                    this.SendPropertyChanging();

                    _TemplateData = value;
                    this.SendPropertyChanged("TemplateData");
                }
            }
        }
        #endregion

        #region DataMemberMethods
        /// <summary>
        /// Names the three data members, each matching a property of this class.
        /// </summary>
        public enum PropertyMembers
        {
            TemplateID,
            TemplateName,
            TemplateData,
        }
        #endregion
    }

    /// <summary>
    /// Insulation dimension row keyed by an int, with a nominal size, thickness, inner and outer
    /// diameters and a metric flag. Unlike PipeSize, it carries its own unit flag instead of
    /// reading one from a parent.
    /// </summary>
    public class StandardInsulationDimension : DataObjectsPropertyEvents<StandardInsulationDimension>, IKeyEntity<int>, IKeyEntity
    {
        private int _StandardInsulationDimensionID;

        private double _NominalInsulationSize;

        private double _Thickness;

        private double _ActualInnerDiameter;

        private double _ActualOuterDiameter;

        /// <summary>
        /// Unit flag carried by the row itself; no member of this class converts values by it.
        /// </summary>
        private bool _IsMetric;

        /// <summary>
        /// Leaves every value at its default: ID 0, sizes 0.0 and IsMetric false.
        /// </summary>
        public StandardInsulationDimension() { }

        public static StandardInsulationDimension? CreateFromModel(StandardInsulationDimensionModel? other)
        {
            // Null in, null out; a non-null model is copied field by field.
            return other is null ? null : new StandardInsulationDimension(other);
        }

        /// <summary>
        /// This copies every model field straight into the backing fields without notifications.
        /// </summary>
        public StandardInsulationDimension(StandardInsulationDimensionModel other)
        {
            _ActualInnerDiameter = other.ActualInnerDiameter;
            _ActualOuterDiameter = other.ActualOuterDiameter;
            _IsMetric = other.IsMetric;
            _NominalInsulationSize = other.NominalInsulationSize;
            _StandardInsulationDimensionID = other.StandardInsulationDimensionID;
            _Thickness = other.Thickness;
        }

        #region Properties
        public int StandardInsulationDimensionID
        {
            get => _StandardInsulationDimensionID;
            set
            {
                if (_StandardInsulationDimensionID != value)
                {
                    this.SendPropertyChanging();

                    _StandardInsulationDimensionID = value;
                    SendPropertyChanged("StandardInsulationDimensionID");
                }
            }
        }

        public double NominalInsulationSize
        {
            get => _NominalInsulationSize;
            set
            {
                if (_NominalInsulationSize != value)
                {
                    this.SendPropertyChanging();

                    _NominalInsulationSize = value;
                    SendPropertyChanged("NominalInsulationSize");
                }
            }
        }

        /// <summary>
        /// Thickness is stored on its own; nothing here derives it from the two diameters or checks
        /// it against them.
        /// </summary>
        public double Thickness
        {
            get => _Thickness;
            set
            {
                if (_Thickness != value)
                {
                    this.SendPropertyChanging();

                    _Thickness = value;
                    SendPropertyChanged("Thickness");
                }
            }
        }

        public double ActualInnerDiameter
        {
            get => _ActualInnerDiameter;
            set
            {
                // Exact double compare: any difference, however small, raises the Changing and
                // Changed pair.
                if (_ActualInnerDiameter != value)
                {
                    this.SendPropertyChanging();

                    _ActualInnerDiameter = value;
                    SendPropertyChanged("ActualInnerDiameter");
                }
            }
        }

        public double ActualOuterDiameter
        {
            get => _ActualOuterDiameter;
            set
            {
                if (_ActualOuterDiameter != value)
                {
                    this.SendPropertyChanging();

                    _ActualOuterDiameter = value;
                    SendPropertyChanged("ActualOuterDiameter");
                }
            }
        }

        public bool IsMetric
        {
            get => _IsMetric;
            set
            {
                if (_IsMetric != value)
                {
                    this.SendPropertyChanging();

                    _IsMetric = value;
                    SendPropertyChanged("IsMetric");
                }
            }
        }

        /// <summary>
        /// Read-only mirror of the key for IKeyEntity; it raises no notification of its own, so
        /// listeners see a key change only under StandardInsulationDimensionID.
        /// </summary>
        public int ID => StandardInsulationDimensionID;

        #endregion

        #region DataMemberMethods
        /// <summary>
        /// Names every stored member; ID has no entry because it only mirrors the key.
        /// </summary>
        public enum PropertyMembers
        {
            StandardInsulationDimensionID,
            NominalInsulationSize,
            Thickness,
            ActualInnerDiameter,
            ActualOuterDiameter,
            IsMetric,
        }
        #endregion
    }

    /// <summary>
    /// Standard pipe diameter row keyed by an int, pairing a double NominalPipeSize with an int
    /// value named DN.
    /// </summary>
    public class StandardPipeDiameter : DataObjectsPropertyEvents<StandardPipeDiameter>, IKeyEntity<int>, IKeyEntity
    {
        private int _StandardPipeDiameterID;

        private double _NominalPipeSize;

        private int _DN;

        /// <summary>
        /// Leaves all three values at zero.
        /// </summary>
        public StandardPipeDiameter() { }

        public static StandardPipeDiameter? CreateFromModel(StandardPipeDiameterModel? other)
        {
            // Null in, null out; otherwise the three values are copied by the model constructor.
            return other is null ? null : new StandardPipeDiameter(other);
        }

        /// <summary>
        /// This copies DN, NominalPipeSize and the ID from the model without raising change events.
        /// </summary>
        public StandardPipeDiameter(StandardPipeDiameterModel other)
        {
            _DN = other.DN;
            _NominalPipeSize = other.NominalPipeSize;
            _StandardPipeDiameterID = other.StandardPipeDiameterID;
        }

        #region Properties
        public int StandardPipeDiameterID
        {
            get => _StandardPipeDiameterID;
            set
            {
                if (_StandardPipeDiameterID != value)
                {
                    this.SendPropertyChanging();

                    _StandardPipeDiameterID = value;
                    SendPropertyChanged("StandardPipeDiameterID");
                }
            }
        }

        public double NominalPipeSize
        {
            get => _NominalPipeSize;
            set
            {
                // Exact double compare, so a value differing only in its last bit still notifies.
                if (_NominalPipeSize != value)
                {
                    this.SendPropertyChanging();

                    _NominalPipeSize = value;
                    SendPropertyChanged("NominalPipeSize");
                }
            }
        }

        public int DN
        {
            get => _DN;
            set
            {
                if (_DN != value)
                {
                    this.SendPropertyChanging();

                    _DN = value;
                    SendPropertyChanged("DN");
                }
            }
        }

        /// <summary>
        /// Mirror of StandardPipeDiameterID for IKeyEntity; it has no setter and sends no
        /// notification of its own.
        /// </summary>
        public int ID => StandardPipeDiameterID;

        #endregion

        #region DataMemberMethods
        /// <summary>
        /// Names the three stored members; ID is left out because it only mirrors the key.
        /// </summary>
        public enum PropertyMembers
        {
            StandardPipeDiameterID,
            NominalPipeSize,
            DN,
        }
        #endregion
    }

    /// <summary>
    /// Static data row with two string fields, an integer ArrayPosition and seven double
    /// coefficients. It has no key interface and no ID property, so nothing here marks any value as
    /// its key.
    /// </summary>
    public class STATICDATA_QCoefficient_CT : DataObjectsPropertyEvents<STATICDATA_QCoefficient_CT>
    {
        private global::System.String _ClassName;

        private global::System.String _FieldName;

        /// <summary>
        /// Integer position; nothing in this class checks its range or uniqueness.
        /// </summary>
        private global::System.Int32 _ArrayPosition;

        /// <summary>
        /// First of seven coefficients, coef1 to coef7, each a plain double with its own
        /// independent notifying setter.
        /// </summary>
        private global::System.Double _coef1;

        private global::System.Double _coef2;

        private global::System.Double _coef3;

        private global::System.Double _coef4;

        private global::System.Double _coef5;

        private global::System.Double _coef6;

        private global::System.Double _coef7;

        /// <summary>
        /// Strings start null and all numbers at zero.
        /// </summary>
        public STATICDATA_QCoefficient_CT() { }

        public static STATICDATA_QCoefficient_CT? CreateFromModel(STATICDATA_QCoefficientsModel? other)
        {
            // Null in, null out; otherwise all ten values are copied by the model constructor.
            return other is null ? null : new STATICDATA_QCoefficient_CT(other);
        }

        /// <summary>
        /// All ten values are copied directly from the model; no change events fire during
        /// construction.
        /// </summary>
        public STATICDATA_QCoefficient_CT(STATICDATA_QCoefficientsModel other)
        {
            _ArrayPosition = other.ArrayPosition;
            _ClassName = other.ClassName;
            _coef1 = other.coef1;
            _coef2 = other.coef2;
            _coef3 = other.coef3;
            _coef4 = other.coef4;
            _coef5 = other.coef5;
            _coef6 = other.coef6;
            _coef7 = other.coef7;
            _FieldName = other.FieldName;
        }

        #region Properties
        public global::System.String ClassName
        {
            get
            {
                return this._ClassName;
            }
            set
            {
                // Strings compare by value, so only different text triggers the Changing and
                // Changed pair.
                if ((this._ClassName != value))
                {
                    this.SendPropertyChanging();
                    this._ClassName = value;
                    this.SendPropertyChanged("ClassName");
                }
            }
        }

        public global::System.String FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                // Assigning null where the field holds text, or text where it holds null, counts
                // as a change.
                if ((this._FieldName != value))
                {
                    this.SendPropertyChanging();
                    this._FieldName = value;
                    this.SendPropertyChanged("FieldName");
                }
            }
        }

        public global::System.Int32 ArrayPosition
        {
            get
            {
                return this._ArrayPosition;
            }
            set
            {
                if ((this._ArrayPosition != value))
                {
                    this.SendPropertyChanging();
                    this._ArrayPosition = value;
                    this.SendPropertyChanged("ArrayPosition");
                }
            }
        }

        public global::System.Double coef1
        {
            get
            {
                return this._coef1;
            }
            set
            {
                // Exact double compare; a NaN coefficient always counts as changed because NaN
                // never equals itself.
                if ((this._coef1 != value))
                {
                    this.SendPropertyChanging();
                    this._coef1 = value;
                    this.SendPropertyChanged("coef1");
                }
            }
        }

        public global::System.Double coef2
        {
            get
            {
                return this._coef2;
            }
            set
            {
                if ((this._coef2 != value))
                {
                    this.SendPropertyChanging();
                    this._coef2 = value;
                    this.SendPropertyChanged("coef2");
                }
            }
        }

        public global::System.Double coef3
        {
            get
            {
                return this._coef3;
            }
            set
            {
                if ((this._coef3 != value))
                {
                    this.SendPropertyChanging();
                    this._coef3 = value;
                    this.SendPropertyChanged("coef3");
                }
            }
        }

        public global::System.Double coef4
        {
            get
            {
                return this._coef4;
            }
            set
            {
                if ((this._coef4 != value))
                {
                    this.SendPropertyChanging();
                    this._coef4 = value;
                    this.SendPropertyChanged("coef4");
                }
            }
        }

        public global::System.Double coef5
        {
            get
            {
                return this._coef5;
            }
            set
            {
                if ((this._coef5 != value))
                {
                    this.SendPropertyChanging();
                    this._coef5 = value;
                    this.SendPropertyChanged("coef5");
                }
            }
        }

        public global::System.Double coef6
        {
            get
            {
                return this._coef6;
            }
            set
            {
                if ((this._coef6 != value))
                {
                    this.SendPropertyChanging();
                    this._coef6 = value;
                    this.SendPropertyChanged("coef6");
                }
            }
        }

        /// <summary>
        /// Last coefficient; nothing in this class combines or orders the seven values.
        /// </summary>
        public global::System.Double coef7
        {
            get
            {
                return this._coef7;
            }
            set
            {
                if ((this._coef7 != value))
                {
                    this.SendPropertyChanging();
                    this._coef7 = value;
                    this.SendPropertyChanged("coef7");
                }
            }
        }

        #endregion

        #region DataMemberMethods
        /// <summary>
        /// Each name matches a property, including coef1 to coef7 in order.
        /// </summary>
        public enum PropertyMembers
        {
            ClassName,
            FieldName,
            ArrayPosition,
            coef1,
            coef2,
            coef3,
            coef4,
            coef5,
            coef6,
            coef7
        }
        #endregion
    }
    
    /// <summary>
    /// Static data row with four integers, ArrayPosition, cable_num_start, cable_num_end and
    /// cable_cover, and seven doubles for the channel heights and the temperature and amps limits.
    /// </summary>
    public class STATICDATA_SeriesCableCategory_CT : DataObjectsPropertyEvents<STATICDATA_SeriesCableCategory_CT>
    {
        private global::System.Int32 _ArrayPosition;

        /// <summary>
        /// Nothing here checks that cable_num_start is at most cable_num_end; the two setters are
        /// independent.
        /// </summary>
        private global::System.Int32 _cable_num_start;

        private global::System.Int32 _cable_num_end;

        private global::System.Double _actual_channel_height;

        private global::System.Double _spiral_channel_height;

        private global::System.Double _hazardous_temp_limit;

        private global::System.Int32 _cable_cover;

        private global::System.Double _max_conductor_temp;

        private global::System.Double _max_sheath_temp;

        private global::System.Double _op_amps_limit;

        private global::System.Double _startup_amps_limit;

        /// <summary>
        /// Leaves all eleven values at zero.
        /// </summary>
        public STATICDATA_SeriesCableCategory_CT() { }

        public static STATICDATA_SeriesCableCategory_CT? CreateFromModel(STATICDATA_SeriesCableCategoryModel? other)
        {
            // Null in, null out; otherwise every value is copied by the model constructor.
            return other is null ? null : new STATICDATA_SeriesCableCategory_CT(other);
        }

        /// <summary>
        /// Every model field is copied into its backing field directly, so no notifications are
        /// raised.
        /// </summary>
        public STATICDATA_SeriesCableCategory_CT(STATICDATA_SeriesCableCategoryModel other)
        {
            // Copy order has no effect, because backing fields are written without going through
            // any setter.
            _actual_channel_height = other.actual_channel_height;
            _ArrayPosition = other.ArrayPosition;
            _cable_cover = other.cable_cover;
            _cable_num_end = other.cable_num_end;
            _cable_num_start = other.cable_num_start;
            _hazardous_temp_limit = other.hazardous_temp_limit;
            _max_conductor_temp = other.max_conductor_temp;
            _max_sheath_temp = other.max_sheath_temp;
            _op_amps_limit = other.op_amps_limit;
            _spiral_channel_height = other.spiral_channel_height;
            _startup_amps_limit = other.startup_amps_limit;
        }

        #region Properties
        /// <summary>
        /// Both static data classes carry an ArrayPosition with the same setter pattern.
        /// </summary>
        public global::System.Int32 ArrayPosition
        {
            get
            {
                return this._ArrayPosition;
            }
            set
            {
                if ((this._ArrayPosition != value))
                {
                    this.SendPropertyChanging();
                    this._ArrayPosition = value;
                    this.SendPropertyChanged("ArrayPosition");
                }
            }
        }

        public global::System.Int32 cable_num_start
        {
            get
            {
                return this._cable_num_start;
            }
            set
            {
                // Each setter notifies on its own, so changing both cable numbers raises two
                // Changing and Changed pairs.
                if ((this._cable_num_start != value))
                {
                    this.SendPropertyChanging();
                    this._cable_num_start = value;
                    this.SendPropertyChanged("cable_num_start");
                }
            }
        }

        public global::System.Int32 cable_num_end
        {
            get
            {
                return this._cable_num_end;
            }
            set
            {
                if ((this._cable_num_end != value))
                {
                    this.SendPropertyChanging();
                    this._cable_num_end = value;
                    this.SendPropertyChanged("cable_num_end");
                }
            }
        }

        public global::System.Double actual_channel_height
        {
            get
            {
                return this._actual_channel_height;
            }
            set
            {
                // Exact double compare; a height that differs only in its last bit still raises
                // both notifications.
                if ((this._actual_channel_height != value))
                {
                    this.SendPropertyChanging();
                    this._actual_channel_height = value;
                    this.SendPropertyChanged("actual_channel_height");
                }
            }
        }

        public global::System.Double spiral_channel_height
        {
            get
            {
                return this._spiral_channel_height;
            }
            set
            {
                if ((this._spiral_channel_height != value))
                {
                    this.SendPropertyChanging();
                    this._spiral_channel_height = value;
                    this.SendPropertyChanged("spiral_channel_height");
                }
            }
        }

        public global::System.Double hazardous_temp_limit
        {
            get
            {
                return this._hazardous_temp_limit;
            }
            set
            {
                if ((this._hazardous_temp_limit != value))
                {
                    this.SendPropertyChanging();
                    this._hazardous_temp_limit = value;
                    this.SendPropertyChanged("hazardous_temp_limit");
                }
            }
        }

        public global::System.Int32 cable_cover
        {
            get
            {
                return this._cable_cover;
            }
            set
            {
                // Integer compare, so only a different whole number raises the Changing and
                // Changed pair.
                if ((this._cable_cover != value))
                {
                    this.SendPropertyChanging();
                    this._cable_cover = value;
                    this.SendPropertyChanged("cable_cover");
                }
            }
        }

        public global::System.Double max_conductor_temp
        {
            get
            {
                return this._max_conductor_temp;
            }
            set
            {
                if ((this._max_conductor_temp != value))
                {
                    this.SendPropertyChanging();
                    this._max_conductor_temp = value;
                    this.SendPropertyChanged("max_conductor_temp");
                }
            }
        }

        public global::System.Double max_sheath_temp
        {
            get
            {
                return this._max_sheath_temp;
            }
            set
            {
                if ((this._max_sheath_temp != value))
                {
                    this.SendPropertyChanging();
                    this._max_sheath_temp = value;
                    this.SendPropertyChanged("max_sheath_temp");
                }
            }
        }

        public global::System.Double op_amps_limit
        {
            get
            {
                return this._op_amps_limit;
            }
            set
            {
                if ((this._op_amps_limit != value))
                {
                    this.SendPropertyChanging();
                    this._op_amps_limit = value;
                    this.SendPropertyChanged("op_amps_limit");
                }
            }
        }

        /// <summary>
        /// Last of the limits; its setter uses the same exact compare as op_amps_limit.
        /// </summary>
        public global::System.Double startup_amps_limit
        {
            get
            {
                return this._startup_amps_limit;
            }
            set
            {
                if ((this._startup_amps_limit != value))
                {
                    this.SendPropertyChanging();
                    this._startup_amps_limit = value;
                    this.SendPropertyChanged("startup_amps_limit");
                }
            }
        }

        #endregion

        #region DataMemberMethods
        /// <summary>
        /// Each name matches a property name exactly, including its casing and underscores.
        /// </summary>
        public enum PropertyMembers
        {
            ArrayPosition,
            cable_num_start,
            cable_num_end,
            actual_channel_height,
            spiral_channel_height,
            hazardous_temp_limit,
            cable_cover,
            max_conductor_temp,
            max_sheath_temp,
            op_amps_limit,
            startup_amps_limit
        }
        #endregion
    }
}
