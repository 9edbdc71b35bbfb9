/*
 * Tests for dialogs opened from the main form: the premade card catalogue, licence activation, the
 * about box and the help and purchase links. Catalogue and activation dialogs work in background
 * workers, so their lambdas return false until the tree has loaded or the worker has finished and
 * no message box is open. The expected texts check the order of the messages shown along the way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace GarriNor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Detects an open message box by the runtime type name of any open form.
        /// </summary>
        static bool MessageOpen()
        {
            return Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// Flattens a tree depth first into slash-joined paths, parent before children; for example
        /// Animals, Animals/Farm, Animals/Farm/Farm animals, then Colours.
        /// </summary>
        static IEnumerable<string> Paths(TreeNodeCollection nodes, string parent)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { parent + n.Text }.Concat(Paths(n.Nodes, parent + n.Text + "/")));
        }

        [Fact]
        public void PremadeListShowsTheCatalogueAndDownloadLoadsTheChosenCard()
        {
            MainForm form = new MainForm();
            ListView list = Ui.Get<ListView>(form, "callListListView");
            string[] tree = null;
            List<string> messages = Ui.Run(() => Ui.Click(form, "listOfPremadeBingoCardsToolStripButton_Click"), window =>
            {
                TreeView view = Ui.Get<TreeView>(window, "ibclTreeView");
                // The lambda may run several times; the null check makes the selection and
                // downloads happen only once.
                if (tree == null)
                {
                    if (view.Nodes.Count == 0)
                    {
                        // The catalogue is still loading, so the test keeps waiting.
                        return false;
                    }
                    tree = Paths(view.Nodes, "").ToArray();
                    view.SelectedNode = view.Nodes[0];
                    // The top node is a folder, so this download is refused with "Please select
                    // file first.".
                    Ui.Click(window, "downloadFileButton_Click");
                    // The third-level node is a card file; downloading it loads the card into the
                    // main form.
                    view.SelectedNode = view.Nodes[0].Nodes[0].Nodes[0];
                    Ui.Click(window, "downloadFileButton_Click");
                }
                // The download is done once the nine items are in the list and no message box is
                // open.
                return list.Items.Count == 9 && !MessageOpen();
            });
            Assert.Equal(new[] { "Animals", "Animals/Farm", "Animals/Farm/Farm animals", "Colours" }, tree);
            Assert.Equal(new[] { "Please select file first.", "Download file done!" }, messages);
            Assert.Equal("Cow", list.Items[0].Text);
            Assert.Equal("Farm animals", Ui.Get<TextBox>(form, "headingTextBox").Text);
            // The premade card brings its own heading and its 3 x 3 grid, which holds exactly the
            // nine items.
            Assert.Equal("3 x 3", Ui.Get<IBCF>(form, "ibcObj").RowsColumns);
            form.Dispose();
        }

        [Fact]
        public void PremadeListSaysSoWhenTheServerCannotBeReachedOrTheFileIsMissing()
        {
            MainForm form = new MainForm();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Points the default proxy at port 9 on the local machine so the catalogue request
            // cannot reach the server; the finally block restores the proxy for later tests.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            List<string> messages;
            try
            {
                messages = Ui.Run(() => Ui.Click(form, "listOfPremadeBingoCardsToolStripButton_Click"),
                    window => !Ui.Get<BackgroundWorker>(window, "ibclBackgroundWorker").IsBusy && !MessageOpen());
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
            Assert.Equal(new[] { "Download list failed, please try again later." }, messages);

            messages = Ui.Run(() => Ui.Click(form, "listOfPremadeBingoCardsToolStripButton_Click"), window =>
            {
                if (Ui.Get<TreeView>(window, "ibclTreeView").Nodes.Count == 0)
                {
                    return false;
                }
                // Passes a three-part, pipe-separated entry whose file does not exist on the
                // server.
                Ui.Call(window, "ibclTreeView_DownloadSelectedFile", "GarriNorFile|Missing|http://www.GarriNor.example/premade/missing.ibcf", true);
                // File downloads use a different worker, ibcBackgroundWorker; DoEvents keeps the
                // form's messages flowing while it runs.
                while (Ui.Get<BackgroundWorker>(window, "ibcBackgroundWorker").IsBusy)
                {
                    Application.DoEvents();
                }
                return !MessageOpen();
            });
            Assert.Equal(new[] { "Download file failed, please try again later." }, messages);
            // The failed file download leaves the card empty.
            Assert.Equal(0, Ui.Get<IBCF>(form, "ibcObj").NumberOfCallListItem());
            form.Dispose();
        }

        [Fact]
        public void LicenceKeyIsCheckedAndTheActivationServerRefuses()
        {
            MainForm form = new MainForm();
            IBCS security = Ui.Get<IBCS>(form, "securityObj");
            string group = null;
            List<string> messages = Ui.Run(() => Ui.Click(form, "licenseToolStripMenuItem_Click"), window =>
            {
                BackgroundWorker worker = Ui.Get<BackgroundWorker>(window, "activateLicenseBackgroundWorker");
                TextBox key = Ui.Get<TextBox>(window, "licenseKeyTextBox");
                // The first pass, with the key box still empty, tries both keys; later passes only
                // wait for the worker.
                if (key.Text == "")
                {
                    // A 16-character key fails the format check at once with "Invalid license
                    // key!".
                    key.Text = "0123456789abcdef";
                    Ui.Click(window, "activateButton_Click");
                    // A 32-character key with spaces and mixed case passes the format check, so
                    // activation goes to the server and fails there.
                    key.Text = " 0123456789ABCDEF0123456789abcdef ";
                    Ui.Click(window, "activateButton_Click");
                    return false;
                }
                group = Ui.Get<GroupBox>(window, "progressInformationGroupBox").Text;
                // The group box text is read on each pass, so it holds the last status once the
                // worker stops.
                return !worker.IsBusy && !MessageOpen();
            });
            Assert.Equal(new[] { "Invalid license key!", "Failed to contact activation server! Please make sure that you are connected to the internet or try again later." }, messages);
            Assert.Equal("Activation failed.", group);
            // A failed activation stores no key, leaves the check false and keeps the purchase
            // entry available.
            Assert.Equal("", security.LicenseKey);
            Assert.False(security.CheckLicenseDriveAndActivation());
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "purchaseToolStripMenuItem").Available);
            form.Dispose();
        }

        [Fact]
        public void AboutShowsProductVersionSiteAndThatThisCopyIsNotActivated()
        {
            MainForm form = new MainForm();
            string[] shown = null;
            Ui.Run(() => Ui.Click(form, "aboutToolStripMenuItem_Click"), window =>
            {
                shown = new[] { "productLabel", "websiteLabel", "activationLabel" }.Select(l => Ui.Get<Label>(window, l).Text).ToArray();
                // The about window is closed through its own back button once the labels are read.
                Ui.Click(window, "backToolStripButton_Click");
                return true;
            });
            Assert.Equal(new[] { "GarriNor 1.0.0", "http://www.GarriNor.example/", "Not activated" }, shown);
            form.Dispose();
        }

        [Fact]
        public void OnlineHelpAndPurchaseHandTheMakersPagesToTheBrowser()
        {
            MainForm form = new MainForm();
            Assert.Equal("http://www.GarriNor.example/page/online-help/1.0.0/table-of-contents", Ui.Get<string>(form, "onlineHelpURL"));
            Assert.Equal("http://www.GarriNor.example/page/purchase", Ui.Get<string>(form, "purchaseURL"));
            // Mono here cannot hand a URL to the desktop's browser (see NOTES): it says so.
            foreach (string handler in new[] { "onlineHelpToolStripMenuItem_Click", "purchaseToolStripMenuItem_Click" })
            {
                // Opening a link can throw Win32Exception when no browser can be started; either
                // no exception or that one passes.
                Exception handOver = Record.Exception(() => Ui.Click(form, handler));
                Assert.True(handOver == null || handOver is Win32Exception);
            }
            form.Dispose();
        }
    }
}
