/*
 * Installer found by installation tools through RunInstaller(true). It registers the service to
 * run under the NetworkService account with automatic start, and adds the process and service
 * installers to Installers.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Galvinia.Collaboration.Service.WindowsServiceHost
{
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller m_serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller m_serviceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.m_serviceInstaller = new System.ServiceProcess.ServiceInstaller();

            // 
            // m_serviceProcessInstaller
            // 
            this.m_serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.NetworkService;
            this.m_serviceProcessInstaller.Password = null;
            this.m_serviceProcessInstaller.Username = null;
            // 
            // m_serviceInstaller
            // 
            this.m_serviceInstaller.Description = "Galvinia CompuTrace Collaboration Service 6.1.21.14";
            this.m_serviceInstaller.DisplayName = "Galvinia CompuTrace Collaboration Service 6.1.21.14";
            this.m_serviceInstaller.ServiceName = "Galvinia.Collaboration.Server.CollaborationService.6.1.21.14";
            this.m_serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.m_serviceProcessInstaller,
            this.m_serviceInstaller});
        }
    }
}
