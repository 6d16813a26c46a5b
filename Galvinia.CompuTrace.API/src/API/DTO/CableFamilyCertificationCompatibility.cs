/*
 * Carries one certification compatibility row between its domain object and this transfer object:
 * a certification ID plus optional division-or-zone, class and group IDs. Copy and Map(source)
 * fill this instance from the domain object and return it. The parameterless Map builds, registers
 * and returns a new domain object, with no nested objects or lists to follow.
 */
using System;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CableFamilyCertificationCompatibility : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICableFamilyCertificationCompatibility
    {
        /// <summary>
        /// Returns null for a null source, otherwise this. It copies the same five fields as
        /// Map(source); only the base call differs, CopyTypeIDValue versus AddTypeIDValue.
        /// </summary>
        public CableFamilyCertificationCompatibility Copy(Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            CableFamilyCertificationCompatibilityID = source.CableFamilyCertificationCompatibilityID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            return this;
        }

        public CableFamilyCertificationCompatibility()
        {

        }
        public CableFamilyCertificationCompatibility Map(Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            CableFamilyCertificationCompatibilityID = source.CableFamilyCertificationCompatibilityID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            return this;
        }

        /// <summary>
        /// Always returns a new, non-null domain object. It carries no validation result because
        /// this class has none. It is declared with new, so calls through a base-class reference do
        /// not reach it.
        /// </summary>
        public new Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility target = new Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility();
            target.CableFamilyCertificationCompatibilityID = this.CableFamilyCertificationCompatibilityID;
            target.CableFamilyCertificationID = this.CableFamilyCertificationID;
            target.ElectricalStandardsClassID = this.ElectricalStandardsClassID;
            target.ElectricalStandardsDivisionOrZoneID = this.ElectricalStandardsDivisionOrZoneID;
            target.ElectricalStandardsGroupID = this.ElectricalStandardsGroupID;
            AddTargetToInstanceRepository<CableFamilyCertificationCompatibility, Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility>(target);
            return target;
        }
        public int CableFamilyCertificationCompatibilityID { get; set; }
        public int CableFamilyCertificationID { get; set; }
        /// <summary>
        /// The three standards IDs are nullable and pass through unchanged, so a missing class,
        /// group or division-or-zone stays null in both directions.
        /// </summary>
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public Nullable<int> ElectricalStandardsClassID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }

    }
}
