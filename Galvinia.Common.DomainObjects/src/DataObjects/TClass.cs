/*
 * Represents one row of a temperature-class reference table: an integer key, a name and an
 * auto-ignition temperature held in Fahrenheit. Objects are copied from a TClassModel through
 * CreateFromModel, and their scalar setters then raise the base class's changing and changed
 * notifications. Three lists hold related external load circuits, compatibility rows and circuits.
 * For two of these lists, private attach and detach hooks point each child's TClass back-reference
 * at this object or clear it. The Celsius value and both display strings are derived on every read
 * from the Fahrenheit field. The integer key serves both as the IKeyEntity ID and as the source of
 * the e_TClass enum value.
 */
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

using Galvinia.Common.DomainObjects.DataModels;
using Galvinia.Common.DomainObjects.DataModels.Project;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects;

using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Configuration;

namespace Galvinia.Common.DomainObjects.DataObjects {
    /// <summary>
    /// Temperature Class
    /// </summary>
#pragma warning disable 612, 618
public class TClass : DataObjectsPropertyEvents<global::Galvinia.Common.DomainObjects.DataObjects.TClass>, IKeyEntity<int>{
    /// <summary>
    /// Ordinals run from 0 to 3; MaxOperatingTempF is pinned to 3, which is the value it would get
    /// anyway after AutoIgnitionTempF.
    /// </summary>
    public enum PropertyMembers
    {
        TClassID,
        TClassName,
        AutoIgnitionTempF,
            MaxOperatingTempF = 3,
        }
    /// <summary>
    /// Custom Properties which can be selected within the Class Browser.
    /// </summary>
    public enum CustomPropertyMembers
    {
        /// <summary>
        /// These names match the computed properties in the CustomProperties region, none of which
        /// has a backing field.
        /// </summary>
        AutoIgnitionTempC,
        DisplayValueF,
        DisplayValueC
    }
	private int _TClassID;
	
	private string _TClassName;
	
	private int _AutoIgnitionTempF;
	
	#region Children

    private List<global::Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit> _ExternalLoadCircuits_TClassID = new List<global::Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit>();
    public List<global::Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit> ExternalLoadCircuits_TClassID
    {
        get
        {
            return this._ExternalLoadCircuits_TClassID; 
        }
        // The list starts empty, so callers can add to it without a null check. This setter swaps
        // in a whole list, null included, without raising a notification and without touching any
        // child's back-reference.
        set
        {
            this._ExternalLoadCircuits_TClassID = value;
        }
    }
    /// <summary>
    /// Localized method called when an entity is added to ExternalLoadCircuits_TClassID
    /// </summary>
    /// <param name="entity">The item added to ExternalLoadCircuits_TClassID.</param>
    private void attach_ExternalLoadCircuits_TClassID(global::Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit entity)
    {
        // Changing is raised on this parent before the child's TClass is pointed at it, so the
        // parent signals a change even though none of its own scalar fields move.
        this.SendPropertyChanging();
        entity.TClass = this;
    }

    /// <summary>
    /// Localized method called when an entity is removed from ExternalLoadCircuits_TClassID
    /// </summary>
    /// <param name="entity">The item removed from ExternalLoadCircuits_TClassID.</param>
    private void detach_ExternalLoadCircuits_TClassID(global::Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit entity)
    {
        this.SendPropertyChanging();
        // Sets the child's back-reference to null, undoing what attach set; it also raises
        // changing on the parent first.
        entity.TClass = null;
    }

    private List<global::Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility> _TClassCompatibilities_TClassID = new List<global::Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility>();
    public List<global::Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility> TClassCompatibilities_TClassID
    {
        get
        {
            return this._TClassCompatibilities_TClassID; 
        }
        set
        {
            this._TClassCompatibilities_TClassID = value;
        }
    }

    private List<global::Galvinia.Common.DomainObjects.DataObjects.Circuit> _Circuits_TClassID = new List<global::Galvinia.Common.DomainObjects.DataObjects.Circuit>();
    public List<global::Galvinia.Common.DomainObjects.DataObjects.Circuit> Circuits_TClassID
    {
        get
        {
            return this._Circuits_TClassID; 
        }
        set
        {
            this._Circuits_TClassID = value;
        }
    }
    /// <summary>
    /// Localized method called when an entity is added to Circuits_TClassID
    /// </summary>
    /// <param name="entity">The item added to Circuits_TClassID.</param>
    private void attach_Circuits_TClassID(global::Galvinia.Common.DomainObjects.DataObjects.Circuit entity)
    {
        this.SendPropertyChanging();
        entity.TClass = this;
    }

