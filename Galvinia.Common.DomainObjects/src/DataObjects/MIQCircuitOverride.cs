/*
 * Holds per-circuit overrides of MIQ heater settings (segment length, cold lead type, size, length
 * and quick disconnect) and supplies them to the members it overrides from
 * MIQHeaterDerivedProperties. An instance is filled from a MIQCircuitOverrideModel, which stores
 * key IDs in fallback fields. The owning Circuit and lookup objects are attached afterwards
 * through the internal Set methods, and from then on the ID getters read from the attached
 * objects. Setters raise PropertyChanging and PropertyChanged only when
 * PropertyChangeEventsEnabled is true, but SendPropertyChanged sets the dirty flag on every real
 * change. The Base* members prefer the override's own lookup values and fall back to the MIQ
 * specification of the circuit's first connection, so anything that reaches the connection needs
 * Circuit set first.
 */
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
#pragma warning disable 1591

///<summary>
///There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride in the schema.
///</summary>
public class MIQCircuitOverride: MIQHeaterDerivedProperties<MIQCircuitOverride>, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, ICompuTraceDomainEntity, ICompuTraceEntity, IValidatableEntity, global::Galvinia.Common.DomainObjects.DataObjects.ICircuitStatus, ICircuitEntity, IKeyEntity<global::System.Guid>, IKeyEntity, global::System.IEquatable<MIQCircuitOverride>
{
	

	#region Constructors

	public MIQCircuitOverride()
	{
	}

	

		public static MIQCircuitOverride CreateFromModel(MIQCircuitOverrideModel other)
		{			
			// A null model gives null; the constructor below dereferences its argument, so it
			// needs a non-null model.
			return other==null?null:new MIQCircuitOverride(other);			
		}

		public MIQCircuitOverride(MIQCircuitOverrideModel other)
		{
			// Writes the backing fields directly, so building from a model raises no change
			// notifications and does not set the dirty flag. The ID fields copied here are
			// fallbacks used until the matching object is attached.
			this._circuitID = other.CircuitID;
this._MIQCircuitOverrideID = other.MIQCircuitOverrideID;
this._miqColdLeadLengthID = other.MIQColdLeadLengthID;
this._miqColdLeadSizeID = other.MIQColdLeadSizeID;
this._MIQColdLeadType = other.MIQColdLeadType;
this._miqQuickDisconnectID = other.MIQQuickDisconnectID;
this._MIQQuickDisconnectLength = other.MIQQuickDisconnectLength;
this._SegmentLength = other.SegmentLength;
this._TagNumber = other.TagNumber;
			
		}

	#endregion

	#region Id Properties


        private global::System.Guid _circuitID; 
		/// <summary>
		/// Prefers the attached Circuit's ID and falls back to the model's value. For example,
		/// after construction from a model and before SetCircuit, this returns the model's
		/// CircuitID.
		/// </summary>
		public global::System.Guid CircuitID { get { return Circuit?.CircuitID ?? _circuitID ;} }

/// <summary>
/// Same pattern for the lookup keys: the attached object's ID wins, then the model's stored key,
/// and the result is null when neither is present.
/// </summary>
private global::System.Nullable<System.Int32> _miqColdLeadLengthID = null; public global::System.Nullable<global::System.Int32> MIQColdLeadLengthID { get { return MIQColdLeadLength?.MIQColdLeadLengthID ?? _miqColdLeadLengthID; } }
private global::System.Nullable<System.Int32> _miqColdLeadSizeID = null; public global::System.Nullable<global::System.Int32> MIQColdLeadSizeID { get { return MIQColdLeadSize?.MIQColdLeadSizeID ?? _miqColdLeadSizeID; } }
private global::System.Nullable<System.Int32> _miqQuickDisconnectID = null; public global::System.Nullable<global::System.Int32> MIQQuickDisconnectID { get { return MIQQuickDisconnect?.MIQQuickDisconnectID ?? _miqQuickDisconnectID; } }

        //Contained within Circuit ... set during the construction of Circuit. ... called by {Circuit}
        internal void SetCircuit(Circuit circuit)
        {
            // Writes the field and bypasses the Circuit setter, so no notifications fire and the
            // dirty flag is not set; the other Set methods below do the same.
            _Circuit = circuit;
        }

