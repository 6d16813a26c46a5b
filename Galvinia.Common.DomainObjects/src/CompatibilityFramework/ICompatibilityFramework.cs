/*
 * Read-only lookup tables for part compatibility: each dictionary keys on a standards class,
 * division or zone, group, certification, T class, cable family or local control and yields the
 * matching list of cable families, cable parts, catalog parts or sensors. The properties expose
 * only getters, so callers cannot swap a table for another, though they read whatever dictionary
 * the implementation hands back.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.CompatibilityFramework
{
    public interface ICompatibilityFramework
    {
        IDictionary<ElectricalStandardsClass, IList<CableFamily>> CableFamilyByElectricalStandardsClass { get; }

        IDictionary<ElectricalStandardsDivisionOrZone, IList<CableFamily>> CableFamilyByElectricalStandardsDivisionOrZone { get; }

        IDictionary<ElectricalStandardsGroup, IList<CableFamily>> CableFamilyByElectricalStandardsGroup { get; }


        IDictionary<CableFamilyCertification, IList<CablePart>> CablePartByCableFamilyCertification { get; }

        IDictionary<TClass, IList<CablePart>> CablePartByTClass { get; }


        IDictionary<CableFamily, IList<CatalogPart>> CatalogPartByCableFamily { get; }

        IDictionary<ElectricalStandardsClass, IList<CatalogPart>> CatalogPartByElectricalStandardsClass { get; }

        IDictionary<ElectricalStandardsDivisionOrZone, IList<CatalogPart>> CatalogPartByElectricalStandardsDivisionOrZone { get; }

        IDictionary<ElectricalStandardsGroup, IList<CatalogPart>> CatalogPartByElectricalStandardsGroup { get; }


        IDictionary<CatalogPartLocalControl, IList<CatalogPartSensor>> SensorByLocalControl { get; }

        /// <summary>
        /// Unlike every other table here, this one maps each cable-select entry to a single catalog
        /// part rather than a list, so one key cannot hold several parts.
        /// </summary>
        IDictionary<CompatibilityCableSelectEntry, CatalogPart> CatalogPartByCompatibilityCableSelectEntry { get; }
    }
}
