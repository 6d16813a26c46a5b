/*
 * Converts a switch rating between the domain data object and this API DTO, in both directions.
 * Copy and Map(source) fill the DTO from a domain object and return it, or return null when the
 * source is null. Map() builds a new domain object from the DTO and registers it through
 * AddTargetToInstanceRepository. The only nested object is the optional CatalogPartLocalControl,
 * which goes through CreateIfNotNull on the way in and MapIfNotNull on the way out.
 */
using System;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartControlSwitchRating
        :Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICatalogPartControlSwitchRating
    {

        /// <summary>
        /// Returns this, so a new instance can be filled and used in one expression. It returns
        /// null rather than this for a null source, so callers must check the result. Its body
        /// matches Map(source) except that it calls CopyTypeIDValue instead of AddTypeIDValue, so
        /// keep the two bodies in step when adding fields.
        /// </summary>
        public CatalogPartControlSwitchRating Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchRating source)
        {
            if (source == null)
            {
                return null;
            }
            this.CopyTypeIDValue(source);

            CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            CatalogPartControlSwitchRatingID = source.CatalogPartControlSwitchRatingID;
            SwitchRatingVoltage = source.SwitchRatingVoltage;
            SwitchRatingAmperage = source.SwitchRatingAmperage;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The nested local control is the only non-scalar value taken from the source; the
            // foreign key CatalogPartLocalControlID above is copied separately, so the DTO holds
            // both.
            this.CatalogPartLocalControl = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source.CatalogPartLocalControl);
            return this;
        }
        public CatalogPartControlSwitchRating()
        {
        }

        /// <summary>
        /// Same field assignments as Copy; only the base-class call differs (AddTypeIDValue).
        /// </summary>
        public CatalogPartControlSwitchRating Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchRating source)
        {
            if (source == null)
            {
                return null;
            }
            this.AddTypeIDValue(source);


            CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            CatalogPartControlSwitchRatingID = source.CatalogPartControlSwitchRatingID;
            SwitchRatingVoltage = source.SwitchRatingVoltage;
            SwitchRatingAmperage = source.SwitchRatingAmperage;
            ID = source.ID;
            InstanceID = source.InstanceID;
            this.CatalogPartLocalControl = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source.CatalogPartLocalControl);
            return this;
        }

        /// <summary>
        /// Writes only the key, amperage and voltage onto the new domain object;
        /// CatalogPartLocalControlID, ID and InstanceID are not assigned here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchRating Map()
        {
            var ret = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchRating();

            ret.CatalogPartControlSwitchRatingID = CatalogPartControlSwitchRatingID;
            ret.SwitchRatingAmperage = SwitchRatingAmperage;
            ret.SwitchRatingVoltage = SwitchRatingVoltage;


            // Registration happens after the scalar fields are set and before the nested local
            // control is mapped; keep that order when adding nested mappings.
            this.AddTargetToInstanceRepository<CatalogPartControlSwitchRating, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchRating>(ret);

            ret.CatalogPartLocalControl = this.MapIfNotNull<CatalogPartLocalControl, Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl>(this.CatalogPartLocalControl);
            ret.LastValidationResult = this.LastValidationResult;

            return ret;
        }
        public Int32 CatalogPartLocalControlID
        {
            get;
            set;
        }
        public Int32 CatalogPartControlSwitchRatingID
        {
            get;
            set;
        }
        /// <summary>
        /// Both ratings are plain Int32 values; this type does no unit handling or range checking.
        /// </summary>
        public Int32 SwitchRatingVoltage
        {
            get;
            set;
        }
        public Int32 SwitchRatingAmperage
        {
            get;
            set;
        }
        public Int32 ID
        {
            get;
            set;
        }
        public Guid InstanceID
        {
            get;
            set;
        }
        /// <summary>
        /// These state flags override base members as plain auto-properties, and no method in this
        /// file sets them, so they hold only what a caller assigns.
        /// </summary>
        public override Boolean IsNew
        {
            get;
            set;
        }
        public override Boolean IsSelfDirty
        {
            get;
            set;
        }
        public override Boolean IsDirty
        {
            get;
            set;
        }
        public Boolean PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        public override Boolean IsDeleted
        {
            get;
            set;
        }
        public Guid CorrelationID
        {
            get;
            set;
        }
        public bool IsReference
        {
            get;
            set;
        }
        public bool IsReferenceDto
        {
            get;
            set;
        }

        // CatalogPartLocalControl object properties
        public CatalogPartLocalControl CatalogPartLocalControl
        {
            get;
            set;
        }
        /// <summary>
        /// Newtonsoft leaves this out of the JSON, but Map() still passes it on to the domain
        /// object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }


    }
}
