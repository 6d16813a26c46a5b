/*
 * Links a connection, by Guid, to an MIQ usage marking, by int id, and carries the marking itself
 * as a navigation property. The copy constructor copies the three keys and the marking from any
 * IConnectionMIQUsageMarking, or leaves defaults when given null.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class ConnectionMIQUsageMarking : DomainKeyEntity, IConnectionMIQUsageMarking
{
    #region Constructors

    public ConnectionMIQUsageMarking() : base ()
    {
        
    }

    public ConnectionMIQUsageMarking(IConnectionMIQUsageMarking source) : base ()
    {
		if (source == null)
		{
			return;
		}

		ConnectionMIQUsageMarkingID = source.ConnectionMIQUsageMarkingID;
		ConnectionID = source.ConnectionID;
		MIQUsageMarkingID = source.MIQUsageMarkingID;
		// The single navigation property is assigned straight from the source rather than passed
		// through AddToList as list navigations are elsewhere.
		MIQUsageMarking = source?.MIQUsageMarking;
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid ConnectionMIQUsageMarkingID { get; set; }

    [Required]
    public virtual Guid ConnectionID { get; set; }

    [Required]
    public virtual int MIQUsageMarkingID { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual MIQUsageMarking MIQUsageMarking { get; set; }

	#endregion
}
