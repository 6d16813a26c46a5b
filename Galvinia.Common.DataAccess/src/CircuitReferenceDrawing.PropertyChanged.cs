using System;
using System.ComponentModel;

namespace Galvinia.Common.DataAccess

{
	public partial class CircuitReferenceDrawing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared empty-name instance serves every changing notification, since
		/// PropertyChanging here never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Propery Change Events can be disabled.
		/// This can help prevent infinte recursions during complex object property binding.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }


		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Both events are skipped while PropertyChangeEventsEnabled is false, as during ReadXml;
		/// skipped notifications are not raised later.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null) && PropertyChangeEventsEnabled)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	} //End of CircuitReferenceDrawing 

}
