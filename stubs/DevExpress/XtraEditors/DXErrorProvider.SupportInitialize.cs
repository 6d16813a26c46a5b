// Stand-in for the DevExpress WinForms suite: members Galvinia.TraceNetSync.Panel calls that the other files lack.
using System.ComponentModel;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Designer code brackets its setup with BeginInit/EndInit; they go to the WinForms ErrorProvider underneath.</summary>
    public partial class DXErrorProvider : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => ((ISupportInitialize)provider).BeginInit();
        void ISupportInitialize.EndInit() => ((ISupportInitialize)provider).EndInit();
    }
}
