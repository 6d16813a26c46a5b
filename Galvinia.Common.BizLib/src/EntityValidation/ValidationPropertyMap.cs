/*
 * Builds a tree of per-property validation states whose validity rolls up from the children, and
 * flattens the failure messages of the whole tree into one dictionary keyed by property name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.BizLib.EntityValidation
{
    public class ValidationPropertyMap
    {
        public ValidationPropertyMap()
        {
            this.ChildProperties = new List<ValidationPropertyMap>();
        }

        private bool _isValid = true;
        public IList<ValidationPropertyMap> ChildProperties { get; private set; }
        public string PropertyName { get; set; } 
        public string ErrorMessage { get; set; }
        public bool IsValid
        {
            // A node reads invalid if its own flag is false or any descendant is invalid.
            get { return _isValid && ChildProperties.All(vpm => vpm.IsValid); }
            set { _isValid = value; }
        }

        public IDictionary<string, string> FlattenedDictionary
        {
            get
            {
                var flatDictionary = new Dictionary<string, string>();

                // Because IsValid includes the children, a parent that has a message is listed
                // whenever a child fails, even if its own flag is true.
                if (!this.IsValid && this.ErrorMessage != null)
                {
                    // The key "Pipe Size" becomes "pipe_size"; a duplicate key anywhere in the
                    // tree makes Add throw ArgumentException.
                    flatDictionary.Add(this.PropertyName.Replace(' ', '_').ToLower(), this.ErrorMessage);
                }       

                foreach (var entry in this.ChildProperties.SelectMany(p => p.FlattenedDictionary.ToArray()))
                    flatDictionary.Add(entry.Key, entry.Value);
                return flatDictionary;
            }

        }
    }
}
