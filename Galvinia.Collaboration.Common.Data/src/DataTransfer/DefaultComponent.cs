/*
 * Holds a set of default component choices as a data-transfer object keyed by a Guid, and lists
 * the ConnectionDefaultComponent and ProjectDefaultComponent links that point at it. The class
 * marks each of its seven lookup references KeyOnly: one local control part, one sensor part, four
 * ComponentCatalogPart roles and a control type selection. The class gives the two link lists no
 * DtoSerialization rule. DefaultComponentMeta supplies KeyOnly, 1 for both through MetadataType,
 * so that rule is seen only where the metadata class is consulted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// Renaming either list property means renaming its twin in DefaultComponentMeta, since
    /// MetadataType pairs the two by name.
    /// </summary>
    [MetadataType(typeof( DefaultComponentMeta))]
    public class DefaultComponent : ICompuTraceDataTransferEntity
    {
        private Guid _DefaultComponentID;
        private List<ConnectionDefaultComponent> _ConnectionDefaultComponents_DefaultComponentID;
        private List<ProjectDefaultComponent> _ProjectDefaultComponents_DefaultComponentID;
        private CatalogPartLocalControl _CatalogPartLocalControl;
        private CatalogPartSensor _CatalogPartSensor;
        private ComponentCatalogPart _ComponentCatalogPart_EndComponentCatalogPartID;
        private ComponentCatalogPart _ComponentCatalogPart_PowerComponentCatalogPartID;
        private ComponentCatalogPart _ComponentCatalogPart_SpliceComponentCatalogPartID;
        private ComponentCatalogPart _ComponentCatalogPart_TeeComponentCatalogPartID;
        private ComponentControlTypeSelection _ComponentControlTypeSelection;

        /// <summary>
        /// Both link lists start empty rather than null, so a new object can take links at once;
        /// the setters still accept null.
        /// </summary>
        public DefaultComponent()
        {
            _ConnectionDefaultComponents_DefaultComponentID = new List<ConnectionDefaultComponent>();
            _ProjectDefaultComponents_DefaultComponentID = new List<ProjectDefaultComponent>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid DefaultComponentID
        {
            [DebuggerStepThrough]
            get { return _DefaultComponentID; }
            set { _DefaultComponentID = value; }
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public List<ConnectionDefaultComponent> ConnectionDefaultComponents_DefaultComponentID
        {
            [DebuggerStepThrough]
            get { return _ConnectionDefaultComponents_DefaultComponentID; }
            set { _ConnectionDefaultComponents_DefaultComponentID = value; }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<ProjectDefaultComponent> ProjectDefaultComponents_DefaultComponentID
        {
            [DebuggerStepThrough]
            get { return _ProjectDefaultComponents_DefaultComponentID; }
            set { _ProjectDefaultComponents_DefaultComponentID = value; }
        }

        /// <summary>
        /// CatalogPartLocalControl and CatalogPartSensor are distinct types, while the next four
        /// members share ComponentCatalogPart and differ only in which field holds them.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public CatalogPartLocalControl CatalogPartLocalControl
        {
            [DebuggerStepThrough]
            get { return _CatalogPartLocalControl; }
            set { _CatalogPartLocalControl = value; }
        }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public CatalogPartSensor CatalogPartSensor
        {
            [DebuggerStepThrough]
            get { return _CatalogPartSensor; }
            set { _CatalogPartSensor = value; }
        }

        /// <summary>
        /// Each of the four ComponentCatalogPart roles has its own field, so one part object may
        /// fill several roles at once; nothing here checks that they differ.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public ComponentCatalogPart ComponentCatalogPart_EndComponentCatalogPartID
        {
            [DebuggerStepThrough]
            get { return _ComponentCatalogPart_EndComponentCatalogPartID; }
            set { _ComponentCatalogPart_EndComponentCatalogPartID = value; }
        }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public ComponentCatalogPart ComponentCatalogPart_PowerComponentCatalogPartID
        {
            [DebuggerStepThrough]
            get { return _ComponentCatalogPart_PowerComponentCatalogPartID; }
            set { _ComponentCatalogPart_PowerComponentCatalogPartID = value; }
        }

        [DataMember(Order = 8, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public ComponentCatalogPart ComponentCatalogPart_SpliceComponentCatalogPartID
        {
            [DebuggerStepThrough]
            get { return _ComponentCatalogPart_SpliceComponentCatalogPartID; }
            set { _ComponentCatalogPart_SpliceComponentCatalogPartID = value; }
        }

        [DataMember(Order = 9, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public ComponentCatalogPart ComponentCatalogPart_TeeComponentCatalogPartID
        {
            [DebuggerStepThrough]
            get { return _ComponentCatalogPart_TeeComponentCatalogPartID; }
            set { _ComponentCatalogPart_TeeComponentCatalogPartID = value; }
        }

        /// <summary>
        /// The control type selection is the last KeyOnly lookup, at Order 10, so a new member
        /// would follow at Order 11.
        /// </summary>
        [DataMember(Order = 10, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public ComponentControlTypeSelection ComponentControlTypeSelection
        {
            [DebuggerStepThrough]
            get { return _ComponentControlTypeSelection; }
            set { _ComponentControlTypeSelection = value; }
        }
    }

    /// <summary>
    /// Carries attributes only: its two list properties hold no data and give the same-named lists
    /// on DefaultComponent the KeyOnly, 1 rule.
    /// </summary>
    public class DefaultComponentMeta
    {
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1)]
        public List<ConnectionDefaultComponent> ConnectionDefaultComponents_DefaultComponentID { get; set; }
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1)]
        public List<ProjectDefaultComponent> ProjectDefaultComponents_DefaultComponentID { get; set; }
    }
}
