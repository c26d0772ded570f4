/*
 * Sets up the application that Main starts through My.MyProject.Application. The constructor turns
 * on visual styles and saving settings on exit, and makes shutdown follow the main form. When Run
 * starts, it calls OnCreateMainForm, which makes the Form1 default instance the main form.
 */
namespace EXAMPLE9._4.My {
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        [global::System.STAThread()]
        internal static void Main(string[] args) {
            My.MyProject.Application.Run(args);
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : base() {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = My.MyProject.Forms.Form1;
        }
    }
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
    }
}
