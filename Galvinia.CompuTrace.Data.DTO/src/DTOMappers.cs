/*
 * Builds DTO objects from domain interfaces. Each mapper derives from its DTO type and copies the
 * source's values in its constructor, so the mapper instance is itself the DTO. ProjectMapper is
 * the root of a tree: it constructs nested mappers for its collections and single references, and
 * those build their own children, such as default components and MIQ specifications. A null source
 * makes each mapping constructor skip copying and keep the DTO defaults. ProjectMapper.ToCopy sets
 * up shared copy settings before handing off to the base copy.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Repo = Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Repository.DataModel;



namespace Galvinia.CompuTrace.Data.DTO
{
	public class NodeTypeMapper : DTO.NodeType
	{
		public NodeTypeMapper()
		{
		}
		/// <summary>
		/// Copies only identity, text and segment values. Unlike most mappers below, it calls no
		/// AddTypeIDValue and copies no change-tracking flags.
		/// </summary>
		public NodeTypeMapper(INodeType source)
		{
			if (source == null)
				return;

			this.NodeTypeID = source.NodeTypeID;
			this.NodeTypeName = source.NodeTypeName;
			this.Description = source.Description;
			this.InSegments = source.InSegments;
			this.OutSegments = source.OutSegments;
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class MIQUsageMarkingMapper : DTO.MIQUsageMarking
	{
		public MIQUsageMarkingMapper()
		{
		}
		public MIQUsageMarkingMapper(IMIQUsageMarking source)
		{
			if (source == null)
				return;

			this.MIQUsageMarkingID = source.MIQUsageMarkingID;
			this.UsageMarkingType = source.UsageMarkingType;
			this.UsageMarkingDescription = source.UsageMarkingDescription;
			// The four state flags carry the source's change tracking (changed, deleted or new)
			// into the DTO. Mappers that omit these lines leave the flags at their DTO defaults.
			this.IsDirty = source.IsDirty;
			this.IsSelfDirty = source.IsSelfDirty;
			this.IsDeleted = source.IsDeleted;
			this.IsNew = source.IsNew;
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class CompatibilityEntryTypeMapper : DTO.CompatibilityEntryType
	{
		public CompatibilityEntryTypeMapper()
		{
		}
		/// <summary>
		/// Copies only the ID and name, so the result holds no state flags and no nested data.
		/// </summary>
		public CompatibilityEntryTypeMapper(ICompatibilityEntryType source)
		{
			if (source == null)
				return;

			this.CompatibilityEntryTypeID = source.CompatibilityEntryTypeID;
			this.EntryTypeName = source.EntryTypeName;
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class ProjectMapper : DTO.Project
	{
        #region Property Found Callback for object equality compare

        /// <summary>
        /// Holds the callback passed to the two-argument constructor. It is assigned only after the
        /// chained constructor has finished copying the source.
        /// </summary>
        private Func<object, string, bool> _propertyFoundCallback;
        #region Member Functions

        /// <summary>
        /// Takes the callback as an argument rather than reading the stored field. It configures
        /// DomainKeyEntity and then runs the base copy with the same ID map.
        /// </summary>
        public override void ToCopy(Dictionary<Guid, Guid> copyIds, Func<object, string, bool> propertyFoundCallback)
        {
            // Clearing first stops names from earlier ToCopy calls from piling up, so repeated
            // calls leave exactly these three names in the list.
            DomainKeyEntity.PropertiesForCallback.Clear();
            DomainKeyEntity.PropertiesForCallback.Add("ClientRevision");
            DomainKeyEntity.PropertiesForCallback.Add("LastModified");
            DomainKeyEntity.PropertiesForCallback.Add("DateEntered");
            // Both the name list and the callback are assigned before base.ToCopy runs, so they
            // are already set for the whole of that call.
            DomainKeyEntity.PropertyFoundCallback = propertyFoundCallback;
            base.ToCopy(copyIds);
        }
        #endregion

        #endregion
        
        public ProjectMapper()
        {
		}
        
                
        /// <summary>
        /// Because of `: this(source)`, all copying happens before the callback is stored. With a
        /// null source nothing is copied, but the callback is still kept.
        /// </summary>
        public ProjectMapper(IProject source, Func<object, string, bool> properyFoundCallback) : this(source)
        {
            _propertyFoundCallback = properyFoundCallback;
        }
        
		public ProjectMapper(IProject source)
		{
			if (source == null)
				return;

			this.AddTypeIDValue(source);
			this.ProjectID = source.ProjectID;
			this.ProjectName = source.ProjectName;
			this.ProjectNumber = source.ProjectNumber;
			this.LastModified = source.LastModified;
			this.JobNumber = source.JobNumber;
			this.Customer = source.Customer;
			this.Location = source.Location;
			this.SBU = source.SBU;
			this.ProjectManager = source.ProjectManager;
			this.Designer = source.Designer;
			this.PurchaseOrder = source.PurchaseOrder;
			this.POAmount = source.POAmount;
			this.DateEntered = source.DateEntered;
			this.DateDue = source.DateDue;
			this.ForCustomer = source.ForCustomer;
			this.ForLocation = source.ForLocation;
			this.ByCustomer = source.ByCustomer;
			this.ByLocation = source.ByLocation;
			this.Remarks = source.Remarks;
			this.UnitID = source.UnitID;
			this.WarningLabelInterval = source.WarningLabelInterval;
			this.MaxSpiralRatio = source.MaxSpiralRatio;
			this.CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
			this.AluminumTapeID = source.AluminumTapeID;
			this.DefaultTerminationAllowance = source.DefaultTerminationAllowance;
			this.ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
			this.CultureID = source.CultureID;
			this.HeatSinkAllocationPerPass = source.HeatSinkAllocationPerPass;
			this.DefaultConstructionAllowance = source.DefaultConstructionAllowance;
			this.IsDirty = source.IsDirty;
			this.IsSelfDirty = source.IsSelfDirty;
			this.IsDeleted = source.IsDeleted;
			this.IsNew = source.IsNew;
			#region Collections
			// Select is deferred, so the nested mappers are constructed only when AddRangeToList
			// enumerates the sequence. A null Circuits collection passes null instead of an empty
			// sequence.
			AddRangeToList(source?.Circuits?.Select(src => new CircuitMapper(src)),
				Circuits);
			AddRangeToList(source?.ExternalLoadCircuits?.Select(src => new ExternalLoadCircuitMapper(src)),
				ExternalLoadCircuits);
			AddRangeToList(source?.Panels?.Select(src => new PanelMapper(src)),
				Panels);
			// This is a single reference rather than a collection. It is mapped only when present
			// and is otherwise passed as null, the same way ProjectOwner is handled below.
			AddToList(source?.ProjectDefaultComponent == null ? null : new ProjectDefaultComponentMapper(source?.ProjectDefaultComponent),
				ProjectDefaultComponents);
			AddToList(source?.ProjectDefaultMIQSpecification == null ? null : new ProjectDefaultMIQSpecificationMapper(source?.ProjectDefaultMIQSpecification),
				ProjectDefaultMIQSpecifications);
			AddRangeToList(source?.InsulationTypes?.Select(src => new InsulationTypeMapper(src)),
				InsulationTypes);
			AddRangeToList(source?.HeatSinks?.Select(src => new HeatSinkMapper(src)),
				HeatSinks);
			AddRangeToList(source?.PipeTypes?.Select(src => new PipeTypeMapper(src)),
				PipeTypes);
			AddRangeToList(source?.ProcessFluids?.Select(src => new ProcessFluidMapper(src)),
				ProcessFluids);
			AddToList(source?.ProjectOwner == null ? null : new ProjectOwnerMapper(source?.ProjectOwner),
				ProjectOwners);
			// These six collections come from ProjectConfiguration, not from the project itself.
			// If ProjectConfiguration or the collection is null, null is passed to AddRangeToList.
			AddRangeToList(source?.ProjectConfiguration?.SelectableCatalogParts?.Select(src => new SelectableCatalogPartMapper(src)),
				SelectableCatalogParts);
			AddRangeToList(source?.ProjectConfiguration?.AvailableComponents?.Select(src => new AvailableComponentMapper(src)),
				AvailableComponents);
			AddRangeToList(source?.ProjectConfiguration?.CircuitReferenceDrawings?.Select(src => new CircuitReferenceDrawingMapper(src)),
				CircuitReferenceDrawings);
			AddRangeToList(source?.ProjectConfiguration?.CustomBomEntries?.Select(src => new BillOfMaterialsCustomEntryMapper(src)),
				BillOfMaterialsCustomEntries);
			AddRangeToList(source?.ProjectConfiguration?.ProjectDefaultTagNames?.Select(src => new ProjectDefaultTagNameMapper(src)),
				ProjectDefaultTagNames);
			AddRangeToList(source?.ProjectConfiguration?.CatalogPartExtraRequirements?.Select(src => new ProjectCatalogPartExtraRequirementMapper(src)),
				ProjectCatalogPartExtraRequirements);
			#endregion
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class ProjectCatalogPartExtraRequirementMapper : DTO.ProjectCatalogPartExtraRequirement
	{
		public ProjectCatalogPartExtraRequirementMapper()
		{
		}
		
		/// <summary>
		/// Copies scalar values only and builds no nested mappers.
		/// </summary>
		public ProjectCatalogPartExtraRequirementMapper(IProjectCatalogPartExtraRequirement source)
		{
			if (source == null)
				return;

			this.AddTypeIDValue(source);
			this.ProjectCatalogPartExtraRequirementID = source.ProjectCatalogPartExtraRequirementID;
			this.ParentCatalogPartID = source.ParentCatalogPartID;
			this.RequiredCatalogPartID = source.RequiredCatalogPartID;
			// Numerator, Denominator and RoundUp are copied as-is. No ratio or rounding is
			// computed here.
			this.Numerator = source.Numerator;
			this.Denominator = source.Denominator;
			this.RoundUp = source.RoundUp;
			this.ProjectID = source.ProjectID;
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class ProjectDefaultComponentMapper : DTO.ProjectDefaultComponent
	{
		public ProjectDefaultComponentMapper()
		{
		}
		
		public ProjectDefaultComponentMapper(IProjectDefaultComponent source)
		{
			if (source == null)
				return;

			// ProjectID and DefaultComponentID come from the source's scalar properties. The
			// DefaultComponent object itself is mapped separately below.
			this.AddTypeIDValue(source);
			this.ProjectID = source.ProjectID;
			this.DefaultComponentID = source.DefaultComponentID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
			// The nested DefaultComponent is wrapped in its own mapper only when the reference
			// exists, so the DTO carries both the ID and the full child.
			this.AddToList(source?.DefaultComponent == null ? null : new DefaultComponentMapper(source?.DefaultComponent),
				DefaultComponents);
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class ProjectDefaultMIQSpecificationMapper : DTO.ProjectDefaultMIQSpecification
	{
		public ProjectDefaultMIQSpecificationMapper()
		{
		}
		
		public ProjectDefaultMIQSpecificationMapper(IProjectDefaultMIQSpecification source)
		{
			if (source == null)
				return;

			// Unlike ProjectDefaultComponentMapper, the two IDs here are read from the navigation
			// objects rather than from scalar ID properties.
			this.AddTypeIDValue(source);
			// Like the other references here, Project and DefaultMIQSpecification are checked
			// for null, so a source with either reference null leaves that ID unset.
			if (source.Project != null)
				this.ProjectID = source.Project.ProjectID;
			if (source.DefaultMIQSpecification != null)
				this.DefaultMIQSpecificationID = source.DefaultMIQSpecification.DefaultMIQSpecificationID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
			// The same DefaultMIQSpecification reference supplies both the ID above and this
			// nested mapper. If it is null, neither is set.
			this.AddToList(source?.DefaultMIQSpecification == null ? null : new DefaultMIQSpecificationMapper(source?.DefaultMIQSpecification),
				DefaultMIQSpecifications);
		}
	}
}

namespace Galvinia.CompuTrace.Data.DTO
{
	public class SelectableCatalogPartMapper : DTO.SelectableCatalogPart
	{
		public SelectableCatalogPartMapper()
		{
		}
		
		public SelectableCatalogPartMapper(ISelectableCatalogPart source)
		{
			if (source == null)
				return;

			this.AddTypeIDValue(source);
			// The DTO's CustomComponentDisplayName is filled from the source's
			// SelectableCatalogPartDisplayName, because the two sides use different property
			// names.
			this.CustomComponentDisplayName = source.SelectableCatalogPartDisplayName;
			this.ComponentFieldID = source.ComponentFieldID;
			this.ProjectID = source.ProjectID;
			// The ID is read through the CatalogPart reference. When that reference is null,
			// CatalogPartID becomes null instead of an exception being thrown.
			this.CatalogPartID = source.CatalogPart?.CatalogPartID;
			this.CatalogNumber = source.CatalogNumber;
			this.PartNumber = source.PartNumber;
			this.Description = source.Description;
			this.SelectableCatalogPartID = source.SelectableCatalogPartID;
			this.DescriptionShort = source.DescriptionShort;
		}
	}
}