		//Contained within MIQColdLeadLength ... set during the construction of MIQColdLeadLength. ... called by {MIQColdLeadLength}
        internal void SetMIQColdLeadLength(MIQColdLeadLength miqColdLeadLength)
        {
            _MIQColdLeadLength = miqColdLeadLength;
        }
//Contained within MIQColdLeadSize ... set during the construction of MIQColdLeadSize. ... called by {MIQColdLeadSize}
        internal void SetMIQColdLeadSize(MIQColdLeadSize miqColdLeadSize)
        {
            _MIQColdLeadSize = miqColdLeadSize;
        }
//Contained within MIQQuickDisconnect ... set during the construction of MIQQuickDisconnect. ... called by {MIQQuickDisconnect}
        internal void SetMIQQuickDisconnect(MIQQuickDisconnect miqQuickDisconnect)
        {
            _MIQQuickDisconnect = miqQuickDisconnect;
        }


#region Validation

#region For noobs - hidden 
		/// <summary>
		/// Defaults to false, so no property events are raised until a caller turns this on.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

        private IValidationResult _LastValidationResult = null;
        public IValidationResult LastValidationResult
        {
            get { return _LastValidationResult; }
            set
            {
                // Only a different instance raises LastValidationResultChanged; assigning the same
                // result object again is silent.
                if (!ReferenceEquals(_LastValidationResult, value))
                {
                    _LastValidationResult = value;
                    LastValidationResultChanged.SafeInvoke(this);
                }
            }
        }

        public event EventHandler LastValidationResultChanged;

#endregion

#endregion

	#region Fields

	#region Backing Fields

	
		private global::System.Guid _MIQCircuitOverrideID;
		
		private double _SegmentLength;
		
		private string _MIQColdLeadType;
		
		private string _TagNumber;
		
		private global::System.Nullable<System.Double> _MIQQuickDisconnectLength;
		
		private Circuit _Circuit;
		
		private MIQColdLeadLength _MIQColdLeadLength;
		
		private MIQColdLeadSize _MIQColdLeadSize;
		
		private MIQQuickDisconnect _MIQQuickDisconnect;
		
	#endregion	
	#endregion

	#region Events

	public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
	public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// One shared instance serves every PropertyChanging raise, so no per-change args object is
	/// allocated and no specific property name is reported.
	/// </summary>
	private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
	
