/*
 * Converts breaker records in both directions between the shared data-object Breaker and this
 * JSON-serializable API class. Copy and Map(source) fill this instance from a data object,
 * recreate its three child lists, convert the nested panel, panel owner and list entries through
 * inherited helpers, then return this so the call can be chained onto a new instance. Map() goes
 * the other way: it builds a new data object, passes it to AddTargetToInstanceRepository and maps
 * the panel and child lists into it. The two directions copy different sets of fields, so a round
 * trip does not carry every property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class Breaker : DomainKeyEntity, IBreaker
    {
        /// <summary>
        /// Returns null without touching the instance when source is null; otherwise fills it and
        /// returns this. It follows Map(source) step for step except that it starts with
        /// CopyTypeIDValue instead of AddTypeIDValue, so any change to the copied fields must be
        /// made in both methods.
        /// </summary>
        public Breaker Copy(Galvinia.Common.DomainObjects.DataObjects.Breaker source)
        {
            if (source == null)
                return null;            
            CopyTypeIDValue(source);
			
            // Fresh empty lists replace any the instance already holds, so entries from an earlier
            // Copy or Map are dropped and the AddToList calls below start from empty targets.
            this.DesignCircuitBreakers = new List<DesignCircuitBreaker>();
            this.DesignHeaterSetBreakers = new List<DesignHeaterSetBreaker>();
            this.ExternalLoadCircuitBreakers = new List<ExternalLoadCircuitBreaker>();

            this.PanelName = source.PanelName;
            this.ElectricalCircuitBreaker = source.ElectricalCircuitBreaker;
            this.BreakerPhaseTypeID = source.BreakerPhaseTypeID;
            this.SpaceNumber = source.SpaceNumber;
            this.PanelID = source.PanelID;
            this.BreakerID = source.BreakerID;
            this.BreakerNumber = source.BreakerNumber;
            this.ControlPoint = source.ControlPoint;
            this.ID = source.ID;
            this.ParentID = source.ParentID;
            this.Name = source.Name;
		    this.InstanceID = source.InstanceID;

            // Panel and PanelOwner are converted to the API types through CreateIfNotNull, while
            // ElectricalCircuitBreaker above is assigned as the same interface reference.
            this.Panel = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Panel, Panel>(source.Panel);
            this.PanelOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PanelOwner, PanelOwner>(source.PanelOwner);
            // Each child list of source is passed together with the matching list created above as
            // the target; the generic arguments name the source and API element types.
            AddToList<Galvinia.Common.DomainObjects.DataObjects.DesignCircuitBreaker, DesignCircuitBreaker>(source?.DesignCircuitBreakers, DesignCircuitBreakers);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker, DesignHeaterSetBreaker>(source?.DesignHeaterSetBreakers, DesignHeaterSetBreakers);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker, ExternalLoadCircuitBreaker>(source?.ExternalLoadCircuitBreakers, ExternalLoadCircuitBreakers);
            return this;
        }

		public Breaker()
		{
		}
		
        /// <summary>
        /// Gives the same result as Copy; the only difference is the opening call to
        /// AddTypeIDValue.
        /// </summary>
        public Breaker Map(Galvinia.Common.DomainObjects.DataObjects.Breaker source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);

            this.DesignCircuitBreakers = new List<DesignCircuitBreaker>();
            this.DesignHeaterSetBreakers = new List<DesignHeaterSetBreaker>();
            this.ExternalLoadCircuitBreakers = new List<ExternalLoadCircuitBreaker>();

            this.PanelName = source.PanelName;
            this.ElectricalCircuitBreaker = source.ElectricalCircuitBreaker;
            this.BreakerPhaseTypeID = source.BreakerPhaseTypeID;
            this.SpaceNumber = source.SpaceNumber;
            this.PanelID = source.PanelID;
            this.BreakerID = source.BreakerID;
            this.BreakerNumber = source.BreakerNumber;
            this.ControlPoint = source.ControlPoint;
            this.ID = source.ID;
            this.ParentID = source.ParentID;
            this.Name = source.Name;
		    this.InstanceID = source.InstanceID;
		
            this.Panel = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Panel, Panel>(source.Panel);
            this.PanelOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PanelOwner, PanelOwner>(source.PanelOwner);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.DesignCircuitBreaker, DesignCircuitBreaker>(source?.DesignCircuitBreakers, DesignCircuitBreakers);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker, DesignHeaterSetBreaker>(source?.DesignHeaterSetBreakers, DesignHeaterSetBreakers);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker, ExternalLoadCircuitBreaker>(source?.ExternalLoadCircuitBreakers, ExternalLoadCircuitBreakers);
            return this;
        }

        /// <summary>
        /// Builds a new data object from this instance. BreakerID, BreakerNumber,
        /// BreakerPhaseTypeID, ControlPoint, Name and SpaceNumber are the only values copied; ID,
        /// ParentID, InstanceID, PanelID, PanelName, PanelOwner and ElectricalCircuitBreaker are
        /// not written to it.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.Breaker Map()
        {
            var dataObject = new Galvinia.Common.DomainObjects.DataObjects.Breaker();
            dataObject.BreakerID = this.BreakerID;
            dataObject.BreakerNumber = this.BreakerNumber;
            dataObject.BreakerPhaseTypeID = this.BreakerPhaseTypeID;
            dataObject.ControlPoint = this.ControlPoint;
            dataObject.Name = this.Name;
            dataObject.SpaceNumber = this.SpaceNumber;
            // The object is registered once its scalar fields are set, but before
            // LastValidationResult, Panel and the child lists are assigned.
            AddTargetToInstanceRepository<Breaker,Galvinia.Common.DomainObjects.DataObjects.Breaker>(dataObject);
            dataObject.LastValidationResult = this.LastValidationResult;
            dataObject.Panel = MapIfNotNull<Panel, Galvinia.Common.DomainObjects.DataObjects.Panel>(this.Panel);
            // The lists are added in a different order than in Copy, but each one still goes into
            // its matching data-object list.
            AddToList<ExternalLoadCircuitBreaker, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker>(this.ExternalLoadCircuitBreakers, dataObject?.ExternalLoadCircuitBreakers);
            AddToList<DesignCircuitBreaker, Galvinia.Common.DomainObjects.DataObjects.DesignCircuitBreaker>(this.DesignCircuitBreakers, dataObject?.DesignCircuitBreakers);
            AddToList<DesignHeaterSetBreaker, Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker>(this.DesignHeaterSetBreakers, dataObject?.DesignHeaterSetBreakers);

            return dataObject;
        }
            public string PanelName { get; set; }
            public Int32? BreakerPhaseTypeID { get; set; }
            public Int32? SpaceNumber { get; set; }
            public System.Guid PanelID { get; set; }
            public System.Guid BreakerID { get; set; }
            public string BreakerNumber { get; set; }
            public string ControlPoint { get; set; }
            public System.Guid ID { get; set; }
            public System.Guid ParentID { get; set; }
            public string Name { get; set; }
			public System.Guid InstanceID { get; set; }
            /// <summary>
            /// Newtonsoft leaves this property and LastValidationResult out of the JSON; Panel,
            /// PanelOwner and the three lists are serialized.
            /// </summary>
            [JsonIgnore]
            public IElectricalCircuitBreakerEntity ElectricalCircuitBreaker { get; set; }
            public Panel Panel { get; set; }
            public PanelOwner PanelOwner { get; set; }
            [JsonIgnore]
            public IValidationResult LastValidationResult { get; set; }
			
			public List<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }     
            		
			public List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }     
            		
			public List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }     
            
        /// <summary>
        /// These overrides store plain values, and no method in this class sets or reads them.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }
        /// <summary>
        /// These four properties, like the flags above, are not touched by Copy, Map(source) or
        /// Map().
        /// </summary>
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
    }
}
