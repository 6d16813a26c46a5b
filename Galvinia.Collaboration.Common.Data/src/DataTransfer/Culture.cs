/*
 * Describes a culture as a data-transfer object: an int key, a name, and the projects that refer
 * to it. Unlike the Guid-keyed types beside it, a new instance has CultureID 0 until one is
 * assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof( CultureMeta))]
    public class Culture : ICompuTraceDataTransferEntity
    {
        private int _CultureID;
        private string _Name;
        private List<Project> _Projects_CultureID;

        /// <summary>
        /// The projects list starts empty, and EmitDefaultValue = false on it drops the list only
        /// after it has been set to null.
        /// </summary>
        public Culture()
        {
            _Projects_CultureID = new List<Project>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CultureID
        {
            [DebuggerStepThrough]
            get { return _CultureID; }
            set { _CultureID = value; }
        }

        [DataMember(Order = 2)]
        public string Name
        {
            [DebuggerStepThrough]
            get { return _Name; }
            set { _Name = value; }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<Project> Projects_CultureID
        {
            [DebuggerStepThrough]
            get { return _Projects_CultureID; }
            set { _Projects_CultureID = value; }
        }
    }

    public class CultureMeta
    {
    }
}
