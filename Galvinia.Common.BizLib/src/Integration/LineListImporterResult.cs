/*
 * Collects the outcome of a line list import. Each circuit attempt raises the attempted count, and
 * a successful one also raises the added count and records the new circuit's ID. Messages are
 * formatted with the invariant culture into a running list.
 */
#region Using

using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;

#endregion

namespace Galvinia.Common.BizLib.Integration
{
   
    public class LineListImporterResult
    {
        #region Auto Implmeneted Properties
        public Int32 NumberOfCircuitsAttempted { get; private set; }
        public Int32 NumberOfCircuitsAdded { get; private set; }
        public ICollection<String> ErrorsAndMessages { get; private set; }
        public ICollection<Guid> SuccessfullyAddedCircuitIDs { get; private set; }

        #endregion

        public LineListImporterResult()
        {
            this.ErrorsAndMessages = new Collection<String>();
            this.SuccessfullyAddedCircuitIDs = new Collection<Guid>();
        }

        public void AddMessage(string strFormat, params object[] args)
        {
            ErrorsAndMessages.Add(String.Format(CultureInfo.InvariantCulture, strFormat, args));
        }

        public void CircuitAdded(Boolean bImportSuccessful, Guid newCircuitID)
        {
            // Every call counts as an attempt, so attempted minus added gives the failures; on a
            // failed attempt newCircuitID is not recorded.
            this.NumberOfCircuitsAttempted++;
            if (bImportSuccessful)
            {
                this.NumberOfCircuitsAdded++;
                this.SuccessfullyAddedCircuitIDs.Add(newCircuitID);
            }
        }
    }
}
