/*
 * Represents a special bill-of-materials line owned by a Segment, such as the system-defined
 * warnings added through AddWarning, with change notification on each property. It can be built
 * from a project data model, which writes fields directly and keeps the segment's ID, or from an
 * import/export model, which sets properties with events switched off and attaches no segment.
 * SegmentID prefers the attached Segment and otherwise falls back to the copied ID. The Segment
 * setter keeps the segment's BillOfMaterialsSpecialEntries collection in step with the entry's
 * parent.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Besides IBoMEntry it implements the circuit-entity and keyed-entity interfaces, keyed by a
    /// Guid.
    /// </summary>
    public class BillOfMaterialsSpecialEntry : DataObjectsPropertyEvents<BillOfMaterialsSpecialEntry>, ICircuitEntity, IKeyEntity<Guid>, IBoMEntry
    {
        #region Static functions
        /// <summary>
        /// Returns null for a null model instead of throwing.
        /// </summary>
        public static BillOfMaterialsSpecialEntry CreateFromModel(DataModels.Project.BillOfMaterialsSpecialEntryModel other)
        {
            if (other == null)
            {
                return null;
            }

            return new BillOfMaterialsSpecialEntry(other);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a copy of the Model given
        /// Does not copy the reference or parent props
        /// </summary>
        /// <param name="bomse"></param>
        public BillOfMaterialsSpecialEntry(ImportExportObjects.Models.BillOfMaterialsSpecialEntry bomse)
        {
            // Events stay off while the import/export values are copied and are switched back on
            // afterwards. No segment is set here, so the entry belongs to no Segment until a
            // parent is assigned.
            PropertyChangeEventsEnabled = false;
            BillOfMaterialsSpecialEntryID = bomse.BillOfMaterialsSpecialEntryID;
            CatalogNumber = bomse.CatalogNumber;
            Comment = bomse.Comment;
            CustomConnector = bomse.CustomConnector;
            Description = bomse.Description;
            ItemNumber = bomse.ItemNumber;
            PartNumber = bomse.PartNumber;
            Quantity = bomse.Quantity;
            SystemDefined = bomse.SystemDefined;
            Unit = bomse.Unit;
            PropertyChangeEventsEnabled = true;
        }


        /// <summary>
        /// Creates a copy of the Model given
        /// Does not copy the reference or parent props
        /// </summary>
        /// <param name="other"></param>
        public BillOfMaterialsSpecialEntry(DataModels.Project.BillOfMaterialsSpecialEntryModel other)
        {
            // Assigning the backing fields raises no events. _segmentID keeps the model's segment
            // so SegmentID can report it before any Segment object is linked.
            _BillOfMaterialsSpecialEntryID = other.BillOfMaterialsSpecialEntryID;
            _CatalogNumber = other.CatalogNumber;
            _Comment = other.Comment;
            _CustomConnector = other.CustomConnector;
            _Description = other.Description;
            _ItemNumber = other.ItemNumber;
            _PartNumber = other.PartNumber;
            _Quantity = other.Quantity;
            _segmentID = other.SegmentID;
            _SystemDefined = other.SystemDefined;
            _Unit = other.Unit;
        }

        /// <summary>
        /// Read only while Segment is null; after a segment is attached, that segment's own ID
        /// takes precedence.
        /// </summary>
        private System.Guid _segmentID;
        public System.Guid SegmentID
        {
            get => Segment?.SegmentID ?? _segmentID;
        }

        /// <summary>
        /// Sets only the backing field. It neither adds the entry to the segment's collection nor
        /// raises events.
        /// </summary>
        internal void SetSegment(Segment segment)
        {
            _Segment = segment;
        }

        // Default Constructor
        public BillOfMaterialsSpecialEntry()
        {
        }
        #endregion

        #region PropertyMembers

        /// <summary>
        /// Names the value properties. Segment, CircuitStatus and the DescriptionShort alias are
        /// not listed.
        /// </summary>
        public enum PropertyMembers
        {
            BillOfMaterialsSpecialEntryID,
            ItemNumber,
            PartNumber,
            Description,
            Quantity,
            Unit,
            Comment,
            CatalogNumber,
            SystemDefined,
            CustomConnector
        }
        #endregion

        #region Properties
        private System.Guid _BillOfMaterialsSpecialEntryID;
        public System.Guid BillOfMaterialsSpecialEntryID
        {
        	get { return _BillOfMaterialsSpecialEntryID; }
        	set
        	{
				if(_BillOfMaterialsSpecialEntryID != value)
				{
		        	SendPropertyChanging();
        		
		        	_BillOfMaterialsSpecialEntryID = value;
        		 
		        	SendPropertyChanged("BillOfMaterialsSpecialEntryID");
		        }
        	}
        }
        
        /// <summary>
        /// The nullable comparison treats null and any number as different, so changing from null
        /// to 0 raises events.
        /// </summary>
        private int? _ItemNumber;
        public int? ItemNumber
        {
        	get { return _ItemNumber; }
        	set
        	{
				if(_ItemNumber != value)
				{
		        	SendPropertyChanging();
        		
		        	_ItemNumber = value;
        		 
		        	SendPropertyChanged("ItemNumber");
		        }
        	}
        }
        
        private string _PartNumber;
        public string PartNumber
        {
        	get { return _PartNumber; }
        	set
        	{
				if(_PartNumber != value)
				{
		        	SendPropertyChanging();
        		
		        	_PartNumber = value;
        		 
		        	SendPropertyChanged("PartNumber");
		        }
        	}
        }
        
        private string _Description;
        public string Description
        {
        	get { return _Description; }
        	set
        	{
				if(_Description != value)
				{
		        	SendPropertyChanging();
        		
		        	_Description = value;
        		 
		        	SendPropertyChanged("Description");
		        }
        	}
        }
        
        private double _Quantity;
        public double Quantity
        {
        	get { return _Quantity; }
        	set
        	{
				if(_Quantity != value)
				{
		        	SendPropertyChanging();
        		
		        	_Quantity = value;
        		 
		        	SendPropertyChanged("Quantity");
		        }
        	}
        }
        
        private string _Unit;
        public string Unit
        {
        	get { return _Unit; }
        	set
        	{
				if(_Unit != value)
				{
		        	SendPropertyChanging();
        		
		        	_Unit = value;
        		 
		        	SendPropertyChanged("Unit");
		        }
        	}
        }
        
        private string _Comment;
        public string Comment
        {
        	get { return _Comment; }
        	set
        	{
				if(_Comment != value)
				{
		        	SendPropertyChanging();
        		
		        	_Comment = value;
        		 
		        	SendPropertyChanged("Comment");
		        }
        	}
        }
        
        private string _CatalogNumber;
        public string CatalogNumber
        {
        	get { return _CatalogNumber; }
        	set
        	{
				if(_CatalogNumber != value)
				{
		        	SendPropertyChanging();
        		
		        	_CatalogNumber = value;
        		 
		        	SendPropertyChanged("CatalogNumber");
		        }
        	}
        }
        
        /// <summary>
        /// Set to true by AddWarning to mark entries the system created, as opposed to user-entered
        /// ones.
        /// </summary>
        private bool _SystemDefined;
        public bool SystemDefined
        {
        	get { return _SystemDefined; }
        	set
        	{
				if(_SystemDefined != value)
				{
		        	SendPropertyChanging();
        		
		        	_SystemDefined = value;
        		 
		        	SendPropertyChanged("SystemDefined");
		        }
        	}
        }
        
        private bool _CustomConnector;
        public bool CustomConnector
        {
        	get { return _CustomConnector; }
        	set
        	{
				if(_CustomConnector != value)
				{
		        	SendPropertyChanging();
        		
		        	_CustomConnector = value;
        		 
		        	SendPropertyChanged("CustomConnector");
		        }
        	}
        }
        
        #endregion

        #region Parent objects
        private Segment _Segment;
        [Parent()]
        public Segment Segment
        {
        	get { return _Segment; }
        	set
        	{
				// Unlike the external-load entry, this setter stores the new value before removing
				// the entry from the old segment. During that removal the entry already reports
				// the new segment.
				Segment oldValue = _Segment;
				if(oldValue != value)
				{
		        	SendPropertyChanging();

                    _Segment = value;
        		 
        			if (oldValue != null) 
					{
        				oldValue.BillOfMaterialsSpecialEntries.Remove(this);
        			}

                    // Reading the property here gives the new value; when it is null the entry is
                    // only detached.
                    this.Segment?.BillOfMaterialsSpecialEntries.Add(this);
		        	SendPropertyChanged("Segment");
		        }
        	}
        }

        /// <summary>
        /// Plain auto-property: it raises no change events and is not copied by any constructor
        /// shown.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        // Custom code

        public IBoMOwner Parent { get => this.Segment;
                                    // Assigning an owner that is not a Segment makes the cast
                                    // yield null, which detaches the entry from its current
                                    // segment.
                                    set => this.Segment = value as Segment;
        }

        /// <summary>
        /// There is no separate short description; reads and writes go to Description, including
        /// its change events.
        /// </summary>
        public string DescriptionShort { get => Description; set => Description = value; }

        #endregion

        #region IEFElement Members

        /// <summary>
        /// The IEFElement identity is the entry's own ID.
        /// </summary>
        public Guid ID => BillOfMaterialsSpecialEntryID;

        #endregion
    }

}
