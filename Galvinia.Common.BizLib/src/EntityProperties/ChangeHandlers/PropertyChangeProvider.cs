/*
 * Cascades an edit of one property to the values that depend on it, for load circuits, connection
 * components and circuits, using extension methods that take the changed property's name and a
 * reference data store. Each overload returns without effect while the entity's IsUpdating flag is
 * set, or when the name maps to no property it handles. For circuits, changing the electrical
 * standards class, division or zone, or group clears the lower levels of that hierarchy. It then
 * drops any user-selected cable family on the circuit's connections that no longer has a matching
 * certification compatibility.
 */
using System;
using System.Linq;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using static Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.BizLib.EntityProperties.ChangeHandlers
{
    public static class PropertyChangeProvider
    {
        /// <summary>
        /// Changing the class clears division or zone and group, then resets TClass and
        /// autoignition temperature. Changing division or zone clears only the group. A name that
        /// does not parse, or that parses to any other member, does nothing.
        /// </summary>
        public static void ApplyPropertyChange(this ExternalLoadCircuit load, string propertyName, IReferenceDataStore referenceDataStore)
        {
            if (load.IsUpdating)
                return;

            RegulatedEntityPropertyMembers? enumMember = EnumHelper.TryParseEnum<RegulatedEntityPropertyMembers>(propertyName);
            if (enumMember == null)
                return;

            switch (enumMember.Value)
            {
                case RegulatedEntityPropertyMembers.ElectricalStandardsClass:
                    // Load Circuit
                    load.ElectricalStandardsDivisionOrZone = null;
                    load.ElectricalStandardsGroup = null;
                    load.SetDefaultTClassAIT(referenceDataStore);
                    break;
                case RegulatedEntityPropertyMembers.ElectricalStandardsDivisionOrZone:
                    // Load Circuit
                    load.ElectricalStandardsGroup = null;
                    break;
            }
        }

        public static void ApplyPropertyChange(this ConnectionComponent connectionComponent, string propertyName, IReferenceDataStore referenceDataStore)
        {
            if (connectionComponent.IsUpdating)
                return;

            // The == below compares interface references, so it matches only if GetProperty
            // returns the same instance for the same property in both lookups.
            IValidatableProperty iupProperty = ValidatableProperties.GetProperty(CompuTraceTableTypes.ConnectionComponent, propertyName);

            if (iupProperty == ValidatableProperties.GetProperty<ConnectionComponent>(cc => cc.UseCustomProvidedComponents))
                ConnectionComponentsProvider.UpdateCustomProvidedComponents(referenceDataStore, connectionComponent);
        }

        public static void ApplyPropertyChange(this Circuit circuit, string propertyName, IReferenceDataStore referenceDataStore)
        {
            // This lookup runs before the IsUpdating check. A name that is not a known Circuit
            // property gives null and the method returns.
            IValidatableProperty iUpdatedProperty = ValidatableProperties.GetProperty(CompuTraceTableTypes.Circuit, propertyName);

            if (iUpdatedProperty == null || circuit.IsUpdating)
                return;

            IValidatableProperty escProperty = ValidatableProperties.GetProperty<Circuit>(c => c.ElectricalStandardsClass);
            IValidatableProperty esdzProperty = ValidatableProperties.GetProperty<Circuit>(c => c.ElectricalStandardsDivisionOrZone);
            IValidatableProperty esgProperty = ValidatableProperties.GetProperty<Circuit>(c => c.ElectricalStandardsGroup);

            if (iUpdatedProperty == escProperty || iUpdatedProperty == esdzProperty || iUpdatedProperty == esgProperty)
            {
                // The lambda is deferred, so it runs after the branch below has cleared the lower
                // levels. It is true only when all three standards properties currently validate,
                // so cable families are left alone while any of them is invalid. The cast throws
                // InvalidCastException if the store is not a CompuTraceDataStore.
                System.Func<bool> anyPotentialEditNeedsAClear = () =>
                    escProperty.Validate(circuit, escProperty.GetValue(circuit), (CompuTraceDataStore)referenceDataStore).IsValid &&
                    esdzProperty.Validate(circuit, esdzProperty.GetValue(circuit), (CompuTraceDataStore)referenceDataStore).IsValid &&
                    esgProperty.Validate(circuit, esgProperty.GetValue(circuit), (CompuTraceDataStore)referenceDataStore).IsValid;

                if (iUpdatedProperty == escProperty)
                {
                    circuit.ElectricalStandardsDivisionOrZone = null;
                    circuit.ElectricalStandardsGroup = null;
                    circuit.SetDefaultTClassAIT(referenceDataStore);
                    // Only connections whose family the user picked are checked. A family is kept
                    // if any of its certifications has a compatibility with the circuit's class
                    // ID.
                    if (anyPotentialEditNeedsAClear())
                        foreach (Connection cxn in circuit.Connections)
                            if (cxn.IsCableFamilyUserSelected && cxn.CableFamily != null)
                                if (!cxn.CableFamily.CableFamilyCertifications.Any(cfc => cfc.CableFamilyCertificationCompatibilities.Any(cfcc => cfcc.ElectricalStandardsClassID == circuit.ElectricalStandardsClass.ID)))
                                    cxn.CableFamily = null;
                }
                else if (iUpdatedProperty == esdzProperty)
                {
                    circuit.ElectricalStandardsGroup = null;
                    if (anyPotentialEditNeedsAClear())
                        foreach (Connection cxn in circuit.Connections)
                            if (cxn.IsCableFamilyUserSelected && cxn.CableFamily != null)
                                if (!cxn.CableFamily.CableFamilyCertifications.Any(cfc => cfc.CableFamilyCertificationCompatibilities.Any(cfcc =>
                                    cfcc.ElectricalStandardsClassID == circuit.ElectricalStandardsClass.ID &&
                                    cfcc.ElectricalStandardsDivisionOrZoneID == (circuit.ElectricalStandardsDivisionOrZone == null ? new int?() : circuit.ElectricalStandardsDivisionOrZone.ID))))
                                    cxn.CableFamily = null;
                }
                else if (iUpdatedProperty == esgProperty)
                {
                    // The group is kept here, and all three levels must match. Example: class 2,
                    // no zone and group 5 keep a family only if some compatibility has class ID 2,
                    // a null zone ID and group ID 5.
                    if (anyPotentialEditNeedsAClear())
                        foreach (Connection cxn in circuit.Connections)
                            if (cxn.IsCableFamilyUserSelected && cxn.CableFamily != null)
                                if (!cxn.CableFamily.CableFamilyCertifications.Any(cfc => cfc.CableFamilyCertificationCompatibilities.Any(cfcc =>
                                    cfcc.ElectricalStandardsClassID == circuit.ElectricalStandardsClass.ID &&
                                    cfcc.ElectricalStandardsDivisionOrZoneID == (circuit.ElectricalStandardsDivisionOrZone == null ? new int?() : circuit.ElectricalStandardsDivisionOrZone.ID) &&
                                    cfcc.ElectricalStandardsGroupID == (circuit.ElectricalStandardsGroup == null ? new int?() : circuit.ElectricalStandardsGroup.ID))))
                                    cxn.CableFamily = null;
                }
            }
        }
    }
}
