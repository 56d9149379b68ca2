// Stands in for Windows Installer: calls the custom action as the installer would.
using System;
using WelbeBex.CustomAction;

class Program
{
    static void Main()
    {
        Console.WriteLine(CustomActions.CustomActionCreateDirectory(null));
    }
}
