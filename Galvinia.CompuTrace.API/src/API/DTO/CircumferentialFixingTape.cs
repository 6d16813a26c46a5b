/*
 * Holds a circumferential fixing tape option for the API: a key, a name and a ProgramSelect flag.
 * Copy and Map(source) fill this instance from the domain object and return it, or return null for
 * a null source. Map() builds a new domain object from the key, name and flag only. ID, InstanceID
 * and the related project list stay on the DTO side.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CircumferentialFixingTape : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICircumferentialFixingTape
    {
        /// <summary>
        /// Sets all five members from the source after CopyTypeIDValue. It returns this, or null
        /// without changes when source is null.
        /// </summary>
        public CircumferentialFixingTape Copy(Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            this.CircumferentialFixingTapeName = source.CircumferentialFixingTapeName;
            this.ProgramSelect = source.ProgramSelect;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public CircumferentialFixingTape()
        {

        }

        /// <summary>
        /// Same fill as Copy, but it starts with AddTypeIDValue instead of CopyTypeIDValue.
        /// </summary>
        public CircumferentialFixingTape Map(Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            this.CircumferentialFixingTapeName = source.CircumferentialFixingTapeName;
            this.ProgramSelect = source.ProgramSelect;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Never returns null. The base class receives the target after the three scalars are set,
        /// and LastValidationResult is attached afterwards as the same reference.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape targetCircumferentialFixingTape =
                new Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape();
            targetCircumferentialFixingTape.CircumferentialFixingTapeID = this.CircumferentialFixingTapeID;
            targetCircumferentialFixingTape.CircumferentialFixingTapeName = this.CircumferentialFixingTapeName;
            targetCircumferentialFixingTape.ProgramSelect = this.ProgramSelect;
            base.AddTargetToInstanceRepository<CircumferentialFixingTape, Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape>(targetCircumferentialFixingTape);
            targetCircumferentialFixingTape.LastValidationResult = this.LastValidationResult;

            return targetCircumferentialFixingTape;
        }

        /*! Begin underlying properties */

        public int CircumferentialFixingTapeID
        {
            get;
            set;
        }

        public string CircumferentialFixingTapeName
        {
            get;
            set;
        }

        public bool ProgramSelect
        {
            get;
            set;
        }

        /// <summary>
        /// A separate int from CircumferentialFixingTapeID. Each is copied from its own source
        /// member, and only the latter is written back by Map().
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
        /// The overridden flags here are plain auto-properties that no mapping method sets.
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
        /// JsonIgnore keeps this out of Newtonsoft.Json serialization, and the inbound methods
        /// never fill it.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }

        /// <summary>
        /// Not filled by Copy or Map(source) and not sent back by Map(). It is null unless assigned
        /// elsewhere.
        /// </summary>
        public System.Collections.Generic.List<Project> Projects_CircumferentialFixingTapeID
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
