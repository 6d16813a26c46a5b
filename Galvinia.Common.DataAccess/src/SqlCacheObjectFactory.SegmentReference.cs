using System;


namespace Galvinia.Common.DataAccess {
	/// <summary>
	/// LINQ to SQL entity for one SegmentReference row: a reference number attached to a segment.
	/// It has no XML support and no derived values.
	/// </summary>
	[System.Data.Linq.Mapping.TableAttribute(Name="SegmentReference")]
	public class SegmentReference : 
	        global::Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, 
	        global::Galvinia.Common.DataAccess.Interfaces.IKeyEntity,
	        global::Galvinia.Common.DataAccess.Interfaces.ICircuitEntity,
	        System.ComponentModel.INotifyPropertyChanging, 
	        System.ComponentModel.INotifyPropertyChanged,
	        ICompuTraceEntity
	{
	    #region Fields

	    private System.Guid _SegmentReferenceID;		
	    private System.Guid _SegmentID;		
	    private string _ReferenceNumber;		
	    private System.Data.Linq.EntityRef<global::Galvinia.Common.DataAccess.Segment> _Segment;		

	    #endregion

	    #region (public) Properties

	    /// <summary>
	    ///  Indicates whether property changed events are sent. If set to false, no events
	    ///  are sent, otherwise property events are sent normally. 
	    /// </summary>
	    /// 
	    public bool PropertyChangeEventsEnabled { get; set; }

	    #endregion

	    #region Event Declarations

	    /// <summary>
	    ///  Property Changing Event declaration for .NET Property Change event processing
	    /// </summary>
	    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

	    /// <summary>
	    ///  Property Changed Event declaration for .NET Property Change event processing
	    /// </summary>
	    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	    /// <summary>
	    ///  Sends .Net property changing event if any listeners have been connected
	    ///  and the "PropertyChangeEventsEnabled" property is true.
	    /// </summary>
	    /// 
	    public virtual void SendPropertyChanging() {

	        // if there are any listeners for this event send it
	        if (
	                (null != PropertyChanging) && 
	                (PropertyChangeEventsEnabled == true)
	            ) {
	            // All changing events share one argument object with an empty property name, so
	            // listeners are not told which property is changing.
	            PropertyChanging( 
	                    this, 
	                        emptyChangingEventArgs 
	                );
	        }

	     }
	        
	    /// <summary>
	    ///  Sends .Net property changed event if any listeners have been connected
	    ///  and the "PropertyChangeEventsEnabled" property is true.
	    /// </summary>
	    /// <param name="propertyName"> Required.  Specifies the name of the property to be included in the event.
	    /// </param>
	    public virtual void SendPropertyChanged( 
	                String propertyName 
	        ) {

	        // if there are any listeners for this event send it
	        if (
	                (null != PropertyChanged) && 
	                (PropertyChangeEventsEnabled == true)
	            ) {
	            PropertyChanged( 
	                    this, 
	                        new System.ComponentModel.PropertyChangedEventArgs( propertyName ) 
	                );
	        }

	     }

	    #endregion

	    #region Construction
	    // default constructor.  Each constructor sets optional values.
	    // even when there are no optional values.  This promotes consistant
	    // code at runtime.
	    
	    /// <summary>
	    ///  Constructor.
	    /// </summary>
	    public SegmentReference() 
		{
	        // Events start enabled. Turning them off silences both changing and changed events.
	        PropertyChangeEventsEnabled = true;
            _Segment = default(System.Data.Linq.EntityRef<Segment>);
	    }

		#endregion

	    #region Properties

	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentReferenceID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	    public System.Guid SegmentReferenceID
	    {
	        get
	        {
	            return this._SegmentReferenceID;
	        }
	        set
	        {
	            if ((this._SegmentReferenceID != value))
	            {
	                this.SendPropertyChanging();
	                this._SegmentReferenceID = value;
	                this.SendPropertyChanged("SegmentReferenceID");
	            }
	        }
	    }
	    
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
	    public System.Guid SegmentID
	    {
	        get
	        {
	            return this._SegmentID;
	        }
	        set
	        {
	            if ((this._SegmentID != value))
	            {
					// Once the Segment association is loaded or assigned, the key can only change
					// through the Segment property.
					if (this._Segment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

	                this.SendPropertyChanging();
	                this._SegmentID = value;
	                this.SendPropertyChanged("SegmentID");
	            }
	        }
	    }
	    
	    /// <summary>
	    /// The column is NVarChar(20) NOT NULL. The setter checks neither length nor null, so the
	    /// database enforces these on submit.
	    /// </summary>
	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
	    public string ReferenceNumber
	    {
	        get
	        {
	            return this._ReferenceNumber;
	        }
	        set
	        {
	            // Strings compare by value, so assigning equal text raises no events.
	            if ((this._ReferenceNumber != value))
	            {
	                this.SendPropertyChanging();
	                this._ReferenceNumber = value;
	                this.SendPropertyChanged("ReferenceNumber");
	            }
	        }
	    }
	    
	    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_SegmentReference", Storage="_Segment", ThisKey="SegmentID", OtherKey="SegmentID", IsForeignKey=true)]
	    public Segment Segment
	    {
	        get
	        {
	            return this._Segment.Entity;
	        }
	        set
	        {
	            Segment previousValue = this._Segment.Entity;
	            // A value equal to the current one is still applied if the reference was never
	            // loaded or assigned, so it becomes marked as assigned.
	            if (((previousValue != value) 
	                        || (this._Segment.HasLoadedOrAssignedValue == false)))
	            {
	                this.SendPropertyChanging();
	                if ((previousValue != null))
	                {
	                    this._Segment.Entity = null;
	                    // The reference leaves the old segment's collection before joining the new
	                    // one.
	                    previousValue.SegmentReferences_SegmentID.Remove(this);
	                }
	                this._Segment.Entity = value;
	                if ((value != null))
	                {
	                    value.SegmentReferences_SegmentID.Add(this);
	                    // The key field is written directly because the SegmentID setter would
	                    // throw now that the association is assigned. Null gives Guid.Empty.
	                    this._SegmentID = value.SegmentID;
	                }
	                else
	                {
	                    this._SegmentID = default(System.Guid);
	                }
	                this.SendPropertyChanged("Segment");
	            }
	        }
	    }
	
	    #endregion

		#region Property Members

		/// <summary>
		/// One member for each mapped property and the association.
		/// </summary>
		public enum PropertyMembers
		{
	        SegmentReferenceID,
	        SegmentID,
	        ReferenceNumber,
	        Segment
		}

		#endregion

		#region Private Members

	    /// <summary>
	    /// One shared instance, whose empty name means no particular property.
	    /// </summary>
	    private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs =
	            new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		#endregion
    }
}
