/*
 * Extra reference number attached to one circuit through its required CircuitID; a Circuit can
 * hold many of these in CircuitReferences.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;

    public class CircuitReference
    {
        public System.Guid CircuitReferenceID { get; set; }
        public System.Guid CircuitID { get; set; }
        public string ReferenceNumber { get; set; }
    
        public virtual Circuit Circuit { get; set; }
    }
}
