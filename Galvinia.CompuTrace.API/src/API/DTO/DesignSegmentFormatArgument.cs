/*
 * Converts a segment's format argument between its DataObjects form and a JSON-serializable
 * transfer object. Copy and Map(source) fill this instance from a data object and return it, while
 * Map() builds and registers a new data object. This type and DesignSegment refer to each other:
 * the argument maps its DesignSegment, and a DesignSegment maps its list of arguments.
 */
using Newtonsoft.Json;
using System;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer form of one format argument, a string at a numbered position, belonging to a design
    /// segment.
    /// </summary>
    public class DesignSegmentFormatArgument : DomainKeyEntity, IDesignSegmentFormatArgument
    {
        /// <summary>
        /// Fills this instance from a data object and returns this. A null source yields null.
        /// </summary>
        public DesignSegmentFormatArgument Copy(DataObjects.DesignSegmentFormatArgument source)
        {
            if (source == null)
            {
                return null;
            }

            // This base-class call is the only step that differs from Map(source).
            CopyTypeIDValue(source);

            #region Values

            // Values are copied one to one, including the owning segment's DesignSegmentID.
            this.DesignSegmentID = source.DesignSegmentID;
            this.DesignSegmentFormatArgumentID = source.DesignSegmentFormatArgumentID;
            this.FormatPosition = source.FormatPosition;
            this.FormatArgument = source.FormatArgument;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            #endregion

            #region Objects

            // Builds the parent DesignSegment from the source's nested object. DesignSegment in
            // turn adds its format arguments through AddToList, so the two mappings can reach each
            // other.
            this.DesignSegment = this.CreateIfNotNull<DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            
            #endregion

            return this;
        }

        /// <summary>
        /// Same steps as Copy, but starts with AddTypeIDValue instead of CopyTypeIDValue.
        /// </summary>
        public DesignSegmentFormatArgument Map(DataObjects.DesignSegmentFormatArgument source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            #region Values

            this.DesignSegmentID = source.DesignSegmentID;
            this.DesignSegmentFormatArgumentID = source.DesignSegmentFormatArgumentID;
            this.FormatPosition = source.FormatPosition;
            this.FormatArgument = source.FormatArgument;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            #endregion

            #region Objects

            this.DesignSegment = this.CreateIfNotNull<DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            
            #endregion

            return this;
        }

        /// <summary>
        /// Builds a new data object from this DTO and returns it, leaving this DTO unchanged.
        /// </summary>
        public DataObjects.DesignSegmentFormatArgument Map()
        {
            // Only these three values are set in the initializer. DesignSegmentID, ID and
            // InstanceID are not passed over here.
            var target = new DataObjects.DesignSegmentFormatArgument
            {
                #region Values

                DesignSegmentFormatArgumentID = this.DesignSegmentFormatArgumentID,
                FormatArgument = this.FormatArgument,
                FormatPosition = this.FormatPosition
                #endregion
            };
            
            // The target is registered before its nested objects are mapped, matching the order
            // used in DesignSegment.Map().
            AddTargetToInstanceRepository<DesignSegmentFormatArgument, DataObjects.DesignSegmentFormatArgument>(target);
                        
            #region Objects

            target.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            
            // The parent segment is mapped back through MapIfNotNull, which leads into
            // DesignSegment.Map() for that object.
            target.DesignSegment = this.MapIfNotNull<DesignSegment, DataObjects.DesignSegment>(this.DesignSegment);
            
            #endregion
            
            // The validation result reference is shared with the target, not copied.
            target.LastValidationResult = LastValidationResult;

            return target;
        }


        public Guid DesignSegmentID { get; set; }
        public Guid DesignSegmentFormatArgumentID { get; set; }
        /// <summary>
        /// The argument's position, kept as an int alongside its string value FormatArgument.
        /// </summary>
        public int FormatPosition { get; set; }
        public string FormatArgument { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        
        #region DomainEntity Override

        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        #endregion

        public DesignSegment DesignSegment { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// Left out of Json.NET serialization. It reaches the data object only through Map().
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
