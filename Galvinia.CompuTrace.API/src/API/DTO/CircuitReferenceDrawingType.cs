/*
 * Holds a reference drawing type for the API. Copy or Map(source) fills it from the domain type,
 * and Map() turns it back into a new domain type. Both inbound methods fill the same seven members
 * and differ only in the base helper they call first. Map() writes back only the type key,
 * visibility and the two names, so EnumValue, ID and InstanceID never reach the domain object.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CircuitReferenceDrawingType : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICircuitReferenceDrawingType
    {
        /// <summary>
        /// Returns this so the call can be chained. For a null source it returns null and changes
        /// nothing. It calls CopyTypeIDValue where Map(source) calls AddTypeIDValue.
        /// </summary>
        public CircuitReferenceDrawingType Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            this.ReferenceDrawingTypeName = source.ReferenceDrawingTypeName;
            this.ReferenceDrawingTypeNamePlural = source.ReferenceDrawingTypeNamePlural;
            this.IsVisible = source.IsVisible;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public CircuitReferenceDrawingType()
        {

        }

        /// <summary>
        /// Fills the same members as Copy in the same order, starting with AddTypeIDValue. It
        /// returns this, or null for a null source.
        /// </summary>
        public CircuitReferenceDrawingType Map(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            this.ReferenceDrawingTypeName = source.ReferenceDrawingTypeName;
            this.ReferenceDrawingTypeNamePlural = source.ReferenceDrawingTypeNamePlural;
            this.IsVisible = source.IsVisible;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Always builds and returns a new domain type. The target is handed to the base class
        /// after its four scalars are set, and LastValidationResult is attached afterwards as the
        /// same reference.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType targetCircuitReferenceDrawingType =
                new Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType();
            targetCircuitReferenceDrawingType.CircuitReferenceDrawingTypeID = this.CircuitReferenceDrawingTypeID;
            targetCircuitReferenceDrawingType.IsVisible = this.IsVisible;
            targetCircuitReferenceDrawingType.ReferenceDrawingTypeName = this.ReferenceDrawingTypeName;
            targetCircuitReferenceDrawingType.ReferenceDrawingTypeNamePlural = this.ReferenceDrawingTypeNamePlural;
            base.AddTargetToInstanceRepository<CircuitReferenceDrawingType, Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType>(targetCircuitReferenceDrawingType);
            targetCircuitReferenceDrawingType.LastValidationResult = this.LastValidationResult;

            return targetCircuitReferenceDrawingType;
        }

        /*! Begin underlying properties */

        public int CircuitReferenceDrawingTypeID
        {
            get;
            set;
        }

        public string ReferenceDrawingTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// The plural name is stored and copied separately from the singular one; nothing here
        /// derives one from the other.
        /// </summary>
        public string ReferenceDrawingTypeNamePlural
        {
            get;
            set;
        }

        public bool IsVisible
        {
            get;
            set;
        }

        /// <summary>
        /// An int here, while the drawing DTO uses a Guid ID. It is filled from the source but not
        /// sent back by Map().
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        public System.Guid InstanceID
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other overridden flags below, this is plain storage that no method here sets.
        /// </summary>
        public override bool IsNew
        {
            get;
            set;
        }

        public override bool IsSelfDirty
        {
            get;
            set;
        }

        public override bool IsDirty
        {
            get;
            set;
        }

        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }

        public override bool IsDeleted
        {
            get;
            set;
        }

        public System.Guid CorrelationID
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

        /// <summary>
        /// Copied from the source on both inbound paths but not written by Map(), so a change made
        /// here does not reach the domain object.
        /// </summary>
        public Galvinia.Common.Base.e_CircuitReferenceDrawingType EnumValue
        {
            get;
            set;
        }
        /// <summary>
        /// JsonIgnore leaves this out of Newtonsoft.Json output and input. Only Map() reads it.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }

        /// <summary>
        /// No method here fills or reads this list, so it stays null unless assigned elsewhere, and
        /// Map() does not carry it to the domain object.
        /// </summary>
        public System.Collections.Generic.List<CircuitReferenceDrawing> CircuitReferenceDrawings_CircuitReferenceDrawingTypeID
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
