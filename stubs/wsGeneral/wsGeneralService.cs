// Stand-in for the vendor's wsGeneral web service, which can't be had here.
// Its data is in one folder: db.sys (the plain form handed out by wsDownloaddbsys) and wsGeneral.xml,
// a DataSet with the tables Versions (VerNo, FtpPath) and Updates (RegNo, VerNo, IsProcessed).
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using wsGeneralClass;

namespace wsGeneral
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class wsGeneralService : IwsGeneral
    {
        private readonly string DataDir;

        public wsGeneralService(string DataDir)
        {
            this.DataDir = DataDir;
        }

        public static ServiceHost Start(string Url, string DataDir)
        {
            ServiceHost host = new ServiceHost(new wsGeneralService(DataDir));
            host.AddServiceEndpoint(typeof(IwsGeneral), new BasicHttpBinding(), Url);
            host.Open();
            return host;
        }

        private string DataFile
        {
            get { return Path.Combine(DataDir, "wsGeneral.xml"); }
        }

        private DataSet ReadData()
        {
            DataSet ds = new DataSet("wsGeneral");
            DataTable dtVersions = ds.Tables.Add("Versions");
            dtVersions.Columns.Add("VerNo");
            dtVersions.Columns.Add("FtpPath");
            DataTable dtUpdates = ds.Tables.Add("Updates");
            dtUpdates.Columns.Add("RegNo");
            dtUpdates.Columns.Add("VerNo");
            dtUpdates.Columns.Add("IsProcessed", typeof(bool));
            ds.ReadXml(DataFile, XmlReadMode.IgnoreSchema);
            return ds;
        }

        public string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath)
        {
            DataRow drNewest = null;
            foreach (DataRow dr in ReadData().Tables["Versions"].Rows)
                if (drNewest == null || new Version(dr["VerNo"].ToString()) > new Version(drNewest["VerNo"].ToString()))
                    drNewest = dr;

            if (drNewest == null || new Version(drNewest["VerNo"].ToString()) <= new Version(CurrentVerNo))
                return "";

            CurrentVerNo = drNewest["VerNo"].ToString();
            ftpPath = drNewest["FtpPath"].ToString();
            return CurrentVerNo;
        }

        public bool wsVersionUpdate(string RegNo, string CurrentVerNo)
        {
            if (string.IsNullOrWhiteSpace(RegNo)) return false;

            DataSet ds = ReadData();
            ds.Tables["Updates"].Rows.Add(RegNo, CurrentVerNo, false);
            ds.WriteXml(DataFile, XmlWriteMode.IgnoreSchema);
            return true;
        }

        public DataSet wsCheckUpdates(string RegNo, bool IsProcessed)
        {
            DataTable dtUpdates = ReadData().Tables["Updates"];
            DataSet dsResult = new DataSet("wsGeneral");
            DataTable dtResult = dtUpdates.Clone();
            dsResult.Tables.Add(dtResult);
            foreach (DataRow dr in dtUpdates.Rows)
                if (dr["RegNo"].ToString() == RegNo && (bool)dr["IsProcessed"] == IsProcessed)
                    dtResult.ImportRow(dr);
            return dsResult;
        }

        public string wsDownloaddbsys()
        {
            return File.ReadAllText(Path.Combine(DataDir, "db.sys"));
        }
    }
}
