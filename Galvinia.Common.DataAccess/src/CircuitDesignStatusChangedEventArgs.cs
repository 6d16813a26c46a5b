/*
 * Carries the circuit and the design status it moved to as event data; both are set once in the
 * constructor and are read-only afterwards.
 */
using System;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
    public class CircuitDesignStatusChangedEventArgs : EventArgs
    {
        public Circuit Circuit { get; private set; }

        public e_CircuitDesignStatus DesignStatus { get; private set; }

        public CircuitDesignStatusChangedEventArgs(Circuit circuit, e_CircuitDesignStatus designStatus)
            : base()
        {
            this.Circuit = circuit;
            this.DesignStatus = designStatus;
        }
    }
}
