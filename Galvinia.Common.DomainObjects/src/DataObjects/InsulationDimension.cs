/*
 * Holds one insulation dimension (nominal size, thickness, inner and outer diameters) that belongs
 * to a parent InsulationType, with setters that raise changing and changed events only when a
 * value differs. An instance is built from a reference model, which writes fields directly and
 * copies only the parent ID, or from an import model, which goes through the setters; in both
 * cases the parent object is linked separately. The name and imperial getters read through
 * InsulationType, so they need that link in place. Reference checks scan segments of the active
 * circuits, and copying clones the values under a new ID and can repoint segments in every circuit
 * to the clone.
 */
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	/// <summary>
	/// Keyed by a Guid, and its parent for the user-definable detail contract is the InsulationType
	/// it belongs to.
	/// </summary>
	public class InsulationDimension : DataObjectsPropertyEvents<InsulationDimension> , IKeyEntity<System.Guid>, IUserDefinableDetailEntity
	{
		#region Model Constructor

		/// <summary>
		/// Returns null for a null model, so optional references map straight through without a
		/// check at the call site.
		/// </summary>
		public static InsulationDimension CreateFromModel(DataModels.Reference.InsulationDimensionModel other)
		{
			if (other != null) { return new InsulationDimension(other); } else { return null; }
		}

		#endregion

		private System.Guid _InsulationDimensionID;
		private double _NominalInsulationSize;
		private double _Thickness;
		private double _ActualInnerDiameter;
		private double _ActualOuterDiameter;
		/// <summary>
		/// Each of these three lists holds the objects that point at this dimension in one role:
		/// chosen by a design segment, non-pipe-touching on a segment, or pipe-touching on a
		/// segment.
		/// </summary>
		private System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.DesignSegment> _DesignSegments_ChosenInsulationDimensionID = new System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.DesignSegment>();
		private System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Segment> _Segments_NonPipeTouchingInsulationDimensionID = new System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Segment>();
		private System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Segment> _Segments_PipeTouchingInsulationDimensionID = new System.Collections.Generic.List<Galvinia.Common.DomainObjects.DataObjects.Segment>();
		/// <summary>
		/// Filled only by the InsulationType setter, SetInsulationType or ParentEntity; stays null
		/// after either model constructor.
		/// </summary>
		private InsulationType _InsulationType;

		/// <summary>
		/// The InsulationType object is not set here; only its ID is copied, and SetInsulationType
		/// links the parent later.
		/// </summary>
		public InsulationDimension(DataModels.Reference.InsulationDimensionModel other) {
				// Writes backing fields directly, so loading raises no change events.
				this._ActualInnerDiameter = other.ActualInnerDiameter;
				this._ActualOuterDiameter = other.ActualOuterDiameter;
				this._InsulationDimensionID = other.InsulationDimensionID;
				this.InsulationTypeID = other.InsulationTypeID;
				this._NominalInsulationSize = other.NominalInsulationSize;
				this._Thickness = other.Thickness;
			}

		/// <summary>
		/// Plain auto-property, kept apart from InsulationType: setting either one leaves the other
		/// unchanged.
		/// </summary>
		public System.Guid InsulationTypeID { get; set; }

		/// <summary>
		/// Skips the InsulationType setter, so linking the parent during load raises no changing or
		/// changed events.
		/// </summary>
		internal void SetInsulationType(InsulationType insulationType)
		{
			this._InsulationType = insulationType;
		}


	    /// <summary>
	    /// The first eleven members take 0 through 10 implicitly, so the explicit 11 on
	    /// InsulationSizeID follows on without a gap.
	    /// </summary>
	    public enum PropertyMembers
		{
			InsulationDimensionID, NominalInsulationSize, Thickness, ActualInnerDiameter, ActualOuterDiameter, InsulationType,
			MinimumSize,
			MaximumSize,
			SizeStep,
			ThicknessStep,
            PickList_Description,
            InsulationSizeID = 11,
        }
		
		public	System.Guid InsulationDimensionID
		{
			get
			{
				return this._InsulationDimensionID;
			}
			set
			{
				// Equal values are ignored, so re-assigning the same ID raises no events.
				if ((this._InsulationDimensionID != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InsulationDimensionID = value;
					this.SendPropertyChanged("InsulationDimensionID");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	double NominalInsulationSize
		{
			get
			{
				return this._NominalInsulationSize;
			}
			set
			{
				// Doubles are compared exactly, so even a tiny rounding difference counts as a
				// change and raises events.
				if ((this._NominalInsulationSize != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._NominalInsulationSize = value;
					this.SendPropertyChanged("NominalInsulationSize");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	double Thickness
		{
			get
			{
				return this._Thickness;
			}
			set
			{
				if ((this._Thickness != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._Thickness = value;
					this.SendPropertyChanged("Thickness");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	double ActualInnerDiameter
		{
			get
			{
				return this._ActualInnerDiameter;
			}
			set
			{
				if ((this._ActualInnerDiameter != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._ActualInnerDiameter = value;
					this.SendPropertyChanged("ActualInnerDiameter");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	double ActualOuterDiameter
		{
			get
			{
				return this._ActualOuterDiameter;
			}
			set
			{
				if ((this._ActualOuterDiameter != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._ActualOuterDiameter = value;
					this.SendPropertyChanged("ActualOuterDiameter");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}



		/// <summary>
		/// Replacing the list raises no events and calls neither attach nor detach, so segments in
		/// the old or new list keep whatever dimension they already point at.
		/// </summary>
		public System.Collections.Generic.List<DesignSegment> DesignSegments_ChosenInsulationDimensionID
		{
			get
			{
				return this._DesignSegments_ChosenInsulationDimensionID;
			}
			set
			{
				this._DesignSegments_ChosenInsulationDimensionID = value;
			}
		}

		/// <summary>
		/// Raises the changing event on this dimension, then points the design segment back at it,
		/// keeping both sides of the link in step.
		/// </summary>
		private void attach_DesignSegments_ChosenInsulationDimensionID(DesignSegment entity)
		{
			this.SendPropertyChanging();
			entity.InsulationDimension = this;
		}

		private void detach_DesignSegments_ChosenInsulationDimensionID(DesignSegment entity)
		{
			this.SendPropertyChanging();
			entity.InsulationDimension = null;
		}



		public System.Collections.Generic.List<Segment> Segments_NonPipeTouchingInsulationDimensionID
		{
			get
			{
				return this._Segments_NonPipeTouchingInsulationDimensionID;
			}
			set
			{
				this._Segments_NonPipeTouchingInsulationDimensionID = value;
			}
		}

		/// <summary>
		/// Same pattern for the non-pipe-touching role: the segment's reference is set to this
		/// dimension, or cleared by the matching detach.
		/// </summary>
		private void attach_Segments_NonPipeTouchingInsulationDimensionID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.NonPipeTouchingInsulationDimension = this;
		}

		private void detach_Segments_NonPipeTouchingInsulationDimensionID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.NonPipeTouchingInsulationDimension = null;
		}



		public System.Collections.Generic.List<Segment> Segments_PipeTouchingInsulationDimensionID
		{
			get
			{
				return this._Segments_PipeTouchingInsulationDimensionID;
			}
			set
			{
				this._Segments_PipeTouchingInsulationDimensionID = value;
			}
		}

		private void attach_Segments_PipeTouchingInsulationDimensionID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.PipeTouchingInsulationDimension = this;
		}

		private void detach_Segments_PipeTouchingInsulationDimensionID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.PipeTouchingInsulationDimension = null;
		}


		
		/// <summary>
		/// The setter compares references, so assigning the same parent object again raises
		/// nothing, while an equal but different object is treated as a change.
		/// </summary>
		public InsulationType  InsulationType
		{
			get
			{
				return this._InsulationType;
			}
			set
			{
				if ((this._InsulationType != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._InsulationType = value;
					this.SendPropertyChanged("InsulationType");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}

		/// <summary>
		/// Leaves the parent null and the three lists empty; the name and imperial getters throw
		/// until a parent is set.
		/// </summary>
		public InsulationDimension()
		{


		}

        /// <summary>
        /// Import constructor: goes through the property setters, so change events fire, and it
        /// leaves InsulationType and InsulationTypeID unset.
        /// </summary>
        public InsulationDimension(Galvinia.Common.ImportExportObjects.Models.InsulationDimension id)
        {
            // Going through the setters means the ID assignment raises events even on a new
            // object, because the Guid starts empty and any other imported ID differs from it.
            InsulationDimensionID = id.InsulationDimensionID;
            NominalInsulationSize = id.NominalInsulationSize;
            Thickness = id.Thickness;
            ActualInnerDiameter = id.ActualInnerDiameter;
            ActualOuterDiameter = id.ActualOuterDiameter;
        }

		public string InsulationTypeName
		{
			get
			{
				// Throws if the parent InsulationType has not been linked yet.
				return this.InsulationType.InsulationTypeName;
			}
		}
		/// <summary>
		/// Anything other than true for InsulationMetric returns the stored value unchanged, so
		/// only a metric parent triggers conversion to inches.
		/// </summary>
		public double ThicknessImperial
		{
			get
			{
				// Values are stored in the parent type's unit; metric thickness is converted to
				// inches, imperial is returned unchanged.
				return InsulationType.Unit.InsulationMetric == true ? Thickness.ConvertToImperial(e_MillimetersOrInchesUnit.Inches) : Thickness;
			}
		}
		/// <summary>
		/// Uses the same unit rule as ThicknessImperial; ActualThicknessImperial relies on both
		/// diameters passing through it.
		/// </summary>
		public double ActualOuterDiameterImperial
		{
			get
			{
				return InsulationType.Unit.InsulationMetric == true ? ActualOuterDiameter.ConvertToImperial(e_MillimetersOrInchesUnit.Inches) : ActualOuterDiameter;
			}
		}
		public double ActualInnerDiameterImperial
		{
			get
			{
				return InsulationType.Unit.InsulationMetric == true ? ActualInnerDiameter.ConvertToImperial(e_MillimetersOrInchesUnit.Inches) : ActualInnerDiameter;
			}
		}
		public double ActualThicknessImperial
		{
			get
			{
				// Wall thickness in inches from the diameters, e.g. outer 4.5 and inner 2.5 give
				// 1.0.
				return (ActualOuterDiameterImperial - ActualInnerDiameterImperial) / 2;
			}
        }

		public double ActualThickness
		{
			get
			{
				// Wall thickness in stored units, e.g. outer 114 and inner 60 give 27; this can
				// differ from the nominal Thickness.
				return (ActualOuterDiameter - ActualInnerDiameter) / 2;
			}
		}

		#region Data Functions

		/// <summary>
		/// Throws if the insulation type ID is missing or duplicated; returns null when no
		/// dimension has both this size and thickness.
		/// </summary>
		public static InsulationDimension GetInsulationDimensionByNominalPipeSizeAndInsulationTypeAndInsulationThickness(double dNominalPipeSize, System.Guid gInsulationTypeID, double dInsulationThickness, IReferenceDataStore referenceDataStore = null)
		{
			// Falls back to the default reference store when none is passed.
			referenceDataStore = referenceDataStore ?? DataStoreFactory.DefaultReferenceDataStore;
			// Single throws when no insulation type, or more than one, has the ID; the size and
			// thickness are matched with exact double equality.
			return referenceDataStore
						.InsulationTypes.Single(it => it.ID == gInsulationTypeID)
						.InsulationDimensions.SingleOrDefault(id => id.NominalInsulationSize == dNominalPipeSize && id.Thickness == dInsulationThickness);
		}

		#endregion 
		#region IDetailKeyEntity interface

		/// <summary>
		/// Exposes InsulationDimensionID as the key required by IKeyEntity.
		/// </summary>
		public System.Guid ID
		{
			get { return InsulationDimensionID; }
		}

		#endregion IDetailKeyEntity interface

		/// <summary>
		/// Set from outside to force IsReferenced true even when no segment in the active circuits
		/// uses this dimension.
		/// </summary>
		public bool _IsReferenced { get; set; }
		#region IDetailUserDefinableDetailEntity interface

		/// <summary>
		/// The setter casts, so a parent that is not an InsulationType throws; it goes through the
		/// InsulationType setter and leaves InsulationTypeID unchanged.
		/// </summary>
		public IUserDefinableEntity ParentEntity
		{
			get { return this.InsulationType; }
			set { this.InsulationType = (InsulationType)value; }
		}

		/// <summary>
		/// Looks only at active circuits, matching pipe-touching, non-pipe-touching and
		/// design-segment dimensions by ID.
		/// </summary>
		public bool IsReferenced(Project activeProject)
		{
			// A null dimension yields a null ID through ?. and never matches, and && binds tighter
			// than ||, so the design-segment test applies only when DesignSegment is set; the
			// _IsReferenced flag is checked after the scan.
			return activeProject.ActiveCircuits().SelectMany(circuit => circuit.Connections).SelectMany(cxn => cxn.Segments)
				.Any(segment => segment.PipeTouchingInsulationDimension?.ID == this.InsulationDimensionID
					|| segment.NonPipeTouchingInsulationDimension?.ID == this.InsulationDimensionID
					|| segment.DesignSegment != null && segment.DesignSegment.InsulationDimension?.ID == this.InsulationDimensionID)
				|| _IsReferenced;
		}

		/// <summary>
		/// The copy gets a new ID but no parent InsulationType; the caller must attach it, and
		/// bLoadAssociations is not used.
		/// </summary>
		public IUserDefinableDetailEntity CopyUserDefinedDetailEntity(Project project, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
		{
			// Built through the setters, so the new object raises its own change events; the
			// parent link and InsulationTypeID stay unset.
			var id = new InsulationDimension()
			{
				InsulationDimensionID = System.Guid.NewGuid(),
				NominalInsulationSize = this.NominalInsulationSize,
				Thickness = this.Thickness,
				ActualInnerDiameter = this.ActualInnerDiameter,
				ActualOuterDiameter = this.ActualOuterDiameter
			};

			// Repoints segments in every project circuit, active or not, from this dimension to
			// the copy; design segments are left alone.
			if (bUpdateReferencingDataEntitySets)
			{
				// Segments whose non-pipe-touching dimension has this ID, including in inactive
				// circuits, are moved to the copy; segments with no such dimension are skipped by
				// the null-conditional test.
				foreach (Segment s in project.Circuits.SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments).Where(c => c.NonPipeTouchingInsulationDimension?.InsulationDimensionID == InsulationDimensionID))
				{
					s.NonPipeTouchingInsulationDimension = id;
				}
				// A second pass does the same for the pipe-touching role, so one segment that uses
				// this dimension in both roles ends up pointing at the copy in both.
				foreach (Segment s in project.Circuits.SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments).Where(c => c.PipeTouchingInsulationDimension?.InsulationDimensionID == InsulationDimensionID))
				{
					s.PipeTouchingInsulationDimension = id;
				}
			}

			// The caller gets the unattached copy and must link its parent before reading the name
			// or imperial values.
			return id;
		}

		#endregion IDetailUserDefinableDetailEntity interface
	}
}
