/*
 * Holds an ordered list of key properties and reads their values from an entity into a KeySet that
 * refers back to this definition.
 */
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    internal class KeyDefinition
    {
        private List<PropertyInfo> _keyProperties;

        public IList<PropertyInfo> KeyProperties
        {
            get { return _keyProperties; }
        }

        public KeyDefinition(IEnumerable<PropertyInfo> keyProperties)
        {
            _keyProperties = keyProperties.ToList();
        }

        /// <summary>
        /// Values keep the constructor's property order.
        /// </summary>
        public KeySet GetValue(object entity)
        {
            var keyValues = _keyProperties.Select(p => p.GetValue(entity, null)).ToArray();
            return new KeySet(this, keyValues);
        }
    }
}
