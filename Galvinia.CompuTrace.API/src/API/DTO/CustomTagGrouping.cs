/*
 * Maps a custom tag grouping between the shared data object and the API, but only TagField crosses
 * in either direction. Copy and Map(source) reset TagFields to an empty list and rebuild TagField
 * as a DTO. Map() registers a new data object and maps TagField back onto it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CustomTagGrouping : DomainKeyEntity, ICustomTagGrouping
    {
        public CustomTagGrouping Copy(Galvinia.Common.DomainObjects.DataObjects.CustomTagGrouping source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            // TagFields is reset to empty and nothing here fills it, so after Copy or Map(source)
            // with a non-null source it is always an empty list.
            this.TagFields = new List<int>();
            this.TagField = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectDefaultTagName, ProjectDefaultTagName>(source.TagField);
            return this;
        }

        public CustomTagGrouping()
        {
        }

        public CustomTagGrouping Map(Galvinia.Common.DomainObjects.DataObjects.CustomTagGrouping source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            this.TagFields = new List<int>();
            this.TagField = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectDefaultTagName, ProjectDefaultTagName>(source.TagField);
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.CustomTagGrouping Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CustomTagGrouping();
            AddTargetToInstanceRepository<CustomTagGrouping, Galvinia.Common.DomainObjects.DataObjects.CustomTagGrouping>(target);
            target.TagField = MapIfNotNull<ProjectDefaultTagName, Galvinia.Common.DomainObjects.DataObjects.ProjectDefaultTagName>(this.TagField);
            return target;
        }

        public ProjectDefaultTagName TagField { get; set; }

        /// <summary>
        /// SequencerTag is never set or read by the mapping methods, so it keeps whatever the
        /// caller assigns and is not sent to the data object by Map().
        /// </summary>
        public SequenceTag SequencerTag { get; set; }

        public List<int> TagFields { get; set; }
    }
}
