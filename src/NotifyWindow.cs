using System;
using System.Windows.Forms;

/*
 * 
 * Notification Window
 * 
 * This window displays a notification that the user can click
 * to be redirected to a website.
 * 
 */
namespace AlnoTo
{
    public partial class NotifyWindow : Form
    {
        private string SITE_URL = "http://www.vendor-site.example";

        public NotifyWindow()
        {
            InitializeComponent();
            // The link starts hidden until a caller runs setCloseVisible(true).
            Close_Ll.Visible = false;
            ShowInTaskbar = false;
            TopMost = true;
        }

        /*
         * 
         * setCloseVisible
         * 
         * Changes the visibility of the close label.
         * 
         */
        public void setCloseVisible(bool isVisible)
        {
            Close_Ll.Visible = isVisible;
        }

        /*
         * 
         * Close_Ll_LinkClicked
         * 
         * The action that triggers when the "Close" link is clicked.
         * 
         */
        private void Close_Ll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /*
         * 
         * NotifyWindow_Click
         * 
         * Action triggers when the user clicks anywhere on the form.
         * 
         * Launches the site URL in a a new browser window, then 
         * closes this form.
         */
        private void NotifyWindow_Click(object sender, EventArgs e)
        {
            // The popup hides at once, but it closes only after the launch call returns.
            try
            {
                // Make this invisible temporarily while we open
                // the site.
                this.Visible = false;

                // Start a separate thread that we use to navigate
                // to the web site.
                System.Threading.Thread thd = new System.Threading.Thread(() =>
                    {
                        // Process.Start runs here so a slow browser launch does not stall the
                        // form's message loop.
                        inThread();
                    });
                thd.Name = "Load";
                // As a background thread, it does not keep the process alive after the app exits.
                thd.IsBackground = true;
                thd.Start();
            }
            catch
            {
            }
        }

        /*
         * 
         * Inner Thread function
         * 
         * This function runs on a background thread. Do not make this slow.
         * 
         */
        private void inThread()
        {
            try
            {
                // Try to open the site in the default browser.
                System.Diagnostics.Process.Start(SITE_URL);

                // We're finished, close this form out.
                if (InvokeRequired)
                {
                    // This runs on the "Load" thread, so Close is posted to the UI thread, and
                    // BeginInvoke does not wait for it.
                    BeginInvoke((MethodInvoker)Close);
                }
                else
                {
                    Close();
                }
            }
            catch
            {
                // The browser did not start: close the hidden form all the same.
                if (IsHandleCreated)
                {
                    BeginInvoke((MethodInvoker)Close);
                }
            }
        }
    }
}
