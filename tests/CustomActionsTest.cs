/*
 * Checks that the directory custom action, run with a null session, succeeds and creates Logs and
 * TempData under a common application data folder.
 */
using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using WelbeBex.CustomAction;
using Xunit;

public class CustomActionsTest
{
    [Fact]
    public void CreatesLogsAndTempData()
    {
        string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Northwind Software", "Northwind Embedded for Obrefen");
        // Clearing the folder first proves the action created the subfolders.
        if (Directory.Exists(dir))
        {
            Directory.Delete(dir, true);
        }

        Assert.Equal(ActionResult.Success, CustomActions.CustomActionCreateDirectory(null));
        Assert.True(Directory.Exists(Path.Combine(dir, "Logs")));
        Assert.True(Directory.Exists(Path.Combine(dir, "TempData")));
    }
}
