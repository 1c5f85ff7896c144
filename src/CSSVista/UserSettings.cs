using System.Data;

namespace CSSVista
{
    /// <summary>
    /// The user's settings, the data set that Form1's FTP settings binding source is bound to.
    /// </summary>
    public class UserSettings : DataSet
    {
        public UserSettings()
        {
            DataSetName = "UserSettings";
        }//Constructor
    }//Class
}
