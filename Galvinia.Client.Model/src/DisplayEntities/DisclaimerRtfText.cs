/*
 * Exposes the license disclaimer, an RTF string from the ExternalMessages resources, as a bindable
 * object. The constructor assigns it through RtfText, whose setter raises PropertyChanged so any
 * control already bound picks up the value.
 */
namespace Galvinia.Client.Model.DisplayEntities
{
    using System.ComponentModel;

    using Galvinia.Common.Resources;

    /// <summary>
	/// The RTF disclaimer entity
	/// </summary>
    [DefaultProperty("RtfText")]
    [DefaultBindingProperty("RtfText")]
    public class DisclaimerRtfText : INotifyPropertyChanged
	{
        /// <summary>
        /// Enumeration of property member names.
        /// </summary>
        private enum PropertyMembers
        {
            /// <summary>
            /// Properties
            /// </summary>
            RtfText
        }

        #region MemberVariables

        private string m_strRtfText = string.Empty;

        #endregion

        #region Properties

        [Bindable(true)]
        [DefaultValue("")]
        public string RtfText
        {
            get { return m_strRtfText; }
            // Assigning raises PropertyChanged with the enum name "RtfText" even when the value is
            // unchanged, so the event carries the property name that binders expect.
            set { m_strRtfText = value; SendPropertyChanged(PropertyMembers.RtfText); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DisclaimerRtfText()
        {
            RtfText = ExternalMessages.CompuTraceLicense;
        }

		#endregion

		#region INotifyPropertyChanged Member

		public event PropertyChangedEventHandler PropertyChanged;

		#region SendPropertyChanged(PropertyMembers property)
		/// <summary>
		/// Turns the enum member into its name, so renaming RtfText needs the enum member renamed
		/// with it.
		/// </summary>
		private void SendPropertyChanged(PropertyMembers property)
		{
			PropertyChanged.SafeInvoke(this, property.ToString());
		}
		#endregion

		#endregion


	}
}
