/*
 * Carries a culture record, made up of a numeric key, a name and a
 * System.Globalization.CultureInfo, between the shared data object and the API. Copy and
 * Map(source) fill this DTO from a data object and return it, or return null for a null source.
 * Map() builds a new data object from CultureID and Name alone and registers it with the instance
 * repository.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class Culture : DomainKeyEntity, ICulture
    {
        public Culture Copy(Galvinia.Common.DomainObjects.DataObjects.Culture source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            this.CultureInfo = source.CultureInfo;
            this.CultureID = source.CultureID;
            this.Name = source.Name;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public Culture()
        {
        }

        public Culture Map(Galvinia.Common.DomainObjects.DataObjects.Culture source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            this.CultureInfo = source.CultureInfo;
            this.CultureID = source.CultureID;
            this.Name = source.Name;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.Culture Map()
        {
            // CultureInfo and InstanceID are not passed to the data object; it receives only the
            // key, the name and the validation result.
            var target = new Galvinia.Common.DomainObjects.DataObjects.Culture();
            target.CultureID = this.CultureID;
            target.Name = this.Name;
            AddTargetToInstanceRepository<Culture, Galvinia.Common.DomainObjects.DataObjects.Culture>(target);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        public CultureInfo CultureInfo { get; set; }

        public int CultureID { get; set; }

        public string Name { get; set; }

        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// No Copy or Map method sets or reads this list. It has no JsonIgnore, so it is serialized
        /// as whatever was last assigned, which is null on a fresh DTO.
        /// </summary>
        public List<Project> Projects_CultureID { get; set; }
    }
}
