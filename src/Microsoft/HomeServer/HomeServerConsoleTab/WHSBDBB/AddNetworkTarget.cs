/*
 * Collects a share path, user name and password, and on Connect checks that the path starts with a
 * double backslash, then tries to find or create that directory. If that fails, it runs net use
 * with the credentials and tries the directory once more. On success it sets DialogResult to OK
 * and closes, and the caller reads the public fields; on any failure it shows a message and stays
 * open.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class AddNetworkTarget : Form
    {
        /// <summary>
        /// Set from the text boxes on every Connect click, even one that then fails a check, so
        /// read them only after an OK result.
        /// </summary>
        public string path;
        public string user;
        public string pass;

        public AddNetworkTarget()
        {
            InitializeComponent();
        }

        private void NetworkCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NetworkOKButton_Click(object sender, EventArgs e)
        {
            path = NetworkLocationTextbox.Text;
            user = NetworkUsernameTextbox.Text;
            pass = NetworkPasswordTextbox.Text;

            // Only the prefix is checked: "\\server\share" passes, while "C:\backup" shows the
            // message and leaves the dialog open.
            if (!path.StartsWith(@"\\"))
            {
                System.Windows.Forms.MessageBox.Show("You have entered an invalid network path. Please enter the network path as \\\\server\\share.");
                return;
            }

            bool workingpath = CreateBDBBDir();
            if (workingpath)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // A first failure may mean the share needs credentials, so the directory check
                // runs once more after net use succeeds.
                if (AttemptAuth())
                {
                    bool workingpath2 = CreateBDBBDir();
                    if (workingpath2)
                    {
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Authentication successful but unable to create files on the target share.\n\nPlease check to make sure your user has Write permissions.");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Authentication Failed.\n\nPlease check the path, username, and password.");
                }
                
            }
            
            
        }

        /// <summary>
        /// True if the path already exists or CreateDirectory succeeds; any exception, such as
        /// denied access or an unreachable host, gives false.
        /// </summary>
        private bool CreateBDBBDir()
        {
            if (System.IO.Directory.Exists(path))
            {
                return true;
            }
            else
            {
                try
                {
                    System.IO.Directory.CreateDirectory(path);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // Handles the auth process to the network share
        private bool AttemptAuth()
        {
            try
            {
                // Each value is wrapped in double quotes on the net use command line, so input
                // containing a quote is refused here.
                if (path.Contains("\"") || NetworkUsernameTextbox.Text.Contains("\"") || NetworkPasswordTextbox.Text.Contains("\""))
                {
                    return false;
                }

                Process authproc;
                authproc = Process.Start("net", "use \"" + path + "\" /user:\"" + NetworkUsernameTextbox.Text + "\" \"" + NetworkPasswordTextbox.Text + "\"");
                // Blocks the dialog's thread until net use ends; only exit code 0 counts as
                // success.
                authproc.WaitForExit();
                int exitCode = authproc.ExitCode;
                authproc.Dispose();
                if (exitCode == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Errors from starting the process also count as failed authentication.
                return false;
            }
        }

        
    }
}
