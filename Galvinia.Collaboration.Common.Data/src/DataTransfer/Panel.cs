/*
 * Carries one panel as a data-transfer object that also acts as a collaboration entity and a
 * project child. It holds a Guid key, a name, a last-modified time, an optional owner, its
 * breakers and its project. Key and Name are read-only views over PanelID and PanelName, so they
 * always match those properties. PanelMeta marks Project KeyOnly and PanelOwner Ignore.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(PanelMeta))]
    public class Panel : ICompuTraceDataTransferEntity, ICollaborationEntity, IProjectChildEntity
    {
        private Guid _PanelID;
        private String _PanelName;
        /// <summary>
        /// Stored exactly as given; its DateTimeKind is not normalized here, so local and UTC
        /// values pass through unchanged.
        /// </summary>
        private DateTime _LastModified;
        private PanelOwner _PanelOwner;
        private List<Breaker> _Breakers_PanelID;
        private Project _Project;
        public Panel()
        {
            // A new panel starts with no owner. With EmitDefaultValue false, that null owner is
            // left out of data-contract output.
            _PanelOwner = null;
            _Breakers_PanelID = new List<Breaker>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid PanelID
        {
            get { return _PanelID; }
            set { _PanelID = value; }
        }
        [DataMember(Order = 2)]
        public String PanelName
        {
            get { return _PanelName; }
            set { _PanelName = value; }
        }
        [DataMember(Order = 3)]
        public DateTime LastModified
        {
            get { return _LastModified; }
            set { _LastModified = value; }
        }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public PanelOwner PanelOwner
        {
            get { return _PanelOwner; }
            set { _PanelOwner = value; }
        }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<Breaker> Breakers_PanelID
        {
            get { return _Breakers_PanelID; }
            set { _Breakers_PanelID = value; }
        }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public Project Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// Key and Name have no DataMember attribute and no setter. They are computed on each read
        /// from PanelID and PanelName rather than stored separately.
        /// </summary>
        public Guid Key { get { return this.PanelID; } }

        public string Name { get { return this.PanelName; } }
        
    }

    public class PanelMeta
    {
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public Project Project { get; set; }

        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public PanelOwner PanelOwner { get; set; }
    }
}
