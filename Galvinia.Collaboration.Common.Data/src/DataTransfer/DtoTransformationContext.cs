using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    // Anything where we need to record extra information about the CompuTrace data we're transforming to and from the outside world (e.g. a database),
    // we track here (as opposed to making a decorator class for the DataStore, at least for now).    
    public class DtoTransformationContext : IDisposable
    {
        public CompuTraceDataStore DataStore { get; private set; }
        // Note this keeps a handle to newly added objects until the entire DtoTransformationContext is disposed.
        private Dictionary<Type, List<object>> _unsavedAdds = new Dictionary<Type, List<object>>();

        public DtoTransformationContext(CompuTraceDataStore dataStore)
        {
            DataStore = dataStore;
        }

        internal void TrackAdd(object addedObject)
        {
            // Grouped by exact runtime type, so a lookup by a base type does not see derived
            // objects added here.
            Type type = addedObject.GetType();
            if (!_unsavedAdds.ContainsKey(addedObject.GetType()))
            {
                _unsavedAdds.Add(addedObject.GetType(), new List<object>());
            }
            _unsavedAdds[type].Add(addedObject); 
        }

        /// <summary>
        /// Returns the first tracked object, in add order, whose key value Equals keyVal; boxed
        /// values must share a type, so an int 5 does not match a long 5.
        /// </summary>
        internal object GetUnsavedAdd(Type type, KeyDefinition keyDef, object keyVal)
        {
            if (!_unsavedAdds.ContainsKey(type))
            {
                // An unseen type gets an empty list, so later lookups for it also return null.
                _unsavedAdds.Add(type, new List<object>());
                return null;
            }
            else
            {
                foreach (object obj in _unsavedAdds[type])
                {
                    object objKeyVal = keyDef.GetValue(obj);
                    if (objKeyVal.Equals(keyVal))
                        return obj;
                }
            }
            return null;
        }

        ~DtoTransformationContext()
        {
            Dispose(false);
        }

        #region IDisposable implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only an explicit Dispose drops the handles; the finalizer path leaves the
                // dictionary alone.
                _unsavedAdds.Clear();
            }
        }

        #endregion IDisposable implementation
    }
}
