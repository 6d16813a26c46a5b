using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// DTO for an aluminium tape reference record, copied from and mapped back to the domain
    /// AluminumTape.
    /// </summary>
    public class AluminumTape : DomainKeyEntity, IAluminumTape
    {
        /// <summary>
        /// Copy and Map read the same fields and differ only in the type-ID call, CopyTypeIDValue
        /// here against AddTypeIDValue in Map; a null source returns null and leaves this instance
        /// unchanged.
        /// </summary>
        public AluminumTape Copy(Common.DomainObjects.DataObjects.AluminumTape source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            EnumValue = source.EnumValue;
            AluminumTapeID = source.AluminumTapeID;
            AluminumTapeName = source.AluminumTapeName;
            TapeWidth = source.TapeWidth;
            ProgramSelect = source.ProgramSelect;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        public AluminumTape()
            : base()
        {
        }

        public AluminumTape Map(Common.DomainObjects.DataObjects.AluminumTape source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);
            EnumValue = source.EnumValue;
            AluminumTapeID = source.AluminumTapeID;
            AluminumTapeName = source.AluminumTapeName;
            TapeWidth = source.TapeWidth;
            ProgramSelect = source.ProgramSelect;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Builds a new domain object from the four data columns only; EnumValue, ID and InstanceID
        /// are not copied back.
        /// </summary>
        public Common.DomainObjects.DataObjects.AluminumTape Map()
        {
            var _source = new Common.DomainObjects.DataObjects.AluminumTape();
            _source.AluminumTapeID = AluminumTapeID;
            _source.AluminumTapeName = AluminumTapeName;
            _source.ProgramSelect = ProgramSelect;
            _source.TapeWidth = TapeWidth;
            // Runs before LastValidationResult is set, so the validation result is assigned after
            // the target is registered.
            AddTargetToInstanceRepository<AluminumTape, Common.DomainObjects.DataObjects.AluminumTape>(_source);
            _source.LastValidationResult = LastValidationResult;

            return _source;
        }

        public int AluminumTapeID { get; set; }
        public string AluminumTapeName { get; set; }
        public int TapeWidth { get; set; }
        public bool ProgramSelect { get; set; }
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
        public e_AluminumTape EnumValue { get; set; }
        /// <summary>
        /// Left out of JSON so validation state is not sent to or read from clients.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        public List<Project> Projects_AluminumTapeID { get; set; }
    }
}
