/*
 * Collects the items read from a spreadsheet along with any exceptions met on the way; both lists
 * start empty, so callers can add to them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    public class DataImporterResult<T>
    {
        public List<Exception> Exceptions { get; set; }
        public List<T> ImportedData { get; set; }

        /// <summary>
        /// True as long as no exception has been recorded, however many items were imported,
        /// including none.
        /// </summary>
        public bool Successful
        {
            get { return !Exceptions.Any(); }
        }

        public DataImporterResult()
        {
            Exceptions = new List<Exception>();
            ImportedData = new List<T>();
        }
    }
}
