using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CSSVista
{
    public partial class ValidatorForm : Form
    {
        /// <summary>
        /// A list of css pages that are going to have their validation results output.
        /// </summary>
        public List<String> cssText = new List<string>();
        /// <summary>
        /// A list of css filenames that are going to have their validation results output.
        /// </summary>
        public List<String> cssFileName = new List<string>();
        /// <summary>
        /// The URI of the page to submit to the W3C validator.
        /// </summary>
        public string HTMLPageURI = "";

        /// <summary>
        /// The mode that is running in.
        /// </summary>
        public enum Mode { CSS, HTML, LINKS}
        /// <summary>
        /// The mode that is running in.
        /// </summary>
        public Mode mode;

        /// <summary>
        /// The default constructor for this form.
        /// </summary>
        public ValidatorForm()
        {
            InitializeComponent();
        }//Constructor

        private void ValidatorForm_Shown(object sender, EventArgs e)
        {

        }//ValidatorForm_Shown

        /// <summary>
        /// When the form loads, oulput validation results.
        /// </summary>
        private void ValidatorForm_Load(object sender, EventArgs e)
        {
            // Mode must be set before the form loads; if left unset it is CSS, the first enum
            // value. An empty cssText adds no tabs.
            if (mode == Mode.CSS)
            {
                // Counts the tabs made so far and serves as both the filename index and the tab's
                // TabIndex.
                int id = 0;
                foreach (String pageToValidate in cssText)
                {
                    WebBrowser cssValidator = new WebBrowser();
                    TabPage webPage = new TabPage();

                    tabs.TabPages.Add(webPage);
                    webPage.Controls.Add(cssValidator);
                    webPage.TabIndex = id;
                    // cssFileName is read at the same index as cssText, so it needs at least as
                    // many entries or this line throws.
                    webPage.Text = cssFileName[id].ToLower();

                    cssValidator.Dock = System.Windows.Forms.DockStyle.Fill;
                    cssValidator.Location = new System.Drawing.Point(3, 3);
                    cssValidator.MinimumSize = new System.Drawing.Size(20, 20);
                    cssValidator.TabIndex = 0;
                    // Spaces are escaped as %20 and then turned into +, the form encoding for a
                    // query value; for example "a b" becomes "a%20b" and then "a+b".
                    cssValidator.Navigate("http://jigsaw.w3.org/css-validator/validator?text=" + Uri.EscapeDataString(pageToValidate).Replace("%20", "+") + "&usermedium=all");
                    id++;
                }//For each page          
            }//If CSS related
            else
            {
                // A mode value outside the three named ones adds no tab.
                if (mode == Mode.HTML)//html page
                {
                    WebBrowser htmlValidator = new WebBrowser();
                    TabPage webPage = new TabPage();

                    tabs.TabPages.Add(webPage);
                    webPage.Controls.Add(htmlValidator);
                    webPage.TabIndex = 0;
                    webPage.Text = "HTML Validation Results";

                    htmlValidator.Dock = System.Windows.Forms.DockStyle.Fill;
                    htmlValidator.Location = new System.Drawing.Point(3, 3);
                    htmlValidator.MinimumSize = new System.Drawing.Size(20, 20);
                    htmlValidator.TabIndex = 0;
                    // An empty HTMLPageURI still navigates, with an empty uri value.
                    htmlValidator.Navigate("http://validator.w3.org/check?uri=" + Uri.EscapeDataString(HTMLPageURI).Replace("%20", "+"));
                }
                else
                    if (mode == Mode.LINKS)
                    {
                        WebBrowser linkValidator = new WebBrowser();
                        TabPage webPage = new TabPage();

                        tabs.TabPages.Add(webPage);
                        webPage.Controls.Add(linkValidator);
                        webPage.TabIndex = 0;
                        webPage.Text = "Link Validation Results";

                        linkValidator.Dock = System.Windows.Forms.DockStyle.Fill;
                        linkValidator.Location = new System.Drawing.Point(3, 3);
                        linkValidator.MinimumSize = new System.Drawing.Size(20, 20);
                        linkValidator.TabIndex = 0;
                        // Same escaping as the CSS request, so spaces in the address are sent as
                        // +.
                        linkValidator.Navigate("http://validator.w3.org/checklink?check=Check&hide_type=all&summary=on&uri=" + Uri.EscapeDataString(HTMLPageURI).Replace("%20", "+"));
                    }//If links
            }//If CSS else

        }//ValidatorForm_Load
    }//Class
}
