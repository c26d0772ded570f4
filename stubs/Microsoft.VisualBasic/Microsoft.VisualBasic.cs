// Stand-in for the .NET Framework's Microsoft.VisualBasic runtime, which Debian's Mono does not ship.
// It holds only the members that EXAMPLE9.4 calls; on Windows the framework's own assembly is used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        /// <summary>
        /// The four arguments are ignored here, whereas the Visual Basic runtime's attribute keeps
        /// them in properties.
        /// </summary>
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public sealed class Conversions
    {
        /// <summary>
        /// In this stub a null string throws InvalidCastException and &amp;H or &amp;O prefixes are
        /// not read, whereas the Visual Basic runtime returns 0 for null and accepts hex and octal
        /// text.
        /// </summary>
        public static int ToInteger(string Value)
        {
            double number;
            if (!double.TryParse(Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                throw new InvalidCastException("Conversion from string \"" + Value + "\" to type 'Integer' is not valid.");
            return checked((int)Math.Round(number, MidpointRounding.ToEven));
        }
    }

    public sealed class ProjectData
    {
        [ThreadStatic]
        private static Exception projectError;

        public static void SetProjectError(Exception ex)
        {
            projectError = ex;
        }
    }

    public sealed class ObjectFlowControl
    {
        public static void CheckForSyncLockOnValueType(object Expression)
        {
            if (Expression != null && Expression.GetType().IsValueType)
                throw new ArgumentException("'SyncLock' operand cannot be of type '" + Expression.GetType().Name + "' because it is not a reference type.");
        }
    }

    public sealed class Utils
    {
        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "WinForms_RecursiveFormCreate", "Creating the form's default instance caused it to be created again. Do not refer to the default instance from the form's own constructor." },
            { "WinForms_SeeInnerException", "An error occurred creating the form. See Exception.InnerException for details. The error is: {0}" }
        };

        public static string GetResourceString(string ResourceKey, params string[] Args)
        {
            return string.Format(Messages[ResourceKey], Args);
        }
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class User
    {
    }

    public enum ShutdownMode
    {
        AfterMainFormCloses,
        AfterAllFormsClose
    }

    public class WindowsFormsApplicationBase
    {
        public event EventHandler Shutdown;

        public bool SaveMySettingsOnExit { get; set; }
        protected bool IsSingleInstance { get; set; }
        protected bool EnableVisualStyles { get; set; }
        protected ShutdownMode ShutdownStyle { get; set; }
        protected Form MainForm { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        /// <summary>
        /// The command line, IsSingleInstance and SaveMySettingsOnExit are ignored, and no Startup
        /// event or splash screen is used, whereas the Visual Basic runtime honours them.
        /// </summary>
        public void Run(string[] commandLine)
        {
            if (EnableVisualStyles)
                Application.EnableVisualStyles();
            OnCreateMainForm();
            if (ShutdownStyle == ShutdownMode.AfterAllFormsClose)
                Application.Run(new AllFormsContext(MainForm));
            else
                Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        // Keeps the message loop running while any form is open, passing the role of main form on.
        private class AllFormsContext : ApplicationContext
        {
            public AllFormsContext(Form mainForm) : base(mainForm)
            {
            }

            protected override void OnMainFormClosed(object sender, EventArgs e)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != sender && !form.IsDisposed)
                    {
                        MainForm = form;
                        return;
                    }
                }
                base.OnMainFormClosed(sender, e);
            }
        }
    }
}
