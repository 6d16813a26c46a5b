/*
 * Wraps a Stopwatch that starts as soon as the object is constructed and reports elapsed whole
 * milliseconds when stopped. Stop and Fail do the same thing: both halt the watch and return the
 * total.
 */
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Diagnostics;

namespace Galvinia.Common.Base.Log
{
    public class PerformanceDebugger
    {
        Stopwatch watch;
        string name;

        public PerformanceDebugger(string timerName)
        {
            watch = Stopwatch.StartNew();
            name = timerName;
        }

        /// <summary>
        /// Stopping an already stopped watch has no effect, so a repeated call returns the same
        /// total.
        /// </summary>
        public long Stop()
        {
            watch.Stop();
            return watch.ElapsedMilliseconds;
        }

        public long Fail()
        {
            watch.Stop();
            return watch.ElapsedMilliseconds;
        }
    }
}
