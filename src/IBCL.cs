using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace GarriNor
{
    /// <summary>
    /// The list of premade bingo cards on the official website. The list (a GarriNorList
    /// document) and the chosen card are downloaded to temporary files in the per-user local
    /// application data folder.
    /// </summary>
    public class IBCL
    {
        string temporaryIBCLPath;

        string temporaryIBCFPath;

        string listURL = "http://www." + Application.CompanyName + "/premade/list.ibcl";

        public IBCL()
        {
            temporaryIBCLPath = Path.Combine(Application.LocalUserAppDataPath, "temporary.ibcl");
            // Not IBCF's temporary.ibcf: IBCLForm copies this file over that one once it has
            // arrived whole.
            temporaryIBCFPath = Path.Combine(Application.LocalUserAppDataPath, "premade.ibcf");
        }

        public string TemporaryIBCLPath
        {
            get
            {
                return temporaryIBCLPath;
            }
        }

        public string TemporaryIBCFPath
        {
            get
            {
                return temporaryIBCFPath;
            }
        }

        public bool DownloadTemporaryIBCL()
        {
            return Download(listURL, temporaryIBCLPath);
        }

        public bool DownloadTemporaryIBCF(string url)
        {
            return Download(url, temporaryIBCFPath);
        }

        private bool Download(string url, string path)
        {
            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(url, path);
                client.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void DeleteTemporaryIBCL()
        {
            try
            {
                File.Delete(temporaryIBCLPath);
            }
            catch (Exception)
            {
                return;
            }
        }

        public void DeleteTemporaryIBCF()
        {
            try
            {
                File.Delete(temporaryIBCFPath);
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}
