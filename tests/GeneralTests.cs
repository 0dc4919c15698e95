/*
 * Pins the behaviour of General's static helpers with hand-built inputs: SysDef tables, strings,
 * amounts and small DataTables. Several tests write shared static settings such as
 * gblstrDateFormat, gbldsCaptions, gblstrLang and gblboolUseCaptionMaster. The assembly attribute
 * below therefore runs the test classes one at a time, so no test sees values another test is
 * changing.
 */
using System;
using System.Data;
using System.Text;
using SystemClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemClass.Tests
{
    public class GeneralTests
    {
        /// <summary>
        /// Takes flat triples of key, value and user id, so SysDef("A", "1", 0L) gives one row; a
        /// count that is not a multiple of three throws IndexOutOfRangeException at the missing
        /// element.
        /// </summary>
        private static DataSet SysDef(params object[] KeyValueUser)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("SysDef");
            dt.Columns.Add("SysDefKey");
            dt.Columns.Add("SysDefValue");
            dt.Columns.Add("FKUserID", typeof(long));
            for (int i = 0; i < KeyValueUser.Length; i += 3)
                dt.Rows.Add(KeyValueUser[i], KeyValueUser[i + 1], KeyValueUser[i + 2]);
            return ds;
        }

        [Fact]
        public void SetSysDefToGeneral_PresentMissingAndPerUserKeys()
        {
            // User 0 rows carry the shared keys, user 2 has its own CurrFRDate, and EditRate has
            // one row for user 1 and one for user 2.
            DataSet ds = SysDef("FRDate", "2020-04-01", 0L, "TODate", "2021-03-31", 0L,
                "CompanyAlias", " ABC ", 0L, "DefBarcodeLen", "7", 0L, "UseLotWiseRate", "False", 0L,
                "CurrFRDate", "2020-10-01", 2L, "EditRate", "True", 1L, "EditRate", "False", 2L);

            // User 1 has no CurrFRDate row, so the asserts expect gbldtCurrFRDate to fall back to
            // FRDate, 2020-04-01; keys absent from the table take the defaults listed below.
            General.SetSysDefToGeneral(ds, 1);

            Assert.Equal("ABC", General.gblstrCompanyAlias);
            Assert.Equal(7, General.gblintDefBarcodeLen);
            Assert.False(General.gblboolUseLotWiseRate);
            Assert.Equal(0, General.gblintExtraBarcodeLen);
            Assert.Equal(80, General.gblintNoofColumns);
            Assert.True(General.gblboolPrintDate);
            Assert.Equal(0M, General.gbldecMinEWayAmtS);
            Assert.Equal("MM/yy", General.gblstrDateFormatMfgExp);
            Assert.Equal(new DateTime(2020, 4, 1), General.gbldtCurrFRDate);
            Assert.Equal(new DateTime(2021, 3, 31), General.gbldtTODate);
            Assert.True(General.gblboolEditRate);

            // For user 2, the CurrFRDate row 2020-10-01 is used and also replaces gbldtFRDate, and
            // EditRate takes user 2's False.
            General.SetSysDefToGeneral(ds, 2);

            Assert.Equal(new DateTime(2020, 10, 1), General.gbldtCurrFRDate);
            Assert.Equal(new DateTime(2020, 10, 1), General.gbldtFRDate);
            Assert.False(General.gblboolEditRate);
        }

        [Fact]
        public void GetSysDefValue_AnyUserOrOneUser()
        {
            // Without a user id, the test expects the first matching row's value, trimmed ("True "
            // gives "True"). With an id, it expects that user's row. An unknown user or key gives
            // "", not null.
            DataSet ds = SysDef("EditRate", "True ", 1L, "EditRate", "False", 2L);

            Assert.Equal("True", General.GetSysDefValue("EditRate", ds));
            Assert.Equal("False", General.GetSysDefValue("EditRate", ds, 2));
            Assert.Equal("False", General.GetSysDefValue("EditRate", ds.Tables[0], 2));
            Assert.Equal("", General.GetSysDefValue("EditRate", ds, 3));
            Assert.Equal("", General.GetSysDefValue("EditDisc", ds));
        }

        [Fact]
        public void EncryptShiftsLettersOnly()
        {
            // Each letter has 0x80 added and the other characters stay as they are: 'A' 0x41
            // becomes 0xC1, 'b' 0x62 becomes 0xE2 and 'z' 0x7A becomes 0xFA, while the space,
            // digit and hyphen are unchanged.
            string shifted = General.Encrypt("Ab 1-z");

            Assert.Equal("\u00C1\u00E2 1-\u00FA", shifted);
            Assert.Equal("Ab 1-z", General.Decrypt(shifted));
            // CheckEncryption must tell shifted text from plain text, and it gives false for empty
            // text.
            Assert.True(General.CheckEncryption(shifted));
            Assert.False(General.CheckEncryption("Ab 1-z"));
            Assert.False(General.CheckEncryption(""));

            StringBuilder sbShifted = new StringBuilder(), sbPlain = new StringBuilder();
            // The StringBuilder overloads write into the second builder and must give the same
            // text as the string versions.
            General.Encrypt(new StringBuilder("Ab 1-z"), sbShifted);
            General.Decrypt(sbShifted, sbPlain);
            Assert.Equal(shifted, sbShifted.ToString());
            Assert.Equal("Ab 1-z", sbPlain.ToString());
        }

        [Fact]
        public void ConvertAmountinWords_CroreToPaise()
        {
            // Indian grouping: 123456789 is 12 crore (10^7), 34 lakh (10^5), 56 thousand, 7
            // hundred and 89, and .05 gives Paise Five. Positive results start with a space,
            // negative ones start with "(-)" instead, and zero gives just " Only".
            Assert.Equal(" Twelve Crore Thirty Four Lakh Fifty Six Thousand Seven Hundred Eighty Nine Rupees and Paise Five Only",
                General.ConvertAmountinWords(123456789.05M));
            Assert.Equal("(-) One Thousand Rupees Only", General.ConvertAmountinWords(-1000M));
            // .5 reads as fifty paise, not five, so the fraction is taken as two digits.
            Assert.Equal(" Twenty Rupees and Paise Fifty Only", General.ConvertAmountinWords(20.5M));
            Assert.Equal(" Only", General.ConvertAmountinWords(0M));
        }

        [Fact]
        public void ValidateGSTIN_CheckCharacterPatternAndLength()
        {
            // Changing only the last character from V to W fails, a letter in the second place
            // fails, fourteen characters fail, and empty text passes.
            Assert.True(General.ValidateGSTIN("27AAPFU0939F1ZV"));
            Assert.False(General.ValidateGSTIN("27AAPFU0939F1ZW"));
            Assert.False(General.ValidateGSTIN("2AAAPFU0939F1ZV"));
            Assert.False(General.ValidateGSTIN("27AAPFU0939F1Z"));
            Assert.True(General.ValidateGSTIN(""));
        }

        [Fact]
        public void TextAndNumberChecks()
        {
            Assert.True(General.IsDigit("0123"));
            Assert.False(General.IsDigit("12a"));
            Assert.False(General.IsDigit(""));
            Assert.True(General.IsAlphaNumeric("Ab12"));
            Assert.False(General.IsAlphaNumeric("Ab 12"));
            Assert.False(General.IsAlphaNumeric("-1"));
            Assert.False(General.IsAlphaNumeric(""));
            // GetNumber keeps the digits in order, so "AB-12/3" gives 123 and text with no digits
            // gives 0; GetNumberUInt reaches ulong.MaxValue, which is beyond long's range.
            Assert.Equal(123L, General.GetNumber("AB-12/3"));
            Assert.Equal(0L, General.GetNumber("AB"));
            Assert.Equal(18446744073709551615UL, General.GetNumberUInt("X18446744073709551615"));

            string data = "a,b,";
            // One trailing comma is dropped, and text without one is left as it is, so a second
            // call changes nothing.
            General.RemoveLastComma(ref data);
            Assert.Equal("a,b", data);
            General.RemoveLastComma(ref data);
            Assert.Equal("a,b", data);
        }

        [Fact]
        public void Dates()
        {
            // Day-first text, with or without slashes, comes back as MM/dd/yyyy; the seven digits
            // "5012020" are read as day 5, month 01, year 2020.
            Assert.Equal("12/25/2020", General.GetDate("25/12/2020"));
            Assert.Equal("12/25/2020", General.GetDate("25122020"));
            Assert.Equal("01/05/2020", General.GetDate("5012020"));

            // With gblstrDateFormat set to dd/MM/yyyy, SetDate is expected to give day first
            // without leading zeros.
            General.gblstrDateFormat = "dd/MM/yyyy";
            Assert.Equal("5/1/2020", General.SetDate(new DateTime(2020, 1, 5)));

            Assert.Equal(new DateTime(2020, 2, 29), General.LastDayofMonth(new DateTime(2020, 2, 10)));
            // Leap years: 2000 is divisible by 400 so it is leap, 1900 is divisible by 100 so it
            // is not, 2024 is divisible by 4 so it is, and 2023 is not.
            Assert.Equal(29, General.NoOfDays(2, 2000));
            Assert.Equal(28, General.NoOfDays(2, 1900));
            Assert.Equal(29, General.NoOfDays(2, 2024));
            Assert.Equal(28, General.NoOfDays(2, 2023));
            Assert.Equal(30, General.NoOfDays(4, 2023));
            Assert.Equal(31, General.NoOfDays(12, 2023));
            Assert.Equal("March", General.cMonth(3));
            Assert.Equal("Jan", General.MonthName(1, true));
            Assert.Equal("September", General.MonthName(9, false));
        }

        [Fact]
        public void GetTranName_KnownOrItself()
        {
            // An unknown code comes back unchanged.
            Assert.Equal("Sales Invoice", General.GetTranName("SINV"));
            Assert.Equal("XXXX", General.GetTranName("XXXX"));
        }

        [Fact]
        public void EvaluateExpression_ReplacesKnownColumns()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Qty");
            dt.Columns.Add("Rate");
            DataRow dr = dt.Rows.Add("3", "12.50");

            // Each &Name& that matches a column of the row becomes that cell's text; &Tax& has no
            // column and stays as written. The result is not evaluated.
            Assert.Equal("3 * 12.50 + &Tax&", General.EvaluateExpression("&Qty& * &Rate& + &Tax&", dr));
        }

        [Fact]
        public void RowCopying_CommonColumnsOnly()
        {
            DataTable source = new DataTable();
            source.Columns.Add("A");
            source.Columns.Add("B");
            DataRow drSource = source.Rows.Add("a1", "b1");
            DataTable target = new DataTable();
            target.Columns.Add("B");
            target.Columns.Add("C");
            DataRow drTarget = target.Rows.Add("b0", "c0");

            // Only columns that both tables have are copied, by name: B takes "b1", C keeps "c0"
            // and A is ignored. The added row gets the same treatment, so its C is DBNull.
            General.CopyItemArray(drSource, drTarget);
            General.AddNewRowByItemArray(drSource, target);

            Assert.Equal(new object[] { "b1", "c0" }, drTarget.ItemArray);
            Assert.Equal(new object[] { "b1", DBNull.Value }, target.Rows[1].ItemArray);
        }

        [Fact]
        public void GetLangCaptions_ByLanguage()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add("CaptionName");
            dt.Columns.Add("EnglishName");
            dt.Columns.Add("AlternateName");
            dt.Rows.Add("Rate's", "Rate", "Dar");
            General.gbldsCaptions = ds;

            // With the caption master off, the key comes back exactly as given.
            General.gblboolUseCaptionMaster = false;
            Assert.Equal("Rate's", General.GetLangCaptions("Rate's"));

            General.gblboolUseCaptionMaster = true;
            General.gblstrLang = 0;
            // With it on, the key is trimmed and looked up in CaptionName. gblstrLang 0 picks
            // EnglishName and 1 picks AlternateName. A key with an apostrophe still matches, and a
            // key not in the table comes back unchanged.
            Assert.Equal("Rate", General.GetLangCaptions(" Rate's "));
            General.gblstrLang = 1;
            Assert.Equal("Dar", General.GetLangCaptions("Rate's"));
            Assert.Equal("Qty", General.GetLangCaptions("Qty"));
        }
    }
}
