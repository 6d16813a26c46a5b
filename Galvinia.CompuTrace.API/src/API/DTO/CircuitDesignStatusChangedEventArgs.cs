/*
 * Carries a circuit's new design status as an API data object built from the domain event
 * arguments of the same name. Copy and the one-argument Map set DesignStatus and a nested Circuit
 * data object from the source and return this instance, or null for a null source.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitDesignStatusChangedEventArgs : DomainKeyEntity, ICircuitDesignStatusChangedEventArgs
    {

        public CircuitDesignStatusChangedEventArgs Copy(Galvinia.Common.DomainObjects.DataObjects.EventArguments.CircuitDesignStatusChangedEventArgs source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.DesignStatus = source.DesignStatus;
            // The nested domain circuit goes through CreateIfNotNull, which yields a Circuit data
            // object of a different type from the source's circuit.
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);

            return this;
        }

        public CircuitDesignStatusChangedEventArgs() : base() 
        {
        }

        public CircuitDesignStatusChangedEventArgs Map(Galvinia.Common.DomainObjects.DataObjects.EventArguments.CircuitDesignStatusChangedEventArgs source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.DesignStatus = source.DesignStatus;
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);

            return this;
        }

        /// <summary>
        /// The new target gets no fields assigned in this method: neither DesignStatus nor Circuit
        /// is passed back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.EventArguments.CircuitDesignStatusChangedEventArgs Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.EventArguments.CircuitDesignStatusChangedEventArgs();

            this.AddTargetToInstanceRepository<CircuitDesignStatusChangedEventArgs, Galvinia.Common.DomainObjects.DataObjects.EventArguments.CircuitDesignStatusChangedEventArgs>(target);

            return target;
        }

        public DTO.Circuit Circuit { get; set; }

        public Galvinia.Common.Base.e_CircuitDesignStatus DesignStatus { get; set; }
    }
}
