/*
 * Collaboration types for user-defined entities: heat sinks, insulation types, pipe types and
 * process fluids. One wrapper sends any of them as an object together with a summary whose entity
 * type is the stored type name. Four typed wrappers each hold one import/export model. A list-item
 * summary adds display and project details for listing such entities.
 */
using System;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Common.Data
{
    /// <summary>
    /// UserDefinedEntity is declared as object, so these KnownType entries name the concrete types
    /// the data contract serializer accepts in it.
    /// </summary>
    [DataContract]
    [KnownType(typeof(HeatSink))]
    [KnownType(typeof(InsulationType))]
    [KnownType(typeof(PipeType))]
    [KnownType(typeof(ProcessFluid))]
    public class UserDefinedEntityCollaborationWrapper
    {
        [DataMember]
        public object UserDefinedEntity { get; set; }
        [DataMember]
        public UserDefinedEntityCollaborationSummary UserDefinedEntityCollaborationSummary { get; set; }
    }

    [DataContract]
    public class UserDefinedEntityCollaborationSummary : EntityCollaborationSummary
    {
        [DataMember]
        public string UserDefinedEntityTypeName { get; set; }
        /// <summary>
        /// Returns whatever name was stored, such as the localized text that
        /// CollaborationExtensions.ToCollaborationSummary sets, and returns null when no name is
        /// set.
        /// </summary>
        public override string EntityType
        {
            get
            {
                return UserDefinedEntityTypeName;
            }
        }
    }

    [DataContract]
    public class UDEWrapperHeatSink
    {
        [DataMember]
        public Galvinia.Common.ImportExportObjects.Models.HeatSink UserDefinedEntity { get; set; }
    }

    [DataContract]
    public class UDEWrapperInsulationType
    {
        [DataMember]
        public Galvinia.Common.ImportExportObjects.Models.InsulationType UserDefinedEntity { get; set; }
    }

    [DataContract]
    public class UDEWrapperPipeType
    {
        [DataMember]
        public Galvinia.Common.ImportExportObjects.Models.PipeType UserDefinedEntity { get; set; }
    }

    [DataContract]
    public class UDEWrapperProcessFluid
    {
        [DataMember]
        public Galvinia.Common.ImportExportObjects.Models.ProcessFluid UserDefinedEntity { get; set; }
    }

    [DataContract]
    public class UserDefinedEntityListItemCollaborationSummary : EntityCollaborationSummary
    {
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Details { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public Guid? ProjectID { get; set; }
        [DataMember]
        public string ProjectName { get; set; }
        /// <summary>
        /// Recommended has no DataMember, so it is not serialized and is false after
        /// deserialization.
        /// </summary>
        public bool Recommended { get; set; }
        [DataMember]
        public string ReferenceName { get; set; }
        [DataMember]
        public string UserDefinedEntityTypeName { get; set; }

        /// <summary>
        /// Returns the stored type name, and returns null when none is set.
        /// </summary>
        public override string EntityType
        {
            get
            {
                return UserDefinedEntityTypeName;
            }
        }
    }
}
