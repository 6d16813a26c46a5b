/*
 * Converts an electrical standards agency, with its classification type and its list of standards
 * classes, between this API object and the domain ElectricalStandardsAgency. Copy and Map(source)
 * reset both lists, copy the scalar values, convert the classification type, and fill
 * ElectricalStandardsClasses from the source, returning this for chaining. Map() builds a new
 * domain agency, sets four scalar values, registers it in the instance repository, and then
 * converts the classification type and both lists back. The two inbound methods differ only in
 * their first base-class call.
 */
using System;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Collections.Generic;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ElectricalStandardsAgency : DomainKeyEntity, IElectricalStandardsAgency
    {
        /// <summary>
        /// Returns null for a null source; otherwise this instance is refilled and returned.
        /// </summary>
        public ElectricalStandardsAgency Copy(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            // Both lists are replaced with new empty lists on every call, so reusing an instance
            // discards earlier entries instead of appending to them. Compatibilities stays empty
            // afterwards, because only the classes are copied in below.
            Compatibilities = new List<Compatibility>();
            ElectricalStandardsClasses = new List<ElectricalStandardsClass>();
            ClassificationTypeID = source.ClassificationTypeID;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            AreaName = source.AreaName;
            AutoignitionTempEnabled = source.AutoignitionTempEnabled;
            UseAlphaTClasses = source.UseAlphaTClasses;
            // The enum value, classification type name, display name and the three agency flags
            // are copied for output only; Map() does not write them back.
            EnumValue = source.EnumValue;
            ClassificationTypeName = source.ClassificationTypeName;
            DisplayName = source.DisplayName;
            IsIECexOrATEX = source.IsIECexOrATEX;
            IsCEC = source.IsCEC;
            IsNECDivisions = source.IsNECDivisions;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The classification type is converted into its nested API object, in addition to the
            // scalar ClassificationTypeID copied above.
            this.ElectricalStandardsClassificationType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClassificationType, ElectricalStandardsClassificationType>(source.ElectricalStandardsClassificationType);
            // Each domain class in the source is converted and appended to the fresh
            // ElectricalStandardsClasses list created at the top of this method.
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source?.ElectricalStandardsClasses, ElectricalStandardsClasses);
            return this;
        }

        public ElectricalStandardsAgency()
        {
        }

        public ElectricalStandardsAgency Map(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            Compatibilities = new List<Compatibility>();
            ElectricalStandardsClasses = new List<ElectricalStandardsClass>();
            ClassificationTypeID = source.ClassificationTypeID;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            AreaName = source.AreaName;
            AutoignitionTempEnabled = source.AutoignitionTempEnabled;
            UseAlphaTClasses = source.UseAlphaTClasses;
            EnumValue = source.EnumValue;
            ClassificationTypeName = source.ClassificationTypeName;
            DisplayName = source.DisplayName;
            IsIECexOrATEX = source.IsIECexOrATEX;
            IsCEC = source.IsCEC;
            IsNECDivisions = source.IsNECDivisions;
            ID = source.ID;
            InstanceID = source.InstanceID;
            this.ElectricalStandardsClassificationType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClassificationType, ElectricalStandardsClassificationType>(source.ElectricalStandardsClassificationType);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source?.ElectricalStandardsClasses, ElectricalStandardsClasses);
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency Map()
        {
            // The new domain item receives only AreaName, AutoignitionTempEnabled,
            // ElectricalStandardsAgencyID and UseAlphaTClasses as scalar values.
            var item = new Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency();
            item.AreaName = AreaName;
            item.AutoignitionTempEnabled = AutoignitionTempEnabled;
            item.ElectricalStandardsAgencyID = ElectricalStandardsAgencyID;
            item.UseAlphaTClasses = UseAlphaTClasses;
            // Registering before the classification type and the two lists are mapped means the
            // agency is already in the repository while its classes and compatibilities are
            // converted.
            AddTargetToInstanceRepository<ElectricalStandardsAgency, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency>(item);
            item.ElectricalStandardsClassificationType = MapIfNotNull<ElectricalStandardsClassificationType,Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClassificationType>(this.ElectricalStandardsClassificationType);
            item.LastValidationResult = LastValidationResult;
            // Both lists are excluded from JSON, so after deserialization they hold whatever was
            // assigned in code (null if nothing), and that is what AddToList receives here.
            AddToList<Compatibility, Galvinia.Common.DomainObjects.DataObjects.Compatibility>(Compatibilities, item?.Compatibilities);
            AddToList<ElectricalStandardsClass, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass>(ElectricalStandardsClasses, item?.ElectricalStandardsClasses);
            return item;
        }

        /// <summary>
        /// Filled by the inbound methods from the source's classification type ID; Map() instead
        /// sets the nested classification type object.
        /// </summary>
        public int ClassificationTypeID { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public string AreaName { get; set; }
        public bool AutoignitionTempEnabled { get; set; }
        public bool UseAlphaTClasses { get; set; }
        public string ClassificationTypeName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// These three flags are read from the domain agency for API output and are not sent back
        /// through Map().
        /// </summary>
        public bool IsIECexOrATEX { get; set; }
        public bool IsCEC { get; set; }
        public bool IsNECDivisions { get; set; }
        /// <summary>
        /// Integer key, matching the int ElectricalStandardsAgencyID rather than a Guid.
        /// </summary>
        public int ID { get; set; }
        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public ElectricalStandardsClassificationType ElectricalStandardsClassificationType { get; set; }

        /// <summary>
        /// Enum form of the agency, copied inbound only.
        /// </summary>
        public e_ElectricalStandardsAgency EnumValue { get; set; }

        #region Unused Interface Properties

        [JsonIgnoreAttribute]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// Kept out of JSON, so clients never see it. It is always empty after Copy or Map, and
        /// Map() forwards its contents to the domain item.
        /// </summary>
        [JsonIgnoreAttribute]
        public List<Compatibility> Compatibilities { get; set; }

        /// <summary>
        /// Kept out of JSON even though Copy and Map fill it, so the classes reach only in-process
        /// callers and are then converted back by Map().
        /// </summary>
        [JsonIgnoreAttribute]
        public List<ElectricalStandardsClass> ElectricalStandardsClasses { get; set; }

        #endregion
    }
}
