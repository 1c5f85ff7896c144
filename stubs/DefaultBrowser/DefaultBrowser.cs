// Stand-in for the user's default web browser, a host program (stubs/, see README). It opens
// nothing: it records each address it is asked to open, as a line of browser.log in its working
// folder, and prints it. "browser.exe --register" registers it as the default browser in Mono's
// registry, as a browser does on Windows, under HTTP\shell\open\command.
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace DefaultBrowser
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "--register")
            {
                using (RegistryKey command = Registry.ClassesRoot.CreateSubKey("HTTP\\shell\\open\\command"))
                {
                    command.SetValue("", "\"" + Assembly.GetExecutingAssembly().Location + "\" -nohome");
                }
                return 0;
            }
            foreach (string address in args)
            {
                if (!address.StartsWith("-"))
                {
                    File.AppendAllText("browser.log", address + Environment.NewLine);
                    Console.WriteLine(address);
                }
            }
            return 0;
        }
    }
}