	/// <summary>
	/// SendPropertyChanging ...fire events here
	/// </summary>
	public virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	public virtual void SendPropertyChanged(string propertyName)
	{
		// Marks the override changed, as the base class's SendPropertyChanged (hidden here) does, so
		// the project save writes the change.
		IsSelfDirty = true;
		// Subscribers are notified only when events are enabled, whereas the dirty flag above is
		// set either way.
		if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
		{
			this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	public void SendPropertyChanged(Enum ePropertyMember)
	{
		// Uses the enum member's name, so PropertyMembers.SegmentLength gives "SegmentLength",
		// which matches the strings the setters pass.
		SendPropertyChanged(ePropertyMember.ToString());
	}
	
	protected void PropertyChangedReset()
	{
		// Drops every PropertyChanged subscriber; PropertyChanging subscribers are kept.
		this.PropertyChanged = null;
	}
	
	#endregion

	#region Property Members

	
		public enum PropertyMembers
		{
			MIQCircuitOverrideID,
SegmentLength,
MIQColdLeadType,
TagNumber,
MIQQuickDisconnectLength,
Circuit,
MIQColdLeadLength,
MIQColdLeadSize,
MIQQuickDisconnect,
		}
	#endregion

	#region Properties

	

	/// <summary>
	/// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.MIQCircuitOverrideID in the schema.
	/// </summary>
	public global::System.Guid MIQCircuitOverrideID
	{
		get
		{
			return this._MIQCircuitOverrideID;
		}
		set
		{
			// Changing the ID also changes the results of Equals and GetHashCode, so it must not
			// change while the object sits in a hashed collection.
			if (this._MIQCircuitOverrideID != value)
			{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
								
				this.SendPropertyChanging();
								
				this._MIQCircuitOverrideID = value;
				
				this.SendPropertyChanged("MIQCircuitOverrideID");
				
				

				#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
		}
	}

	/// <summary>
	/// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.SegmentLength in the schema.
	/// </summary>
	public double SegmentLength
	{
		get
		{
			return this._SegmentLength;
		}
		set
		{
			// Plain double comparison: assigning the stored value again does nothing, but NaN
			// never equals itself, so assigning NaN always counts as a change.
			if (this._SegmentLength != value)
			{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
								
				this.SendPropertyChanging();
								
				this._SegmentLength = value;
				
				this.SendPropertyChanged("SegmentLength");
				
				

				#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
		}
	}

	/// <summary>
	/// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.MIQColdLeadType in the schema.
	/// </summary>
	public string MIQColdLeadType
	{
		get
		{
			return this._MIQColdLeadType;
		}
		set
		{
			// String == compares contents, so an equal string held in a different instance is not
			// a change.
			if (this._MIQColdLeadType != value)
			{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				
				this.SendPropertyChanging();
								
				this._MIQColdLeadType = value;
				
				this.SendPropertyChanged("MIQColdLeadType");
				
				

				#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
		}
	}

	/// <summary>
	/// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.TagNumber in the schema.
	/// </summary>
	public string TagNumber
	{
		get
		{
			return this._TagNumber;
		}
		set
		{
			if (this._TagNumber != value)
			{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				
				this.SendPropertyChanging();
								
				this._TagNumber = value;
				
				this.SendPropertyChanged("TagNumber");
				
				

				#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
		}
	}

	/// <summary>
	/// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.MIQQuickDisconnectLength in the schema.
	/// </summary>
	public global::System.Nullable<System.Double> MIQQuickDisconnectLength
	{
		get
		{
			return this._MIQQuickDisconnectLength;
		}
		set
		{
			// Lifted comparison: null to null is no change, while null to a value or a value to
			// null is a change.
			if (this._MIQQuickDisconnectLength != value)
			{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				
				this.SendPropertyChanging();
								
				this._MIQQuickDisconnectLength = value;
				
				this.SendPropertyChanged("MIQQuickDisconnectLength");
				
				

				#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
		}
	}

		[Parent]
		public Circuit Circuit
		{
            get { return _Circuit;}
			set
			{
                            
                var oldValue = _Circuit;
            
                // Only a different instance counts; changing Circuit also changes what CircuitID,
                // Connection, Cable and DesignSegments return.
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
                    _Circuit = null;
                }
                     
				_Circuit = value;



                this.SendPropertyChanged("Circuit");
                
#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
				}
		}

		
		public MIQColdLeadLength MIQColdLeadLength
		{
            get { return _MIQColdLeadLength;}
			set
			{
                if (!ReferenceEquals(_MIQColdLeadLength, value))
				{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion

				this.SendPropertyChanging();
#region Pre-setting protocols



#endregion
				
				// Once set, MIQColdLeadLengthID and BaseColdLeadLength read from this object
				// instead of the model key and the connection's specification.
				this._MIQColdLeadLength = value;



                this.SendPropertyChanged("MIQColdLeadLength");
                
#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
}
		}
		
		public MIQColdLeadSize MIQColdLeadSize
		{
            get { return _MIQColdLeadSize;}
			set
			{
                            
                var oldValue = _MIQColdLeadSize;
            
                if (!ReferenceEquals(oldValue, value)) 
				{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion

				this.SendPropertyChanging();
#region Pre-setting protocols



#endregion
				if(oldValue != null)
                {
                    _MIQColdLeadSize = null;
                }
                     
				// Once set, MIQColdLeadSizeID and BaseColdLeadSize read from this object instead
				// of the fallbacks.
				_MIQColdLeadSize = value;

#region Post-setting protocols



#endregion

                this.SendPropertyChanged("MIQColdLeadSize");
                
#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
				}
		}
		
		public MIQQuickDisconnect MIQQuickDisconnect
		{
            get { return _MIQQuickDisconnect;}
			set
			{
                            
                var oldValue = _MIQQuickDisconnect;
            
                if (!ReferenceEquals(oldValue, value)) 
				{
				#region Pre-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion

				this.SendPropertyChanging();
#region Pre-setting protocols



#endregion
				if(oldValue != null)
                {
                    _MIQQuickDisconnect = null;
                }
                     
				// Once set, MIQQuickDisconnectID and BaseMIQQuickDisconnect read from this object
				// instead of the fallbacks.
				_MIQQuickDisconnect = value;

#region Post-setting protocols



#endregion

                this.SendPropertyChanged("MIQQuickDisconnect");
                
#region Post-modification validation protocols
		if(PropertyChangeEventsEnabled)
		{
		}
		#endregion
				}
				}
		}

        /// <summary>
        /// Plain auto-property: setting it raises no notifications and does not set the dirty flag.
        /// </summary>
        public global::Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus CircuitStatus { get; set; }
		#endregion

        public global::System.Guid ID { get { return this.MIQCircuitOverrideID ; } }

		
/// <summary>
/// An override left null falls back to the connection's MIQ specification. For example, with
/// MIQQuickDisconnect unset, the value comes from the ConnectionMIQSpecification of
/// Circuit.FirstConnection. The fallback needs Circuit set, because BaseConnection goes through it.
/// </summary>
protected internal override DataObjects.MIQQuickDisconnect BaseMIQQuickDisconnect { get { return MIQQuickDisconnect ?? BaseConnection.ConnectionMIQSpecification.MIQQuickDisconnect; } }
protected internal override DataObjects.MIQColdLeadSize BaseColdLeadSize { get { return MIQColdLeadSize ?? BaseConnection.ConnectionMIQSpecification.MIQColdLeadSize; } }
protected internal override DataObjects.MIQColdLeadLength BaseColdLeadLength { get { return MIQColdLeadLength ?? BaseConnection.ConnectionMIQSpecification.MIQColdLeadLength; } }
protected internal override DataObjects.Cable BaseCable { get { return Cable; } }
protected internal override DataObjects.Circuit BaseCircuit { get { return Circuit; } }
protected internal override DataObjects.Connection BaseConnection { get { return Connection; } }
/// <summary>
/// First() throws InvalidOperationException when the design connection has no heater sets.
/// </summary>
protected internal override DataObjects.DesignHeaterSet BaseDesignHeaterSet { get { return Connection.DesignConnection.DesignHeaterSets.First(); } }

/// <summary>
/// The length used by the base class is the override's SegmentLength, not a value taken from the
/// circuit.
/// </summary>
public override double BaseLength { get { return SegmentLength; } }

/// <summary>
/// Falls back to Straight when no cold lead type is stored. Setting it stores the enum name through
/// ColdLeadStyle into MIQColdLeadType, so it raises that property's events.
/// </summary>
public override e_MIQColdLeadStyle MIQColdLeadStyle { get { return ColdLeadStyle??e_MIQColdLeadStyle.Straight; } set { ColdLeadStyle = value; } }


		/// <summary>
        /// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.Cable
		/// </summary>
		public Cable Cable { get {return Circuit.FirstConnection.DesignConnection.DesignSegments.First().SelectedCable;}}
/// <summary>
        /// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.ColdLeadStyle
		/// </summary>
		public e_MIQColdLeadStyle? ColdLeadStyle
		{
			get
			{
				// Null or empty text means no style has been chosen.
				if (MIQColdLeadType.IsNullOrEmpty()) return null;
				// Enum.Parse is case-sensitive here and throws ArgumentException when the stored
				// text is not an e_MIQColdLeadStyle member name.
				return (e_MIQColdLeadStyle)Enum.Parse(typeof(e_MIQColdLeadStyle), MIQColdLeadType);
			}
			set
			{
				// For a null value, Nullable ToString gives an empty string, which the getter
				// reads back as null.
				MIQColdLeadType = value.ToString();
			}
		}

		/// <summary>
        /// There are no comments for Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride.Connection
		/// </summary>
		public Connection Connection { get {return Circuit.FirstConnection;}}
		
		public override IEnumerable<DesignSegment> DesignSegments { get {return Circuit.DesignSegments; } }

#region Implementation of System.IEquatable<MIQCircuitOverride>

public bool Equals(MIQCircuitOverride other)
{
	// Comparing as object keeps this a plain reference null check; a null argument is never equal.
	if((object)other != null)
	    return other.MIQCircuitOverrideID.Equals(this.MIQCircuitOverrideID);

	return false;
}

public override bool Equals(Object obj)
{
	// Anything that is not a MIQCircuitOverride becomes null through as and compares unequal.
	return this.Equals(obj as MIQCircuitOverride);
}

public override int GetHashCode()
{
	// Matches Equals: two objects with the same MIQCircuitOverrideID hash alike, whatever their
	// other fields hold.
	return this.MIQCircuitOverrideID.GetHashCode();
}

#endregion

	#endregion
}
}
#pragma warning restore 1591
