/*
 * Declares the searchable properties of regulated entities, and all of them are list properties.
 * The boolean, text and unit groups are empty. The four list properties form a chain of choices:
 * the class comes from the project's agency, the division or zone comes from the chosen class, and
 * the group comes from the class filtered by that division or zone. The TClass comes from the
 * class's compatible TClasses. Each list property pairs a per-entity data source with a
 * project-wide data source that gathers every candidate, plus a validator that usually depends on
 * choices made earlier in the chain.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    /// <summary>
    /// Has a private constructor and is sealed, so the only instance is the one exposed through
    /// Default.
    /// </summary>
    public sealed class RegulatedEntityProperties : AEntityProperties<IRegulatedEntity>
    {
        /// <summary>
        /// Built once when the type is initialised and handed out by Default.
        /// </summary>
        private static readonly RegulatedEntityProperties s_Default = new RegulatedEntityProperties();

        private RegulatedEntityProperties()
        {
        }

        /// <summary>
        /// Returns an empty sequence until a division or zone is chosen. After that it keeps the
        /// class's groups with at least one certification compatibility for that division or zone,
        /// minus IDs 13 and 22. For example, if group A is compatible with zone 5 and group B only
        /// with zone 7, choosing zone 5 yields just A. The esgTable argument is never read, so
        /// callers may pass null.
        /// </summary>
        private static IEnumerable<ElectricalStandardsGroup> ElectricalStandardsGroupDataSource(IRegulatedEntity circuit,
            IEnumerable<ElectricalStandardsGroup> esgTable)
        {
            if (circuit.ElectricalStandardsDivisionOrZone == null)
                return Enumerable.Empty<ElectricalStandardsGroup>();

            return circuit.ElectricalStandardsClass.ElectricalStandardsGroups
                .Where(esg => esg.CableFamilyCertificationCompatibilities.Any(cfcc => cfcc.ElectricalStandardsDivisionOrZoneID == circuit.ElectricalStandardsDivisionOrZone.ID))
                .Where(esg => esg.ElectricalStandardsGroupID != 13 &&
                              esg.ElectricalStandardsGroupID != 22);
        }

        /// <summary>
        /// No boolean properties are searchable, so a new empty list is returned on each read.
        /// </summary>
        protected override IEnumerable<SearchableProperty<IRegulatedEntity>> BooleanProperties
        {
            get
            {
                return new List<SearchableProperty<IRegulatedEntity>>();
            }
        }

        /// <summary>
        /// No text properties are searchable, so a new empty list is returned on each read.
        /// </summary>
        protected override IEnumerable<SearchableTextProperty<IRegulatedEntity>> TextProperties
        {
            get
            {
                return new List<SearchableTextProperty<IRegulatedEntity>>();
            }
        }

        /// <summary>
        /// Yields an empty sequence, because regulated entities expose no unit properties.
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<IRegulatedEntity>> UnitProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableProperty<IRegulatedEntity>> ListProperties
        {
            get
            {
                // Per entity, the choices are the classes of the project's agency, and the same
                // set serves the whole project. A class is always required.
                yield return PropertyFactory.ListProperty(
                    c => c.ElectricalStandardsClass,
                    esc => esc.ClassName,
                    esc => esc.ElectricalStandardsClassID,
                    esc => esc.AgencyName,
                    (IRegulatedEntity circuit, IEnumerable<ElectricalStandardsClass> escTable) => circuit.Project.ElectricalStandardsAgency.ElectricalStandardsClasses,
                    (Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore) => project.ElectricalStandardsAgency.ElectricalStandardsClasses,
                    ValidatorFactory.MakeValidator(ValidatorType.IsNotNull));

                // An entity's choices are the zones of its own class, while the project-wide list
                // flattens the zones of every class in the agency. A zone is required only when
                // the chosen class defines at least one.
                yield return PropertyFactory.ListProperty(
                    c => c.ElectricalStandardsDivisionOrZone,
                    esdz => esdz.DivisionOrZoneName,
                    esdz => esdz.ElectricalStandardsDivisionOrZoneID,
                    esdz => esdz.ClassName,
                    esdz => esdz.AgencyName,
                    (IRegulatedEntity c, IEnumerable<ElectricalStandardsDivisionOrZone> esdzTable) => c.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones,
                    (Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore) => project.ElectricalStandardsAgency.ElectricalStandardsClasses.SelectMany(esc => esc.ElectricalStandardsDivisionOrZones),
                    ValidatorFactory.MakeConditionalRequiredValidator((IRegulatedEntity c) => c.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones.Any()));

                // The project-wide source runs the group filter for each active circuit. Because
                // SelectMany does not remove repeats, a group shared by several circuits appears
                // once per circuit. The requirement mirrors the data source: a group is needed
                // only when at least one group is offered.
                yield return PropertyFactory.ListProperty(
                    c => c.ElectricalStandardsGroup,
                    esg => esg.GroupName,
                    esg => esg.ElectricalStandardsGroupID,
                    esg => esg.ClassName,
                    esg => esg.AgencyName,
                    ElectricalStandardsGroupDataSource,
                    (Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore) => project.ActiveCircuits()
                        .SelectMany(c => ElectricalStandardsGroupDataSource(c, referenceDataStore.ElectricalStandardsGroups)),
                    ValidatorFactory.MakeConditionalRequiredValidator((IRegulatedEntity c) => ElectricalStandardsGroupDataSource(c, null).Any()));

                // The compound validator first rejects any TClass on an ordinary class, using a
                // dedicated message. It then branches on whether the class lists compatible
                // TClasses. Inside that branch, the not-null check applies only when the agency's
                // AutoignitionTempEnabled flag is false.
                yield return PropertyFactory.ListProperty(
                    c => c.TClass,
                    tc => tc.TClassName,
                    tc => tc.TClassID,
                    (IRegulatedEntity c, IEnumerable<TClass> tcTable) => c.ElectricalStandardsClass.CompatibleTClasses,
                    (Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore) => project.ElectricalStandardsAgency.ElectricalStandardsClasses.SelectMany(esc => esc.CompatibleTClasses),
                    ValidatorFactory.MakeCompoundValidator(
                        ValidatorFactory.MakeConditionalValidator((IRegulatedEntity c) => c.ElectricalStandardsClass.IsOrdinary,
                        ValidatorType.IsNull, ExternalMessages.UI_Validation_Circuit_ElectricalStandardsClass_CannotSpecifyTClass),
                        ValidatorFactory.MakeOptionValidator((IRegulatedEntity c) => c.ElectricalStandardsClass.CompatibleTClasses.Any(),
                            ValidatorFactory.MakeConditionalValidator((IRegulatedEntity c) => !c.ElectricalStandardsClass.ElectricalStandardsAgency.AutoignitionTempEnabled , ValidatorType.IsNotNull), ValidatorType.IsNull)));
            }
        }

        /// <summary>
        /// The shared instance created by the static initialiser.
        /// </summary>
        public static RegulatedEntityProperties Default
        {
            get
            {
                return s_Default;
            }
        }
    }
}
