/*
 * A read-side view of one project: its ID, name and number, plus the circuits it contains.
 */
using System;
using System.Collections.Generic;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Data
{
    public class VisiTraceProjectDataView
    {
        public Guid ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string ProjectNumber  { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until assigned.
        /// </summary>
        public IEnumerable<VisiTraceCircuitDataView> Circuits { get; set; }

    }
}
