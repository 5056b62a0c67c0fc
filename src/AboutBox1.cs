/*
 * Shows one label filling the control with the running assembly's name and version, the runtime
 * version and the data folder; AboutBoxPF reuses it unchanged.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MITETOR
{
    /// <summary>About the program: its name, version and build.</summary>
    public class AboutBox1 : XtraUserControl
    {
        public AboutBox1()
        {
            Text = "Über das Programm";
            // GetExecutingAssembly is the assembly that holds this control, so the name and
            // version shown belong to this build.
            AssemblyName programm = Assembly.GetExecutingAssembly().GetName();
            var text = new LabelControl
            {
                Dock = DockStyle.Fill,
                AutoSize = false,
                Padding = new Padding(16),
                Text = programm.Name + Environment.NewLine
                    + "Version " + programm.Version + Environment.NewLine
                    + ".NET " + Environment.Version + Environment.NewLine
                    + "Datenordner: " + K3Daten.streamHelper.AssemblyDirectory
            };
            Controls.Add(text);
        }
    }

    /// <summary>About the program (the second about page of the settings).</summary>
    public class AboutBoxPF : AboutBox1
    {
    }
}
