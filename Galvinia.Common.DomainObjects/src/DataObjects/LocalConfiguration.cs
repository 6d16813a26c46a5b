/*
 * Holds one named configuration entry as three strings, name, type and value, with
 * change-notifying setters from DataObjectsPropertyEvents. It is built from a reference
 * configuration model or left empty. Unlike the other reference objects, it exposes no key
 * interface and does no localized lookup.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{

	public class LocalConfiguration : DataObjectsPropertyEvents<LocalConfiguration>
	{
		#region Model Constructor

		public static LocalConfiguration CreateFromModel(DataModels.Reference.LocalConfigurationModel other)
		{
			if (other != null) { return new LocalConfiguration(other); } else { return null; }
		}

		/// <summary>
		/// Copies all three strings into the backing fields without notifications; a null model
		/// throws, so CreateFromModel checks for null first.
		/// </summary>
		public  LocalConfiguration(DataModels.Reference.LocalConfigurationModel other) {
				_configuration_name = other.configuration_name;
				_configuration_type = other.configuration_type;
				_configuration_value = other.configuration_value;
			}

		#endregion

		private string _configuration_name;
		private string _configuration_type;
		private string _configuration_value;
		
		public LocalConfiguration()
		{
		}
		

	    public enum PropertyMembers
		{
			configuration_name, configuration_type, configuration_value
		}
		
		public	string configuration_name
		{
			get
			{
				return this._configuration_name;
			}
			set
			{
				// String != compares contents, so assigning an equal string, even a different
				// instance, sends no notifications.
				if ((this._configuration_name != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._configuration_name = value;
					this.SendPropertyChanged("configuration_name");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	string configuration_type
		{
			get
			{
				return this._configuration_type;
			}
			set
			{
				if ((this._configuration_type != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._configuration_type = value;
					this.SendPropertyChanged("configuration_type");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
		
		public	string configuration_value
		{
			get
			{
				return this._configuration_value;
			}
			set
			{
				// The value is kept as raw text; nothing here interprets it according to
				// configuration_type.
				if ((this._configuration_value != value))
				{
                    if (this.PropertyChangeEventsEnabled) { }
					this.SendPropertyChanging();
					this._configuration_value = value;
					this.SendPropertyChanged("configuration_value");
                    if (this.PropertyChangeEventsEnabled) { }
				}
			}
		}
	}
}
