/*
 * Shows a downloadable catalogue of premade bingo card files and loads a chosen one into the main
 * form. On construction, ibclBackgroundWorker runs a licence check against the server and
 * downloads the catalogue XML to a temporary file; its progress codes drive the status panel, and
 * on success GenerateList fills the tree. Double-clicking a file node or pressing the download
 * button hands the URL stored in that node's key to ibcBackgroundWorker, whose completion copies
 * the temporary file over ibcObj.TemporaryPath and refreshes the main form. The progress panel and
 * the tree group box occupy the same bounds and are swapped by z-order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace GarriNor
{
    public partial class IBCLForm : Form
    {
        /// <summary>
        /// Shared with the main form; each successfully downloaded file is copied over its
        /// TemporaryPath.
        /// </summary>
        private IBCF ibcObj;
        /// <summary>
        /// Receives the savePath reset and the updateMainForm call after each successful file
        /// download.
        /// </summary>
        private MainForm mainFormObj;
        /// <summary>
        /// Created in the constructor and used by both workers for the temporary catalogue and
        /// file, and by FormClosed to delete them.
        /// </summary>
        private IBCL ibclObj;
        /// <summary>
        /// Supplies the licence, activation and drive keys that DownloadIBCL sends to the server
        /// before the catalogue download.
        /// </summary>
        private IBCS securityObj;
        /// <summary>
        /// Written on the worker thread before it reports progress 1, and read by the progress
        /// handler on the UI thread to show the server's message.
        /// </summary>
        private string securityReport;
        private string internationalFont = "Arial";
        /// <summary>
        /// Applied to the tree only when it is installed; see updateUnicodeFont.
        /// </summary>
        private string unicodeFont = "Arial Unicode MS";

        public IBCLForm(IBCF ibcParameter, MainForm mainFormParameter, IBCS securityParameter)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets the tree's font, which needs the
            // control to exist.
            updateUnicodeFont();
            ibcObj = ibcParameter;
            mainFormObj = mainFormParameter;
            securityObj = securityParameter;
            ibclObj = new IBCL();

            // Started last, once securityObj and ibclObj are set, because DoWork reads both; the
            // catalogue download begins before the form is shown.
            ibclBackgroundWorker.RunWorkerAsync();
        }

        private void updateUnicodeFont()
        {
            try
            {
                // GDI+ substitutes a default family rather than throwing when the requested one is
                // not installed, so comparing Name tells whether the Unicode font is actually
                // present.
                Font unicodeFontCheck = new Font(unicodeFont, this.Font.Size);

                if (unicodeFontCheck.Name == unicodeFont)
                {
                    ibclTreeView.Font = unicodeFontCheck;
                }
                else
                {
                    // Only a font that is assigned to the tree is kept; a substituted one is
                    // released here.
                    unicodeFontCheck.Dispose();
                }
            }
            catch (Exception) { }
        }

        private void IBCLForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both temporary files are removed however the form closes; FormClosing has already
            // held the close back while any worker was busy.
            ibclObj.DeleteTemporaryIBCL();
            ibclObj.DeleteTemporaryIBCF();
        }

        /// <summary>
        /// Runs on the worker thread and reports codes 0 to 4, which
        /// ibclBackgroundWorker_ProgressChanged maps to status text. The online licence step runs
        /// only when the local check passes, and whatever the server answers, the catalogue
        /// download follows; the returned value becomes e.Result.
        /// </summary>
        private bool DownloadIBCL(BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool returnResult = false;

            if (securityObj.CheckLicenseDriveAndActivation() == true)
            {
                worker.ReportProgress(0);

                string licenseToCheck = securityObj.LicenseKey.ToLower();
                // Uses the drive letter of the folder the program starts from: a start path of
                // C:\Games\App gives the root C:\ and the letter C, which is then turned into a
                // drive key.
                string driveToCheck = securityObj.GetDriveKey(Path.GetPathRoot(Application.StartupPath).Substring(0, 1)).ToLower();
                string activationToCheck = securityObj.ActivationKey.ToLower();

                string received = securityObj.CheckLicenseDriveAndActivationOnline(licenseToCheck, driveToCheck, activationToCheck);

                // The reply is pipe-separated; a first field of "0" marks the licence as rejected
                // and the second field carries the server's message, so "0|text" deactivates
                // locally and later shows text.
                string[] returnResults = received.Split((char)'|');

                if (returnResults[0] == "0")
                {
                    securityObj.DeactivateLicense();

                    // Stored before ReportProgress(1) so the UI handler finds the message when it
                    // runs.
                    securityReport = returnResults[1];

                    worker.ReportProgress(1);
                }
            }

            //Contacting the server
            worker.ReportProgress(2);

            //Temporary store the file on local hard drive
            if (ibclObj.DownloadTemporaryIBCL())
            {
                // Code 3 only switches the caption; the tree itself is built in RunWorkerCompleted
                // once the worker has finished.
                worker.ReportProgress(3);

                returnResult = true;
            }
            else
            {
                worker.ReportProgress(4);

                returnResult = false;
            }

            return returnResult;
        }

        private void ibclBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The boolean from DownloadIBCL reaches ibclBackgroundWorker_RunWorkerCompleted
            // through e.Result.
            e.Result = DownloadIBCL(worker, e);
        }

        /// <summary>
        /// Runs on the UI thread. Every code brings the progress panel over the tree, since both
        /// share the same bounds, and changes its caption; code 1 also shows the server's licence
        /// message and code 4 the failure message.
        /// </summary>
        private void ibclBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait: Contacting server ...";
                ibclGroupBox.SendToBack();
            }
            else if (e.ProgressPercentage == 1)
            {
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait: Contacting server ...";
                ibclGroupBox.SendToBack();

                MessageBox.Show(securityReport, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.ProgressPercentage == 2)
            {
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait: Downloading list ...";
                ibclGroupBox.SendToBack();
            }
            else if (e.ProgressPercentage == 3)
            {
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait: Generating tree view ...";
                ibclGroupBox.SendToBack();
            }
            else if (e.ProgressPercentage == 4)
            {
                //Can not download file
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Download list failed, please try again later.";
                ibclGroupBox.SendToBack();
                MessageBox.Show("Download list failed, please try again later.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void ibclBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure, or when the work threw, the progress panel stays in front. e.Result
            // throws when the work threw, so e.Error is checked first.
            if (e.Error == null && Convert.ToBoolean(e.Result) == true)
            {
                // Fills the tree before swapping it to the front, so a successful download never
                // shows the group box empty.
                GenerateList();
                ibclGroupBox.BringToFront();
                progressInformationPanel.SendToBack();
            }
            else
            {
                progressInformationPanel.BringToFront();
                ibclGroupBox.SendToBack();
            }
        }

        /// <summary>
        /// Builds up to three levels from the catalogue XML. Each node key holds its data:
        /// "Category|Title", "Subcategory|Title", or "GarriNorFile|Title|URL". For example,
        /// title Animals with URL u gives the key "GarriNorFile|Animals|u". Image keys
        /// equal element names, so each node picks its icon by type. Any missing attribute or
        /// malformed file throws, and the exception is swallowed, leaving the tree partly filled.
        /// </summary>
        private void GenerateList()
        {
            try
            {
                //Clearing the image list
                ibclImageList.Images.Clear();
                //Adding images
                ibclImageList.Images.Add("Category", Properties.Resources.Open);
                ibclImageList.Images.Add("Subcategory", Properties.Resources.Open);
                ibclImageList.Images.Add("GarriNorFile", Properties.Resources.New);

                //Loading XML document
                XmlDocument xmlDoc = new XmlDocument();
                // Reads the catalogue file that DownloadIBCL stored; only the first GarriNorList
                // element found is used.
                xmlDoc.Load(ibclObj.TemporaryIBCLPath);

                //Get final node
                XmlNodeList ibclLists = xmlDoc.GetElementsByTagName("GarriNorList");
                // With no GarriNorList element, Item(0) returns null and the next access throws
                // into the catch below, so the tree is left as it was.
                XmlNode ibclList = ibclLists.Item(0);

                //Clearing treeView
                ibclTreeView.Nodes.Clear();

                //Declaring some variables
                string item = "", elementName = "", title = "", description = "", url = "", lastItem = "", lastSubItem = "";

                //Looping in the first level of childs
                for (int firstLevelIndex = 0; firstLevelIndex < ibclList.ChildNodes.Count; firstLevelIndex++)
                {
                    //Data in array
                    elementName = ibclList.ChildNodes[firstLevelIndex].Name;
                    title = ibclList.ChildNodes[firstLevelIndex].Attributes["Title"].InnerXml;
                    description = ibclList.ChildNodes[firstLevelIndex].Attributes["Description"].InnerXml;
                    url = "";

                    item = "";

                    // The key built here doubles as the lookup for this node: lower levels find
                    // their parent through Nodes[lastItem] and Nodes[lastSubItem], and a keyed
                    // lookup returns the first match, so two categories both titled Animals share
                    // the key Category|Animals and the second one's children land under the first.
                    if (elementName == "Category")
                    {
                        //Saving it
                        item = elementName + "|" + title;
                    }
                    else if (elementName == "GarriNorFile")
                    {
                        url = ibclList.ChildNodes[firstLevelIndex].Attributes["URL"].InnerXml;

                        //Saving it
                        item = elementName + "|" + title + "|" + url;
                    }

                    //Add the node
                    ibclTreeView.Nodes.Add(item, title, elementName, elementName);
                    //Add the tooltip
                    ibclTreeView.Nodes[item].ToolTipText = description;

                    //Updating lastItem
                    lastItem = item;

                    //Looping in the second level of childs
                    for (int secondLevelIndex = 0; secondLevelIndex < ibclList.ChildNodes[firstLevelIndex].ChildNodes.Count; secondLevelIndex++)
                    {
                        //Data in array
                        elementName = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].Name;
                        title = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].Attributes["Title"].InnerXml;
                        description = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].Attributes["Description"].InnerXml;
                        url = "";

                        item = "";

                        // At the second level Subcategory takes the place of Category; a file here
                        // gets the same three-field key that ibclTreeView_DownloadSelectedFile
                        // splits.
                        if (elementName == "Subcategory")
                        {
                            //Saving it
                            item = elementName + "|" + title;
                        }
                        else if (elementName == "GarriNorFile")
                        {
                            url = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].Attributes["URL"].InnerXml;

                            //Saving it
                            item = elementName + "|" + title + "|" + url;
                        }

                        //Add the node
                        ibclTreeView.Nodes[lastItem].Nodes.Add(item, title, elementName, elementName);
                        //Add the tooltip
                        ibclTreeView.Nodes[lastItem].Nodes[item].ToolTipText = description;

                        //Updating lastSubItem
                        lastSubItem = item;

                        //Looping in the third level of childs
                        for (int thirdLevelIndex = 0; thirdLevelIndex < ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].ChildNodes.Count; thirdLevelIndex++)
                        {
                            //Data in array
                            elementName = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].ChildNodes[thirdLevelIndex].Name;
                            title = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].ChildNodes[thirdLevelIndex].Attributes["Title"].InnerXml;
                            description = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].ChildNodes[thirdLevelIndex].Attributes["Description"].InnerXml;
                            // At the third level every element is treated as a file, so each one
                            // needs a URL attribute and gets the three-field key whatever its
                            // element name.
                            url = ibclList.ChildNodes[firstLevelIndex].ChildNodes[secondLevelIndex].ChildNodes[thirdLevelIndex].Attributes["URL"].InnerXml;

                            //Saving it
                            item = elementName + "|" + title + "|" + url;

                            //Add the node
                            ibclTreeView.Nodes[lastItem].Nodes[lastSubItem].Nodes.Add(item, title, elementName, elementName);
                            //Add the tooltip
                            ibclTreeView.Nodes[lastItem].Nodes[lastSubItem].Nodes[item].ToolTipText = description;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void ibclTreeView_DoubleClick(Object sender, EventArgs e)
        {
            // When no node is selected, SelectedNode is null and the exception is swallowed, so
            // the double-click does nothing; passing false keeps double-clicks on categories
            // silent.
            try
            {
                //Checking if it is selected
                if (ibclTreeView.SelectedNode.IsSelected == true)
                {
                    ibclTreeView_DownloadSelectedFile(ibclTreeView.SelectedNode.Name, false);
                }
            }
            catch (Exception) { }
        }

        private void downloadFileButton_Click(Object sender, EventArgs e)
        {
            // Same path as the double-click, but passes true so choosing a category or subcategory
            // shows a prompt instead of doing nothing.
            try
            {
                //Checking if it is selected
                if (ibclTreeView.SelectedNode.IsSelected == true)
                {
                    ibclTreeView_DownloadSelectedFile(ibclTreeView.SelectedNode.Name, true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Splits the key built by GenerateList: for "GarriNorFile|Animals|u", field 0 picks the
        /// branch and field 2, u, is the URL handed to the worker. If ibcBackgroundWorker is still
        /// running, RunWorkerAsync throws and the callers' catch blocks discard it.
        /// </summary>
        private void ibclTreeView_DownloadSelectedFile(string nodeSelected, bool showSelectionMessage)
        {
            //Data saved from TreeView
            string[] ibclDataHolder = nodeSelected.Split((char)'|');

            //Start downloading
            if (ibclDataHolder[0] == "GarriNorFile")
            {
                ibcBackgroundWorker.RunWorkerAsync(ibclDataHolder[2]);
            }
            else if (showSelectionMessage)
            {
                //Message
                MessageBox.Show("Please select file first.", "Download status", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Worker-thread counterpart of DownloadIBCL for a single file, with no licence step: code
        /// 0 before the download, then 1 on success or 2 on failure.
        /// </summary>
        private bool DownloadIBC(String fileURL, BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool returnResult = false;

            //Contacting the server
            worker.ReportProgress(0);

            //Temporary store the file on local hard drive
            if (ibclObj.DownloadTemporaryIBCF(fileURL))
            {
                worker.ReportProgress(1);

                returnResult = true;
            }
            else
            {
                worker.ReportProgress(2);

                returnResult = false;
            }

            return returnResult;
        }

        private void ibcBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Convert.ToString turns the boxed URL argument back into a string; the boolean result
            // travels to ibcBackgroundWorker_RunWorkerCompleted.
            e.Result = DownloadIBC(Convert.ToString(e.Argument), worker, e);
        }

        /// <summary>
        /// Code 2 shows the failure message but leaves the form open; RunWorkerCompleted then
        /// brings the tree back so another file can be chosen.
        /// </summary>
        private void ibcBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait. Downloading file ...";
                ibclGroupBox.SendToBack();
            }
            else if (e.ProgressPercentage == 1)
            {
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait. Updating main form ...";
                ibclGroupBox.SendToBack();
            }
            else if (e.ProgressPercentage == 2)
            {
                //Can not download file
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Download file failed, please try again later.";
                ibclGroupBox.SendToBack();
                MessageBox.Show("Download file failed, please try again later.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ibcBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Convert.ToBoolean(e.Result) == true)
            {
                // Runs on the UI thread after the worker has finished, so the temporary file is
                // complete; an existing file at the main form's temporary path is overwritten.
                File.Copy(ibclObj.TemporaryIBCFPath, ibcObj.TemporaryPath, true);

                mainFormObj.savePath = "";
                mainFormObj.updateMainForm();

                //Saying finish
                MessageBox.Show("Download file done!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The tree returns to the front on success and failure alike, so the user can pick
                // another file.
                ibclGroupBox.BringToFront();
                progressInformationPanel.SendToBack();
            }
            else
            {
                ibclGroupBox.BringToFront();
                progressInformationPanel.SendToBack();
            }
        }

        private void backToolStripButton_Click(Object sender, EventArgs e)
        {
            // Still subject to FormClosing, which holds the close back while either worker runs.
            this.Close();
        }

        private void IBCLForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open while either worker runs, since their handlers use the tree, the
            // panels and the temporary files that FormClosed deletes.
            if (ibclBackgroundWorker.IsBusy || ibcBackgroundWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
    }
}
