/*
 * Represents one bill-of-materials line owned by an external load circuit, with change
 * notification on each property. Instances come from a reference data model, whose constructor
 * writes the backing fields directly and raises no events, or from an import/export model. The
 * import/export constructor sets the properties with events switched off and attaches the circuit,
 * and that attachment registers the entry in the circuit's collection. ExternalLoadCircuitID reads
 * from the attached circuit when there is one and otherwise from the ID copied out of the model.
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
    /// Implements IBoMEntry, so callers can treat it like other entry kinds through Parent, ID and
    /// the shared line fields.
    /// </summary>
    public class BillOfMaterialsExternalLoadEntry : DataObjectsPropertyEvents<BillOfMaterialsExternalLoadEntry>, IBoMEntry
    {
        #region Static functions
        /// <summary>
        /// Returns null for a null model rather than throwing, so callers can map optional models
        /// straight through.
        /// </summary>
        public static BillOfMaterialsExternalLoadEntry CreateFromModel(DataModels.Reference.BillOfMaterialsExternalLoadEntryModel other)
        {
            if (other == null)
            {
                return null;
            }

            return new BillOfMaterialsExternalLoadEntry(other);
        }
        #endregion

        #region Constructors
        
        /// <summary>
        /// Creates a copy of the Model given
        /// Does not copy the reference or parent props
        /// </summary>
        /// <param name="other"></param>
        public BillOfMaterialsExternalLoadEntry(DataModels.Reference.BillOfMaterialsExternalLoadEntryModel other)
        {
            // Assigning the backing fields skips change events and leaves _ExternalLoadCircuit
            // null, so until a circuit is attached ExternalLoadCircuitID returns the copied ID.
            _BillOfMaterialsExternalLoadEntryID = other.BillOfMaterialsExternalLoadEntryID;
            _CatalogNumber = other.CatalogNumber;
            _Comment = other.Comment;
            _Description = other.Description;
            _DescriptionShort = other.DescriptionShort;
            _externalLoadCircuitID = other.ExternalLoadCircuitID;
            _ItemNumber = other.ItemNumber;
            _PartNumber = other.PartNumber;
            _Quantity = other.Quantity;
            _Unit = other.Unit;
        }

        /// <summary>
        /// Holds the circuit ID taken from the model. It is read only while no circuit object is
        /// attached.
        /// </summary>
        private System.Guid _externalLoadCircuitID;
        public System.Guid ExternalLoadCircuitID 
        {
            get => ExternalLoadCircuit?.ExternalLoadCircuitID ?? _externalLoadCircuitID;
        }

        /// <summary>
        /// Sets the backing field only: it neither adds the entry to the circuit's
        /// BillOfMaterialsExternalLoadEntries nor raises change events, so the caller keeps the
        /// collection consistent itself.
        /// </summary>
        internal void SetExternalLoadCircuit(ExternalLoadCircuit externalLoadCircuit)
        {
            _ExternalLoadCircuit = externalLoadCircuit;
        }

        // Default Constructor
        public BillOfMaterialsExternalLoadEntry()
        {
        }
        #endregion


        /// <summary>
        /// copy given BOM and Set the ExteranlLoadCircuit if given
        /// </summary>
        /// <param name="bom"></param>
        /// <param name="elc"></param>
        public BillOfMaterialsExternalLoadEntry(ImportExportObjects.Models.BillOfMaterialsExternalLoadEntry bom, ExternalLoadCircuit elc)
        {
            // Notifications stay off for the whole copy and are switched back on at the end, so
            // building the object raises no per-property events.
            PropertyChangeEventsEnabled = false;
            BillOfMaterialsExternalLoadEntryID = bom.BillOfMaterialsExternalLoadEntryID;
            CatalogNumber = bom.CatalogNumber;
            Comment = bom.Comment;
            Description = bom.Description;
            DescriptionShort = bom.DescriptionShort;
            ItemNumber = bom.ItemNumber;
            PartNumber = bom.PartNumber;
            Quantity = bom.Quantity;
            Unit = bom.Unit;
            // Going through the property setter, not the field, means a non-null elc also gets
            // this entry added to its BillOfMaterialsExternalLoadEntries. A null elc leaves the
            // entry unattached.
            ExternalLoadCircuit = elc;
            PropertyChangeEventsEnabled = true;
        }

        #region PropertyMembers

        /// <summary>
        /// Names the value properties. The parent circuit does not appear in this list.
        /// </summary>
        public enum PropertyMembers
        {
            BillOfMaterialsExternalLoadEntryID,
            ItemNumber,
            PartNumber,
            CatalogNumber,
            Description,
            DescriptionShort,
            Quantity,
            Unit,
            Comment
        }
        #endregion

        #region Properties
        private System.Guid _BillOfMaterialsExternalLoadEntryID;
        public System.Guid BillOfMaterialsExternalLoadEntryID
        {
        	get { return _BillOfMaterialsExternalLoadEntryID; }
        	set
        	{
				// Each setter raises changing and changed events only when the value actually
				// differs, so assigning the same value again is silent.
				if(_BillOfMaterialsExternalLoadEntryID != value)
				{
		        	bool changesEnabled = PropertyChangeEventsEnabled;
		        	SendPropertyChanging();
        		
		        	_BillOfMaterialsExternalLoadEntryID = value;
        		 
		        	SendPropertyChanged("BillOfMaterialsExternalLoadEntryID");
		        }
        	}
        }
        
        private int _ItemNumber;
        public int ItemNumber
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
        
        private string _DescriptionShort;
        public string DescriptionShort
        {
        	get { return _DescriptionShort; }
        	set
        	{
				if(_DescriptionShort != value)
				{
		        	SendPropertyChanging();
        		
		        	_DescriptionShort = value;
        		 
		        	SendPropertyChanged("DescriptionShort");
		        }
        	}
        }
        
        private double _Quantity;
        public double Quantity
        {
        	get { return _Quantity; }
        	set
        	{
				// The double is compared exactly, so even a tiny rounding difference counts as a
				// change and raises events.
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
        
        #endregion

        #region Parent objects
        private ExternalLoadCircuit _ExternalLoadCircuit;
        [Parent()]
        public ExternalLoadCircuit ExternalLoadCircuit
        {
            get { return _ExternalLoadCircuit; }
            set
            {
                // Keeps the old circuit so it can be detached before the new one is linked. This
                // keeps both sides of the relation in step.
                ExternalLoadCircuit oldValue = _ExternalLoadCircuit;
                if (oldValue != value)
                {
                    SendPropertyChanging();

                    if (oldValue != null)
                    {
                        // The field is cleared before removal, so while the old circuit's
                        // collection is being updated this entry no longer reports that circuit as
                        // its parent.
                        _ExternalLoadCircuit = null;
                        oldValue.BillOfMaterialsExternalLoadEntries.Remove(this);
                    }

                    _ExternalLoadCircuit = value;
                    // A null value only detaches; otherwise the entry is added to the new
                    // circuit's collection after the field is set.
                    value?.BillOfMaterialsExternalLoadEntries.Add(this);
                    SendPropertyChanged("ExternalLoadCircuit");
                }
            }
        }

        /// <summary>
        /// Exposes the circuit through the IBoMOwner interface. Assigning an owner that is not an
        /// ExternalLoadCircuit makes the cast yield null, which detaches the entry.
        /// </summary>
        public IBoMOwner Parent { get => this.ExternalLoadCircuit;
                                    set => this.ExternalLoadCircuit = value as ExternalLoadCircuit;
        }

        #endregion

        #region IEFElement Members

        /// <summary>
        /// The IEFElement identity is the entry's own ID.
        /// </summary>
        public Guid ID => BillOfMaterialsExternalLoadEntryID;

        #endregion
    }
}
