// Stand-in for 3ds Max, the host program that cannot be had here. "--install" writes the registry keys
// the client reads to list installed versions; started plainly it only shows an empty window. Its build output
// holds a blank UI_ln/Icons/ATS/ATSScene.ico where 3ds Max keeps the scene icon that the version list shows.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MaxStandIn
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (args.Length > 0 && args[0] == "--install")
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Autodesk\3dsMax\16.0"))
                {
                    key.SetValue("InstallDir", dir);
                }
                Console.WriteLine("3ds Max 2014 stand-in installed at " + dir);
                return;
            }
            Application.Run(new Form { Text = "Autodesk 3ds Max 2014 (stand-in)", Width = 800, Height = 600 });
        }
    }
}
