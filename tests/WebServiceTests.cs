/*
 * Exercises the IwsGeneralClient calls and General's download of db.sys against wsGeneralService,
 * served over BasicHttpBinding on a loopback port picked for each test. The constructor writes the
 * service's db.sys (the plain text from DatabaseInfoTests.PlainDbSys) and wsGeneral.xml into a
 * temporary folder, then starts the host. Dispose closes the host before deleting the folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using SystemClass;
using wsGeneralClass;
using Xunit;

namespace SystemClass.Tests
{
    // Runs the jobs that call the wsGeneral web service against the stand-in in stubs/wsGeneral, hosted on 127.0.0.1
    public class WebServiceTests : IDisposable
    {
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "SystemClassTests-" + Guid.NewGuid().ToString("N"));
        private readonly string Url;
        private readonly ServiceHost Host;

        public WebServiceTests()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "service"));
            File.WriteAllText(Path.Combine(Dir, "service", "db.sys"), DatabaseInfoTests.PlainDbSys("SRV1", "WebShop"));
            File.WriteAllText(Path.Combine(Dir, "service", "wsGeneral.xml"),
                "<wsGeneral><Versions><VerNo>2.9.0.1</VerNo><FtpPath>updates/2.9</FtpPath></Versions>" +
                "<Versions><VerNo>2.10.0.1</VerNo><FtpPath>updates/2.10</FtpPath></Versions>" +
                "<Updates><RegNo>RG1</RegNo><VerNo>2.9.0.1</VerNo><IsProcessed>true</IsProcessed></Updates>" +
                "<Updates><RegNo>RG2</RegNo><VerNo>2.9.0.1</VerNo><IsProcessed>false</IsProcessed></Updates></wsGeneral>");

            // Port 0 lets the operating system choose a free port; the listener only learns its
            // number and is stopped so the service host can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/wsGeneral/";
            listener.Stop();
            Host = wsGeneral.wsGeneralService.Start(Url, Path.Combine(Dir, "service"));
        }

        public void Dispose()
        {
            Host.Close();
            Directory.Delete(Dir, true);
        }

        [Fact]
        public void IwsGeneralClient_CallsReachTheService()
        {
            IwsGeneralClient client = new IwsGeneralClient(new BasicHttpBinding(), new EndpointAddress(Url));
            string verNo = "2.9.0.1", ftpPath = "";

            Assert.Equal("2.10.0.1", client.wsCheckVersion("RG1", ref verNo, ref ftpPath));
            Assert.Equal("2.10.0.1", verNo);
            Assert.Equal("updates/2.10", ftpPath);
            // verNo is now the newest version, so the call returns "" and leaves the ref values as
            // they are.
            Assert.Equal("", client.wsCheckVersion("RG1", ref verNo, ref ftpPath));
            Assert.Equal("2.10.0.1", verNo);

            // A whitespace RegNo is refused. A real one appends an unprocessed Updates row to
            // wsGeneral.xml, which is why RG1 then has exactly one pending row beside its
            // processed one.
            Assert.False(client.wsVersionUpdate(" ", verNo));
            Assert.True(client.wsVersionUpdate("RG1", verNo));
            DataTable dtPending = client.wsCheckUpdates("RG1", false).Tables[0];
            Assert.Equal(new[] { "RG1 2.10.0.1" }, dtPending.Rows.Cast<DataRow>().Select(dr => dr["RegNo"] + " " + dr["VerNo"]));
            Assert.Equal(1, client.wsCheckUpdates("RG1", true).Tables[0].Rows.Count);

            Assert.Equal(DatabaseInfoTests.PlainDbSys("SRV1", "WebShop"), client.wsDownloaddbsys());
        }

        [Fact]
        public void GetDatabaseInfo_DownloadsDbSysFromTheService()
        {
            // A db.sys whose first line is "WebServices" and whose second line is a URL makes
            // GetDatabaseInfo load the settings from the service's db.sys. Afterwards the local
            // file must still start with "WebServices".
            File.WriteAllText(Path.Combine(Dir, "db.sys"), "WebServices" + Environment.NewLine + Url + Environment.NewLine);
            General.gblstrExecutableDir = Dir;
            General.gblboolIsFromService = false;

            General.GetDatabaseInfo();

            Assert.True(General.gblboolIsFromService);
            Assert.Equal("SRV1", General.gblstrServerName);
            Assert.Equal("WebShop", General.gblstrDBName);
            Assert.Equal("ftppass", General.gblstrWebFTPUserPwd);
            Assert.Equal(60000, General.gblintWebTimeInterval);
            Assert.Equal("WebServices", File.ReadLines(Path.Combine(Dir, "db.sys")).First());
        }
    }
}
