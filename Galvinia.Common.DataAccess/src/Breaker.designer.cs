namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Galvinia.Common.Base.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="Breaker")]
    [System.Diagnostics.DebuggerDisplay("BreakerNumber = {BreakerNumber}, PanelName = {PanelName}")]
    public partial class Breaker : global::System.Xml.Serialization.IXmlSerializable, Interfaces.ICustomDelete, Interfaces.IKeyEntity<System.Guid>, Interfaces.IKeyEntity, Interfaces.IPanelBreakerEntity, Interfaces.IPanelEntity, INotifyPropertyChanging, INotifyPropertyChanged , ICompuTraceEntity
	{
        #region xml serialization constants

        private const string c_Breaker = "breaker";

        private int m_nObjectVersion = 3;

        #endregion xml serialization constants
		
        #region enums

		public enum PropertyMembers
		{
            BreakerID,
            PanelID,
            BreakerNumber,
            ControlPoint,
            Panel
		}

        #endregion enums

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _BreakerID;

        private System.Guid _PanelID;

        private string _BreakerNumber;

        private string _ControlPoint;

        private EntitySet<DesignCircuitBreaker> _DesignCircuitBreakers_BreakerID;

        private EntitySet<DesignHeaterSetBreaker> _DesignHeaterSetBreakers_BreakerID;

        private EntitySet<ExternalLoadCircuitBreaker> _ExternalLoadCircuitBreakers_BreakerID;

        private EntityRef<Panel> _Panel;
		
		#region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnBreakerIDChanging(System.Guid value);
        partial void OnBreakerIDChanged();
        partial void OnPanelIDChanging(System.Guid value);
        partial void OnPanelIDChanged();
        partial void OnBreakerNumberChanging(string value);
        partial void OnBreakerNumberChanged();
        partial void OnControlPointChanging(string value);
        partial void OnControlPointChanged();
        partial void OnPanelChanging(Panel value);
        partial void OnPanelChanged();

        #endregion Extensibility Method Definitions
		
		#region Constructors

        public Breaker()
		{
			PropertyChangeEventsEnabled = true;
			this._DesignCircuitBreakers_BreakerID = new EntitySet<DesignCircuitBreaker>(new Action<DesignCircuitBreaker>(this.attach_DesignCircuitBreakers_BreakerID), new Action<DesignCircuitBreaker>(this.detach_DesignCircuitBreakers_BreakerID));
			this._DesignHeaterSetBreakers_BreakerID = new EntitySet<DesignHeaterSetBreaker>(new Action<DesignHeaterSetBreaker>(this.attach_DesignHeaterSetBreakers_BreakerID), new Action<DesignHeaterSetBreaker>(this.detach_DesignHeaterSetBreakers_BreakerID));
			this._ExternalLoadCircuitBreakers_BreakerID = new EntitySet<ExternalLoadCircuitBreaker>(new Action<ExternalLoadCircuitBreaker>(this.attach_ExternalLoadCircuitBreakers_BreakerID), new Action<ExternalLoadCircuitBreaker>(this.detach_ExternalLoadCircuitBreakers_BreakerID));
			this._Panel = default(EntityRef<Panel>);
			OnCreated();
		}

		#endregion Constructors

        #region Column Mappings

        #region BreakerID

        /// <remarks>
        /// (Optional)
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakerID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public System.Guid BreakerID
        {
            get
            {
                return this._BreakerID;
            }
            set
            {
                if ((this._BreakerID != value))
                {
                    if (PropertyChangeEventsEnabled) { }
                    this.OnBreakerIDChanging(value);
                    this.SendPropertyChanging();
                    this._BreakerID = value;
                    this.SendPropertyChanged("BreakerID");
                    if (PropertyChangeEventsEnabled) { }
                    this.OnBreakerIDChanged();
                }
            }
        }

        #endregion BreakerID

        #region Properties

        /// <remarks>
        /// (Optional)
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanelID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
        public System.Guid PanelID
        {
            get
            {
                return this._PanelID;
            }
            set
            {
                if ((this._PanelID != value))
                {
                    if (this._Panel.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (PropertyChangeEventsEnabled) { }
                    this.OnPanelIDChanging(value);
                    this.SendPropertyChanging();
                    this._PanelID = value;
                    this.SendPropertyChanged("PanelID");
                    if (PropertyChangeEventsEnabled) { }
                    this.OnPanelIDChanged();
                }
            }
        }
        /// <remarks>
        /// (Optional)
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakerNumber", DbType="NVarChar(50)")]
        public string BreakerNumber
        {
            get
            {
                return this._BreakerNumber;
            }
            set
            {
                if ((this._BreakerNumber != value))
                {
                    if (PropertyChangeEventsEnabled) { }
                    this.OnBreakerNumberChanging(value);
                    this.SendPropertyChanging();
                    this._BreakerNumber = value;
                    this.SendPropertyChanged("BreakerNumber");
                    if (PropertyChangeEventsEnabled) { }
                    this.OnBreakerNumberChanged();
                }
            }
        }
        /// <remarks>
        /// (Optional)
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlPoint", DbType="NVarChar(150)")]
        public string ControlPoint
        {
            get
            {
                return this._ControlPoint;
            }
            set
            {
                if ((this._ControlPoint != value))
                {
                    if (PropertyChangeEventsEnabled) { }
                    this.OnControlPointChanging(value);
                    this.SendPropertyChanging();
                    this._ControlPoint = value;
                    this.SendPropertyChanged("ControlPoint");
                    if (PropertyChangeEventsEnabled) { }
                    this.OnControlPointChanged();
                }
            }
        }

        #endregion Properties

        #endregion Column Mappings
		
		#region Child Tables

        #region Association Mappings

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Breaker_DesignCircuitBreaker", Storage="_DesignCircuitBreakers_BreakerID", ThisKey="BreakerID", OtherKey="BreakerID")]
		public EntitySet<DesignCircuitBreaker> DesignCircuitBreakers_BreakerID
		{
			get
			{
				return this._DesignCircuitBreakers_BreakerID;
			}
			set
			{
				this._DesignCircuitBreakers_BreakerID.Assign(value);
			}
		}

		private void attach_DesignCircuitBreakers_BreakerID(DesignCircuitBreaker entity)
		{
			this.SendPropertyChanging();
			entity.Breaker = this;
		}

		private void detach_DesignCircuitBreakers_BreakerID(DesignCircuitBreaker entity)
		{
			this.SendPropertyChanging();
			entity.Breaker = null;
		}

		#endregion


		#region Association Mappings

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Breaker_DesignHeaterSetBreaker", Storage="_DesignHeaterSetBreakers_BreakerID", ThisKey="BreakerID", OtherKey="BreakerID")]
		public EntitySet<DesignHeaterSetBreaker> DesignHeaterSetBreakers_BreakerID
		{
			get
			{
				return this._DesignHeaterSetBreakers_BreakerID;
			}
			set
			{
				this._DesignHeaterSetBreakers_BreakerID.Assign(value);
			}
		}

		private void attach_DesignHeaterSetBreakers_BreakerID(DesignHeaterSetBreaker entity)
		{
			this.SendPropertyChanging();
			entity.Breaker = this;
		}

		private void detach_DesignHeaterSetBreakers_BreakerID(DesignHeaterSetBreaker entity)
		{
			this.SendPropertyChanging();
			entity.Breaker = null;
		}

		#endregion


		#region Association Mappings

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Breaker_ExternalLoadCircuitBreaker", Storage="_ExternalLoadCircuitBreakers_BreakerID", ThisKey="BreakerID", OtherKey="BreakerID")]
		public EntitySet<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers_BreakerID
		{
			get
			{
				return this._ExternalLoadCircuitBreakers_BreakerID;
			}
			set
			{
				this._ExternalLoadCircuitBreakers_BreakerID.Assign(value);
			}
		}

		private void attach_ExternalLoadCircuitBreakers_BreakerID(ExternalLoadCircuitBreaker entity)
		{
			this.SendPropertyChanging();
			entity.Breaker = this;
		}

		private void detach_ExternalLoadCircuitBreakers_BreakerID(ExternalLoadCircuitBreaker entity)
		{
			this.SendPropertyChanging();
			entity.Breaker = null;
		}

		#endregion

		#endregion Child Tables
		
		#region Parent Tables

		#region Association Mappings

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Panel_Breaker", Storage="_Panel", ThisKey="PanelID", OtherKey="PanelID", IsForeignKey=true)]
        public Panel Panel
		{
			get
			{
				return this._Panel.Entity;
			}
			set
			{
			    Panel previousValue = this._Panel.Entity;
				if (((previousValue != value)
							|| (this._Panel.HasLoadedOrAssignedValue == false)))
				{
                    if (PropertyChangeEventsEnabled) { }
					this.OnPanelChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Panel.Entity = null;
						previousValue.Breakers_PanelID.Remove(this);
					}
					this._Panel.Entity = value;
					if ((value != null))
					{
						value.Breakers_PanelID.Add(this);
						this._PanelID = value.PanelID;
					}
					else
					{
						this._PanelID = default(System.Guid);
					}
					this.SendPropertyChanged("Panel");
                    if (PropertyChangeEventsEnabled) { }
					this.OnPanelChanged();
				}
			}
		}

		#endregion
		
		#endregion
        
        #region Custom Business Methods and Properties

        #region PanelName

        /// <remarks>
        /// Get our panel name.
        /// </remarks>
        public string PanelName
        {
            get
            {
                return Panel.PanelName;
            }
        }

        #endregion PanelName


        #region ElectricalCircuitBreaker

        /// <remarks>
        /// returns the attached electrical circuit breaker of either type or null, if there isnt one.
        /// </remarks>
        public Interfaces.IElectricalCircuitBreakerEntity ElectricalCircuitBreaker
        {
            get
            {
                Interfaces.IElectricalCircuitBreakerEntity returnResult = DesignCircuitBreakers_BreakerID.SingleOrDefault();
                return returnResult ?? (Interfaces.IElectricalCircuitBreakerEntity) DesignHeaterSetBreakers_BreakerID.SingleOrDefault() ?? ExternalLoadCircuitBreakers_BreakerID.SingleOrDefault();
            }
        }

        #endregion ElectricalCircuitBreaker


        #region IsOwnedByUser

        /// <remarks>
        /// Determines if the entity is owned by a specific CompuTrace user.
        /// </remarks>
        public bool IsOwnedByUser(User user)
        {
            return PanelOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        #endregion IsOwnedByUser


        #region UnlinkCircuitBreaker

        /// <remarks>
        /// Unlinks a catalog part from a breaker without deleting the breaker.
        /// </remarks>
        public void UnlinkCircuitBreaker(CompuTraceDataContext context)
        {
            if (DesignCircuitBreakers_BreakerID.Any())
            {
                var designCircuitBreakers = DesignCircuitBreakers_BreakerID.ToList();
                DesignCircuitBreakers_BreakerID.Clear();
                context.DesignCircuitBreakers.DeleteAllAttachedOnSubmit(designCircuitBreakers);
            }
            if (DesignHeaterSetBreakers_BreakerID.Any())
            {
                var designHeaterSetBreakers = DesignHeaterSetBreakers_BreakerID.ToList();
                DesignHeaterSetBreakers_BreakerID.Clear();
                context.DesignHeaterSetBreakers.DeleteAllAttachedOnSubmit(designHeaterSetBreakers);
            }
            if (ExternalLoadCircuitBreakers_BreakerID.Any())
            {
                var externalLoadCircuitBreakers = ExternalLoadCircuitBreakers_BreakerID.ToList();
                ExternalLoadCircuitBreakers_BreakerID.Clear();
                context.ExternalLoadCircuitBreakers.DeleteAllAttachedOnSubmit(externalLoadCircuitBreakers);
            }
        }

        #endregion UnlinkCircuitBreaker


        #region Delete

        /// <remarks>
        /// Deletes a breaker from the database.
        /// </remarks>
        /// <param name="context"></param>
        public void Delete(CompuTraceDataContext context)
        {
            UnlinkCircuitBreaker(context);
            context.Breakers.DeleteAttachedOnSubmit(this);
        }

        #endregion Delete
        #endregion Custom Business Methods and Properties


        #region IXmlSerializable Members

        /// <remarks>
        /// I don't believe this shoudl return anything because the element has been opened by the Serialize function
        /// </remarks>
        public global::System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <remarks>
        /// We are at the parent node, and our object has been constructed
        /// </remarks>
        /// <param name="reader"></param>
        public void ReadXml(global::System.Xml.XmlReader reader)
        {
            bool isElementEmpty = reader.IsEmptyElement;
            reader.Read(); // to start at the first element

            if (isElementEmpty)
                return;

            //
            // Get the object properties from the node
            //
            string strGuid = string.Empty;
            int nObjectVersion = 0;
            DataAccess.Serialization.BaseXmlSerializable.ReadXml(reader, out strGuid, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            this.BreakerID = new Guid(strGuid);

            PropertyChangeEventsEnabled = false;
            reader.ReadStartElement(c_Breaker);

            //
            // Read primitive properties
            //

            this.PanelID = reader.ReadPropertyMember<System.Guid>(PropertyMembers.PanelID, this.PanelID);
            this.BreakerNumber = reader.ReadPropertyMember(PropertyMembers.BreakerNumber, this.BreakerNumber);
            if (nObjectVersion >= 3)
                this.ControlPoint = reader.ReadPropertyMember(PropertyMembers.ControlPoint, this.ControlPoint);

            //
            // Read the entity set members
            //
            if (nObjectVersion >= 2)
            {
                List<DesignCircuitBreaker> designCircuitBreakers = Base.Utils.GenericSerializer.DeserializeEntitySet(reader, null as List<DesignCircuitBreaker>);
                if (designCircuitBreakers != null)
                {
                    this.DesignCircuitBreakers_BreakerID.Assign(designCircuitBreakers);
                }

                List<DesignHeaterSetBreaker> designHeaterSetBreakers = Base.Utils.GenericSerializer.DeserializeEntitySet(reader, null as List<DesignHeaterSetBreaker>);
                if (designHeaterSetBreakers != null)
                {
                    this.DesignHeaterSetBreakers_BreakerID.Assign(designHeaterSetBreakers);
                }

                List<ExternalLoadCircuitBreaker> externalLoadCircuitBreakers = Base.Utils.GenericSerializer.DeserializeEntitySet(reader, null as List<ExternalLoadCircuitBreaker>);
                if (externalLoadCircuitBreakers != null)
                {
                    this.ExternalLoadCircuitBreakers_BreakerID.Assign(externalLoadCircuitBreakers);
                }
            }

            reader.ReadEndElement();
            PropertyChangeEventsEnabled = true;
        }

        /// <remarks>
        /// This should be called so that CompuTraceDataContext can be serialized completely
        /// </remarks>
        /// <param name="writer"></param>
        public void WriteXml(global::System.Xml.XmlWriter writer)
        {
            string guid = Convert.ToString(this.BreakerID, System.Globalization.CultureInfo.InvariantCulture);
            DataAccess.Serialization.BaseXmlSerializable.WriteXml(writer, guid, m_nObjectVersion);
            writer.WriteStartElement(c_Breaker);

            //
            // Write the primitive properties
            //

            writer.WritePropertyMember(PropertyMembers.PanelID, this.PanelID);
            writer.WritePropertyMember(PropertyMembers.BreakerNumber, this.BreakerNumber);
            if (m_nObjectVersion >= 3)
                writer.WritePropertyMember(PropertyMembers.ControlPoint, this.ControlPoint);

            //
            // Serialize the entity sets
            //
            if (m_nObjectVersion >= 2)
            {
                Base.Utils.GenericSerializer.Serialize(this.DesignCircuitBreakers_BreakerID, writer);
                Base.Utils.GenericSerializer.Serialize(this.DesignHeaterSetBreakers_BreakerID, writer);
                Base.Utils.GenericSerializer.Serialize(this.ExternalLoadCircuitBreakers_BreakerID, writer);
            }

            writer.WriteEndElement(); // c_Breaker
        }
        #endregion IXmlSerializable Members

        #region Interfaces

        #region IKeyEntity<System.Guid>

        /// <remarks>
        /// Key entity ID for breakers.
        /// </remarks>
        public Guid ID
        {
            get { return BreakerID; }
        }

        #endregion IKeyEntity<System.Guid>


        #region IPanelEntity

        /// <remarks>
        /// Key entity parent panel for breakers.
        /// </remarks>
        public Guid ParentID
        {
            get { return PanelID; }
        }

        #endregion IPanelEntity


        #region IPanelBreakerEntity

        /// <remarks>
        /// Key entity name for breakers.
        /// </remarks>
        public string Name
        {
            get { return BreakerNumber; }
            set { BreakerNumber = value; }
        }
        #endregion IPanelBreakerEntity

        #endregion Interfaces

        #region PanelOwner

        /// <remarks>
        /// Current panel owner for the breaker.
        /// </remarks>
        public PanelOwner PanelOwner
        {
            get { return Panel.PanelOwner; }
        }

        #endregion PanelOwner

        #region Property disconnected support

        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        //
        // Please do not delete or change the signature of the method below.
        //
        public event PropertyChangingEventHandler PropertyChanging;

        //
        // Please do not delete or change the signature of the method below.
        //
        public event PropertyChangedEventHandler PropertyChanged;

        //
        // Please use this method to notify our framework that a change is pending
        //
        public virtual void SendPropertyChanging()
        {
            //
            // Don't call the handler (for performance and load time) unless a handle has been registered
            // (empirically class may be instantiated hundreds of thousands of times, but the handlers would rarely be used)
            //
            if ((PropertyChanging != null) && (PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        //
        // Please use this method to notify our framework that a change has already happened.
        //
        public virtual void SendPropertyChanged(String propertyName)
        {
            //
            // Don't call the handler (for performance and load time) unless a handle has been registered
            // (empirically class may be instantiated hundreds of thousands of times, but the handlers would rarely be used)
            //
            if ((PropertyChanged != null) && (PropertyChangeEventsEnabled))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
