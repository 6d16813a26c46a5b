using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Client.Main.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		#region SettingsAppScoped

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool XMLImportExport_Enabled
        {
            get
            {
                return ((bool)(this["XMLImportExport_Enabled"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LineListImport_Enabled
        {
            get
            {
                return ((bool)(this["LineListImport_Enabled"]));
            }
        }

        /// <summary>
        /// Shows the visibility status of the Server Projects tab
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Always")]
        public LayoutVisibility ServerProjectsTab_Visibility
        {
            get
            {
                return ((LayoutVisibility)(this["ServerProjectsTab_Visibility"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Always")]
        public BarItemVisibility ServerProjectBarItem_Visibility
        {
            get
            {
                return ((BarItemVisibility)(this["ServerProjectBarItem_Visibility"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool LineListImport_NewProjectWizard_Visible
        {
            get
            {
                return ((bool)(this["LineListImport_NewProjectWizard_Visible"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("OnlyInCustomizing")]
        public BarItemVisibility LineListImport_SelectProjectForm_Visibility
        {
            get
            {
                return ((BarItemVisibility)(this["LineListImport_SelectProjectForm_Visibility"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Never")]
        public LayoutVisibility MIQGlandThreadType_Visibility
        {
            get
            {
                return ((LayoutVisibility)(this["MIQGlandThreadType_Visibility"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Never")]
        public LayoutVisibility MIQWeldMethod_Visibility
        {
            get
            {
                return ((LayoutVisibility) (this["MIQWeldMethod_Visibility"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("OnlyInCustomization")]
        public LayoutVisibility Circuit_DesignCalculationsDetail_Visibility
        {
            get
            {
                return ((LayoutVisibility) (this["Circuit_DesignCalculationsDetail_Visibility"]));
            }
        }
        #endregion

        #region SettingsDefaultAppScoped
        /// <summary>
        /// Override the designer values with custom default values for application scoped settings.
        /// </summary>
        public Settings()
		{
            this["XMLImportExport_Enabled"] = true;
            this["LineListImport_Enabled"] = true;
            this["ServerProjectsTab_Visibility"] = LayoutVisibility.Always;
            this["ServerProjectBarItem_Visibility"] = BarItemVisibility.Always;
            this["Circuit_DesignCalculationsDetail_Visibility"] = ApplicationConstants.Circuit_DesignCalculationsOutput_Enabled ? LayoutVisibility.Always : LayoutVisibility.OnlyInCustomization;
        }
		#endregion
		protected override void OnSettingsLoaded(object sender, global::System.Configuration.SettingsLoadedEventArgs e)
		{
			base.OnSettingsLoaded(sender, e);
		}

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
