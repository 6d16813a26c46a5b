/*
 * Links a temperature class to an electrical standards class by their integer IDs and carries its
 * own key. It is copied from a TClassCompatibilityModel through CreateFromModel, which returns
 * null for a null model.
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
    /// TClass compatibility with Hazardous area classification
    /// </summary>
#pragma warning disable 612, 618
public class TClassCompatibility : DataObjectsPropertyEvents<global::Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility>{
    public enum PropertyMembers
    {
        TClassCompatibilityID,
        ElectricalStandardsClassID,
        TClassID
    }
	/// <summary>
	/// These are public fields, not properties, so writing them never goes through the base class's
	/// change notifications.
	/// </summary>
	public int TClassCompatibilityID;
	
	public int ElectricalStandardsClassID;
	
	public int TClassID;
	
	public TClassCompatibility()
	{
	}
	public static global::Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.TClassCompatibilityModel other)
    {
        if (other != null)
        {
            return new global::Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility(other);
        }
        return null;
    }

    /// <summary>
    /// Reads other directly and throws on null; only CreateFromModel checks for null.
    /// </summary>
    public TClassCompatibility(Galvinia.Common.DomainObjects.DataModels.Reference.TClassCompatibilityModel other)
    {
        this.ElectricalStandardsClassID = other.ElectricalStandardsClassID;
this.TClassCompatibilityID = other.TClassCompatibilityID;
this.TClassID = other.TClassID;

    }
    
}
#pragma warning restore 612, 618
}
