using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;

namespace WelbeBex.CustomAction
{
    public class CustomActions
    {
        /// <summary>
        /// Runs as a Windows Installer custom action; the session argument is not read.
        /// </summary>
        [CustomAction]
        public static ActionResult CustomActionCreateDirectory(Session session)
        {
            try
            {
                string baseDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // The trailing backslash lets the folder names below be appended directly, giving
                // two sibling folders under the shared application data folder.
                baseDir = baseDir + "\\Northwind Software\\Northwind Embedded for Obrefen\\";

                string logDir = baseDir + "Logs";
                string tempDir = baseDir + "TempData";

                // CreateDirectory also creates any missing parent folders, so the vendor folders
                // need no separate step.
                if (!Directory.Exists(logDir))
                {
                    //If doesn't exist crate it
                    Directory.CreateDirectory(logDir);
                }

                if (!Directory.Exists(tempDir))
                {
                    //If doesn't exist crate it
                    Directory.CreateDirectory(tempDir);
                }
            }
            catch { }

            // Any exception above is swallowed, so this result is returned even when folder
            // creation fails.
            return ActionResult.Success;
        }
    }
}
