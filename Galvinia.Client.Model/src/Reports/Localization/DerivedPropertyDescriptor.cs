/*
 * Presents a DerivedPropertyBase as a read-only PropertyDescriptor, so data binding can read a
 * computed value as if it were a real property. The name, component type and property type all
 * come from the wrapped object. Reading a value delegates to its GetValue.
 */
using System;
using System.ComponentModel;
using Galvinia.Common;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
namespace Galvinia.Client.Model.Reports.Localization {
    public sealed class DerivedPropertyDescriptor : PropertyDescriptor
    {
        #region Fields
        private DerivedPropertyBase m_derivedProperty;
        #endregion

        #region Constructors
        /// <summary>
        /// The base descriptor is built from derivedProperty.PropertyName with no attributes, so a
        /// null argument throws NullReferenceException before the field is set.
        /// </summary>
        public DerivedPropertyDescriptor(DerivedPropertyBase derivedProperty)
            : base(derivedProperty.PropertyName, new Attribute[0])
        {            
            m_derivedProperty = derivedProperty;
        }
        #endregion
                
        #region Members
        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override Type ComponentType
        {
            get { return m_derivedProperty.GetEntityType(); }
        }

        public override object GetValue(object component)
        {            
            return m_derivedProperty.GetValue(component);
        }

        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override Type PropertyType
        {
            get { return m_derivedProperty.GetReturnType(); }
        }

        public override void ResetValue(object component)
        {
            throw new NotImplementedException();
        }

        public override void SetValue(object component, object value)
        {
            throw new NotImplementedException();
        }

        public override string Name
        {
            get { return m_derivedProperty.PropertyName; }
        }

        /// <summary>
        /// Returning false here and from CanResetValue tells designers and serializers that there
        /// is no stored value to reset or persist.
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
        #endregion
    }
}
