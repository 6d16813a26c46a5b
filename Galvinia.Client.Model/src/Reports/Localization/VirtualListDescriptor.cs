/*
 * Wraps an existing descriptor for an EntitySet<T> property so that it appears under a new display
 * name and yields a LocalizableList<T> built from the set and the given derived properties. Each
 * GetValue call creates a new list and adds the set's current items to it. The type of the owning
 * component comes from the wrapped descriptor. The property is read-only: reset and set throw, and
 * the value is never marked for serialization.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using System.ComponentModel;
using System.Data.Linq;

namespace Galvinia.Client.Model.Reports.Localization
{
    public sealed class VirtualListDescriptor<T> : PropertyDescriptor where T : class
    {
        private string m_strDisplayName;
        private PropertyDescriptor m_pdOriginalDescriptor;
        /// <summary>
        /// Passed to every LocalizableList&lt;T&gt; that GetValue creates.
        /// </summary>
        private List<DerivedPropertyBase> m_derivedProperties;
        public VirtualListDescriptor(PropertyDescriptor pdOriginal,
                                     string strNewDisplayName,
                                     List<DerivedPropertyBase> derivedProperties)
            : base(pdOriginal)
        {
            m_strDisplayName = strNewDisplayName;
            m_pdOriginalDescriptor = pdOriginal;
            m_derivedProperties = derivedProperties;
        }

        public override string DisplayName
        {
            get { return m_strDisplayName; }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override Type ComponentType
        {
            get { return m_pdOriginalDescriptor.ComponentType; }
        }

        public override object GetValue(object component)
        {
            LocalizableList<T> retVal = new LocalizableList<T>(m_derivedProperties);
            // The original value is cast with as, so a value of any other type becomes null here
            // instead of throwing an invalid cast exception.
            retVal.AddRange(m_pdOriginalDescriptor.GetValue(component) as EntitySet<T>);
            return retVal;
        }

        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override Type PropertyType
        {
            // Reports LocalizableList<T> instead of the wrapped property's type, matching the
            // object that GetValue returns.
            get { return typeof(LocalizableList<T>); }
        }

        public override void ResetValue(object component)
        {
            throw new NotImplementedException();
        }

        public override void SetValue(object component, object value)
        {
            throw new NotImplementedException();
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
