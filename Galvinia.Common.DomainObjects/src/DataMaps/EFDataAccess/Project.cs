/*
 * Registers the AutoMapper maps between the Entity Framework Project entity and the domain
 * Project, plus a lighter ProjectListItem projection. CreateMap adds three maps to the
 * configuration it receives: entity to domain for loading, entity to list item for listings, and
 * domain to entity for saving. The loading map copies scalar and reference members, then its
 * AfterMap walks the entity's child collections, maps each child through the static Mapper and
 * attaches it to the new domain project or its ProjectConfiguration. The saving map writes scalar
 * columns and reference IDs, then re-links the default component to the project.
 */
using DomainObjects = Galvinia.Common.DomainObjects;
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using EFDataAccess = Galvinia.Common.EFDataAccess;

    /// <summary>
    /// Holds no state; its only member registers maps, so nothing here takes effect until CreateMap
    /// is called with a configuration expression and that configuration is built.
    /// </summary>
    public static class Project
    {
        /// <summary>
        /// Adds the three maps to cfg and returns nothing. The lambdas passed to MapFrom and
        /// AfterMap are stored, not run here; they execute each time a project is mapped.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Map used when loading. Every destination member not named in a ForMember is ignored
            // by ForAllOtherMembers, so members such as Circuits and ProjectConfiguration keep
            // whatever the domain Project's constructor gives them. The AfterMap below adds to
            // those collections and therefore needs them non-null after construction. Members such
            // as Culture or Unit, where the two sides use different types, go through the maps
            // registered for those types.
            cfg.CreateMap<EFDataAccess.Model.Project, DomainObjects.DataObjects.Project>()
                .ForMember(
                    dest => dest.ProjectID,
                    opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(
                    dest => dest.ProjectName,
                    opt => opt.MapFrom(src => src.ProjectName))
                .ForMember(
                    dest => dest.ProjectNumber,
                    opt => opt.MapFrom(src => src.ProjectNumber))
                .ForMember(
                    dest => dest.LastModified,
                    opt => opt.MapFrom(src => src.LastModified))
                .ForMember(
                    dest => dest.JobNumber,
                    opt => opt.MapFrom(src => src.JobNumber))
                .ForMember(
                    dest => dest.Customer,
                    opt => opt.MapFrom(src => src.Customer))
                .ForMember(
                    dest => dest.Location,
                    opt => opt.MapFrom(src => src.Location))
                .ForMember(
                    dest => dest.SBU,
                    opt => opt.MapFrom(src => src.SBU))
                .ForMember(
                    dest => dest.ProjectManager,
                    opt => opt.MapFrom(src => src.ProjectManager))
                .ForMember(
                    dest => dest.Designer,
                    opt => opt.MapFrom(src => src.Designer))
                .ForMember(
                    dest => dest.PurchaseOrder,
                    opt => opt.MapFrom(src => src.PurchaseOrder))
                .ForMember(
                    dest => dest.POAmount,
                    opt => opt.MapFrom(src => src.POAmount))
                .ForMember(
                    dest => dest.DateEntered,
                    opt => opt.MapFrom(src => src.DateEntered))
                .ForMember(
                    dest => dest.DateDue,
                    opt => opt.MapFrom(src => src.DateDue))
                .ForMember(
                    dest => dest.ForCustomer,
                    opt => opt.MapFrom(src => src.ForCustomer))
                .ForMember(
                    dest => dest.ForLocation,
                    opt => opt.MapFrom(src => src.ForLocation))
                .ForMember(
                    dest => dest.ByCustomer,
                    opt => opt.MapFrom(src => src.ByCustomer))
                .ForMember(
                    dest => dest.ByLocation,
                    opt => opt.MapFrom(src => src.ByLocation))
                .ForMember(
                    dest => dest.Remarks,
                    opt => opt.MapFrom(src => src.Remarks))
                .ForMember(
                    dest => dest.WarningLabelInterval,
                    opt => opt.MapFrom(src => src.WarningLabelInterval))
                .ForMember(
                    dest => dest.MaxSpiralRatio,
                    opt => opt.MapFrom(src => src.MaxSpiralRatio))
                .ForMember(
                    dest => dest.DefaultTerminationAllowance,
                    opt => opt.MapFrom(src => src.DefaultTerminationAllowance))
                .ForMember(
                    dest => dest.DefaultConstructionAllowance,
                    opt => opt.MapFrom(src => src.DefaultConstructionAllowance))
                .ForMember(
                    dest => dest.HeatSinkAllocationPerPass,
                    opt => opt.MapFrom(src => src.HeatSinkAllocationPerPass))
                .ForMember(
                    dest => dest.LastModified,
                    opt => opt.MapFrom(src => src.LastModified))
                .ForMember(
                    dest => dest.ProjectDefaultComponent,
                    opt => opt.MapFrom(src => src.ProjectDefaultComponent))
                .ForMember(
                    dest => dest.ProjectDefaultMIQSpecification,
                    opt => opt.MapFrom(src => src.DefaultMIQSpecification))
                .ForMember(
                    dest => dest.ElectricalStandardsAgency,
                    opt => opt.MapFrom(src => src.ElectricalStandardsAgency))
                .ForMember(
                    dest => dest.Culture,
                    opt => opt.MapFrom(src => src.Culture))
                .ForMember(
                    dest => dest.CircumferentialFixingTape,
                    opt => opt.MapFrom(src => src.CircumferentialFixingTape))
                .ForMember(
                    dest => dest.ProjectOwner,
                    opt => opt.MapFrom(src => src.ProjectOwner))
                .ForMember(
                    dest => dest.Unit,
                    opt => opt.MapFrom(src => src.Unit)
                )
                .AfterMap((src, dest, context) =>
                {
                    // AutoMapper runs this AfterMap only after all member mappings, wherever it
                    // sits in the chain, so dest already holds its scalars and
                    // ProjectDefaultComponent. Children are mapped through the static Mapper, not
                    // through the context, so each child type's map must be in the static
                    // configuration. A null collection on the entity makes its foreach throw
                    // NullReferenceException.
                    foreach(EFDataAccess.Model.Circuit circuit in src.Circuits)
                    {
                        DomainObjects.DataObjects.Circuit dtoCircuit = 
                            AutoMapper.Mapper.Map<EFDataAccess.Model.Circuit, DomainObjects.DataObjects.Circuit>(circuit);
                        // Points the circuit back at the project under construction, so project
                        // and circuit reference each other; anything that walks this graph
                        // recursively, such as a serializer, has to allow for the cycle.
                        dtoCircuit.Project = dest;
                        dest.Circuits.Add(dtoCircuit);
                    }

                    foreach (EFDataAccess.Model.Panel panel in src.Panels)
                    {
                        DomainObjects.DataObjects.Panel dtoPanel =
                            AutoMapper.Mapper.Map<EFDataAccess.Model.Panel, DomainObjects.DataObjects.Panel>(panel);
                        dtoPanel.Project = dest;
                    }

                    foreach (EFDataAccess.Model.ExternalLoadCircuit externalLoadCircuit in src.ExternalLoadCircuits)
                    {
                        DomainObjects.DataObjects.ExternalLoadCircuit dtoExternalLoadCircuit =
                            AutoMapper.Mapper.Map<EFDataAccess.Model.ExternalLoadCircuit, DomainObjects.DataObjects.ExternalLoadCircuit>(externalLoadCircuit);
                        dtoExternalLoadCircuit.Project = dest;
                    }

                    // Custom bill-of-materials entries are stored under ProjectConfiguration
                    // rather than on the project itself, and unlike circuits they get no Project
                    // back-reference.
                    foreach(EFDataAccess.Model.BillOfMaterialsCustomEntry entry in src.BillOfMaterialsCustomEntries)
                    {
                        DomainObjects.DataObjects.BillOfMaterialsCustomEntry dtoEntry = 
                            AutoMapper.Mapper.Map<EFDataAccess.Model.BillOfMaterialsCustomEntry, DomainObjects.DataObjects.BillOfMaterialsCustomEntry>(entry);
                        dest.ProjectConfiguration.CustomBomEntries.Add(dtoEntry);
                    }

                    // Available components are appended to ProjectConfiguration in the entity
                    // collection's order, again without a back-reference to dest.
                    foreach(EFDataAccess.Model.AvailableComponent component in src.AvailableComponents)
                    {
                        DomainObjects.DataObjects.AvailableComponent dtoComponent = 
                            AutoMapper.Mapper.Map<EFDataAccess.Model.AvailableComponent, DomainObjects.DataObjects.AvailableComponent>(component);
                        dest.ProjectConfiguration.AvailableComponents.Add(dtoComponent);
                    }

                    // Reference drawings get both treatments: a back-reference to dest and a place
                    // in ProjectConfiguration.CircuitReferenceDrawings.
                    foreach (EFDataAccess.Model.CircuitReferenceDrawing referenceDrawing in src.CircuitReferenceDrawings)
                    {
                        DomainObjects.DataObjects.CircuitReferenceDrawing dtoReferenceDrawing =
                            AutoMapper.Mapper.Map<EFDataAccess.Model.CircuitReferenceDrawing, DomainObjects.DataObjects.CircuitReferenceDrawing>(referenceDrawing);
                        dtoReferenceDrawing.Project = dest;
                        dest.ProjectConfiguration.CircuitReferenceDrawings.Add(dtoReferenceDrawing);
                    }

                    // Default tag names are copied into ProjectConfiguration with no
                    // back-reference, one domain object per entity row.
                    foreach (EFDataAccess.Model.ProjectDefaultTagName projectDefaultTagName in src.ProjectDefaultTagNames)
                    {
                        DomainObjects.DataObjects.ProjectDefaultTagName dtoProjectDefaultTagName =
                            AutoMapper.Mapper.Map<EFDataAccess.Model.ProjectDefaultTagName, DomainObjects.DataObjects.ProjectDefaultTagName>(projectDefaultTagName);
                        dest.ProjectConfiguration.ProjectDefaultTagNames.Add(dtoProjectDefaultTagName);
                    }

                    // Mapper here is the same static AutoMapper.Mapper as the fully qualified
                    // calls above, reached through the using directive, so it needs the same
                    // static registration.
                    foreach (EFDataAccess.Model.ProjectCatalogPartExtraRequirement projectCatalogPartExtraRequirement in src.ProjectCatalogPartExtraRequirements)
                    {
                        DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement dtoResult =
                            Mapper.Map<EFDataAccess.Model.ProjectCatalogPartExtraRequirement, DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement>(projectCatalogPartExtraRequirement);
                        dest.ProjectConfiguration.CatalogPartExtraRequirements.Add(dtoResult);
                    }

                    // Selectable catalog parts, like drawings, are linked back to dest and also
                    // listed under ProjectConfiguration.
                    foreach(EFDataAccess.Model.SelectableCatalogPart part in src.SelectableCatalogParts)
                    {
                        DomainObjects.DataObjects.SelectableCatalogPart dtoResult =
                            Mapper.Map<EFDataAccess.Model.SelectableCatalogPart, DomainObjects.DataObjects.SelectableCatalogPart>(part);
                        dtoResult.Project = dest;
                        dest.ProjectConfiguration.SelectableCatalogParts.Add(dtoResult);
                    }

                    // The tape is built by hand from four fields instead of through a map, so any
                    // other AluminumTape member keeps its constructor default. The entity's
                    // AluminumTape navigation must be loaded; if it is null, the property reads
                    // below throw NullReferenceException and the whole project map fails.
                    var aluminumTape = src.AluminumTape;
                    var dtoAluminumTape = new DomainObjects.DataObjects.AluminumTape
                    {
                        AluminumTapeID = aluminumTape.AluminumTapeID,
                        AluminumTapeName = aluminumTape.AluminumTapeName,
                        ProgramSelect = aluminumTape.ProgramSelect,
                        TapeWidth = aluminumTape.TapeWidth
                    };
                    // Assigned last. AluminumTape is not among the mapped members, so this is the
                    // only place dest gets it.
                    dest.AluminumTape = dtoAluminumTape;
                })
                .ForMember(
                    dest => dest.ProjectDefaultComponent,
                    opt => opt.MapFrom(src => src.ProjectDefaultComponent))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Map used for project listings. It reads no child collections, only the project row,
            // ProjectOwner and ProjectOwner.User. HasConflicts is fixed to false, so this map
            // never reports a conflict itself. The revision IDs and date come straight from
            // ProjectOwner. UpdatedLocally is true exactly when ServerRevision equals
            // ClientRevision: for example, 7 and 7 give true, and 7 and 8 give false. LastModified
            // is copied into LastModifiedLocal.
            cfg.CreateMap<EFDataAccess.Model.Project, ProjectListItem>()
                .ForMember(
                    dest => dest.ProjectID,
                    opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(
                    dest => dest.ProjectName,
                    opt => opt.MapFrom(src => src.ProjectName))
                .ForMember(
                    dest => dest.HasConflicts,
                    opt => opt.MapFrom(src => false))
                .ForMember(
                    dest => dest.ProjectNumber,
                    opt => opt.MapFrom(src => src.ProjectNumber))

                .ForMember(
                    dest => dest.LastModifiedLocal,
                    opt => opt.MapFrom(src => src.LastModified))
                .ForMember(
                    dest => dest.UpdatedLocally,
                    opt => opt.MapFrom(src => src.ProjectOwner.ServerRevision == src.ProjectOwner.ClientRevision))
                .ForMember(
                    dest => dest.ServerRevisionID,
                    opt => opt.MapFrom(src => src.ProjectOwner.ServerRevision))
                .ForMember(
                    dest => dest.ServerRevisionDate,
                    opt => opt.MapFrom(src => src.ProjectOwner.ServerRevisionDate))
                .ForMember(
                    dest => dest.ClientRevisionID,
                    opt => opt.MapFrom(src => src.ProjectOwner.ClientRevision))
                .ForMember(
                    dest => dest.OwnerDisplayName,
                    opt => opt.MapFrom(src => src.ProjectOwner.User.Username))
                .ForMember(
                    dest => dest.ProjectOwnerUserID,
                    opt => opt.MapFrom(src => src.ProjectOwner.UserID))
                .ForAllOtherMembers(opt => opt.Ignore());

             // Reverse map used when saving. Navigation properties for reference data (tape,
             // culture, agency, unit) are ignored and only their ID columns are written, so saving
             // does not attach or insert copies of those reference rows. Child collections are
             // also ignored here; the scalar columns are listed, and every member not listed is skipped by
             // ForAllOtherMembers.
             cfg.CreateMap<DomainObjects.DataObjects.Project, EFDataAccess.Model.Project>()
                 .ForMember(dest => dest.ProjectID, opts => opts.MapFrom(src => src.ProjectID))
                 .ForMember(dest => dest.ProjectName, opts => opts.MapFrom(src => src.ProjectName))
                 .ForMember(dest => dest.ProjectNumber, opts => opts.MapFrom(src => src.ProjectNumber))
                 .ForMember(dest => dest.LastModified, opts => opts.MapFrom(src => src.LastModified))
                 .ForMember(dest => dest.JobNumber, opts => opts.MapFrom(src => src.JobNumber))
                 .ForMember(dest => dest.Customer, opts => opts.MapFrom(src => src.Customer))
                 .ForMember(dest => dest.Location, opts => opts.MapFrom(src => src.Location))
                 .ForMember(dest => dest.SBU, opts => opts.MapFrom(src => src.SBU))
                 .ForMember(dest => dest.ProjectManager, opts => opts.MapFrom(src => src.ProjectManager))
                 .ForMember(dest => dest.Designer, opts => opts.MapFrom(src => src.Designer))
                 .ForMember(dest => dest.PurchaseOrder, opts => opts.MapFrom(src => src.PurchaseOrder))
                 .ForMember(dest => dest.POAmount, opts => opts.MapFrom(src => src.POAmount))
                 .ForMember(dest => dest.DateEntered, opts => opts.MapFrom(src => src.DateEntered))
                 .ForMember(dest => dest.DateDue, opts => opts.MapFrom(src => src.DateDue))
                 .ForMember(dest => dest.ForCustomer, opts => opts.MapFrom(src => src.ForCustomer))
                 .ForMember(dest => dest.ForLocation, opts => opts.MapFrom(src => src.ForLocation))
                 .ForMember(dest => dest.ByCustomer, opts => opts.MapFrom(src => src.ByCustomer))
                 .ForMember(dest => dest.ByLocation, opts => opts.MapFrom(src => src.ByLocation))
                 .ForMember(dest => dest.Remarks, opts => opts.MapFrom(src => src.Remarks))
                 .ForMember(dest => dest.WarningLabelInterval, opts => opts.MapFrom(src => src.WarningLabelInterval))
                 .ForMember(dest => dest.MaxSpiralRatio, opts => opts.MapFrom(src => src.MaxSpiralRatio))
                 .ForMember(dest => dest.DefaultTerminationAllowance, opts => opts.MapFrom(src => src.DefaultTerminationAllowance))
                 .ForMember(dest => dest.DefaultConstructionAllowance, opts => opts.MapFrom(src => src.DefaultConstructionAllowance))
                 // The owner rides along only when a new project is inserted; a stored project's
                 // owner is updated as a row of its own, which a second copy here would clash with.
                 .ForMember(
                    dest => dest.ProjectOwner,
                    opts => { opts.Condition(src => src.IsNew); opts.MapFrom(src => src.ProjectOwner); })
                 .ForMember(
                    dest => dest.Circuits,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.ProjectDefaultComponent,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.DefaultMIQSpecification,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.ExternalLoadCircuits,
                    opts => opts.Ignore())
                    .ForMember(
                    dest => dest.Panels,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.AvailableComponents,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.ProjectDefaultTagNames,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.AluminumTape,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.AluminumTapeID,
                    opts => opts.MapFrom(src =>  src.AluminumTape.ID))
                 .ForMember(
                    dest => dest.CircumferentialFixingTape,
                    opts => opts.Ignore())
                 .ForMember(
                    dest => dest.CircumferentialFixingTapeID,
                    opts => opts.MapFrom(src => src.CircumferentialFixingTape.ID))
                  .ForMember(
                    dest => dest.Culture,
                    opts => opts.Ignore())
                .ForMember(
                    dest => dest.CultureID,
                    opts => opts.MapFrom(src => src.Culture.CultureID))
                .ForMember(
                    dest => dest.ElectricalStandardsAgency,
                    opts => opts.Ignore())
                .ForMember(
                    dest => dest.ElectricalStandardsAgencyID,
                    opts => opts.MapFrom(src => src.ElectricalStandardsAgency.ID))
                .ForMember(
                    dest => dest.Unit,
                    opt => opt.Ignore())
                .ForMember(
                    dest => dest.UnitID,
                    opts => opts.MapFrom(src => src.Unit.UnitID))
                .ForMember(
                    dest => dest.HeatSinkAllocationPerPass,
                    opts => opts.MapFrom(src => src.HeatSinkAllocationPerPass)
                )
                .ForMember(
                    dest => dest.ProjectDefaultComponent,
                    opts => opts.MapFrom(src => src.ProjectDefaultComponent))
                    .AfterMap((src, dest, context) =>
                    {
                        // stockComponent is the domain project's default component and
                        // destComponent is whatever the member mappings left on the entity. The
                        // branches below reconcile the two.
                        var stockComponent = src.ProjectDefaultComponent;
                        var destComponent = dest.ProjectDefaultComponent;
                        // Reads the source default component's DefaultComponentID, with the
                        // null-conditional giving null when the project has no default component.
                        System.Guid? defaultComponentID = src.ProjectDefaultComponent?.DefaultComponentID;
                        // With no default component on the source, any component left on the
                        // entity is cleared, so the saved project carries none. When both are
                        // null, nothing changes.
                        if(stockComponent == null)
                        {
                            if(destComponent != null)
                            {
                                dest.ProjectDefaultComponent = null;
                            }
                        }
                        else
                        {
                            // When the source has a default component and the entity holds one,
                            // the entity component is tied to this project through both the
                            // navigation property and the ProjectID column. Entity Framework then
                            // associates it with dest rather than with another project row.
                            if(destComponent != null)
                            {
                                dest.ProjectDefaultComponent.Project = dest;
                                destComponent.Project = dest;
                                // dest.ProjectID was already filled from src.ProjectID by the
                                // member map, because AfterMap runs after member mapping. The
                                // foreign key therefore matches the project being saved: if
                                // dest.ProjectID is P, destComponent.ProjectID becomes P as well.
                                destComponent.ProjectID = dest.ProjectID;
                            }
                        }
                    })
                 .ForAllOtherMembers(opt => opt.Ignore())
                 ;

        }
    }
}
