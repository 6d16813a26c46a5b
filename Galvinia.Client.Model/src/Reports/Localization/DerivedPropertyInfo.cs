/*
 * Presents a computed property as a read-only PropertyInfo by forwarding its name, types and value
 * reads to the wrapped DerivedPropertyBase, while reporting no accessors, attributes or index
 * parameters. Callers read values through GetValue, and writes always throw.
 */
using System;
using System.Globalization;
using System.Reflection;
using Galvinia.Common.Base.Units;
namespace Galvinia.Client.Model.Reports.Localization {
    /// <summary>
    /// A read-only PropertyInfo over a derived (computed) property, so reflection-based report code
    /// can read it like a real property of the entity type; it also carries the unit specification.
    /// </summary>
    public sealed class DerivedPropertyInfo : PropertyInfo
    {
        /// <summary>
        /// The single source for every forwarded member; a null passed to the constructor is only
        /// noticed when a member is first used.
        /// </summary>
        private readonly DerivedPropertyBase m_derivedProperty;

        public DerivedPropertyInfo(DerivedPropertyBase derivedProperty)
        {
            m_derivedProperty = derivedProperty;
        }

        public UnitSpecification UnitSpecification { get { return m_derivedProperty.UnitSpecification; } }

        public override string Name { get { return m_derivedProperty.PropertyName; } }
        public override Type PropertyType { get { return m_derivedProperty.GetReturnType(); } }
        /// <summary>
        /// Both DeclaringType and ReflectedType report the entity type of the derived property.
        /// </summary>
        public override Type DeclaringType { get { return m_derivedProperty.GetEntityType(); } }
        public override Type ReflectedType { get { return m_derivedProperty.GetEntityType(); } }
        public override PropertyAttributes Attributes { get { return PropertyAttributes.None; } }
        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return false; } }

        public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            return m_derivedProperty.GetValue(obj);
        }

        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override MethodInfo[] GetAccessors(bool nonPublic) { return new MethodInfo[0]; }
        /// <summary>
        /// There is no real getter method, so code that looks up and invokes the get method instead
        /// of calling GetValue receives null.
        /// </summary>
        public override MethodInfo GetGetMethod(bool nonPublic) { return null; }
        public override MethodInfo GetSetMethod(bool nonPublic) { return null; }
        public override ParameterInfo[] GetIndexParameters() { return new ParameterInfo[0]; }
        public override object[] GetCustomAttributes(bool inherit) { return new object[0]; }
        /// <summary>
        /// The empty array is created with attributeType as its element type, so casting the result
        /// to that attribute array type succeeds.
        /// </summary>
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) { return (object[])Array.CreateInstance(attributeType, 0); }
        public override bool IsDefined(Type attributeType, bool inherit) { return false; }
    }
}
