/*
 * Runs the collaboration WCF server as a Windows service. OnStart gets the server metadata editor
 * and uses the WCF address of the first server installation as the base address. It then builds a
 * CollaborationServiceHost and opens it, keeping the host in _serviceHost. ConsoleRun drives the
 * same OnStart outside the Service Control Manager, prints the listening port, and waits for
 * return before calling OnStop.
 */
using System;
using System.Linq;
using Galvinia.Collaboration.Server;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Service.WindowsServiceHost
{
    public class CollaborationWindowsService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Host from the most recent OnStart; null until a start gets as far as building one.
        /// </summary>
        System.ServiceModel.ServiceHost _serviceHost = null;
        private System.ComponentModel.IContainer components = null;

        public CollaborationWindowsService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // A repeated start closes the earlier host before a new one can replace it.
            if (_serviceHost != null)
            {
                _serviceHost.Close();
            }

            Galvinia.Common.Base.Metadata.IMetadataEditor metadataEditor = Galvinia.Common.Base.Metadata.MetadataItemsFactory.GetServerMetadataEditor("Default", "http://localhost:8321/");
            // Without a metadata editor, OnStart returns without building or opening a host and
            // without throwing.
            if (metadataEditor == null)
                return;

            Uri baseAddress;
            try
            {
                // First() throws when there are no server installations, and the Uri constructor
                // throws on a malformed address; either case reaches the catch below.
                baseAddress = new Uri(metadataEditor.GetServerInstallations().First().WCFServiceAddress);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debugger.Launch();
                throw ex;
            }
            _serviceHost = new CollaborationServiceHost(metadataEditor, baseAddress);

            try
            {
                // Open the ServiceHostBase to create listeners and start listening for messages.
                _serviceHost.Open();
            }
            catch (Exception ex)
            {
                //write to event log.
                string logName = "Application";
                // The message is written twice, the second time as a Warning with event id 0, and
                // then rethrown so that the start fails.
                string logText = ex.Message;
                System.Diagnostics.EventLog.WriteEntry(logName, logText);
                System.Diagnostics.EventLog.WriteEntry(logName, logText, System.Diagnostics.EventLogEntryType.Warning, 0);

                throw ex;
            }
        }

        protected override void OnStop()
        {
        }

        /// <summary>
        /// Console mode. For debugging
        /// </summary>
        public void ConsoleRun()
        {
            Console.WriteLine("Starting...");

            // Start the service. ServiceBase.Run is not meant to work 
            // outside the Service Control Manager so we have to use this
            try
            {
                // OnStart never reads its args, so passing null is harmless.
                OnStart(null);
                // The port comes from the first base address that OnStart gave the host.
                Console.WriteLine("Service running on port {0}", _serviceHost.BaseAddresses[0].Port);
                Console.WriteLine("Ready (press return to exit).");
            }
            catch (Exception ex)
            {
                // A failed start is reported here instead of ending the process, so the prompt
                // below still runs.
                Console.WriteLine("Service failed to start due to an error:");
                Console.WriteLine(ex.Message);
                Console.WriteLine();
                Console.WriteLine(ex.StackTrace);
                Console.WriteLine();
                Console.WriteLine("Press return to exit.");
            }

            // Waits whether the start succeeded or failed, so the console stays open to show any
            // error.
            Console.ReadLine();
            OnStop();

            Console.WriteLine("Stopped.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the name that ServiceBase reports to the Service Control Manager for this service.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "Galvinia CompuTrace Collaboration Service 6.1.21.14";
        }
    }
}