    /// <summary>
    /// Localized method called when an entity is removed from Circuits_TClassID
    /// </summary>
    /// <param name="entity">The item removed from Circuits_TClassID.</param>
    private void detach_Circuits_TClassID(global::Galvinia.Common.DomainObjects.DataObjects.Circuit entity)
    {
        this.SendPropertyChanging();
        entity.TClass = null;
    }

	#endregion
	/// <summary>
	/// The child lists are already created by their field initialisers, so everything else stays at
	/// its default.
	/// </summary>
	public TClass()
	{
		#region Children

		#endregion

    }
    public static global::Galvinia.Common.DomainObjects.DataObjects.TClass CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.TClassModel other)
    {
        if (other != null)
        {
            return new global::Galvinia.Common.DomainObjects.DataObjects.TClass(other);
        }
        return null;
    }

    /// <summary>
    /// Copies only the three scalar values into the backing fields, so no notifications fire and
    /// the child lists remain empty. Passing null throws, so use CreateFromModel when the model may
    /// be missing.
    /// </summary>
    public TClass(Galvinia.Common.DomainObjects.DataModels.Reference.TClassModel other)
    {
        this._AutoIgnitionTempF = other.AutoIgnitionTempF;
this._TClassID = other.TClassID;
this._TClassName = other.TClassName;

    }
    
	public int TClassID
	{
		get
		{
			return this._TClassID; 
		}
		set
		{
			if (_TClassID != value)
			{
                this.SendPropertyChanging();
				this._TClassID = value;
                this.SendPropertyChanged("TClassID");
							}
		}
	}
	
	public string TClassName
	{
		get
		{
			return this._TClassName; 
		}
		set
		{
			if (_TClassName != value)
			{
                this.SendPropertyChanging();
				this._TClassName = value;
                this.SendPropertyChanged("TClassName");
							}
		}
	}
	
	public int AutoIgnitionTempF
	{
		get
		{
			return this._AutoIgnitionTempF; 
		}
		set
		{
			if (_AutoIgnitionTempF != value)
			{
                this.SendPropertyChanging();
				this._AutoIgnitionTempF = value;
                this.SendPropertyChanged("AutoIgnitionTempF");
							}
		}
	}
	
	#region IKeyEntity implementation

	/// <summary>
	/// Implemented explicitly, so ID is reachable only through an IKeyEntity&lt;int&gt; reference;
	/// it always mirrors TClassID.
	/// </summary>
	int IKeyEntity<int>.ID
	{
	    get { return TClassID; }
	}

	#endregion

    #region Properties

    /// <summary>
    /// Returns the EnumValue Property of this TClass 
    /// </summary>
    public Galvinia.Common.Base.e_TClass EnumValue
    {
        get
        {
            // Converts the current TClassID on every read, so changing TClassID also changes
            // EnumValue, although no notification names EnumValue.
            return System.EnumHelper.ToEnum<Galvinia.Common.Base.e_TClass>(this.TClassID);
        }
    }

    #endregion

    #region CustomProperties

    /// <summary>
    /// The number shown is AutoIgnitionTempC, so this string inherits that property's conversion
    /// from Fahrenheit, followed directly by the metric symbol.
    /// </summary>
    public string DisplayValueC
    {
        get
        {
            // The number is the Celsius value, so the symbol is the metric one.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} {1}{2}", this.TClassName, this.AutoIgnitionTempC, global::Galvinia.Common.Base.Units.UnitUtilities.GetUnitSymbol(global::Galvinia.Common.Base.Units.UnitType.Temperature, global::Galvinia.Common.Base.Units.UnitSystem.Metric));
        }
    }
    public string DisplayValueF
    {
        get
        {
            // Formats the name, a space, then the Fahrenheit integer with the imperial symbol
            // appended without a gap: "T3" and 392 give "T3 392" followed by the symbol.
            // CurrentCulture governs how the number is written.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} {1}{2}", this.TClassName, this.AutoIgnitionTempF, global::Galvinia.Common.Base.Units.UnitUtilities.GetUnitSymbol(global::Galvinia.Common.Base.Units.UnitType.Temperature, global::Galvinia.Common.Base.Units.UnitSystem.Imperial));
        }
    }
    public int AutoIgnitionTempC
    {
        get
        {
            // Computed on every read from AutoIgnitionTempF and never stored, so it always follows
            // the Fahrenheit value. Setting AutoIgnitionTempF raises no event named for this
            // property.
            return global::Galvinia.Common.Base.Units.UnitConverter.FahrenheitToCelsius(this.AutoIgnitionTempF);
        }
    }

    #endregion
	}
#pragma warning restore 612, 618
}
