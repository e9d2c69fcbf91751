/*
 * Loads an updater library from the application's startup folder, instantiates its class named
 * FileCopier as a Form and runs it as the main window. A missing library or any load, creation or
 * run failure ends in one warning message box.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SelsaRen.Common.UI.Forms
{
    class UpdaterStart
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                if (System.IO.File.Exists(Application.StartupPath + "\\SelsaRen.Common.AppUpdater.dll"))
                {
                    Form newForm = null;
                    Assembly asm = Assembly.LoadFile(Application.StartupPath + "\\SelsaRen.Common.AppUpdater.dll");

                    // Each matching type is instantiated and the last one wins; a non-Form match
                    // sets newForm to null, so no window runs.
                    foreach (Type type in asm.GetTypes())
                    {
                        if (type.IsClass && type.Name == "FileCopier")
                        {
                            newForm = Activator.CreateInstance(type) as Form;
                        }
                    }
                    if (newForm != null)
                        Application.Run(newForm);
                }
                else
                {
                    // Thrown so the catch below reports it through the same message box.
                    throw new FileNotFoundException("Library SelsaRen.Common.AppUpdater.dll not found");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Update error: " + ex.Message, "MimeTro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
