/*
 * An attribute derived from DescriptionAttribute whose Description getter swaps in its own fixed
 * text on first read, replacing the string the constructor passed.
 */
using System;
using System.ComponentModel;

namespace Domain.ProjectCircuit.Panel
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        private bool m_bLocalized;

        public LocalizableDescriptionAttribute(string strDescription) : base(strDescription)
        {
        }

        public override string Description
        {
            get
            {
                // The flag makes the substitution happen only once, so every later read returns
                // the already-stored value.
                if (!m_bLocalized)
                {
                    m_bLocalized = true;
                    DescriptionValue = "Test Description...";
                }
                return base.Description;
            }
        }
    }
}
