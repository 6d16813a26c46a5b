/*
 * Holds a circuit configuration, including its three-phase flag, as a settable API data object and
 * converts it to and from the domain object of the same name. Copy and the one-argument Map copy
 * every scalar field from a domain object into this instance and return it, or null for a null
 * source. The parameterless Map goes the other way and creates a fresh domain object.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitConfiguration : DomainKeyEntity, ICircuitConfiguration
    {

        public CircuitConfiguration Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.IsThreePhase = source.IsThreePhase;
            this.CircuitConfigurationID = source.CircuitConfigurationID;
            this.CircuitConfigurationName = source.CircuitConfigurationName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            return this;
        }

        public CircuitConfiguration() : base() 
        {
        }

        /// <summary>
        /// Sets the same fields as Copy; the only difference is that AddTypeIDValue is called in
        /// place of CopyTypeIDValue before the fields are set.
        /// </summary>
        public CircuitConfiguration Map(Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.IsThreePhase = source.IsThreePhase;
            this.CircuitConfigurationID = source.CircuitConfigurationID;
            this.CircuitConfigurationName = source.CircuitConfigurationName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// The other two methods read in IsThreePhase, EnumValue, ID and InstanceID, but this
        /// method does not write them to the target; it assigns only the ID and name.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration();
            target.CircuitConfigurationID = CircuitConfigurationID;
            target.CircuitConfigurationName = CircuitConfigurationName;

            this.AddTargetToInstanceRepository<CircuitConfiguration, Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration>(target);
            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public bool IsThreePhase { get; set; }

        public int CircuitConfigurationID { get; set; }

        public string CircuitConfigurationName { get; set; }

        public int ID { get; set; }

        public System.Guid InstanceID { get; set; }

        /// <summary>
        /// Overriding with auto-properties makes each of these flags a stored value. Copy and Map
        /// never set them, so they keep whatever the caller assigns.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public System.Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public Galvinia.Common.Base.e_CircuitConfiguration EnumValue { get; set; }

        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// No method in this class fills this list, so it stays null unless it is set from outside.
        /// </summary>
        public List<Circuit> Circuits_CircuitConfigurationID { get; set; }
    }
}
