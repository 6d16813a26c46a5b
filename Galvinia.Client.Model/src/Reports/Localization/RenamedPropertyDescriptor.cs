/*
 * Wraps an existing property descriptor to give it a different display name while leaving
 * everything else unchanged. Every value, type, reset and serialize member forwards to the
 * original descriptor.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
namespace Galvinia.Client.Model.Reports.Localization {
    public sealed class RenamedPropertyDescriptor : PropertyDescriptor
    {
        #region Fields
        private PropertyDescriptor m_pdOriginalPropertyDescriptor;
        private string m_sNewName;
        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor copies the original's name and attributes, so Name stays the
        /// programmatic name and only DisplayName changes. Code that matches descriptors by Name
        /// keeps working, such as the unit lookup in PropertyLocalizer.
        /// </summary>
        public RenamedPropertyDescriptor(PropertyDescriptor pdOriginal, string strNewName) : base(pdOriginal)
        {
            m_pdOriginalPropertyDescriptor = pdOriginal;
            m_sNewName = strNewName;
        }
        #endregion

        #region Members
        public override string DisplayName
        {
            get
            {
                // Returns the given text unconditionally and ignores any DisplayNameAttribute on
                // the original.
                return m_sNewName;
            }
        }

        public override bool CanResetValue(object component)
        {
            return m_pdOriginalPropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get { return m_pdOriginalPropertyDescriptor.ComponentType; }
        }

        public override object GetValue(object component)
        {
            return m_pdOriginalPropertyDescriptor.GetValue(component);
        }

        public override bool IsReadOnly
        {
            // Read-only status and writes are decided by the original descriptor, not by this
            // wrapper.
            get { return m_pdOriginalPropertyDescriptor.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return m_pdOriginalPropertyDescriptor.PropertyType; }
        }

        public override void ResetValue(object component)
        {
            m_pdOriginalPropertyDescriptor.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            m_pdOriginalPropertyDescriptor.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return m_pdOriginalPropertyDescriptor.ShouldSerializeValue(component);
        }
        #endregion
    }
}
