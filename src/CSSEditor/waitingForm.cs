using System.Windows.Forms;

namespace CSSEditor
{
    /// <summary>
    /// The small borderless window shown while the CSS editor loads.
    /// </summary>
    public partial class waitingForm : Form
    {
        public waitingForm()
        {
            InitializeComponent();
        }//Constructor
    }//Class
}
