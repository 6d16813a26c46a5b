/*
 * Carries what a synchronisation added: a read-only list of circuits fixed at construction and
 * four flags for reference-list kinds, each false until set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Collections.ObjectModel;

namespace Galvinia.Collaboration.Client
{ 
    public class SynchronizedEventArgs : EventArgs
    {
        private readonly ReadOnlyCollection<Circuit> m_lstCircuitsAdded;

        public ReadOnlyCollection<Circuit> CircuitsAdded { get { return m_lstCircuitsAdded; } }
        public bool InsulationTypesAdded { get; set; }
        public bool HeatSinksAdded { get; set; }
        public bool PipeTypesAdded { get; set; }
        public bool ProcessFluidsAdded { get; set; }

        /// <summary>
        /// ToList copies the sequence, so later changes to it don't reach CircuitsAdded; a null
        /// sequence throws ArgumentNullException.
        /// </summary>
        public SynchronizedEventArgs(IEnumerable<Circuit> seqCircuitsAdded)
        { m_lstCircuitsAdded = seqCircuitsAdded.ToList().AsReadOnly(); }
    }
}
