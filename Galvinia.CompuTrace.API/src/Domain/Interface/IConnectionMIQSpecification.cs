using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Per-connection MIQ cable specification, with the same field set as IDefaultMIQSpecification
  /// plus a link to the connection and its usage markings.
  /// </summary>
  public interface IConnectionMIQSpecification
  {
    /// <summary>
    /// Gets or sets the connection ID.
    /// </summary>
    Guid ConnectionID { get; set; }

    /// <summary>
    /// Gets or sets the MIQ cold lead size ID.
    /// </summary>
    int MIQColdLeadSizeID { get; set; }

    /// <summary>
    /// Gets or sets the MIQ method of protection ID.
    /// </summary>
    Nullable<int> MIQMethodOfProtectionID { get; set; }

    /// <summary>
    /// Gets or sets the MIQ quick disconnect ID.
    /// </summary>
    int MIQQuickDisconnectID { get; set; }

    /// <summary>
    /// Gets or sets the IsLaserWeld.
    /// </summary>
    bool IsLaserWeld { get; set; }

    /// <summary>
    /// Gets or sets the IsPullingEye.
    /// </summary>
    bool IsPullingEye { get; set; }

    /// <summary>
    /// Gets or sets the IsReverseGland.
    /// </summary>
    bool IsReverseGland { get; set; }

    /// <summary>
    /// Gets or sets the IsGlandThreadTypeMetric.
    /// </summary>
    bool IsGlandThreadTypeMetric { get; set; }

    /// <summary>
    /// Gets or sets the IsAttachmentMethodTieWire.
    /// </summary>
    bool IsAttachmentMethodTieWire { get; set; }

    /// <summary>
    /// Gets or sets the Notes.
    /// </summary>
    string Notes { get; set; }

    /// <summary>
    /// Gets or sets the cold lead length.
    /// </summary>
    decimal ColdLeadLength { get; set; }

    /// <summary>
    /// Gets or sets the cold lead length is metric.
    /// </summary>
    bool IsColdLeadLengthMetric { get; set; }

    /// <summary>
    /// Gets or sets the cold lead length is custom.
    /// </summary>
    bool IsColdLeadLengthCustom { get; set; }

    /// <summary>
    /// Identity and change-tracking members shared with the other contracts.
    /// </summary>
    Guid ID { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    /// <summary>
    /// Unlike the default specification, this one also carries an MIQColdLeadLength link next to
    /// the decimal ColdLeadLength.
    /// </summary>
    MIQColdLeadLength MIQColdLeadLength { get; set; }
    MIQColdLeadSize MIQColdLeadSize { get; set; }
    MIQMethodOfProtection MIQMethodOfProtection { get; set; }
    MIQQuickDisconnect MIQQuickDisconnect { get; set; }

    /// <summary>
    /// Parent connection is left out of JSON.
    /// </summary>
    [JsonIgnore]
    Connection Connection { get; set; }

    ProjectCircuitStatus CircuitStatus { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    /// <summary>
    /// Usage markings for this specification, written to JSON with it.
    /// </summary>
    List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
  }
}
