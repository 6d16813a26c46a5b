/*
 * Lookup data-transfer object for a circumferential fixing tape: an integer key, a name, a
 * ProgramSelect flag, and the Project objects that refer to it. The constructor starts the project
 * list empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircumferentialFixingTapeMeta))]
    public partial class CircumferentialFixingTape : ICompuTraceDataTransferEntity
    {
        private int _CircumferentialFixingTapeID;
        private string _CircumferentialFixingTapeName;
        /// <summary>
        /// Defaults to false on a new instance. This class attaches no behaviour to the flag.
        /// </summary>
        private bool _ProgramSelect;
        private List<Project> _Projects_CircumferentialFixingTapeID;
    
        public CircumferentialFixingTape()
        {
            // Allocated so callers can add projects without a null check. Through the setter, a
            // different list or null can take its place later.
            this._Projects_CircumferentialFixingTapeID = new List<Project>();
        }
                                            
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CircumferentialFixingTapeID
        {
            get
            {
                return this._CircumferentialFixingTapeID;
            }
            set
            {
                this._CircumferentialFixingTapeID = value;
            }
        }
        
    	[DataMember(Order = 2)]
        public string CircumferentialFixingTapeName
        {
            get
            {
                return this._CircumferentialFixingTapeName;
            }
            set
            {
                this._CircumferentialFixingTapeName = value;
            }
        }
        
    	[DataMember(Order = 3)]
        public bool ProgramSelect
        {
            get
            {
                return this._ProgramSelect;
            }
            set
            {
                this._ProgramSelect = value;
            }
        }
        
        /// <summary>
        /// No DtoSerialization marking, so only the DataMember settings apply. A null list is
        /// dropped from output, while an empty list is written with no items.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public List<Project> Projects_CircumferentialFixingTapeID
        {
            get
            {
                return this._Projects_CircumferentialFixingTapeID;
            }
            set
            {
                this._Projects_CircumferentialFixingTapeID = value;
            }
        }
    }
    
    public class CircumferentialFixingTapeMeta
    {
        public CircumferentialFixingTapeMeta() {}
    }
}
