/*
 * Carries a named sequence counter between Galvinia.Common.Base.Utils.Sequencer and the API layer.
 * Copy and Map(source) copy Name and SequenceNumber into this DTO. Map() copies them into a new
 * utility object and registers that object. Unlike the other DTOs, it declares no tracking flags
 * and no validation result.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer object for a named counter, copied to and from
    /// Galvinia.Common.Base.Utils.Sequencer.
    /// </summary>
    public class Sequencer : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ISequencer
    {
        /// <summary>
        /// Returns null for a null source, leaving this instance unchanged; otherwise it runs
        /// CopyTypeIDValue and copies both fields.
        /// </summary>
        public Sequencer Copy(Galvinia.Common.Base.Utils.Sequencer source)
        {
            if (source == null) { return null; }
            
            CopyTypeIDValue(source);
            
            this.Name = source.Name;
            this.SequenceNumber = source.SequenceNumber;
            
            return this;
        }

        public Sequencer()
        {
            
        }
        
        /// <summary>
        /// Like Copy, but calls AddTypeIDValue; both return this instance so the call can be
        /// chained.
        /// </summary>
        public Sequencer Map(Galvinia.Common.Base.Utils.Sequencer source)
        {
            if (source == null) { return null; }
            
            AddTypeIDValue(source);
            
            this.Name = source.Name;
            this.SequenceNumber = source.SequenceNumber;
            return this;
        }
        
        /// <summary>
        /// Both fields are set before registration, and nothing follows it, so the registered
        /// object is complete when AddTargetToInstanceRepository receives it.
        /// </summary>
        public Galvinia.Common.Base.Utils.Sequencer Map()
        {
            var target = new Galvinia.Common.Base.Utils.Sequencer();
            target.Name = this.Name;
            target.SequenceNumber = this.SequenceNumber;
            AddTargetToInstanceRepository<Sequencer,Galvinia.Common.Base.Utils.Sequencer>(target);
            return target;
        }
        
        public string Name{ get; set; }
        
        public int SequenceNumber{ get; set; }
    }
}
