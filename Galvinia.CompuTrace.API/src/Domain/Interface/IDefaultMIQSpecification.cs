using System;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Default MIQ specification fields, matching IConnectionMIQSpecification without the connection
  /// link, cold lead length object or usage markings.
  /// </summary>
  public interface IDefaultMIQSpecification
  {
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
    /// Gets or sets the default MIQ specification ID.
    /// </summary>
    Guid DefaultMIQSpecificationID { get; set; }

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
    /// Identity and change-tracking members; DefaultMIQSpecificationID is the key.
    /// </summary>
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    MIQColdLeadSize MIQColdLeadSize { get; set; }
    MIQMethodOfProtection MIQMethodOfProtection { get; set; }
    MIQQuickDisconnect MIQQuickDisconnect { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
