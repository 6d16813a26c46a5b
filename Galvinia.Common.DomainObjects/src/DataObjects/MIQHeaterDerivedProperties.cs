namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System.Collections.Generic;
    using Galvinia.Common.Base;

    /// <summary>
    /// Base of the two kinds of MIQ heater (a designed heater of a heater set and a circuit
    /// override): each names the objects its values come from.
    /// </summary>
    public abstract partial class MIQHeaterDerivedProperties<T> : DataObjectsPropertyEvents<T>
        where T : MIQHeaterDerivedProperties<T>
    {
        protected internal abstract MIQQuickDisconnect BaseMIQQuickDisconnect { get; }

        protected internal abstract MIQColdLeadSize BaseColdLeadSize { get; }

        protected internal abstract MIQColdLeadLength BaseColdLeadLength { get; }

        protected internal abstract Cable BaseCable { get; }

        protected internal abstract Circuit BaseCircuit { get; }

        protected internal abstract Connection BaseConnection { get; }

        protected internal abstract DesignHeaterSet BaseDesignHeaterSet { get; }

        /// <summary>
        /// The heater's length.
        /// </summary>
        public abstract double BaseLength { get; }

        public abstract e_MIQColdLeadStyle MIQColdLeadStyle { get; set; }

        /// <summary>
        /// The design segments the heater lies on.
        /// </summary>
        public abstract IEnumerable<DesignSegment> DesignSegments { get; }

        /// <summary>
        /// The heater is ordered by the part number of its cable's part for the circuit's area
        /// certification; null when the cable has no such part.
        /// </summary>
        public string PartNumber => CablePart.DetermineCablePart(BaseCircuit, BaseCable)?.PartNumber;
    }
}
