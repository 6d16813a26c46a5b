/*
 * Holds one row of five floating-point coefficients, tagged with a class name, a field name and an
 * array position, as a mutable object that reports its changes. Instances are normally built from
 * a STATICDATA_VCorCoefficientsModel through CreateFromModel, which copies every value across.
 * After that, each property setter does three things, and only when the new value differs from the
 * stored one: it raises the base class's changing notification, stores the value, and raises a
 * changed notification carrying the property's name.
 */
using Galvinia.Common.Base;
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
    /// Calculation Coefficient for Cable Voltage Drop
    /// </summary>
#pragma warning disable 612, 618
public class STATICDATA_VCorCoefficient_CT : DataObjectsPropertyEvents<global::Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT>{
    /// <summary>
    /// Lists the eight data properties in declaration order, so ClassName is 0 and coef5 is 7. Each
    /// member is spelled the same as the name passed to SendPropertyChanged.
    /// </summary>
    public enum PropertyMembers
    {
        ClassName,
        FieldName,
        ArrayPosition,
        coef1,
        coef2,
        coef3,
        coef4,
        coef5
    }
	private string _ClassName;
	
	private string _FieldName;
	
	private int _ArrayPosition;
	
	private double _coef1;
	
	private double _coef2;
	
	private double _coef3;
	
	private double _coef4;
	
	private double _coef5;
	
	/// <summary>
	/// Leaves every field at its default: null strings, position 0 and coefficients of 0.0.
	/// </summary>
	public STATICDATA_VCorCoefficient_CT()
	{
	}
	/// <summary>
	/// This is the null-tolerant entry point: a null model yields null instead of an object. The
	/// constructor below reads other's members directly and would throw a NullReferenceException on
	/// null.
	/// </summary>
	public static global::Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.STATICDATA_VCorCoefficientsModel other)
    {
        if (other != null)
        {
            return new global::Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT(other);
        }
        return null;
    }

    /// <summary>
    /// Copies all eight values by writing the backing fields, not the properties, so no change
    /// notifications fire while the object is being built.
    /// </summary>
    public STATICDATA_VCorCoefficient_CT(Galvinia.Common.DomainObjects.DataModels.Reference.STATICDATA_VCorCoefficientsModel other)
    {
        this._ArrayPosition = other.ArrayPosition;
this._ClassName = other.ClassName;
this._coef1 = other.coef1;
this._coef2 = other.coef2;
this._coef3 = other.coef3;
this._coef4 = other.coef4;
this._coef5 = other.coef5;
this._FieldName = other.FieldName;

    }
    
	public string ClassName
	{
		get
		{
			return this._ClassName; 
		}
		set
		{
			// String != compares contents ordinally, so assigning an equal string, or null over
			// null, raises no events.
			if (_ClassName != value)
			{
                bool publishEvent = this.PropertyChangeEventsEnabled;
                // Changing is raised while the field still holds the old value, and Changed
                // follows the write with the property name.
                this.SendPropertyChanging();
				this._ClassName = value;
                this.SendPropertyChanged("ClassName");
                publishEvent = this.PropertyChangeEventsEnabled;
							}
		}
	}
	
	public string FieldName
	{
		get
		{
			return this._FieldName; 
		}
		set
		{
			if (_FieldName != value)
			{
                this.SendPropertyChanging();
				this._FieldName = value;
                this.SendPropertyChanged("FieldName");
							}
		}
	}
	
	public int ArrayPosition
	{
		get
		{
			return this._ArrayPosition; 
		}
		set
		{
			if (_ArrayPosition != value)
			{
                this.SendPropertyChanging();
				this._ArrayPosition = value;
                this.SendPropertyChanged("ArrayPosition");
							}
		}
	}
	
	public double coef1
	{
		get
		{
			return this._coef1; 
		}
		set
		{
			// For doubles, NaN != NaN is true, so assigning NaN when the field already holds NaN
			// still raises both events. Any other equal value is filtered out here.
			if (_coef1 != value)
			{
                this.SendPropertyChanging();
				this._coef1 = value;
                this.SendPropertyChanged("coef1");
							}
		}
	}
	
	public double coef2
	{
		get
		{
			return this._coef2; 
		}
		set
		{
			if (_coef2 != value)
			{
                this.SendPropertyChanging();
				this._coef2 = value;
                this.SendPropertyChanged("coef2");
							}
		}
	}
	
	public double coef3
	{
		get
		{
			return this._coef3; 
		}
		set
		{
			if (_coef3 != value)
			{
                this.SendPropertyChanging();
				this._coef3 = value;
                this.SendPropertyChanged("coef3");
							}
		}
	}
	
	public double coef4
	{
		get
		{
			return this._coef4; 
		}
		set
		{
			if (_coef4 != value)
			{
                this.SendPropertyChanging();
				this._coef4 = value;
                this.SendPropertyChanged("coef4");
							}
		}
	}
	
	public double coef5
	{
		get
		{
			return this._coef5; 
		}
		set
		{
			if (_coef5 != value)
			{
                this.SendPropertyChanging();
				this._coef5 = value;
                this.SendPropertyChanged("coef5");
							}
		}
	}
	
}
#pragma warning restore 612, 618
}
