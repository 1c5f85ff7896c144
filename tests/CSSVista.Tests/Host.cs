/*
 * Runs each test scenario in a child process of this same assembly. Run starts the child in a
 * fresh working folder with "type|method" as its only argument, Main in the child finds and
 * invokes that method and turns the outcome into the exit code, and Run asserts on that code,
 * showing the child's output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace CSSVista.Tests
{
    /// <summary>
    /// Runs a test's scenario in a child process of this program, in a fresh working folder, so
    /// that CSSVista sees this program's folder as the one beside its executable, as it does its
    /// own. The scenario is a lambda that captures nothing.
    /// </summary>
    public static class Host
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // The argument has the form "full type name|method name", as Run builds it.
            string[] scenario = args[0].Split('|');
            Type type = typeof(Host).Assembly.GetType(scenario[0]);
            MethodInfo method = type.GetMethod(scenario[1], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            try
            {
                // An instance method gets a new object of its type, made through a constructor
                // that may be non-public.
                method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type, true), null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                // A failing scenario's exception is written to standard error, so Run can show it
                // in the assertion message.
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
        }

        public static void Run(Action scenario)
        {
            // The folder name includes a new GUID, so each run starts in an empty folder.
            string workingFolder = Path.Combine(Path.GetTempPath(), "cssvista-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workingFolder);
            string self = new Uri(typeof(Host).Assembly.CodeBase).LocalPath;
            string argument = "\"" + scenario.Method.DeclaringType.FullName + "|" + scenario.Method.Name + "\"";
            bool onMono = Type.GetType("Mono.Runtime") != null;
            // On Mono the assembly is run through the mono runtime with debug information;
            // elsewhere it is started directly.
            ProcessStartInfo start = new ProcessStartInfo(onMono ? "mono" : self, onMono ? "--debug \"" + self + "\" " + argument : argument);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.WorkingDirectory = workingFolder;
            using (Process child = Process.Start(start))
            {
                // Both streams are read asynchronously, so a child that fills one pipe cannot
                // block while the parent waits on it.
                var output = child.StandardOutput.ReadToEndAsync();
                var error = child.StandardError.ReadToEndAsync();
                // 120000 milliseconds is the two minutes that the failure message names.
                if (!child.WaitForExit(120000))
                {
                    child.Kill();
                    Assert.Fail("The scenario did not end within two minutes.\n" + output.Result + error.Result);
                }
                Assert.True(child.ExitCode == 0, output.Result + error.Result);
            }
            // A failed assertion throws before this line, so the folder of a failed run is left in
            // place.
            Directory.Delete(workingFolder, true);
        }
    }
}
