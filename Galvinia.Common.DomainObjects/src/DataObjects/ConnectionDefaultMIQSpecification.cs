/*
 * Links one Connection to one DefaultMIQSpecification as a domain object built from a
 * ConnectionDefaultMIQSpecificationModel. CreateFromModel or the model constructor copies the two
 * key Guids. The owning objects then wire in the references through SetConnection and
 * SetDefaultMIQSpecification. Both reference setters do nothing when given the same instance, and
 * otherwise raise the base class's changing and changed notifications around the write. The
 * Connection setter also clears the back-reference on the connection being replaced, and only the
 * DefaultMIQSpecification reference is reported as a child for flattening.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
#pragma warning disable 1591

///<summary>
///There are no comments for Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification in the schema.
///</summary>
public class ConnectionDefaultMIQSpecification: DataObjectsPropertyEvents<ConnectionDefaultMIQSpecification>
{
	#region Constructors

	public ConnectionDefaultMIQSpecification()
	{
	}

	

		public static ConnectionDefaultMIQSpecification CreateFromModel(ConnectionDefaultMIQSpecificationModel other)
		{			
			// A null model gives a null object rather than an exception; the constructor itself
			// reads other's members, so it needs a non-null model.
			return other==null?null:new ConnectionDefaultMIQSpecification(other);			
		}

		public ConnectionDefaultMIQSpecification(ConnectionDefaultMIQSpecificationModel other)
		{
			// Only the key Guids are copied; the object references stay null until the Set methods
			// run.
			this.ConnectionID = other.ConnectionID;
this.DefaultMIQSpecificationID = other.DefaultMIQSpecificationID;
			
		}

	#endregion

	#region Id Properties


		public global::System.Guid ConnectionID { get; private set; }

public global::System.Guid DefaultMIQSpecificationID { get; private set; }

        //Contained within Connection ... set during the construction of Connection. ... called by {Connection}
        internal void SetConnection(Connection connection)
        {
            // Goes through the Connection property setter rather than the backing field, so wiring
            // a connection raises change notifications and detaches any previous connection.
            this.Connection = connection;
        }

//Contained within DefaultMIQSpecification ... set during the construction of DefaultMIQSpecification. ... called by {DefaultMIQSpecification}
        internal void SetDefaultMIQSpecification(DefaultMIQSpecification defaultMiqSpecification)
        {
            this.DefaultMIQSpecification = defaultMiqSpecification;
        }


	#endregion

	#region Fields

	#region Backing Fields

		private DefaultMIQSpecification _DefaultMIQSpecification;
		
		private Connection _Connection;
		
	#endregion	
	#endregion

	#region Property Members

	
		public enum PropertyMembers
		{
			DefaultMIQSpecification,
Connection,
		}
	#endregion

	#region Properties

	
		
		[Child]
		public DefaultMIQSpecification DefaultMIQSpecification
		{
            get { return _DefaultMIQSpecification;}
			set
			{
                            
                var oldValue = _DefaultMIQSpecification;
            
                // Reassigning the same instance is a no-op and raises no notifications.
                if (!ReferenceEquals(oldValue, value)) 
				{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion

				this.SendPropertyChanging();
                if(oldValue != null)
                {
                    _DefaultMIQSpecification = null;
                }
                     
				_DefaultMIQSpecification = value;



                this.SendPropertyChanged("DefaultMIQSpecification");
                
#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
				}
		}

		[Parent]
		public Connection Connection
		{
            get { return _Connection;}
			set
			{
                            
                var oldValue = _Connection;
            
                if (!ReferenceEquals(oldValue, value)) 
				{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion

				this.SendPropertyChanging();
                if(oldValue != null)
                {
                    _Connection = null;
                    // _Connection is cleared before the old connection is updated, so during that
                    // call this object already reports no parent.
                    oldValue.ConnectionDefaultMIQSpecification = null;
                }
                     
				_Connection = value;



                this.SendPropertyChanged("Connection");
                
#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
				}
		}

		#endregion

	#region Other Support

		
/// <summary>
/// Only the [Child] reference is listed; the [Parent] Connection is left out. The list holds one
/// entry even when DefaultMIQSpecification is null.
/// </summary>
protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects(){ return new List<IDataObjectsPropertyEvents>() { DefaultMIQSpecification }; }

	#endregion
}
}
#pragma warning restore 1591
