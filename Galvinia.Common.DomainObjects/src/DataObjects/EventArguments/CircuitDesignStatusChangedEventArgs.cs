/*
 * Event data that pairs a circuit with its design status; both values are set once through the
 * constructor.
 */
using System;
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects.EventArguments
{
    public class CircuitDesignStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Leaves Circuit null and DesignStatus at its enum default.
        /// </summary>
        public CircuitDesignStatusChangedEventArgs()
        {

        }

        public Circuit Circuit { get; private set; }
        public e_CircuitDesignStatus DesignStatus { get; private set; }

        public CircuitDesignStatusChangedEventArgs(Circuit circuit, e_CircuitDesignStatus designStatus)
        {
            Circuit = circuit;
            DesignStatus = designStatus;
        }
    }
}
