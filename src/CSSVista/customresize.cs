using System;
using System.Windows.Forms;

namespace CSSVista
{
    /// <summary>
    /// Asks for a custom window size; both values stay 0 unless OK is pressed with two whole numbers.
    /// </summary>
    public partial class customresize : Form
    {
        public int customWidth;
        public int customHeight;

        public customresize()
        {
            InitializeComponent();
        }//Constructor

        private void okBtn_Click(object sender, EventArgs e)
        {
            int width;
            int height;
            if (int.TryParse(widthBox.Text, out width) && int.TryParse(heightBox.Text, out height))
            {
                customWidth = width;
                customHeight = height;
            }//If both are whole numbers
            Close();
        }//okBtn_Click
    }//Class
}
