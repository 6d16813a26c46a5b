/*
 * Describes the searchable properties of a ConnectionComponent to the AEntityProperties base: one
 * boolean flag, three tag texts, no unit properties, and six list properties whose allowed values
 * come from the connection's DesignConnection. Each list property pairs a per-component data
 * source with a project-wide source. The project-wide source applies the same helper to every
 * connection of the project's active circuits and merges the results with Distinct. It also
 * carries a validator that demands a value only under that component's own applicability and
 * override conditions. Static helpers also build project-level choices from the reference data
 * store, and the class is used through the single Default instance.
 */
namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    using System.Collections.Generic;
    using System.Linq;

    using Galvinia.Common.Base;
    using Galvinia.Common.BizLib.BillOfMaterials;
    using Galvinia.Common.BizLib.EntityProperties;
    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;


    public sealed class ConnectionComponentProperties :
        AEntityProperties<ConnectionComponent>
    {
        /// <summary>
        /// Chooses the local control list by the component's control type selection: Electronic and
        /// Mechanical each map to their own list on the DesignConnection. A missing
        /// DesignConnection, a missing selection or any other enum value gives an empty sequence
        /// instead of null. Its parameters match the (component, table) source shape, so it is
        /// passed directly as a method group below.
        /// </summary>
        public static IEnumerable<SelectableCatalogPart> LocalControlDataSource(
            ConnectionComponent cc,
            IEnumerable<SelectableCatalogPart> cplcTable)
        {
            if (cc.Connection.DesignConnection == null || cc.ComponentControlTypeSelection == null)
            {
                return Enumerable.Empty<SelectableCatalogPart>();
            }

            switch (cc.ComponentControlTypeSelection.EnumValue)
            {
                case e_ComponentControlTypeSelection.Electronic:
                    return cc.Connection.DesignConnection.ValidLocalControlsElectronic;

                case e_ComponentControlTypeSelection.Mechanical:
                    return cc.Connection.DesignConnection.ValidLocalControlsMechanical;

                default:
                    return Enumerable.Empty<SelectableCatalogPart>();
            }
        }

        /// <summary>
        /// Sensor choices depend on the selected local control, because the valid sensor lists are
        /// keyed by controller ID. With no local control, or one whose CatalogPart is null, key 0
        /// is used. For example, a local control whose CatalogPart.ID is 42 reads
        /// ValidSensorsByControllerID[42].
        /// </summary>
        public static IEnumerable<SelectableCatalogPart> SensorDataSource(
            ConnectionComponent cc,
            IEnumerable<SelectableCatalogPart> cpsTable)
        {
            if (cc.Connection.DesignConnection == null)
            {
                return Enumerable.Empty<SelectableCatalogPart>();
            }

            return (cc.CatalogPartLocalControl == null)
                ? cc.Connection.DesignConnection.ValidSensorsByControllerID[0]
                : cc.Connection.DesignConnection.ValidSensorsByControllerID[cc.CatalogPartLocalControl.CatalogPart?.ID ?? 0];
        }

        /// <summary>
        /// Used by the four kit list properties (power, splice, tee, end seal). It takes the
        /// DesignConnection's valid components of one type, sorts them by Order so lists show in a
        /// stable order, and keeps only their SelectableCatalogPart.
        /// </summary>
        private static IEnumerable<SelectableCatalogPart> ComponentDataSource(
            ConnectionComponent cc,
            e_ComponentType eComponentType)
        {
            if (cc.Connection.DesignConnection == null)
            {
                return Enumerable.Empty<SelectableCatalogPart>();
            }

            return cc.Connection.DesignConnection.GetValidComponentsOfType(eComponentType)
                .OrderBy(cq => cq.Order)
                .Select(cq => cq.SelectableCatalogPart);
        }

        /// <summary>
        /// Hands the whole decision to ControllerCriteria, passing the project and the requested
        /// control type.
        /// </summary>
        public static IEnumerable<SelectableCatalogPart> ProjectLocalControlDataSource(
            IReferenceDataStore referenceDataStore,
            Project project,
            IQueryable<SelectableCatalogPart> cplcTable,
            e_CatalogPartControlType catalogPartControlType)
        {
            return ControllerCriteria.GetGenericValidControllers(referenceDataStore, catalogPartControlType, project);
        }

        /// <summary>
        /// Sensor validity is judged against the project's electrical standards agency, so projects
        /// under different agencies can offer different sensors.
        /// </summary>
        public static IEnumerable<SelectableCatalogPart> ProjectSensorDataSource(
            IReferenceDataStore referenceDataStore,
            Project project)
        {
            var validSensors = SensorCriteria.GetProjectValidSensors(
                referenceDataStore, project.ElectricalStandardsAgency.ID);

            // Union merges the project's configured parts with the store's defaults and drops
            // duplicates. A part is kept when its CatalogPart is null or its ID is among the valid
            // sensor IDs. ToList runs the query once, here, rather than each time the caller
            // enumerates.
            return project.ProjectConfiguration.SelectableCatalogParts
                .Union(referenceDataStore.DefaultSelectableCatalogParts).Where(scp => (scp.CatalogPart != null)
                    ? validSensors.Select(vs => vs.CatalogPartID).Contains(scp.CatalogPart.ID)
                    : true).ToList();
        }

        /// <summary>
        /// Unlike the per-component helper, this filters only by component type and the project's
        /// agency ID, not by any connection's design.
        /// </summary>
        public static IEnumerable<ComponentCatalogPart> ProjectComponentDataSource(
            IReferenceDataStore referenceDataStore,
            Project project,
            e_ComponentType eComponentType)
        {
            return ComponentCriteria.GetProjectValidComponents(
                referenceDataStore, eComponentType, project.ElectricalStandardsAgency.ID);
        }

        #region AEntityProperties Overrides

        /// <summary>
        /// Only the custom-provided-components flag is exposed as a boolean search property.
        /// </summary>
        protected override IEnumerable<SearchableProperty<ConnectionComponent>> BooleanProperties
        {
            get
            {
                yield return PropertyFactory.BooleanProperty(cc => cc.UseCustomProvidedComponents);
            }
        }

        protected override IEnumerable<SearchableTextProperty<ConnectionComponent>> TextProperties
        {
            get
            {
                // All three tags pass the same value, 100, to TextProperty, so they stay
                // consistent when that value changes.
                yield return PropertyFactory.TextProperty(cc => cc.LocalControlTag, 100);
                yield return PropertyFactory.TextProperty(cc => cc.SensorTag1, 100);
                yield return PropertyFactory.TextProperty(cc => cc.SensorTag2, 100);
            }
        }

        protected override IEnumerable<SearchableUnitProperty<ConnectionComponent>> UnitProperties
        {
            // An empty iterator rather than null, so callers can always enumerate the unit
            // properties.
            get { yield break; }
        }

        protected override IEnumerable<SearchableProperty<ConnectionComponent>> ListProperties
        {
            get
            {
                // Arguments are the property selector, the display text (catalog number), the key
                // (catalog part ID), the per-component source, the project-wide source and the
                // validator. The validator demands a non-null power part only when the power kit
                // both applies and is overridden.
                yield return PropertyFactory.ListProperty(cc =>
                    cc.PowerComponentCatalogPart,    
                        ccp => ccp.CatalogNumber, ccp => ccp.CatalogPart.ID,
                        (cc, table) =>
                        {
                            return ComponentDataSource(cc, e_ComponentType.PowerConnection);
                        },
                        (project, referenceDataStore, projectDataStore) =>
                        {
                            // Flattens every connection of the active circuits and merges their
                            // choices, and Distinct removes parts offered by more than one
                            // connection.
                            return project.ActiveCircuits().SelectMany(circuit => circuit.Connections)
                                .SelectMany(cxn => ComponentDataSource(cxn.ConnectionComponent, e_ComponentType.PowerConnection))
                                .Distinct();
                        },
                        ValidatorFactory.MakeConditionalValidator(
                            cc => cc.IsPowerKitApplicable && cc.IsPowerKitOverridden,
                            ValidatorType.IsNotNull));

                // Same pattern as the power part, with the splice component type and the splice
                // kit conditions.
                yield return PropertyFactory.ListProperty(cc =>
                    cc.SpliceComponentCatalogPart,
                        ccp => ccp.CatalogNumber, ccp => ccp.CatalogPart.ID,
                        (cc, table) =>
                        {
                            return ComponentDataSource(cc, e_ComponentType.Splice);
                        },
                        (project, referenceDataStore, projectDataStore) =>
                        {
                            return project.ActiveCircuits().SelectMany(circuit => circuit.Connections)
                                .SelectMany(cxn => ComponentDataSource(cxn.ConnectionComponent, e_ComponentType.Splice))
                                .Distinct();
                        },
                        ValidatorFactory.MakeConditionalValidator(
                            cc => cc.IsSpliceKitApplicable && cc.IsSpliceKitOverridden,
                            ValidatorType.IsNotNull));

                // Same pattern again, for tees.
                yield return PropertyFactory.ListProperty(cc =>
                    cc.TeeComponentCatalogPart,
                        ccp => ccp.CatalogNumber, ccp => ccp.CatalogPart.ID,
                        (cc, table) =>
                        {
                            return ComponentDataSource(cc, e_ComponentType.Tee);
                        },
                        (project, referenceDataStore, projectDataStore) =>
                        {
                            return project.ActiveCircuits().SelectMany(circuit => circuit.Connections)
                                .SelectMany(cxn => ComponentDataSource(cxn.ConnectionComponent, e_ComponentType.Tee))
                                .Distinct();
                        },
                        ValidatorFactory.MakeConditionalValidator(
                            cc => cc.IsTeeKitApplicable && cc.IsTeeKitOverridden,
                            ValidatorType.IsNotNull));

                // The end seal list uses the EndSeal component type. Its override flag is
                // IsEndTerminationOverridden rather than a kit-specific name.
                yield return PropertyFactory.ListProperty(cc =>
                    cc.EndComponentCatalogPart,
                        ccp => ccp.CatalogNumber, ccp => ccp.CatalogPart.ID,
                        (cc, table) =>
                        {
                            return ComponentDataSource(cc, e_ComponentType.EndSeal);
                        },
                        (project, referenceDataStore, projectDataStore) =>
                        {
                            return project.ActiveCircuits().SelectMany(circuit => circuit.Connections)
                                .SelectMany(cxn => ComponentDataSource(cxn.ConnectionComponent, e_ComponentType.EndSeal))
                                .Distinct();
                        },
                        ValidatorFactory.MakeConditionalValidator(
                            cc => cc.IsEndSealKitApplicable && cc.IsEndTerminationOverridden && !cc.IsUnderTheInsulationEndSealAvailable,
                            ValidatorType.IsNotNull));

                // Per-component choices come straight from LocalControlDataSource. The
                // project-wide source feeds it the project store's AllSelectableCatalogParts as
                // the table argument.
                yield return PropertyFactory.ListProperty(cc =>
                    cc.CatalogPartLocalControl,
                        cplc => cplc.CatalogNumber, cplc => cplc.CatalogPart.ID,
                        LocalControlDataSource,
                        (project, referenceDataStore, projectDataStore) =>
                        {
                            return project.ActiveCircuits().SelectMany(circuit => circuit.Connections)
                                .SelectMany(cxn => LocalControlDataSource(cxn.ConnectionComponent, projectDataStore.AllSelectableCatalogParts))
                                .Distinct();
                        },
                        ValidatorFactory.MakeConditionalValidator(
                            cc => cc.IsLocalControlApplicable && cc.IsLocalControlOverridden,
                            ValidatorType.IsNotNull));

                // The sensor list follows the currently selected local control, so changing the
                // local control changes which sensors are offered.
                yield return PropertyFactory.ListProperty(cc =>
                    cc.CatalogPartSensor,
                        cps => cps.CatalogNumber, cps => cps.CatalogPart.ID,
                        SensorDataSource,
                        (project, referenceDataStore, projectDataStore) =>
                        {
                            return project.ActiveCircuits().SelectMany(circuit => circuit.Connections)
                                .SelectMany(cxn => SensorDataSource(cxn.ConnectionComponent, projectDataStore.AllSelectableCatalogParts))
                                .Distinct();
                        },
                        ValidatorFactory.MakeConditionalValidator(
                            cc => cc.IsSensorApplicable && cc.IsSensorOverridden && cc.CatalogPartLocalControl != null && cc.CatalogPartLocalControl.IsSensorRequired,
                            ValidatorType.IsNotNull));
            }
        }

        #endregion
        #region Property
        public SearchableProperty<ConnectionComponent> this[ConnectionComponent.PropertyMembers propertyMember]
        {
            // Turns the enum member into its name and looks up the base class's string-keyed
            // indexer with it.
            get { return this[propertyMember.ToString()]; }
        }
        #endregion

        /// <summary>
        /// Shared instance, created once when the class's static fields are initialized.
        /// </summary>
        public static ConnectionComponentProperties Default
        {
            get { return s_Default; }
        }

        private static readonly ConnectionComponentProperties s_Default = new ConnectionComponentProperties();

        /// <summary>
        /// Private, so Default is the only way to get an instance.
        /// </summary>
        private ConnectionComponentProperties()
        { }
    }
}
