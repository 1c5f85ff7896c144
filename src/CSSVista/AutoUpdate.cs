using System.IO;
using System.Windows.Forms;

namespace CSSVista
{
    /// <summary>
    /// Applies an update that has been downloaded beforehand: its files wait in the folder Update
    /// beside the executable until the next start.
    /// </summary>
    public static class AutoUpdate
    {
        private static string ProgramDirectory
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        private static string UpdateDirectory
        {
            get { return Path.Combine(ProgramDirectory, "Update"); }
        }

        /// <summary>
        /// True when downloaded files wait to be applied.
        /// </summary>
        public static bool IsUpdatable()
        {
            return Directory.Exists(UpdateDirectory) && Directory.GetFiles(UpdateDirectory).Length > 0;
        }//IsUpdatable

        /// <summary>
        /// Copies each waiting file over the file of the same name beside the executable, and
        /// removes it from the Update folder.
        /// </summary>
        public static void UpdateFiles()
        {
            foreach (string updateFile in Directory.GetFiles(UpdateDirectory))
            {
                File.Copy(updateFile, Path.Combine(ProgramDirectory, Path.GetFileName(updateFile)), true);
                File.Delete(updateFile);
            }//For each file
        }//UpdateFiles
    }//Class
}
