/*
 * Pairs a project tag name with a sequencer tag. Every assigned tag field ID is recorded in one
 * static list shared by all instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{

    public class CustomTagGrouping
    {
        private ProjectDefaultTagName _tagField;
        public ProjectDefaultTagName TagField
        {
            get
            {
                return _tagField;
            }
            set
            {
                // A tag whose ID is already listed is not added twice, and null adds nothing.
                // Earlier IDs are not removed when the tag changes.
                if ((object)value != null && !TagFields.Contains(value.DefaultTagFieldID))
                {
                    TagFields.Add(value.DefaultTagFieldID);
                }
                _tagField = value;
            }
        }
        public SequenceTag SequencerTag { get; set; }
        public CustomTagGrouping() { }

        public static List<int> TagFields { get; set; } = new List<int>();
    }

}
