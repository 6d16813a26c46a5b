/*
 * Converts between this API sequence tag and the common utilities SequenceTag, in both directions.
 * Map(source) fills this instance from the source and returns it, or returns null when the source
 * is null. Map() builds a new common tag, registers it through AddTargetToInstanceRepository, and
 * then maps the sequencer onto it.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using ISequencer = Galvinia.Common.Base.Utils.ISequencer;

namespace Galvinia.CompuTrace.API.DTO
{
	public class SequenceTag: Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ISequenceTag
    {

        public SequenceTag()
        {
        }
        /// <summary>
        /// A null source returns null and leaves this instance untouched. Otherwise the type ID,
        /// the ID and a wrapped sequencer are set here.
        /// </summary>
        public  SequenceTag Map(Galvinia.Common.Base.Utils.SequenceTag source)
		{
			if (source == null)
				return null;

			AddTypeIDValue(source);

			

			ID = source.ID;
			
			this.Sequencer = CreateIfNotNull<ISequencer, Sequencer>(source.Sequencer);
			
			return this;
		}

		public  Galvinia.Common.Base.Utils.SequenceTag Map()
		{
			var target = new Galvinia.Common.Base.Utils.SequenceTag();

			target.ID = ID;

            this.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.SequenceTag, Galvinia.Common.Base.Utils.SequenceTag>(target);

			target.Sequencer = MapIfNotNull<Galvinia.CompuTrace.Domain.Interface.ISequencer, ISequencer>(Sequencer);
			
			return target;
		}

		public Guid ID { get; set; }


		/// <summary>
		/// Kept out of JSON, so the sequencer moves only through the Map methods.
		/// </summary>
		[JsonIgnore]
		public Galvinia.CompuTrace.Domain.Interface.ISequencer Sequencer { get; set; }

}
}
