using System;
using System.ComponentModel;

namespace Galvinia.Common.DataAccess
{
	#region CircuitReferenceDrawingType INotifyPropertyChanging methods
	public partial class CircuitReferenceDrawingType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every changing notification from every instance, since PropertyChanging never
		/// names the property.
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
		/// Adding or removing a drawing in CircuitReferenceDrawings_CircuitReferenceDrawingTypeID
		/// also raises this, through the set callbacks. Nothing is raised while
		/// PropertyChangeEventsEnabled is false.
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
	} //End of CircuitReferenceDrawingType 
	#endregion
}
