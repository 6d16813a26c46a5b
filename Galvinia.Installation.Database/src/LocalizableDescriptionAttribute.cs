/*
 * Description attribute whose constructor text serves as a resource key in InstallationMessages.
 * The first read of Description replaces the key with the looked-up string, and later reads return
 * that result.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.Controls;

namespace Galvinia.Installation.Database
{
	[AttributeUsage( AttributeTargets.All, AllowMultiple = false, Inherited = true )]
	public sealed class LocalizableDescriptionAttribute : DescriptionAttribute
	{
		private bool m_bLocalized = false;

		public LocalizableDescriptionAttribute( string strDescription ): base( strDescription )
		{
		}

        public override string Description
        {
            get
            {
                // The flag makes the lookup run once per instance, so the translated text is never
                // looked up again as if it were a key.
                if (!m_bLocalized)
                {
                    m_bLocalized = true;
                    DescriptionValue = InstallationMessages.ResourceManager.GetString(DescriptionValue);
                }

                return base.Description;
            }			
        }
	}
}
