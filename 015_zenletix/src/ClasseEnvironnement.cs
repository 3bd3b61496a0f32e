/*
 * Writes diagnostic lines to the console, each a fixed label followed by a value read from the
 * .NET Environment class. DesChemins prints the current directory and several special-folder
 * paths; Contexte prints the user name, working set, operating-system version and current
 * directory again. The two static methods share no state and can be called in any order.
 */
namespace zenletix
{
    using System;
    internal static class ClasseEnvironnement
    {
        /// <summary>
        /// Affiche des chemins d'accès des fichiers d'application
        /// </summary>
        public static void DesChemins()
        {
            System.Console.WriteLine("Environment.CurrentDirectory: " + Environment.CurrentDirectory);
            System.Console.WriteLine("GetFolderPath:");
            // GetFolderPath returns an empty string when the special folder does not exist on this
            // system, so that label is printed with nothing after it.
            System.Console.WriteLine("Environment.SpecialFolder.System: " + Environment.GetFolderPath(Environment.SpecialFolder.System));
            System.Console.WriteLine("Environment.SpecialFolder.ApplicationData: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            System.Console.WriteLine("Environment.SpecialFolder.CommonApplicationData: " + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            System.Console.WriteLine("Environment.SpecialFolder.LocalApplicationData: " + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            System.Console.WriteLine("Environment.SpecialFolder.Personal: " + Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            System.Console.WriteLine("Environment.SpecialFolder.ApplicationData: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            System.Console.WriteLine("Environment.SpecialFolder.Startup: " + Environment.GetFolderPath(Environment.SpecialFolder.Startup));
        }
        public static void Contexte()
        {
            System.Console.WriteLine("Environment.UserName: " + Environment.UserName);
            // WorkingSet is a byte count of the process's physical memory, printed as a raw
            // number.
            System.Console.WriteLine("Environment.WorkingSet: " + Environment.WorkingSet);
            System.Console.WriteLine("Environment.OsVersion: " + Environment.OSVersion);
            System.Console.WriteLine("Environment.CurrentDirectory: " + Environment.CurrentDirectory);
        }
    }
}
