/*
 * Creates a desktop Internet Shortcut file that opens a fixed web address, using this program's
 * executable as its icon.
 */
using System;
using System.IO;

namespace Raccourci_Pelravik {
    class Program {

        static void Main(string[] args) {
            appShortcutToDesktop("Pelravik", "http://www.flooring-vendor.example/services/professionals/virtual-library.html");
        }

        private static void appShortcutToDesktop(string linkName, string url) {
            string desktopDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string barre = @"\";
            // StreamWriter overwrites any existing file with this name, and the using block closes
            // it even if a write fails.
            using (StreamWriter writer = new StreamWriter(desktopDir + barre + linkName + ".url")) {
                writer.WriteLine("[InternetShortcut]");
                writer.WriteLine("URL=" + url);
                writer.WriteLine(@"IconIndex=0");
                // The icon only resolves if the running executable really has this file name.
                string icon = AppDomain.CurrentDomain.BaseDirectory + "Raccourci_Pelravik.exe";
                Console.WriteLine(icon);
                writer.WriteLine(@"IconFile=" + icon);
                writer.Flush();
            }
        }

        
    }
}
