/*
 * Maps one ambient-temperature switch rating of a local control, an amperage with a maximum
 * ambient temperature in Fahrenheit and Celsius, between the API DTO and the Common domain object.
 * Copy and Map(source) fill this instance from a domain object and return it. They also turn the
 * nested CatalogPartLocalControl into its DTO through CreateIfNotNull. Map() builds a new domain
 * object, registers it and then maps the nested control back with MapIfNotNull.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Newtonsoft.Json;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.ObjectMapping;
    using Galvinia.CompuTrace.Domain.Interface;

    public class CatalogPartControlMaxAmbientSwitchRating : DomainKeyEntity, ICatalogPartControlMaxAmbientSwitchRating
    {
        /// <summary>
        /// The Fahrenheit and Celsius limits are separate fields, and no conversion between them
        /// happens in this class.
        /// </summary>
        public int SwitchRatingMaxAmbientTempF { get; set; }
        public int CatalogPartLocalControlID { get; set; }
        public int CatalogPartControlMaxAmbientSwitchRatingID { get; set; }
        public int SwitchRatingMaxAmbientTempC { get; set; }
        public int SwitchRatingAmperage { get; set; }
        public System.Guid InstanceID { get; set; }
        /// <summary>
        /// None of the mapping methods in this class reads or writes these state flags, or
        /// CorrelationID, IsReference and IsReferenceDto.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public CatalogPartLocalControl CatalogPartLocalControl { get; set; }
        /// <summary>
        /// Excluded from JSON. Only Map() reads it, and it hands the same reference to the target.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// Returns this after copying, or returns null for a null source with nothing changed. It
        /// differs from Map(source) only in starting with CopyTypeIDValue.
        /// </summary>
        public CatalogPartControlMaxAmbientSwitchRating Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlMaxAmbientSwitchRating source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            this.SwitchRatingMaxAmbientTempF = source.SwitchRatingMaxAmbientTempF;
            this.CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            this.CatalogPartControlMaxAmbientSwitchRatingID = source.CatalogPartControlMaxAmbientSwitchRatingID;
            this.SwitchRatingMaxAmbientTempC = source.SwitchRatingMaxAmbientTempC;
            this.SwitchRatingAmperage = source.SwitchRatingAmperage;

            this.InstanceID = source.InstanceID;
            this.CatalogPartLocalControl = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source.CatalogPartLocalControl);

            return this;
        }

        public CatalogPartControlMaxAmbientSwitchRating()
        { }

        /// <summary>
        /// Same as Copy apart from the inherited AddTypeIDValue call. The nested control is
        /// converted last, after InstanceID is set.
        /// </summary>
        public CatalogPartControlMaxAmbientSwitchRating Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlMaxAmbientSwitchRating source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            this.SwitchRatingMaxAmbientTempF = source.SwitchRatingMaxAmbientTempF;
            this.CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            this.CatalogPartControlMaxAmbientSwitchRatingID = source.CatalogPartControlMaxAmbientSwitchRatingID;
            this.SwitchRatingMaxAmbientTempC = source.SwitchRatingMaxAmbientTempC;
            this.SwitchRatingAmperage = source.SwitchRatingAmperage;
            this.InstanceID = source.InstanceID;

            this.CatalogPartLocalControl = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source.CatalogPartLocalControl);

            return this;
        }

        /// <summary>
        /// Only the rating ID, the amperage and the Celsius temperature are assigned.
        /// SwitchRatingMaxAmbientTempF, CatalogPartLocalControlID and InstanceID are not, so the
        /// target keeps whatever its constructor gives them.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlMaxAmbientSwitchRating Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlMaxAmbientSwitchRating();

            target.CatalogPartControlMaxAmbientSwitchRatingID = this.CatalogPartControlMaxAmbientSwitchRatingID;
            target.SwitchRatingAmperage = this.SwitchRatingAmperage;
            target.SwitchRatingMaxAmbientTempC = this.SwitchRatingMaxAmbientTempC;

            // Registration happens before the nested control is mapped, the same order
            // CatalogPart.Map() uses.
            AddTargetToInstanceRepository<CatalogPartControlMaxAmbientSwitchRating, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlMaxAmbientSwitchRating>(target);

            target.CatalogPartLocalControl = MapIfNotNull<CatalogPartLocalControl, Common.DomainObjects.DataObjects.CatalogPartLocalControl>(this.CatalogPartLocalControl);
            target.LastValidationResult = this.LastValidationResult;

            return target;
        }
    }
}
