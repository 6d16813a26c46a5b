/*
 * Represents one temperature-control type from reference data: an integer key, a name that doubles
 * as a resource key for localised text, and an optional sort order. Objects come from a
 * TemperatureControlTypeModel through CreateFromModel, and the scalar setters raise changing and
 * changed notifications only when the value differs. The key is turned into an
 * e_TemperatureControl value, with Undefined as the fallback. That value is tested against private
 * static arrays to answer whether local control applies and whether the design is controlled. A
 * static helper tests whether a control mode is ambient, and a static lookup finds a type by ID in
 * the default reference data store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Galvinia.Common.Base;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

using Galvinia.Common.DomainObjects.Interfaces;

using Galvinia.Common.DomainObjects.DataModels;
using Galvinia.Common.DomainObjects.DataModels.Project;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects;

using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Configuration;

namespace Galvinia.Common.DomainObjects.DataObjects {
#pragma warning disable 612, 618
public class TemperatureControlType : DataObjectsPropertyEvents<global::Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType>, IKeyEntity<int>{
    public enum PropertyMembers
    {
        TemperatureControlTypeID,
        TemperatureControlTypeName,
        SortOrder
    }
	private int _TemperatureControlTypeID;
	
	private string _TemperatureControlTypeName;
	
	private Nullable<int> _SortOrder;
	
	/// <summary>
	/// Returns null for a null model; the copying constructor itself would throw on null.
	/// </summary>
	public static global::Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.TemperatureControlTypeModel other)
    {
        if (other != null)
        {
            return new global::Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType(other);
        }
        return null;
    }

	#region Children

    /// <summary>
    /// The list starts empty; the setter replaces the whole list without raising any notification.
    /// </summary>
    private List<global::Galvinia.Common.DomainObjects.DataObjects.Compatibility> _Compatibilities_TemperatureControlTypeID = new List<global::Galvinia.Common.DomainObjects.DataObjects.Compatibility>();
    public List<global::Galvinia.Common.DomainObjects.DataObjects.Compatibility> Compatibilities_TemperatureControlTypeID
    {
        get
        {
            return this._Compatibilities_TemperatureControlTypeID; 
        }
        set
        {
            this._Compatibilities_TemperatureControlTypeID = value;
        }
    }

    private List<global::Galvinia.Common.DomainObjects.DataObjects.Circuit> _Circuits_TemperatureControlTypeID = new List<global::Galvinia.Common.DomainObjects.DataObjects.Circuit>();
    public List<global::Galvinia.Common.DomainObjects.DataObjects.Circuit> Circuits_TemperatureControlTypeID
    {
        get
        {
            return this._Circuits_TemperatureControlTypeID; 
        }
        set
        {
            this._Circuits_TemperatureControlTypeID = value;
        }
    }
    /// <summary>
    /// Localized method called when an entity is added to Circuits_TemperatureControlTypeID
    /// </summary>
    /// <param name="entity">The item added to Circuits_TemperatureControlTypeID.</param>
    private void attach_Circuits_TemperatureControlTypeID(global::Galvinia.Common.DomainObjects.DataObjects.Circuit entity)
    {
        // Raises changing on this parent, then points the circuit's TemperatureControlType at it;
        // detach below does the reverse with null.
        this.SendPropertyChanging();
        entity.TemperatureControlType = this;
    }

    /// <summary>
    /// Localized method called when an entity is removed from Circuits_TemperatureControlTypeID
    /// </summary>
    /// <param name="entity">The item removed from Circuits_TemperatureControlTypeID.</param>
    private void detach_Circuits_TemperatureControlTypeID(global::Galvinia.Common.DomainObjects.DataObjects.Circuit entity)
    {
        this.SendPropertyChanging();
        entity.TemperatureControlType = null;
    }

	#endregion
    /// <summary>
    /// Writes the backing fields directly, so building from a model raises no events.
    /// </summary>
    public TemperatureControlType(Galvinia.Common.DomainObjects.DataModels.Reference.TemperatureControlTypeModel other)
    {
        this._SortOrder = other.SortOrder;
this._TemperatureControlTypeID = other.TemperatureControlTypeID;
this._TemperatureControlTypeName = other.TemperatureControlTypeName;

    }
    
	public TemperatureControlType()
	{
		#region Children

		#endregion

    }

	public int TemperatureControlTypeID
	{
		get
		{
			return this._TemperatureControlTypeID; 
		}
		set
		{
			if (_TemperatureControlTypeID != value)
			{
                this.SendPropertyChanging();
				this._TemperatureControlTypeID = value;
                this.SendPropertyChanged("TemperatureControlTypeID");
							}
		}
	}
	
	public string TemperatureControlTypeName
	{
		get
		{
			// Null is returned unchanged, because ResourceManager.GetString throws
			// ArgumentNullException for a null name.
			if (_TemperatureControlTypeName == null)
            {
                return this._TemperatureControlTypeName; 
            }

            // A non-null value is treated as a resource key, looked up for the current UI culture.
            // If the lookup returns null, the stored text comes back as is, so a key "Foo" with no
            // resource reads back as "Foo".
            return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_TemperatureControlTypeName) ?? _TemperatureControlTypeName;
		}
		set
		{
			// The comparison is against the raw stored key, not the localised text the getter
			// returns. Writing back a value read from the getter can therefore store the
			// translation in place of the key and raise events.
			if (_TemperatureControlTypeName != value)
			{
                this.SendPropertyChanging();
				this._TemperatureControlTypeName = value;
                this.SendPropertyChanged("TemperatureControlTypeName");
							}
		}
	}
	
	public Nullable<int> SortOrder
	{
		get
		{
			return this._SortOrder; 
		}
		set
		{
			// Nullable<int> comparison is lifted: null versus null counts as equal and null versus
			// 0 as different, so events fire only when the state actually changes.
			if (_SortOrder != value)
			{
                this.SendPropertyChanging();
				this._SortOrder = value;
                this.SendPropertyChanged("SortOrder");
							}
		}
	}
	
    #region IKeyEntity implementation

    /// <summary>
    /// Public, unlike the explicit implementation in TClass, so ID is visible on the class itself;
    /// it always equals TemperatureControlTypeID.
    /// </summary>
    public int ID
	{
		get { return TemperatureControlTypeID; }
	}

	#endregion

    #region Properties

    /// <summary>
    /// Returns the EnumValue Property of this TemperatureControlType 
    /// </summary>
    public Galvinia.Common.Base.e_TemperatureControl EnumValue
    {
        get
        {
            // The ID is boxed to object for the helper, and Undefined is supplied as the fallback.
            // The result is recomputed on each read.
            return System.EnumHelper.ToEnumOrDefault<Galvinia.Common.Base.e_TemperatureControl>((object)this.TemperatureControlTypeID, Galvinia.Common.Base.e_TemperatureControl.Undefined);
        }
    }
    /// <summary>
    /// Returns the IsLocalControlApplicable Property of this TemperatureControlType 
    /// </summary>
    public bool IsLocalControlApplicable
    {
        get
        {
            // Reads EnumValue, so an ID that maps to Undefined gives false here and in
            // IsControlledDesign, since neither array holds Undefined.
            return s_arrLocalControlApplicableTemperatureControlTypes.Contains(this.EnumValue);
        }
    }
    /// <summary>
    /// Returns the IsControlledDesign Property of this TemperatureControlType 
    /// </summary>
    public bool IsControlledDesign
    {
        get
        {
            return s_arrControlledDesignTemperatureControlTypes.Contains(this.EnumValue);
        }
    }

    #endregion

    #region FromEnum

    /// <summary>
    /// Works on an enum value rather than an instance, so callers can test a control mode without
    /// loading the object.
    /// </summary>
    public static bool IsAmbient(Galvinia.Common.Base.e_TemperatureControl eTemperatureControl)
    {
        return s_arrAmbientTemperatureControlTypes.Contains(eTemperatureControl);
    }
    /// <summary>
    /// Obtains the TemperatureControlType object with the specified TemperatureControlTypeID.
    /// </summary>
    /// <param name="iTemperatureControlTypeID">The ID of the TemperatureControlType</param>
    /// <returns>A TemperatureControlType object.</returns>
    public static Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType GetTemperatureControlTypeByID(int iTemperatureControlTypeID)
    {
        // SingleOrDefault returns null when no type has the ID and throws
        // InvalidOperationException when more than one does.
        return DataStoreFactory.DefaultReferenceDataStore.TemperatureControlTypes
            .SingleOrDefault<global::Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType>(tct => tct.TemperatureControlTypeID == iTemperatureControlTypeID);
    }

    /// <summary>
    /// Static field initialisers run before the fields' first use, so the members above see these
    /// arrays filled even though they are declared after them.
    /// </summary>
    private static Galvinia.Common.Base.e_TemperatureControl[] s_arrLocalControlApplicableTemperatureControlTypes = new Galvinia.Common.Base.e_TemperatureControl[]{
                Galvinia.Common.Base.e_TemperatureControl.LocalControlDesignSupplyTemp5C,
                Galvinia.Common.Base.e_TemperatureControl.LocalControlDesignSupplyTemp10C,
                Galvinia.Common.Base.e_TemperatureControl.ExternalControlDesignSupplyTemp};
    
    private static Galvinia.Common.Base.e_TemperatureControl[] s_arrAmbientTemperatureControlTypes = new Galvinia.Common.Base.e_TemperatureControl[] { Galvinia.Common.Base.e_TemperatureControl.AmbientSensed};
    
    /// <summary>
    /// Holds the same three values as the local-control array, so IsControlledDesign and
    /// IsLocalControlApplicable agree. The two are separate arrays, so editing one does not change
    /// the other.
    /// </summary>
    private static Galvinia.Common.Base.e_TemperatureControl[] s_arrControlledDesignTemperatureControlTypes = new Galvinia.Common.Base.e_TemperatureControl[] { 
                Galvinia.Common.Base.e_TemperatureControl.LocalControlDesignSupplyTemp5C, 
                Galvinia.Common.Base.e_TemperatureControl.LocalControlDesignSupplyTemp10C, 
                Galvinia.Common.Base.e_TemperatureControl.ExternalControlDesignSupplyTemp};

     #endregion
	}
#pragma warning restore 612, 618
}
