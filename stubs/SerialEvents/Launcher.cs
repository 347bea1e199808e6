// Stand-in start for Mono: runs the built program (its .exe path the only argument) with a
// SerialEventSource on every SerialPort of its forms, which the Windows serial driver makes
// unneeded there. The program gets an AppDomain of its own folder and its own .exe.config.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace SerialEvents
{
    internal static class Launcher
    {
        private static int Main(string[] args)
        {
            string exe = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(exe),
                ConfigurationFile = exe + ".config",
            };
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(exe), null, setup);
            Starter starter = (Starter)domain.CreateInstanceFromAndUnwrap(typeof(Starter).Assembly.Location, typeof(Starter).FullName);
            return starter.Run(exe);
        }
    }

    /// <summary>Runs inside the program's AppDomain.</summary>
    public sealed class Starter : MarshalByRefObject
    {
        public int Run(string exe)
        {
            Application.Idle += AttachToForms;
            return AppDomain.CurrentDomain.ExecuteAssembly(exe);
        }

        // Once the first form is up, its serial ports get their event sources.
        private static void AttachToForms(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0)
                return;
            Application.Idle -= AttachToForms;
            foreach (Form form in Application.OpenForms)
                foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (field.FieldType == typeof(SerialPort))
                        new SerialEventSource((SerialPort)field.GetValue(form));
        }
    }
}
