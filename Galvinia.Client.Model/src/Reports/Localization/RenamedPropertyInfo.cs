/*
 * Wraps a PropertyInfo so that its Name reports a localized string, while every other reflection
 * member, including reading and writing values, forwards to the original. It also exposes the unit
 * specification when the wrapped object is a DerivedPropertyInfo.
 */
using System;
using System.Reflection;
using Galvinia.Common;
using Galvinia.Common.Base.Units;
using System.Globalization;
namespace Galvinia.Client.Model.Reports.Localization {
    public sealed class RenamedPropertyInfo : PropertyInfo
    {
        #region Fields
        /// <summary>
        /// This can be a plain reflected property or a DerivedPropertyInfo from
        /// DerivedPropertyManager, and UnitSpecification depends on which.
        /// </summary>
        private PropertyInfo m_originalPropertyInfo;

        private string m_sNewName;
        #endregion

        #region Constructors
        /// <summary>
        /// A null original is accepted here and surfaces as a NullReferenceException when a
        /// forwarding member is first used.
        /// </summary>
        public RenamedPropertyInfo(PropertyInfo originalPropertyInfo, string sNewName)
        {
            m_originalPropertyInfo = originalPropertyInfo;
            m_sNewName = sNewName;
        }
        #endregion

        #region Members
        public override PropertyAttributes Attributes
        {
            get { return m_originalPropertyInfo.Attributes; }
        }

        public override bool CanRead
        {
            get { return m_originalPropertyInfo.CanRead; }
        }

        public override bool CanWrite
        {
            get { return m_originalPropertyInfo.CanWrite; }
        }

        public override MethodInfo[] GetAccessors(bool nonPublic)
        {
            return m_originalPropertyInfo.GetAccessors(nonPublic);
        }

        public override MethodInfo GetGetMethod(bool nonPublic)
        {
            return m_originalPropertyInfo.GetGetMethod(nonPublic);
        }

        public override ParameterInfo[] GetIndexParameters()
        {
            return m_originalPropertyInfo.GetIndexParameters();
        }

        public override MethodInfo GetSetMethod(bool nonPublic)
        {
            return m_originalPropertyInfo.GetSetMethod(nonPublic);
        }

        public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture)
        {
            // Index arguments pass through unchanged, so indexer properties still work through the
            // wrapper.
            return m_originalPropertyInfo.GetValue(obj, invokeAttr, binder, index, culture);
        }

        public override Type PropertyType
        {
            get { return m_originalPropertyInfo.PropertyType; }
        }

        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            m_originalPropertyInfo.SetValue(obj, value, invokeAttr, binder, index, culture);
        }

        public override Type DeclaringType
        {
            get { return m_originalPropertyInfo.DeclaringType; }
        }

        public override object[] GetCustomAttributes(Type attributeType, bool inherit)
        {
            return m_originalPropertyInfo.GetCustomAttributes(attributeType, inherit);
        }

        public override object[] GetCustomAttributes(bool inherit)
        {
            return m_originalPropertyInfo.GetCustomAttributes(inherit);
        }

        public override bool IsDefined(Type attributeType, bool inherit)
        {
            return m_originalPropertyInfo.IsDefined(attributeType, inherit);
        }

        /// <summary>
        /// Unlike RenamedPropertyDescriptor, which keeps Name and overrides DisplayName, this
        /// replaces Name itself. Anything that later looks the property up by Name sees the
        /// localized text rather than the member name.
        /// </summary>
        public override string Name
        {
            get { return m_sNewName; }
        }

        public override Type ReflectedType
        {
            get { return m_originalPropertyInfo.ReflectedType; }
        }

        public UnitSpecification UnitSpecification
        {
            get 
            {
                // Plain reflected properties carry no unit information, so only a wrapped
                // DerivedPropertyInfo can yield a non-null value.
                if (m_originalPropertyInfo is DerivedPropertyInfo)
                    return ((DerivedPropertyInfo)m_originalPropertyInfo).UnitSpecification;
                else
                    return null;
            }
        }
        #endregion
    }    
}
