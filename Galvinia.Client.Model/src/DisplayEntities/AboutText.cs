namespace Galvinia.Client.Model.DisplayEntities
{
	using System;
	using System.ComponentModel;

	using Galvinia.Common.Resources;

	/// <summary>
	/// The title entity (About)
	/// </summary>
    [DefaultProperty("Lines")]
    [DefaultBindingProperty("Lines")]
    public class AboutText : INotifyPropertyChanged
	{
        /// <summary>
        /// Enumeration of property member names.
        /// </summary>
        private enum PropertyMembers
        {
            /// <summary>
            /// Properties
            /// </summary>
            Lines,
            Text
        }

        #region MemberVariables

        private string m_strText = string.Empty;
        private string[] m_arrLines;

        #endregion

        #region Properties

        [Bindable(true)]
        public string[] Lines
        {
            get { return m_arrLines; }
            set { m_arrLines = value; SendPropertyChanged(PropertyMembers.Lines); }
        }

        [Bindable(true)]
        [DefaultValue("")]
        public string Text
        {
            get { return m_strText; }
            set { m_strText = value; SendPropertyChanged(PropertyMembers.Text); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AboutText(IProjectContext projectContext)
        {
            // The format takes five values; the product, version and year are fixed here, the last is
            // this build's schema revision, and "|" in the result marks where lines are split.
            Text = string.Format(global::System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.UI_AboutText_FORMAT5,
                "CompuTrace Design Suite",
                "6.1",
                "2021",
                "", // "|" provides a line break in the split lines
                global::Galvinia.Configuration.AssemblyAttributes.AssemblyConstants.REVISION_VERSION);
            // The database name is appended after formatting, so it ends up in the last line after
            // the split.
            Text += projectContext.Agent.DatabaseName;
            // Lines must be set after Text is final, because changing Text later does not update
            // Lines.
            Lines = Text.Split('|');
        }

		#endregion

		#region INotifyPropertyChanged Member

		public event PropertyChangedEventHandler PropertyChanged;

		#region SendPropertyChanged(PropertyMembers property)
		private void SendPropertyChanged(PropertyMembers property)
		{
			PropertyChanged.SafeInvoke(this, property.ToString());
		}
		#endregion

		#endregion


	}
}
