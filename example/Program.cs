// The library's start: reads the settings in a folder and prints them, then amounts in words.
// Usage: Example.exe FOLDER [AMOUNT ...]   (under Mono with MONO_IOMAP=all)
using System;
using System.Data;
using System.Globalization;
using System.IO;
using SystemClass;

namespace Example
{
    /// <summary>
    /// Console entry point; everything it prints is read back from General's static fields, so each
    /// field must be loaded by the call before the print that uses it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Set before GetDatabaseInfo, which the tests show reads db.sys and
            // dbConsolidation.sys from gblstrExecutableDir; with no arguments, args[0] throws
            // IndexOutOfRangeException before anything prints.
            General.gblstrExecutableDir = args[0];
            General.GetDatabaseInfo();
            Console.WriteLine("Server: " + General.gblstrServerName + ", database: " + General.gblstrDBName + ", user: " + General.gblstrUID);
            Console.WriteLine("From service: " + General.gblboolIsFromService);
            Console.WriteLine("Upload online/offline/all vouchers/M vouchers: " + General.gblboolUploadOnline + "/" + General.gblboolUploadOffline + "/" + General.gblboolUploadAllVouchers + "/" + General.gblboolUploadMvouchers);
            Console.WriteLine("Download masters/offline/all vouchers/M vouchers: " + General.gblboolDownloadMasters + "/" + General.gblboolDownloadOffline + "/" + General.gblboolDownloadAllVouchers + "/" + General.gblboolDownloadMVouchers);

            // SysDef.xml is optional; without it the company alias, date format and financial year
            // lines are skipped.
            if (File.Exists(Path.Combine(args[0], "SysDef.xml")))
            {
                DataSet dsSysDef = new DataSet();
                dsSysDef.ReadXml(Path.Combine(args[0], "SysDef.xml"));
                // With user id 1, the tests show that user 1's EditRate row is used and user 2's
                // CurrFRDate row is ignored.
                General.SetSysDefToGeneral(dsSysDef, 1);
                Console.WriteLine("Company alias: " + General.gblstrCompanyAlias + ", date format: " + General.gblstrDateFormat + ", edit rate: " + General.gblboolEditRate);
                Console.WriteLine("Financial year: " + General.gbldtFRDate.ToString("dd/MM/yyyy") + " to " + General.gbldtTODate.ToString("dd/MM/yyyy"));
            }

            // Arguments after the folder are parsed with the invariant culture, so "20.5" works on
            // any locale and prints " Twenty Rupees and Paise Fifty Only".
            for (int i = 1; i < args.Length; i++)
                Console.WriteLine(args[i] + ": " + General.ConvertAmountinWords(decimal.Parse(args[i], CultureInfo.InvariantCulture)));
        }
    }
}
