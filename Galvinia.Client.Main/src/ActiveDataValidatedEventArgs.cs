/*
 * Immutable event data carrying three validity flags, one each for circuit, connection and
 * segment. The constructor sets all three once, and they are exposed read-only. The Serializable
 * attribute lets instances be serialized.
 */
using System;


namespace Galvinia.Client.Main
{
    [Serializable]
    public class ActiveDataValidatedEventArgs : EventArgs
    {
        private readonly bool _bCircuitValid;
        private readonly bool _bConnectionValid;
        private readonly bool _bSegmentValid;

        public bool CircuitValid
        {
            get { return _bCircuitValid; }
        }

        public bool ConnectionValid
        {
            get { return _bConnectionValid; }
        }

        public bool SegmentValid
        {
            get { return _bSegmentValid; }
        }

        public ActiveDataValidatedEventArgs(bool bCircuitValid, bool bConnectionValid, bool bSegmentValid)
        {
            _bCircuitValid = bCircuitValid;
            _bConnectionValid = bConnectionValid;
            _bSegmentValid = bSegmentValid;
        }  
    }
}
