/*
 * Tests that General.GetDatabaseInfo loads db.sys and dbConsolidation.sys from gblstrExecutableDir
 * into General's static fields. Each test gets a fresh temporary folder, created in the
 * constructor and deleted with its contents in Dispose. The fields are static, and the assembly
 * attribute in GeneralTests.cs stops test classes from running in parallel. Most tests write a
 * file, read it, clear some fields and read again, to show that the file rewritten by the first
 * read gives the same values.
 */
using System;
using System.IO;
using System.Linq;
using SystemClass;
using Xunit;

namespace SystemClass.Tests
{
    public class DatabaseInfoTests : IDisposable
    {
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "SystemClassTests-" + Guid.NewGuid().ToString("N"));

        public DatabaseInfoTests()
        {
            Directory.CreateDirectory(Dir);
            General.gblstrExecutableDir = Dir;
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        // A db.sys in its plain form: each line shifted by General.Encrypt
        internal static string PlainDbSys(string Server, string Database)
        {
            // Seventeen lines, three of them blank; the other fourteen line up in order with the
            // fourteen entries ReadSettings collects, with "60000" last as gblintWebTimeInterval.
            string[] lines = { Server, Database, "sa", "Pass 1", "web.local", "WebDB", "webuser", "webpass", "",
                "Shop", "ftpuser", "ftppass", "True", "True", "", "", "60000" };
            // WebServiceTests reuses this text as the db.sys the service hands out, so both files
            // depend on this layout.
            return string.Join(Environment.NewLine, lines.Select(General.Encrypt)) + Environment.NewLine;
        }

        private string[] ReadSettings()
        {
            return new[] { General.gblstrServerName, General.gblstrDBName, General.gblstrUID, General.gblstrPassword,
                General.gblstrServerNameWeb, General.gblstrDBNameWeb, General.gblstrUIDWeb, General.gblstrPasswordWeb,
                General.gblstrWebFolderName, General.gblstrWebFTPUserName, General.gblstrWebFTPUserPwd,
                General.gblflagIsWebLogMaintain.ToString(), General.gblflagIsTranLogMaintain.ToString(), General.gblintWebTimeInterval.ToString() };
        }

        [Fact]
        public void GetDatabaseInfo_PlainDbSysIsReadRewrittenEncryptedAndReadAgain()
        {
            // The backslash in the server name checks that it survives the shift and the rewrite
            // unchanged.
            File.WriteAllText(Path.Combine(Dir, "db.sys"), PlainDbSys("SRV\\SQL", "ShopDB"));

            General.GetDatabaseInfo();
            string[] first = ReadSettings();
            string[] rewritten = File.ReadAllLines(Path.Combine(Dir, "db.sys"));
            // Clearing these fields means the second read can only pass if the rewritten file
            // gives the values back.
            General.gblstrServerName = General.gblstrUID = General.gblstrWebFTPUserPwd = null;
            General.gblflagIsWebLogMaintain = false;
            General.gblintWebTimeInterval = 0;
            General.GetDatabaseInfo();

            Assert.Equal(new[] { "SRV\\SQL", "ShopDB", "sa", "Pass 1", "web.local", "WebDB", "webuser", "webpass",
                "Shop", "ftpuser", "ftppass", "True", "True", "60000" }, first);
            Assert.False(General.gblboolIsFromService);
            // After the first read, db.sys starts with a fixed marker line instead of the server
            // name. The database name, second in the plain file, is expected on the third line as
            // AESEncryption.Encrypt output.
            Assert.Equal("XX2589/SEY/2020==", rewritten[0]);
            Assert.Equal(GeneralClass.AESEncryption.Encrypt("ShopDB"), rewritten[2]);
            Assert.Equal(first, ReadSettings());
            Assert.Equal("", General.gblstrLogDBName);
            Assert.Equal("", General.gblstrImageDBName);
        }

        [Fact]
        public void GetDatabaseInfo_BlankServerAndDatabaseFallBack()
        {
            File.WriteAllText(Path.Combine(Dir, "db.sys"), PlainDbSys("", ""));

            General.GetDatabaseInfo();
            // A blank server falls back to ".\SQLEXPRESS"; the test only pins that the database
            // name falls back to something non-blank.
            General.gblstrServerName = General.gblstrDBName = null;
            General.GetDatabaseInfo();

            Assert.Equal(".\\SQLEXPRESS", General.gblstrServerName);
            Assert.False(string.IsNullOrWhiteSpace(General.gblstrDBName));
        }

        [Fact]
        public void GetDatabaseInfo_ConsolidationFlagsAndConnectionsSurviveTheRewrite()
        {
            // Eight pairs of a flag and a connection string; only the flags, at even indexes, are
            // letter-shifted below, and the strings stay plain.
            string[] lines = { "True", "Server=a;Database=Up", "False", "Server=b;Database=Down", "True", "", "False", "",
                "True", "", "False", "", "True", "", "True", "" };
            File.WriteAllLines(Path.Combine(Dir, "dbConsolidation.sys"), lines.Select((l, i) => i % 2 == 0 ? General.Encrypt(l) : l));

            // The first pass reads the plain-form file and rewrites it, and the second pass reads
            // the rewrite; both must give the same flags and strings.
            for (int read = 0; read < 2; read++)
            {
                General.gblstrUploadOnlineConn = General.gblstrDownloadMastersConn = null;
                General.GetDatabaseInfo();
                bool[] flags = { General.gblboolUploadOnline, General.gblboolUploadOffline, General.gblboolUploadAllVouchers, General.gblboolUploadMvouchers,
                    General.gblboolDownloadMasters, General.gblboolDownloadOffline, General.gblboolDownloadAllVouchers, General.gblboolDownloadMVouchers };

                // The n-th pair's flag goes to the n-th field: the four upload flags, then the
                // four download flags.
                Assert.Equal(new[] { true, false, true, false, true, false, true, true }, flags);
                Assert.Equal("Server=a;Database=Up", General.gblstrUploadOnlineConn);
                Assert.Equal("Server=b;Database=Down", General.gblstrDownloadMastersConn);
            }
            // The rewritten consolidation file starts with the same marker line as the rewritten
            // db.sys.
            Assert.Equal("XX2589/SEY/2020==", File.ReadAllLines(Path.Combine(Dir, "dbConsolidation.sys"))[0]);
        }
    }
}
