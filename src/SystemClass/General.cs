/*
 * Holds the application's process-wide state in public static fields, plus the routines that fill
 * that state and a set of small helpers. GetDatabaseInfo runs first: it reads connection and
 * consolidation settings from files in gblstrExecutableDir, or downloads them from a service
 * endpoint, into the database fields. Once the registration fields are set, SetSysDefToGeneral
 * copies a key/value settings table, including per-user rows, into the option fields and picks a
 * fallback for each blank key. The rest of the program then reads these fields directly; nothing
 * here guards concurrent access. The remaining methods convert amounts to words, reshape dates,
 * apply a reversible letter shift, check GSTINs and copy DataRow values by column name, while
 * nested enums and data-contract classes describe menu program IDs and layouts.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneralClass;
using wsGeneralClass;

namespace SystemClass
{
    /// <summary>
    /// Every field and method is static, so one copy of each value is shared by the whole process
    /// and the class keeps no per-instance state. The nested enums and data-contract classes are
    /// reached through the class name, for example General.Master or General.ParamStr.
    /// </summary>
    public class General
    {
        public static string Backupdir;
        public static object gblMainForm;
        public static DataSet dsSysDefault = null;
        /// <summary>
        /// Fixed en-US culture with user overrides turned off (the false argument), so text parsed
        /// with it is read month-first whatever the machine's regional settings are.
        /// SetSysDefToGeneral parses FRDate, TODate, the per-user current dates and
        /// RefDateForPosting with it.
        /// </summary>
        public static System.Globalization.CultureInfo objGl = new System.Globalization.CultureInfo("en-US", false);

        #region General Values

        public static string gblstrRGProd = "RG";
        public static string gblstrRGProductName = "Retailgraph";
        public static string gblstrRGAddress1 = "Plot No. 1, Sample Market,";
        public static string gblstrRGAddress2 = "Near Sample Hospital,";
        public static string gblstrRGAddress3 = "1 Sample Road, Sample City-000000";
        public static string gblstrRGPhone = " 000-0000000 (5 Lines)";
        public static string gblstrRGFax = " +00(000)0000000";
        public static string gblstrRGMobile = " 0000000000,0000000001";
        public static string gblstrRGCustCare = " 000-0000001,002";
        public static string gblstrRGTollFree = " 1800000000";
        public static string gblstrRGEMail = " support@vendor-site.example";
        public static string gblstrRGWebSite1 = "www.vendor-site.example";
        public static string gblstrRGWebSite2 = "www.product-site.example";
        public static string gblstrVerTag = "RG31";
        public static string gblstrVersionNo = "2.4.0.01";
        /// <summary>
        /// Static field initializers run in textual order, so objGl above is already built when
        /// this parses. Year-month-day text is read the same way under that culture.
        /// </summary>
        public static DateTime gbldtVersionDate = Convert.ToDateTime("2012-09-22", objGl);

        /// <summary>
        /// These shared DataSets start as null, so readers must cope with null until something
        /// loads them. GetLangCaptions, for example, reads gbldsCaptions.Tables[0] and falls back
        /// to the raw caption through its catch while the set is still null.
        /// </summary>
        public static DataSet gbldsCounterBal = null;
        public static DataSet gbldsCaptions = null;
        public static DataSet gbldsRights = null;
        public static DataSet gbldsRecentDocument = null;
        public static DataSet gbldsAccount = null;
        public static DataSet gbldsSalesTax = null;
        public static DataSet gbldsPurchaseTax = null;
        public static DataSet gbldsTax = null;
        public static DataSet gbldsWordList = null;
        public static DataSet gbldsFilterProduct = null;
        public static DataSet gbldsFilterLocation = null;
        public static DataSet gbldsFilterSeries = null;
        public static DataSet gbldsFilterVendor = null;
        public static DataSet gbldsFilterCustomer = null;
        public static DataSet gbldsFilterTransaction = null;
        public static DataSet gbldsFilterSalesPerson = null;
        public static DataSet gbldsFilterAccount = null;
        /// <summary>
        /// Unlike the filter sets above, these four attribute-filter DataSets are created empty
        /// when the class loads, so they are not null on first use unless something assigns null
        /// later.
        /// </summary>
        public static DataSet gbldsFilterProdAttribute = new DataSet();
        public static DataSet gbldsFilterPartyAttribute = new DataSet();
        public static DataSet gbldsFilterAccAttribute = new DataSet();
        public static DataSet gbldsFilterVendorAttribute = new DataSet();
        public static DataSet gbldsUserLocation = null;
        /// <summary>
        /// gblboolLicAgrFirstTime is replaced from the LicenseAgreement key by SetSysDefToGeneral
        /// and stays true when that key is missing or blank.
        /// </summary>
        public static bool gblboolFirstTime = true;
        public static bool gblboolShowLicAgr = false;
        public static bool gblboolLicAgrFirstTime = true;
        /// <summary>
        /// SetSysDefToGeneral replaces this from SchExpDays and falls back to the same 3, so the
        /// initializer only matters before that call.
        /// </summary>
        public static int gblintSchExpDays = 3;
        public static string gblstrServerIPAddress = "";
        /// <summary>
        /// Despite the int-style prefix this is a decimal. SetSysDefToGeneral replaces it from
        /// CompRate and keeps 1.00 when the key is blank.
        /// </summary>
        public static decimal gblintCompRate = 1.00M;
        public static bool gblboolNepalGST = false;

        /// <summary>
        /// Replaced from the MultiCompany key, parsed as Int16 and widened to int. 1 is kept when
        /// the key is blank.
        /// </summary>
        public static int gblintMultiCompany = 1;
        public static string gblstrRegBusinessType = "D";
        public static int gblintRegLocations = 0;
        public static int gblintRegUsers = 0;
        public static int gblintRegMobileUsers = 0;

        /// <summary>
        /// GetDatabaseInfo sets this to true when db.sys starts with the WebServices line and to
        /// false for the letter-shift layout. While it is true, GetDatabaseInfo does not write
        /// db.sys back, so downloaded settings get no local copy.
        /// </summary>
        public static bool gblboolIsFromService = false;

        #endregion

        #region User Values

        /// <summary>
        /// User and log IDs are Int64 despite the str prefix. The Master pair holds a second user
        /// ID and log ID next to the active ones, starting at 1 and 0 like them.
        /// </summary>
        public static Int64 gblstrUserID = 1;
        public static Int64 gblintPKLogID = 0;
        public static Int64 gblstrUserIDMaster = 1, gblintPKLogIDMaster = 0;
        /// <summary>
        /// Lock dates start at DateTime.MinValue, and any real date compares later than that value
        /// until these fields are assigned.
        /// </summary>
        public static DateTime gbldtLockDate = DateTime.MinValue, gbldtRptLockDate = DateTime.MinValue;
        public static DateTime gbldtLockDateMax = DateTime.MinValue, gbldtRptLockDateMax = DateTime.MinValue;
        public static int gblintUserLockDays = 0, gblintUserRptLockDays = 0;
        public static string gblstrDefaultSeries = "", gblstrRestrictedSeries = "";
        public static bool gblboolIsAdmin = false, gblboolIsPurchaseManager = false, gblboolIsInventoryManager = false;
        public static Int64 gblintFKRoleID = 0;
        public static bool gblboolCashAtPaymentCounter = false, gblboolCashAtSalesCounter = false, gblboolNoCounterManagement = false;
        public static decimal gbldecPaymentCounterbal = 0.0M;
        public static bool gblboolLockAfterPaymentAtCounter = false;
        #endregion

        #region Application Values

        public static string gblstrChangeProdName = "";
        public static bool gblboolEditSalesPayMode = true;
        public static bool gblboolRateInclusiveTax = true, gblboolDRateInclusiveTax = false, gblboolTRateInclusiveTax = false;
        public static char gblCharSortGridDetail = 'A';
        public static bool gblboolShelfWisePrinting = false;
        public static bool gblboolWarningOfCostRate = true;
        public static bool gblboolShowSchemeOnQty = false, gblboolAllowSchemeQty = false, gblboolAllowNewSKU = false;
        public static string gblstrLicenseNoForPAN = "";
        public static string gblstrLicenseNoForDL = "";
        public static char gblcharLockOnExpiredDL = 'L';
        public static bool gblboolUniqueDLInCustomer = false;
        public static bool gblboolCheckEmptyPAN = false;
        public static bool gblboolAllowDiffRateSameSKU = false;
        public static decimal gbldecMinEWayAmtS = 0.00M, gbldecMinEWayAmtI = 0.00M;
        public static bool gblboolWarnOnOnlyFree = false;
        public static bool gblboolWarnOnDupProd = false;
        /// <summary>
        /// SetSysDefToGeneral replaces this from AccommRefreshTime and uses the same 300000 when
        /// the key is blank.
        /// </summary>
        public static int gblintAccommRefreshTime = 300000;
        public static bool gblboolAllowDiffLocInvInRtn = false;
        public static bool gblboolCrBillsInPymtCounter = false;
        public static bool gblboolEditableSeriesTouchScr = false;
        public static bool gblboolRcptForCrBills = false;
        public static bool gblboolNoPromoZeroDiscCust = false;
        public static bool gblboolEditPurchasePayMode = true;
        public static Int64 gblUnIdentifyVendorID = 0;
        #endregion

        #region Transaction Values

        public static char gblCharSortPurchGridDetail = 'A';
        public static bool gblboolWarnOnZeroBillAmt = true;
        public static bool gblboolAutoGenUniqueID = true;
        public static string AWACSDevID = "BRIRONEX", AWACSUserID = "", AWACSPWD = "";
        #endregion

        #region Processing Values

        public static bool gblboolMessageForPendingTran = false;
        public static bool gblboolMultiColumnQtyEditor = false;
        public static bool gblboolUseMiddleSize = false;
        public static bool gblboolAddWeightWithBarcode = false;
        public static bool gblboolUseDecimalQty = true;
        public static bool gblboolAutoVerifyVoucher = false;
        public static bool gblboolUseUnitDefination = false;
        public static bool gblboolReferBySingle = false;
        public static char gblCharOrderStatusOn = 'D';
        public static bool gblboolApplyPromotion = false, gblboolApplyDiscounts = false;

        #endregion

        #region Messages-Reports

        public static bool gblboolApplyPostInAc = true;
        public static int gblintLockDays = 45;
        public static bool gblboolIsVirtualProdRpt = false, gblboolAliasToPrint = true, gblboolAddressToPrint = true, gblboolStationToPrint = true, gblboolPincodeToPrint = true, gblboolPhone1ToPrint = true, gblboolPhone2ToPrint = true;
        /// <summary>
        /// These defaults of 50, 200 and 200 match the fallbacks SetSysDefToGeneral uses for
        /// SmallImageSize, SmallImageWidth and SmallImageHeight.
        /// </summary>
        public static int gblintImageSize = 50, gblintImageWidth = 200, gblintImageHeight = 200;
        public static bool gblboolAllowDiscCust = true, gblboolAliasInReports = true;
        public static bool gblboolReferByWisePosting = false, gblboolReferByWiseCustomer = false;
        public static bool gblboolMessageBoxSound = true;
        /// <summary>
        /// Starts true here, but SetSysDefToGeneral sets it to false when ShowAlertMsg is blank, so
        /// after that call the effective default is false.
        /// </summary>
        public static bool gblboolShowAlertMsg = true;
        public static bool gblboolMinRibbon = false;
        public static string gblstrLastDesktop = "DesktopButton";
        public static int gblintProductCount = 15;
        public static string gblstrDecimalColFormat = "0.00";
        /// <summary>
        /// Filled from the QtyNumberFormat key as a .NET custom numeric format, with "0.00" when
        /// blank; that format shows 3 as 3.00. gblstrDecimalColFormat above is not assigned by any
        /// method in this class.
        /// </summary>
        public static string gblstrNumberFormat = "0.00";
        public static bool gblboolAmountOnFourDec = false;
        /// <summary>
        /// Decimal places for amounts and for reports. Each stays 2 unless AmountRoundOfFactor or
        /// AmtRoundOfFactorRpt holds another integer.
        /// </summary>
        public static int gblintAmountRoundOfFactor = 2, gblintAmtRoundOfFactorRpt = 2;

        #endregion

        #region Web Server Related Values

        /// <summary>
        /// Of these eight connection strings, GetDatabaseInfo fills only gblstrUploadOnlineConn and
        /// gblstrDownloadMastersConn from dbConsolidation.sys. The other connection lines in that
        /// file are read and discarded.
        /// </summary>
        public static string gblstrUploadOnlineConn;
        public static string gblstrUploadOfflineConn;
        public static string gblstrUploadAllVouchersConn;
        public static string gblstrUploadMvouchersConn;
        public static string gblstrDownloadMastersConn;
        public static string gblstrDownloadOfflineConn;
        public static string gblstrDownloadAllVouchersConn;
        public static string gblstrDownloadMVouchersConn;
        public static string gblstrWebServiceUri;
        /// <summary>
        /// Replaced by the interval entry of db.sys when the optional flag-and-interval group
        /// parses. If that group fails, the previous value stays.
        /// </summary>
        public static Int64 gblintWebTimeInterval = 180000;
        #endregion

        public static char gblcharSeprator = 'Ê';


        /// <summary>
        /// Raw text of the BackupPath key with no fallback, so it can become empty.
        /// </summary>
        public static string gblstrBackupPath = "";
        public static int gblintUploadImageWidth = 200, gblintUploadImageHeight = 200;
        /// <summary>
        /// Password policy: the minimum length is parsed as Int16 and is 5 when blank, expiry days
        /// are 0 when blank, and the four Req flags each default to false.
        /// </summary>
        public static int gblintPWDMinLength = 5, gblintPWDExpDays = 0;
        public static bool gblboolPWDAlphaReq=false,gblboolPWDCapAlphaReq=false, gblboolPWDDigitReq=false, gblboolPWDSymbolReq=false;
        public static string gblstrJMMerchantID = "", gblstrJMTerminalID = "", gblstrJMActivationCode = "", gblstrJMDeviceID = "";
        public static Int64 gblintJMCardID = 0, gblintJMDeviceID = 0;
        public static string gblstrJMDeviceMfg = "";
        /// <summary>
        /// These keep their previous values (DateTime.MinValue on first load) when the
        /// JMDeviceLnkDate or JMDeviceDLnkDate key is blank, because SetSysDefToGeneral assigns
        /// them only for non-empty text.
        /// </summary>
        public static DateTime gbldtJMDeviceLnkDate, gbldtJMDeviceDLnkDate;

        #region Database Details

        /// <summary>
        /// Filled by GetDatabaseInfo. An empty decoded server name becomes .\SQLEXPRESS and an
        /// empty database name becomes a fixed default. The log and image database names come only
        /// from the marked db.sys layout and are empty in every other case.
        /// </summary>
        public static string gblstrServerName, gblstrDBName, gblstrLogDBName, gblstrImageDBName, gblstrUID, gblstrPassword;
        /// <summary>
        /// Read from the two log-flag entries of db.sys. If that optional group fails to parse,
        /// both keep their current values.
        /// </summary>
        public static bool gblflagIsWebLogMaintain = false, gblflagIsTranLogMaintain = false;

        #endregion

        #region Web Server Database Details

        /// <summary>
        /// Must be set before GetDatabaseInfo runs, because that method builds both file paths by
        /// appending a backslash and the file name to it.
        /// </summary>
        public static string gblstrExecutableDir;
        public static bool gblboolIsWebConfig;
        /// <summary>
        /// Web database settings come from entries five to eight of db.sys. The ninth entry is
        /// skipped on read and written back as an encrypted empty string.
        /// </summary>
        public static string gblstrServerNameWeb, gblstrDBNameWeb, gblstrUIDWeb, gblstrPasswordWeb;
        /// <summary>
        /// Web folder and the two FTP values come from entries ten to twelve of db.sys, read in
        /// this order.
        /// </summary>
        public static string gblstrWebFolderName, gblstrWebFTPUserName, gblstrWebFTPUserPwd;

        #endregion
        
        /// <summary>
        /// Consolidation switches from dbConsolidation.sys, one flag per line pair, in this order:
        /// UploadOnline, UploadOffline, UploadAllVouchers, UploadMvouchers, DownloadMasters,
        /// DownloadOffline, DownloadAllVouchers, DownloadMVouchers.
        /// </summary>
        public static bool gblboolUploadOnline = false, gblboolUploadOffline = false, gblboolUploadAllVouchers = false, gblboolUploadMvouchers = false;
        public static bool gblboolDownloadMasters = false, gblboolDownloadOffline = false, gblboolDownloadAllVouchers = false, gblboolDownloadMVouchers = false;
               
        #region Company Details

        /// <summary>
        /// Filled by SetSysDefToGeneral. The company name, address and station are copied from the
        /// registration fields, and the rest come from settings keys with matching names.
        /// </summary>
        public static string gblstrCompanyName, gblstrCompanyAlias, gblstrCompanyAdd, gblstrContact1, gblstrContact2, gblstrContact3, gblstrStation, gblstrPincode;
        public static string gblstrEmail, gblstrFax, gblstrCP, gblstrCST, gblstrCSTDate, gblstrTIN, gblstrTINIDate, gblstrTINVDate;
        public static string gblstrLIC1, gblstrLIC1IDate, gblstrLIC1VDate, gblstrLIC2, gblstrLIC2IDate, gblstrLIC2VDate;
        public static string gblstrLIC3, gblstrLIC3IDate, gblstrLIC3VDate, gblstrLIC4, gblstrLIC4IDate, gblstrLIC4VDate;
        public static string gblstrLIC5, gblstrLIC5IDate, gblstrLIC5VDate, gblstrPAN, gblstrTAN, gblstrSTRN;
        /// <summary>
        /// SetSysDefToGeneral overwrites FRDate and TODate with the per-user current period, so
        /// after it runs the two pairs hold the same dates.
        /// </summary>
        public static DateTime gbldtFRDate, gbldtTODate, gbldtCurrFRDate, gbldtCurrTODate;

        #endregion

        #region Registration Details

        /// <summary>
        /// SetSysDefToGeneral copies gblstrRegTo, gblstrRegAddress and gblstrRegStation into the
        /// company fields. These must therefore be loaded first, or the company name, address and
        /// station come out null.
        /// </summary>
        public static string gblstrRegSrNo, gblstrRegKey, gblstrRegTo, gblstrRegAddress, gblstrRegStation, gblstrRegBrand;
        public static string gblstrRegUsers, gblstrRegMobileUsers, gblstrRegRelease, gblstrRegPassword;
        public static DateTime gbldtValidTill, gbldtAscDueDate;
        public static string gblstrRegLocations;
        public static bool gblboolIsRetail, gblboolIsDistribution, gblboolIsManufacturing, gblboolIsPayRoll, gblboolIsServInv, gblboolIsCounterMgmt, gblboolIsAccounts, gblboolIsCentralData, gblboolIsGSTComposition, gblboolIsGSTUpgrades, gblboolIsGSTExcel;
        public static string gblstrExtraFlags;

        #endregion

        #region User Details

        public static string gblstrUserName, gblstrUserPassword, gblstrMachineID, gblstrMachineIDMaster, gblstrUserLocation, gblstrUserLocationID;
        public static Int64 gblIntUserDefLocationID;
        public static string gblstrUserDefLocation;
        public static Int64 gblIntUserLocationCount;

        #endregion

        #region Barcode Details

        public static int gblintPrintCount;
        public static string gblstrBarcodePrint, gblstrBarcodeSave, gblstrBarcodeCancel;
        public static string gblstrInitialProdBarcode;
        public static int gblintDefBarcodeLen, gblintExtraBarcodeLen;
        public static bool gblboolItemByBarcode;
        public static string gblstrBarcodePrefix;

        #endregion

        #region Default Font Details

        /// <summary>
        /// Language selector read from the Lang key, 0 when blank. GetLangCaptions picks the
        /// EnglishName column when it is 0 and AlternateName for any other value.
        /// </summary>
        public static Int64 gblstrLang;
        public static string gblstrLBLFont, gblstrLBLFontSize, gblstrLBLFontStyle;
        public static string gblstrEditFont, gblstrEditFontSize, gblstrEditFontStyle;
        public static string gblstrRepFont, gblstrRepFontSize, gblstrRepFontStyle;

        #endregion

        #region Account Defaults

        /// <summary>
        /// Ledger group and account IDs from the settings table, each 0 when its key is blank. The
        /// exception is gblintBankGroup, which falls back to the cash group ID: CashBankGroup 5
        /// with an empty BankGroup leaves both at 5.
        /// </summary>
        public static Int64 gblintCashGroup, gblintBankGroup;
        public static Int64 gblintBankOverdraft, gblintSundryCreditors, gblintSundryDebtors, gblintOpeningStock;
        public static Int64 gblintSalesAccount, gblintPurchaseAccount;
        public static Int64 gblstrAccFreightInward;
        public static Int64 gblstrAccFreightOutward, gblstrAccCashDisc, gblstrAccDiscount, gblstrAccPayRebate, gblstrAccPayInterest;
        public static Int64 gblstrAccRcptRebate, gblstrAccRcptInterest, gblstrAccCashInHand, gblstrAccOtherAdjPurch;
        public static Int64 gblstrAccOtherAdjSale, gblstrAccCustomer, gblstrAccOpBalDiff;
        public static Int64 gblintExpenseAccount, gblstrAccBranchNo;

        #endregion
    
        #region BranchDetails

        public static string gblstrBranchName;
        public static Int64 gblstrBranchNo;
        public static string gblstrBranchAlias, gblstrBranchStation, gblstrBranchType, gblstrBranchAdd;
        public static string gblstrBranchContact1, gblstrBranchContact2, gblstrBranchLIC1, gblstrBranchGSTIN;
        public static DateTime gbldtBranchGSTDate;
        public static bool gblboolBranchComposition = false;
        public static DateTime gbldtBranchCompIDate, gbldtBranchCompVDate;
        public static string gblstrBranchPincode;
        public static bool gblboolEnableParty;

        public static int gblintWebSocketPort;
        #endregion

        #region Printer Port
        public static string gblstrDotMatrixPort;
        public static string gblstrLaserPort;    //23-08-2010 Laser Printer Port
        public static string gblstrBarcodePort;
        #endregion
        #region General Details

        /// <summary>
        /// Walk-in IDs default to 0 when their keys are blank. The home currency and billing-head
        /// IDs are read from the HomeCurrency and BillingHeadRedemption keys.
        /// </summary>
        public static Int64 gblstrDefaultWalkinRefBy;
        public static Int64 gblstrWalkInCustomer;
        public static string gblstrWalkInCustomerName;
        public static Int64 gblstrWalkInPostinAc;
        public static string gblstrWalkInAccount;
        public static Int64 gblstrHomeCurrency;
        public static long gblstrBillingHeadRedemption;

        #endregion

        #region Printer Details

        /// <summary>
        /// Each printer-type flag defaults to false when its key is blank. Each one is read from
        /// its own key, so more than one can be true at the same time.
        /// </summary>
        public static bool gblboolDotMatrixPrinter, gblboolThermalPrinter, gblboolLaserPrinter;
        public static bool gblboolPrintDosBased, gblboolUseZeroTearFacility;
        public static string gblstrNoOfLinesToMoveForward;
        public static bool gblboolFixedLengthFormat;
        public static string gblstrSerialPort;
        public static int gblintDataLength;
        /// <summary>
        /// Single grid-style character from the GridStyle key, 'E' when blank.
        /// </summary>
        public static char gblstrGridStyle;
        public static string gblstrCutCommand;
        /// <summary>
        /// Line width and margins treat both blank and "0" as unset. NoofColumns then becomes 80
        /// and the margins become 1, so a stored 0 gives 80 columns and a stored 132 gives 132.
        /// </summary>
        public static int gblintNoofColumns, gblintLeftMargin, gblintRightMargin;
        public static bool gblboolPrintDate, gblboolPrintPageNo;

        #endregion

        #region Default Rate and Discount

        /// <summary>
        /// SetSysDefToGeneral sets gblboolApplyLT to false whatever the ApplyLT key holds.
        /// </summary>
        public static bool gblboolApplyLT;
        public static bool gblboolDimension, gblboolVirtualItem, gblboolUnitInProdName;
        public static bool gblboolUseLotWiseRate, gblboolSellLoose;
        /// <summary>
        /// gblboolProdColor is forced to false whenever gblboolRateOnColourBasis is true, after
        /// both have been read. Colour-based rating and the per-product colour flag therefore never
        /// end up both on.
        /// </summary>
        public static bool gblboolProdBarcode, gblboolProdBatch, gblboolEditableBatch, gblboolProdExpiryDt, gblboolProdMfgDt, gblboolProdColor, gblboolEditableColour;
        public static bool gblboolReduceDiscFreeQty, gblboolEditPromoProdQty;
        public static bool gblboolProdUniqueID;
        public static bool gblboolTradeDisc;
        public static bool gblboolSchemeDisc;
        /// <summary>
        /// Set to 'R' when the SchemeDiscType key is blank.
        /// </summary>
        public static char gblcharSchemeDiscType;
        public static bool gblboolLotDisc;
        public static bool gblboolProdVendorWise, gblboolConfirmUpdateRates, gblboolConfirmImportPRAsSR;
        public static bool gblboolTradeRate, gblboolDistributionRate, gblboolIsAliasInProdList;
        /// <summary>
        /// Read from a key literally named gblcharProdListOptOn, unlike the other keys, which drop
        /// the gbl prefix. It is 'B' when blank.
        /// </summary>
        public static char gblcharProdListOptOn;
        public static bool gblboolUseColForProdCatg, gblboolProdCatgWiseProdList, gblboolBrandWiseProdList, gblboolProductWiseProdList;
        public static bool gblboolDefSellLoose, gblboolDefBatch, gblboolDefColor, gblboolDefMfgDate, gblboolDefExpDate, gblboolDefUniqueID;
        /// <summary>
        /// Falls back to the style text "Brand + Product + Strength + Unit" when ProdNameStyle is
        /// blank.
        /// </summary>
        public static string gblstrProdNameStyle;
        public static bool gblboolAllowExpired;
        public static string gblstrAutoFeedInPendingSalesOrder;
        public static bool gblboolOrderGenBatchWise;
        /// <summary>
        /// Unit captions: Unit1 falls back to Pack, Unit2 to PCS, and the others to empty strings.
        /// ProdConv1 defaults to "1" and ProdConv2 to empty.
        /// </summary>
        public static string gblstrUnit1, gblstrUnit2, gblstrUnit3, gblstrUnit4, gblstrUnit5, gblstrUnit6, gblstrUnit7, gblstrUnit8, gblstrUnit9, gblstrUnitCaseLot;
        public static string gblstrProdConv1, gblstrProdConv2;
        /// <summary>
        /// Product-code segment lengths, each 0 when its key is blank.
        /// </summary>
        public static Int32 gblIntProductCodeLength, gblIntProductCodeCategory, gblIntProductCodeMarketing, gblIntProductCodeManufacturing, gblIntProductCodeBrand, gblIntProductCodeProduct;
        public static string gblstrProductCodeString;
        public static bool gblboolAllowDecimalQty;
        public static string gblstrSKUDefinition;
        /// <summary>
        /// ExpiryDay falls back to "Last", and SKUDefinition above falls back to "/Batch/Color".
        /// </summary>
        public static string gblstrExpiryDay;

        /// <summary>
        /// Rate factors default to 10 for Unit4 and Unit5, 100 for Unit6 and Unit7, and 1000 for
        /// Unit8 and Unit9. gblDumpDays defaults to 0.
        /// </summary>
        public static int gblintUnit4RateFactor, gblintUnit5RateFactor, gblintUnit6RateFactor, gblintUnit7RateFactor, gblintUnit8RateFactor, gblintUnit9RateFactor, gblDumpDays;
        /// <summary>
        /// Rate-flag texts for the extra units and the case lot, each empty when its key is blank.
        /// </summary>
        public static string gblstrRateFlagRateUnit4, gblstrRateFlagRateUnit5, gblstrRateFlagRateUnit6, gblstrRateFlagRateUnit7, gblstrRateFlagRateUnit8, gblstrRateFlagRateUnit9, gblstrRateFlagRateUnitCaseLot;

        #endregion

        #region Sales Defaults

        public static bool gblboolMergeOnBarcode;
        public static bool gblboolMergeOnScan;
        public static bool gblboolDiscItemTillStock = false;
        public static bool gblboolNegStockNonSaleable;
        public static bool gblboolNegStockSaleable, gblboolCatgGrpInTouchScreen;
        public static bool gblboolMergeOnLotAlias;
        /// <summary>
        /// These edit permissions are read with the user ID, and only the exact text True turns
        /// them on. Values such as true or 1 leave them false, unlike the keys that go through the
        /// conversion helper.
        /// </summary>
        public static bool gblboolEditDate, gblboolEditRate, gblboolEditDisc, gblboolEditMRP, gblboolReCalcSalRate, gblboolEditNoAlias;
        public static bool gblboolAllowAddLess, gblboolAllowProdSelection;
        public static bool gblboolEditCashDisc;
        public static bool gblboolRoundOfInv;
        /// <summary>
        /// Account that receives the invoice rounding difference, read from RoundoffPostAcc.
        /// gblboolRoundOfInv comes from RoundOffSInv and also needs the exact text True.
        /// </summary>
        public static Int64 gblstrRoundOfAccId;

        public static bool gblboolApplyPackingMasOnSales;
        public static bool gblboolAllowWalkingCustomer;
        public static bool gblboolUseLic5OfCustAsCardDtl;
        public static bool gblboolStandingOrder;
        public static string gblstrCouponFormatFile;
        /// <summary>
        /// Sales round-off factor from the SalesCalcRoundofactor key, 0 when blank.
        /// </summary>
        public static decimal gbldecimalRoundOffFactorForSales = 0;

        #endregion

        #region Purchase Defaults

        /// <summary>
        /// These purchase edit flags are looked up with the user ID, so each user can have a
        /// different value, and a user without a row gets false.
        /// </summary>
        public static bool gblboolEditPurDateForPur, gblboolEditPurRateForPur, gblboolEditSaleRateForPur, gblboolEditDiscForPur;
        public static bool gblboolApplyPackingMasOnPur;
        /// <summary>
        /// Kept as text, with "0.00" when MinMargin is blank.
        /// </summary>
        public static string gblstrMinMargin;
        public static bool gblboolUpdatePromotion;
        /// <summary>
        /// Taken from PromotionQtyRatio, 100 when blank.
        /// </summary>
        public static int gblintPromotionQtyRatio;
        public static decimal gblMaxOthAdjAmt = 0;
        public static bool gblboolImpTradeRate;
        public static bool gblboolLastLotRateInPur;
        public static bool gblboolPurSchemeInSales;
        public static bool gblboolAllowProdSelInPurRtn;
        public static bool gblboolAddTradeDiscInPurRate, gblboolAddSchemeDiscInPurRate, gblboolAddLotDiscInPurRate, gblboolAddTaxInPurRate;
        public static bool gblboolAddFreeQtyInPurRate, gblboolAddCashDiscInPurRate, gblboolAddFreightInPurRate, gblboolAddFreeProdInPurRate, gblboolAddFutureSchemePurRate;
        public static bool gblboolDiscOnSalesRate, gblboolDiscOnSalesDisc, gblboolMarginOnNetPurRate, gblboolMarginOnSellingRate, gblboolMarginOnMRP, gblboolRateOnColourBasis, gblboolUseCaseLotForExtRate;

        #endregion

        #region Location Defaults

        /// <summary>
        /// Stock location IDs, each 0 when its key is blank.
        /// </summary>
        public static Int64 gblstrNonSalableStockLoc;
        public static Int64 gblstrHoldStockLoc;
        public static Int64 gblstrInTransitStockLoc;

        #endregion

        #region StockPosting
        public static Int64 gblstrSaleableID, gblstrExpiryID, gblstrDamagedID, gblstrReplID, gblstrPriceDiffID, gblstrRecdShortID;
        public static Int64 gblstrMRPSaleableID, gblstrMRPExpiryID, gblstrMRPDamagedID, gblstrMRPReplID, gblstrShelfExpiryID;

        #endregion

        #region TaxSettings
        /// <summary>
        /// Set to 1.00, 4.00 and 12.50 when TaxRateFor1, TaxRateFor4 and TaxRateFor12 are blank.
        /// </summary>
        public static decimal gbldecimalTaxRateFor1, gbldecimalTaxRateFor4, gbldecimalTaxRateFor12;

        /// <summary>
        /// The tax period defaults to 6. The calculation-method characters default to 'T' for
        /// RtnWth and to 'N' for the other three.
        /// </summary>
        public static Int16 gblTaxPeriod;
        public static char gblTaxCalcMethodRtnWth, gblTaxCalcMethodRtnAft, gblTaxCalcMethodExpiry, gblTaxCalcMethodDamaged;
        /// <summary>
        /// Only the stock transfer rate and StockValCalcOn fall back to "C". The sales, purchase
        /// and profit valuation rates are taken as they are and may be empty.
        /// </summary>
        public static string gblstrSalesValuationRate, gblstrPurchaseValuationRate, gblstrStockTrnValuationRate, gblstrProfitValuationRate, gblstrStockValCalcOn;

        #endregion

        #region Schedule Details

        /// <summary>
        /// CalcPerBasicSalary defaults to 100, and both salary rounding flags default to false.
        /// </summary>
        public static decimal gbldecimalCalcPerBasicSalary;
        public static bool gblboolRoundNetSalary, gblboolRoundBasicSalary;
        public static bool gblboolAutoApplyPromotion = false;
        public static bool gblboolAutoApplyPromotionMsg = false;
        /// <summary>
        /// PickLastExcise is true when its key is blank.
        /// </summary>
        public static bool gblboolPickLastExcise;
        public static bool gblboolLessByOnNegDisc;

        #endregion

        #region A/C Posting Settings

        public static bool gblboolIsPDC;

        #endregion

        #region Reports Changes
        /// <summary>
        /// gblintNoOfRecentDoc falls back to 10. The three overdue fields are converted with no
        /// blank check.
        /// </summary>
        public static int gblintNoOfRecentDoc;
        public static decimal gblMinOverDueAmt = (decimal)0.00;
        public static int gblMaxOverDueDays = 0;
        public static int gblOverDueFlag = 0;
        public static bool gblboolDeductionByLRDate;
        /// <summary>
        /// Due-date basis flags from CalcDueDateFromLRDate and CalcDueDateFromInvoiceDate, both
        /// false when blank. They are read independently, so both can be true.
        /// </summary>
        public static bool gblboolLRDate, gblboolInvoiceDate;
        #endregion
        #region SalesSettings

        public static bool gblboolShowMsgForAlreadyPurchased;
        public static bool gblboolAutoIssueAvaliableStk;
        public static string gblstrAutoFeedInPendingOrder;
        public static bool gblboolAutoAlreadyPurchase;
        /// <summary>
        /// Set to 'I' when CashDiscCalcOn is blank.
        /// </summary>
        public static char gblcharCashDiscCalcOn;
        /// <summary>
        /// Set to "N" when ExciseType is blank.
        /// </summary>
        public static string gblPExciseType;

        #endregion

        #region VMWin Scehma

        public static bool gblboolPointsInDecimal;
        public static bool gblboolAutoOpenBatchList;
        public static bool gblboolLayoutInCache;
        public static bool gblboolTwoStepOrdSel;
        public static bool gblboolTwoStepChlnSel;
        public static bool gblboolMultiAdjInRCPH;
        /// <summary>
        /// Back-dated adjustment is allowed when AllowBackDateAdj is blank.
        /// </summary>
        public static bool gblboolAllowBackDateAdj;

        /// <summary>
        /// 30 when NoOfDaysNearExpiry is blank.
        /// </summary>
        public static int gblintNoOfDaysNearExp;

        #endregion

        #region GDN Default Binding

        public static bool gblboolMultiLocation;
        public static string gblstrHomeCurrencyName;
        public static bool gblboolUseCaptionMaster;
        /// <summary>
        /// "R" when CustomerSelectionInReceipt is blank.
        /// </summary>
        public static string gblCustSelectInRcpt;

        #endregion

        #region Format Defaults

        /// <summary>
        /// gblstrDateFormat has no fallback and drives SetDate, which uses day/month/year only for
        /// the exact text dd/MM/yyyy. gblstrDateFormatMfgExp falls back to MM/yy.
        /// </summary>
        public static string gblstrDateFormat, gblstrDateFormatMfgExp;
        public static string gblstrDefaultRemark;
        public static string gblstrAgeingPeriod;
        public static string gblstrExportXML;

        #endregion

        public static bool gblboolUniqueAlias;
        public static bool gblboolUniqueMobNoInCust;
        /// <summary>
        /// False when AutoAddReferBy is blank, like the two uniqueness flags above.
        /// </summary>
        public static bool gblboolAutoAddReferBy;

        public static DateTime gbldtEntryDate;

        #region Print Label

        public static bool gblboolShowLastPurDtl;
        public static bool gblboolShowLastSalesDtl;
        /// <summary>
        /// All three default to true when their keys are blank.
        /// </summary>
        public static bool gblboolUsePriceList;

        #endregion

        #region Auto Backup Setting

        /// <summary>
        /// gbldecimalScheduleBackup is converted with no blank check. gblboolAutoBackup is true
        /// when its key is blank.
        /// </summary>
        public static decimal gbldecimalScheduleBackup;
        public static bool gblboolAutoBackup;

        #endregion

        #region User Rights to Show TV-Tabs

        public static bool gblboolAllowBirthday, gblboolAllowTransaction, gblboolAllowReports, gblboolAllowUserDefine;
        public static bool gblboolAllowSendMail, gblboolAllowThirdParty;

        #endregion

        #region For Customer/Vendor A/c. Group

        public static bool gblboolAutoCuAlias = false;
        /// <summary>
        /// Empty when CUAliasPrefix is blank.
        /// </summary>
        public static string gblstrCUAliasPrefix;

        #endregion

        #region Posting Ref. Date

        /// <summary>
        /// DateTime.MaxValue when RefDateForPosting is blank, so every real date compares earlier
        /// than it.
        /// </summary>
        public static DateTime gbldtRefDateForPosting;

        #endregion
        #region RetailGraph Flags

        public static string gblstrKarvyEMailID, gblstrKarvyPwd, gblstrGSTSureEMailID, gblstrGSTSurePwd;
        /// <summary>
        /// Returns without an invoice are allowed when AllowRtnWithoutInv is blank.
        /// </summary>
        public static bool gblboolAllowRtnWithoutInv;

        #endregion

        #region Third Party Tpes of Software
        /// <summary>
        /// Integration switches, each read from a key that matches the flag's suffix and false when
        /// that key is blank.
        /// </summary>
        public static bool gblboolPharmarack;
        public static bool gblboolIMS;
        public static bool gblbooliOrder;
        public static bool gblboolAWACS;
        public static bool gblboolSmartStockist;
        public static bool gblboolOrderGenie;
        public static bool gblboolCapillary;
        public static bool gblboolRetailio;
        public static bool gblboolICICI;

        #endregion

        #region General Settings-PMS

        public static bool gblboolPullDownMenu;
        /// <summary>
        /// gblstrStockBasis is "EXPIRY" when StockBasis is blank, and gblboolPullDownMenu is false.
        /// </summary>
        public static string gblstrStockBasis;
        #endregion

        #region GST and Display Settings

        /// <summary>
        /// Display and GST switches, each false when its key is blank.
        /// </summary>
        public static bool gblboolThousandSepInAmt;
        public static bool gblboolNilRatedTaxInB2B;
        public static bool gblboolUseRefNoInGSTR;
        public static Int64 gblintDefaultCard;
        /// <summary>
        /// True when ShowSMSEMailPopupOnTran is blank.
        /// </summary>
        public static bool gblboolShowSMSEMailPopupOnTran;

        #endregion

        #region AWACS Service

        public const string MY_NAMESPACE = "http://emilan.in/";
        public const string MY_URL = "http://testede2service.aiocdawacs.com/services/";
        public const string MY_LIVEURL = "http://service.emilan.in/services/";

        #endregion

        /// <summary>
        /// Row-level mode numbered from 0, while FormMode below starts at 1. The same integer
        /// therefore means different modes in the two enums: 1 is Edit here but Add in FormMode.
        /// </summary>
        public enum DetailMode
        {
            Add = 0,
            Edit = 1,
            Delete = 2
        }

        /// <summary>
        /// Form-level mode numbered 1 to 5, so default(FormMode) is 0, which is not a named member.
        /// </summary>
        public enum FormMode
        {
            Add = 1, Edit = 2, Delete = 3, View = 4,Excel=5
        }

        /// <summary>
        /// Single-member enum with the value 800. default(Exit) is 0, which is not a named member.
        /// </summary>
        public enum Exit
        {
            Exit = 800
        }

        #region Master Menu Programs

        /// <summary>
        /// Master-menu program IDs. The values are explicit and do not follow declaration order
        /// (CategoryGroup is 333 and CouponMaster 6781 amid 1xx and 2xx values), so code must
        /// compare exact numbers, not ranges. AdvanceBooking carries 6821 here and in Transactions.
        /// </summary>
        public enum Master
        {
            Masters = 100,
            Locations = 101,
            Country = 102,
            Region = 103,
            State = 104,
            District = 105,
            Area = 106,
            Station = 107,
            Locality = 108,
            Zone = 109,

            Inventory = 121,
            MktMfgGroup = 122,
            ProductCategory = 123,
            ProductAttribute = 124,
            Color = 125,


            StockLocation = 126,
            Product = 127,
            LocWsMinMaxStock = 128,
            PriceListMaster = 129,
            MktCompany = 130,
            ReceipeMaster = 131,
            CategoryGroup = 333,
            UnitDef = 707,
            VirtualItemMaster = 146,
            InvProdAttribute = 334,

            Accounts = 141,
            LedgerGroup = 142,
            LedgerAccount = 143,
            DayBookMaster = 145,
            CostCenterMaster = 147,

            Resources = 161,
            Department = 162,
            Qualification = 163,
            Employee = 164,
            User = 165,
            GuestUser = 166,
            Designation = 167,
            Role = 168,
            HSN = 169,

            Bank = 201,
            CreditCardType = 202,

            Carrier = 203,
            Vendor = 204,
            Customer = 205,
            ReceiveFrom = 223,
            Promotion = 207,
            Tax = 208,
            Series = 209,
            Branch = 210,
            MacAddress = 211,
            Narration = 213,
            Reference = 214,
            Currency = 215,
            Packing = 216,
            BillingHead = 217,
            AreaAllocation = 218,
            Customer_Vendor = 219,
            Others = 220,
            SalesDiscount = 224,
            PurchaseDiscount = 225,
            SalesScheme = 226,
            PurchaseScheme = 227,
            Doctor = 232,
            ServiceMaster = 233,

            AddressBook = 222,
            CustomerPriceList = 9020,
            VendorPriceList = 9021,

            GenericSchedule = 335,
            Generic = 336,

            CouponMaster = 6781,
            Accom = 6818,
            AccomType = 6819,
            AdvanceBooking = 6821
        }
        #endregion

        #region Payroll Menu Programs

        /// <summary>
        /// Payroll program IDs in the 1000 range, with no members between 1003 and 1006.
        /// </summary>
        public enum PayrollMenu
        {
            SalaryHead = 1001,
            SalaryStructure = 1002,
            MonthlySalary = 1003,
            AdvanceEntry = 1006
        }
        #endregion

        #region Transaction Menu Programs

        /// <summary>
        /// Transaction-menu program IDs. Blank lines group the members by area (purchase,
        /// transfers, inventory, accounts, sales, payments), but the numbers are explicit and not
        /// sequential within or across those groups.
        /// </summary>
        public enum Transactions
        {
            Transactions = 300,
            Purchase = 301,
            PurchOrder = 302,
            PurchInvoice = 304,
            PurchReplacement = 308,
            PurchDebitNote = 309,
            PurchReturn = 306,
            PurchChallan = 311,
            UpdateSellingRate = 312,
            OrderBook = 313,
            PurchCreditNote = 314,
            IssueJobWork = 353,
            ReceiveJobWork = 354,
            JobWork = 355,

            SampleDistributionIn = 419,
            BranchTransferIn = 420,
            BranchTransferOrderOut = 728,
            BranchTransferReturnOut = 440,

            CustomerReg = 329,
            InvoiceSummry = 229,
            CounterSales = 6217,
            PaymentCounter = 6218,

            Inventory = 341,
            InvShortSurplus = 342,
            InvProdConversion = 343,
            InvStockTransfer = 344,
            StockEntry = 345,
            InvReconcileStock = 346,
            InvShortage = 347,
            AlreadyPurchaseList = 348,
            InvStockToReceive = 349,
            InvStockTransferIndent = 350,
            InvStockIndentToReceive = 351,
            InvSurplus = 352,
            StockValuation = 6208,

            Accounts = 361,
            AccVoucherList = 362,
            AccVoucher = 363,
            AccVarifyVoucher = 364,
            AccPaymentVoucher = 365,
            AccReceiptVoucher = 366,
            AccJournalVoucher = 367,
            AccContraVoucher = 368,
            ICICI = 369,
            AccCreditNoteVoucher = 369,

            AccPurchaseVoucher = 370,
            AccDebitNoteVoucher = 371,
            AccChequeDeposit = 372,
            AccChequeIssued = 373,
            BankReconciliation = 374,
            AccChequeDishonoured = 375,
            AccChequeReturn = 376,

            AccStockTransferVoucher = 721,
            AccDistributionVoucher = 742,
            AccSalesReturnVoucher = 743,
            AccPurCreditNoteVoucher = 744,
            AccPurDebitNoteVoucher = 745,
            AccChequeDepVoucher = 746,
            AccChequeDisVoucher = 747,
            AccReceipt = 748,
            AccPayment = 749,
            AccChequeReturnVoucher = 750,

            Sales = 321,
            SalesOrder = 382,
            AccomLayout = 381,
            SalesInvoice = 383,
            SalesOrdVerification = 384,
            SalesChallan = 385,
            SalesReturn = 386,
            SalesReplacement = 387,
            SalesCreditNote = 388,
            SalesDebitNote = 389,
            SalesConvertOrdToInv = 725,
            SalesConvertChlnToInv = 6219,
            SalesInvoiceTouch = 390,
            SalesChallanTouch = 410,
            SalesOrderTouch = 399,
            PerformaInvoice = 398,
            StandingOrder = 397,
            Quotation = 396,
            SampleDistributionOut = 411,
            BranchTransferOut = 412,
        
            BranchTransferOrderIn = 727,
            BranchTransferReturnIn = 424,
            AdvanceBooking = 6821,

            Payments = 391,
            PaymentEntry = 315,
            PurchMakePayment = 310,
            SalesPaymentRcpt = 328,
            ReceiptEntry = 330,
            AdjustReciepts = 328,

            PendingBills = 392,
            Receipts = 393,
            PendingPurchaseBills = 394,
            PurchaseOutStandingRep = 395,
            PDCToClearedRpt = 715,
            PDCToDepositRpt = 716
        }
        #endregion

        #region Report Menu Programs

        /// <summary>
        /// Report program IDs. The CN entries run without gaps from 509 to 518, and the rest are
        /// scattered values.
        /// </summary>
        public enum Reports
        {
            Reports = 400,
            MISViews = 401,
            ExpiryDetail = 403,
            ReorderReport = 406,
            RateAndLotStock = 407,
            ProductQuery = 409,

            LedgerDisplay = 423,
            TBAsOnDt = 425,
            AccountTransaction = 434,
            AccountBalances = 435,

            PreodicSalesRpt = 437,
            PreodicSales = 6711,
            PreodicPurchase = 6746,
            PreodicPurchaseRpt = 438,

            CheckListRpt = 6180,
            UserCheckListRpt = 6773,
            ScheduleSMS = 6197,
            ScheduleRpt=6223,
            Receivables = 6803,
            ReceivablesAgeing = 6804,
            Payables = 6805,
            PayablesAgeing = 6806,
            ReturnStatusReport = 6224,
            CustomerQuery = 432,
            CustomerLedger = 6228,
            VendorQuery = 433,
            VendorLedger = 739,

            //Credit Note Payroll Properties

            CNData = 509,
            CNAccReport = 510,
            CNLedgerDisplay = 511,
            CNTrialBalanceDtl = 512,
            CNTrialBalance = 513,
            CNTradingAccount = 514,
            CNProfitAndLossAccount = 515,
            CNBalanceSheet = 516,
            CNFundsFlow = 517,
            CNAccountGroupDetails = 518,
        }

        #endregion
        #region Options Menu Programs

        /// <summary>
        /// Option-menu program IDs. The integration entries at the end use explicit numbers
        /// unrelated to their declaration order.
        /// </summary>
        public enum Options
        {
            Options = 600,
            RGExcel = 507,

            ExpImpData = 601,
            ExpDocument = 613,
            ImpDocument = 6776,
            LogOff = 623,
            PrintDocument = 625,

            Calculator = 703,
            SendSMS = 803,
            SendEMail = 804,

            UpdateOpStockFromAlPurChallan = 704,
            ChangeFinYear = 708,
            ChangeLocation = 6196,
            ReportDesigner = 711,
            BarcodeDesigner = 713,
            ChangeBranch = 9028,
            Pharmarack = 135,
            IMS = 630,
            AWACS=656,
            iOrder = 634,
            SmartStockist=668,
            SetImportParam=663,
            OrderGenie = 664,
            Capillary = 674,
            Retailio = 677
        }
        #endregion

        #region Help Menu Programs

        /// <summary>
        /// Help-menu program IDs, running without gaps from 718 to 724 and from 740 to 747 after
        /// the base value 700.
        /// </summary>
        public enum Help
        {
            Help = 700,
            OLSupport = 718,
            VisitUs = 719,
            ShortcutKeys = 6780,
            TrainingGuide = 720,
            RGMenuOpt = 721,
            RGFAQ = 722,
            RGConcepts = 723,
            RGActivity = 724,

            gstgovin = 740,
            cbicgovin = 741,
            ftpbhiwalcom = 742,
            Knowledgebase = 743,
            SeedhiBaat = 744,
            CheckList = 745,
            TaxUpdates = 746,
            OLSupportAmmy = 747
        }
        #endregion

        #region GST Menu Programs

        /// <summary>
        /// GST program IDs in two parallel runs of return actions, 1605 to 1622 and 1624 to 1641,
        /// followed by export and import entries from 1644 upward.
        /// </summary>
        public enum GST
        {
            GST = 900,
            GSTRetrurnKarvy =1605,
            UploadSalesKarvy = 1608,
            UploadSalesCrNoteKarvy=1609,
            FileGSTR1Karvy=1610,
            UploadPurchaseKarvy = 1611,
            UploadPurCrNoteKarvy=1612,
            ViewGSTR2Karvy = 1613,
            PurMisMatchKarvy = 1614,
            SubmitGSTR2AKarvy = 1615,
            ViewGSTR1AKarvy = 1616,
            PayTaxesKarvy = 1617,
            FileGSTR3Karvy = 1618,
            ViewGSTR4AKarvy = 1620,
            UploadGSTR4AKarvy = 1621,
            FileGSTR4Karvy=1622,

            GSTRetrurnGSTSure =1624,
            UploadSalesGSTSure = 1627,
            UploadSalesCrNoteGSTSure=1628,
            FileGSTR1GSTSure=1629,
            UploadPurchaseGSTSure = 1630,
            UploadPurCrNoteGSTSure=1631,
            ViewGSTR2GSTSure = 1632,
            PurMisMatchGSTSure = 1633,
            SubmitGSTR2AGSTSure = 1634,
            ViewGSTR1AGSTSure = 1635,
            PayTaxesGSTSure = 1636,
            FileGSTR3GSTSure = 1637,
            ViewGSTR4AGSTSure = 1639,
            UploadGSTR4AGSTSure = 1640,
            FileGSTR4GSTSure=1641,
            ExportGSTR1 = 1644,
            ExportGSTR1CSV = 1646,
            ExportGSTR2 = 1645,
            ExportGSTR4 = 1647,
            ExportGSTR3B=1648,
            ImportGSTR1Error = 1652,
            ExportGSTR3BJson = 1653,
            ExportGSTR1Json = 1654,
            ImportGSTR2Json = 1655,
            ReconcileGSTR2 = 1656,
            ExportGSTR2Json = 1657,

            GSTForOffline=1660,
            GSTForGSTN=1661,
            ExportGSTR4Json = 1667
        }
        #endregion

        #region Payroll Reports

        /// <summary>
        /// Numbered from 1, so default(TrialBalance) is 0 and matches neither member.
        /// </summary>
        public enum TrialBalance
        {
            AsOnDate = 1,
            FromToDate = 2,
        }
        #endregion

        #region Payroll Forms

        /// <summary>
        /// Numbered from 0, so default(FreightType) is FOB_To_Pay.
        /// </summary>
        public enum FreightType
        {
            FOB_To_Pay = 0,
            FOB_Paid = 1,
            FOR_To_Pay = 2,
            FOR_Paid = 3
        }
        #endregion

        #region Constants

        /// <summary>
        /// Each code list below is a string of three-character codes, each ending in '/', so lists
        /// join by plain concatenation and every code keeps its terminator. For example, _SALES_REM
        /// equals _SALES_R4 + _SALES_R125 + _SALES_R1 + _SALES_ROTH in that order.
        /// </summary>
        public static string _SALES_REM = "SR1/SR2/SR3/SR4/";
        public static string _SALES_COM = "SC1/SC2/SC3/SC4/";
        public static string _EXSALES_VAT = "SV0/";
        public static string _SALES_V4 = "SV1/";
        public static string _SALES_V125 = "SV2/";
        public static string _SALES_V1 = "SV3/";
        public static string _SALES_VOTH = "SV4/";
        public static string _EXSALES_MRP = "SM0/";
        public static string _SALES_M4 = "SM1/";
        public static string _SALES_M125 = "SM2/";
        public static string _SALES_M1 = "SM3/";
        public static string _SALES_MOTH = "SM4/";
        public static string _EXSALES_REM = "SR0/";
        public static string _SALES_R4 = "SR1/";
        public static string _SALES_R125 = "SR2/";
        public static string _SALES_R1 = "SR3/";
        public static string _SALES_ROTH = "SR4/";
        public static string _EXSALES_COM = "SC0/";
        public static string _SALES_C4 = "SC1/";
        public static string _SALES_C125 = "SC2/";
        public static string _SALES_C1 = "SC3/";
        public static string _SALES_COTH = "SC4/";
        public static string _SALES_FEX = "SF0/SF1/SF2/SF3/SF4/";
        /// <summary>
        /// Union of the I0 to I4, IW, IE, IF, IA, IB and IT groups: eleven groups of five codes,
        /// fifty-five codes in all.
        /// </summary>
        public static string _SALES_IS = "I00/I01/I02/I03/I04/I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IE0/IE1/IE2/IE3/IE4/IF0/IF1/IF2/IF3/IF4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/IT0/IT1/IT2/IT3/IT4/";
        /// <summary>
        /// The I1 to I4 groups only, without I00 to I04.
        /// </summary>
        public static string _SIC_IS = "I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/";
        public static string _SALES_TR = "ST0/ST1/ST2/ST3/ST4/";
        public static string _EXSALES_TR = "ST0/";
        public static string _SALES_T4 = "ST1/";
        public static string _SALES_T125 = "ST2/";
        public static string _SALES_T1 = "ST3/";
        public static string _SALES_TOTH = "ST4/";

        public static string _SI1_IS = "I10/I11/I12/I13/I14/";
        public static string _SI2_IS = "I20/I21/I22/I23/I24/";
        public static string _SI3_IS = "I30/I31/I32/I33/I34/";
        public static string _SI4_IS = "I40/I41/I42/I43/I44/";

        /// <summary>
        /// Each of these five lists takes one trailing digit, 0 to 4, across the I1 to I4 groups,
        /// so together they split _SIC_IS into disjoint parts.
        /// </summary>
        public static string _SIC_IS_EX = "I10/I20/I30/I40/";
        public static string _SIC_IS_V4 = "I11/I21/I31/I41/";
        public static string _SIC_IS_V125 = "I12/I22/I32/I42/";
        public static string _SIC_IS_V1 = "I13/I23/I33/I43/";
        public static string _SIC_IS_VOTH = "I14/I24/I34/I44/";

        /// <summary>
        /// The IW, IE, IA, IB, IF and IT blocks repeat one shape: a five-code group list, then one
        /// single-code list per trailing digit.
        /// </summary>
        public static string _SIW_IS = "IW0/IW1/IW2/IW3/IW4/";
        public static string _SIW_IS_EX = "IW0/";
        public static string _SIW_IS_V4 = "IW1/";
        public static string _SIW_IS_V125 = "IW2/";
        public static string _SIW_IS_V1 = "IW3/";
        public static string _SIW_IS_VOTH = "IW4/";

        public static string _SIE_IS = "IE0/IE1/IE2/IE3/IE4/";
        public static string _SIE_IS_EX = "IE0/";
        public static string _SIE_IS_V4 = "IE1/";
        public static string _SIE_IS_V125 = "IE2/";
        public static string _SIE_IS_V1 = "IE3/";
        public static string _SIE_IS_VOTH = "IE4/";

        public static string _SIA_IS = "IA0/IA1/IA2/IA3/IA4/";
        public static string _SIA_IS_EX = "IA0/";
        public static string _SIA_IS_V4 = "IA1/";
        public static string _SIA_IS_V125 = "IA2/";
        public static string _SIA_IS_V1 = "IA3/";
        public static string _SIA_IS_VOTH = "IA4/";

        public static string _SIB_IS = "IB0/IB1/IB2/IB3/IB4/";
        public static string _SIB_IS_EX = "IB0/";
        public static string _SIB_IS_V4 = "IB1/";
        public static string _SIB_IS_V125 = "IB2/";
        public static string _SIB_IS_V1 = "IB3/";
        public static string _SIB_IS_VOTH = "IB4/";

        public static string _SIF_IS = "IF0/IF1/IF2/IF3/IF4/";
        public static string _SIF_IS_EX = "IF0/";
        public static string _SIF_IS_V4 = "IF1/";
        public static string _SIF_IS_V125 = "IF2/";
        public static string _SIF_IS_V1 = "IF3/";
        public static string _SIF_IS_VOTH = "IF4/";

        /// <summary>
        /// Covers the I1 to I4, IW, IA and IB groups. The I0, IE, IF and IT groups are not in it.
        /// </summary>
        public static string _SALES_IS_VAT = "I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/";
        /// <summary>
        /// The per-digit lists from here to _SALES_IS_VOTH span I1 to I4, IW, IA and IB, and this
        /// EX list also includes I00.
        /// </summary>
        public static string _SALES_IS_EX = "I00/I10/I20/I30/I40/IW0/IA0/IB0/";
        public static string _SALES_IS_V4 = "I11/I21/I31/I41/IW1/IA1/IB1/";
        public static string _SALES_IS_V125 = "I12/I22/I32/I42/IW2/IA2/IB2/";
        public static string _SALES_IS_V1 = "I13/I23/I33/I43/IW3/IA3/IB3/";
        public static string _SALES_IS_VOTH = "I14/I24/I34/I44/IW4/IA4/IB4/";

        public static string _SIT_IS = "IT0/IT1/IT2/IT3/IT4/";
        public static string _SIT_IS_EX = "IT0/";
        public static string _SIT_IS_V4 = "IT1/";
        public static string _SIT_IS_V125 = "IT2/";
        public static string _SIT_IS_V1 = "IT3/";
        public static string _SIT_IS_VOTH = "IT4/";

        public static string _GROSS_SALES = "SV0/SV1/SV2/SV3/SV4/SM0/SM1/SM2/SM3/SM4/SR0/SR1/SR2/SR3/SR4/SC0/SC1/SC2/SC3/SC4/ST0/ST1/ST2/ST3/ST4/I00/I01/I02/I03/I04/I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IE0/IE1/IE2/IE3/IE4/IF0/IF1/IF2/IF3/IF4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/IT0/IT1/IT2/IT3/IT4/";

        /// <summary>
        /// The purchase lists mirror the sales lists, with P in place of S and C in place of I.
        /// _PURCH_VAT, for example, holds PV1 to PV4, and PV0 sits on its own in _EXPURCH_VAT.
        /// </summary>
        public static string _PURCH_VAT = "PV1/PV2/PV3/PV4/";
        public static string _PURCH_MRP = "PM1/PM2/PM3/PM4/";
        public static string _PURCH_REM = "PR1/PR2/PR3/PR4/";
        public static string _PURCH_COM = "PC1/PC2/PC3/PC4/";
        public static string _EXPURCH_VAT = "PV0/";
        public static string _PURCH_V4 = "PV1/";
        public static string _PURCH_V125 = "PV2/";
        public static string _PURCH_V1 = "PV3/";
        public static string _PURCH_VOTH = "PV4/";
        public static string _EXPURCH_MRP = "PM0/";
        public static string _PURCH_M4 = "PM1/";
        public static string _PURCH_M125 = "PM2/";
        public static string _PURCH_M1 = "PM3/";
        public static string _PURCH_MOTH = "PM4/";
        public static string _EXPURCH_REM = "PR0/";
        public static string _PURCH_R4 = "PR1/";
        public static string _PURCH_R125 = "PR2/";
        public static string _PURCH_R1 = "PR3/";
        public static string _PURCH_ROTH = "PR4/";
        public static string _EXPURCH_COM = "PC0/";
        public static string _PURCH_C4 = "PC1/";
        public static string _PURCH_C125 = "PC2/";
        public static string _PURCH_C1 = "PC3/";
        public static string _PURCH_COTH = "PC4/";
        public static string _PURCH_FEX = "PF0/PF1/PF2/PF3/PF4/";

        /// <summary>
        /// All fifty-five C codes: the C0 to C4, CW, CE, CF, CA, CB and CT groups.
        /// </summary>
        public static string _PURCH_IS = "C00/C01/C02/C03/C04/C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CE0/CE1/CE2/CE3/CE4/CF0/CF1/CF2/CF3/CF4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/CT0/CT1/CT2/CT3/CT4/";
        public static string _PIC_IS = "C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/";
        public static string _PI0_IS = "C00/C01/C02/C03/C04/";
        public static string _PI1_IS = "C10/C11/C12/C13/C14/";
        public static string _PI2_IS = "C20/C21/C22/C23/C24/";
        public static string _PI3_IS = "C30/C31/C32/C33/C34/";
        public static string _PI4_IS = "C40/C41/C42/C43/C44/";

        /// <summary>
        /// Unlike _SIC_IS_EX on the sales side, these per-digit lists include the C0 group, so each
        /// holds five codes.
        /// </summary>
        public static string _PIC_IS_EX = "C00/C10/C20/C30/C40/";
        public static string _PIC_IS_V4 = "C01/C11/C21/C31/C41/";
        public static string _PIC_IS_V125 = "C02/C12/C22/C32/C42/";
        public static string _PIC_IS_V1 = "C03/C13/C23/C33/C43/";
        public static string _PIC_IS_VOTH = "C04/C14/C24/C34/C44/";

        public static string _PIW_IS = "CW0/CW1/CW2/CW3/CW4/";
        public static string _PIW_IS_EX = "CW0/";
        public static string _PIW_IS_V4 = "CW1/";
        public static string _PIW_IS_V125 = "CW2/";
        public static string _PIW_IS_V1 = "CW3/";
        public static string _PIW_IS_VOTH = "CW4/";

        public static string _PIE_IS = "CE0/CE1/CE2/CE3/CE4/";
        public static string _PIE_IS_EX = "CE0/";
        public static string _PIE_IS_V4 = "CE1/";
        public static string _PIE_IS_V125 = "CE2/";
        public static string _PIE_IS_V1 = "CE3/";
        public static string _PIE_IS_VOTH = "CE4/";

        public static string _PIA_IS = "CA0/CA1/CA2/CA3/CA4/";
        public static string _PIA_IS_EX = "CA0/";
        public static string _PIA_IS_V4 = "CA1/";
        public static string _PIA_IS_V125 = "CA2/";
        public static string _PIA_IS_V1 = "CA3/";
        public static string _PIA_IS_VOTH = "CA4/";

        public static string _PIB_IS = "CB0/CB1/CB2/CB3/CB4/";
        public static string _PIB_IS_EX = "CB0/";
        public static string _PIB_IS_V4 = "CB1/";
        public static string _PIB_IS_V125 = "CB2/";
        public static string _PIB_IS_V1 = "CB3/";
        public static string _PIB_IS_VOTH = "CB4/";

        public static string _PIF_IS = "CF0/CF1/CF2/CF3/CF4/";
        public static string _PIF_IS_EX = "CF0/";
        public static string _PIF_IS_V4 = "CF1/";
        public static string _PIF_IS_V125 = "CF2/";
        public static string _PIF_IS_V1 = "CF3/";
        public static string _PIF_IS_VOTH = "CF4/";
        public static string _PIT_IS = "CT0/CT1/CT2/CT3/CT4/";
        public static string _PIT_IS_EX = "CT0/";
        public static string _PIT_IS_V4 = "CT1/";
        public static string _PIT_IS_V125 = "CT2/";
        public static string _PIT_IS_V1 = "CT3/";
        public static string _PIT_IS_VOTH = "CT4/";

        /// <summary>
        /// Covers the C1 to C4, CW, CA and CB groups.
        /// </summary>
        public static string _PURCH_IS_VAT = "C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/";
        public static string _PURCH_IS_EX = "C00/C10/C20/C30/C40/CW0/CA0/CB0/";
        public static string _PURCH_IS_V4 = "C11/C21/C31/C41/CW1/CA1/CB1/";
        public static string _PURCH_IS_V125 = "C12/C22/C32/C42/CW2/CA2/CB2/";
        public static string _PURCH_IS_V1 = "C13/C23/C33/C43/CW3/CA3/CB3/";
        public static string _PURCH_IS_VOTH = "C14/C24/C34/C44/CW4/CA4/CB4/";

        public static string _PURCH_TR = "PT0/PT1/PT2/PT3/PT4/";
        public static string _EXPURCH_TR = "PT0/";
        public static string _PURCH_T4 = "PT1/";
        public static string _PURCH_T125 = "PT2/";
        public static string _PURCH_T1 = "PT3/";
        public static string _PURCH_TOTH = "PT4/";

        public static string _SALES_VAT = "SV1/SV2/SV3/SV4/";
        public static string _SALES_MRP = "SM1/SM2/SM3/SM4/";

        /// <summary>
        /// Every purchase code from the PV, PM, PR, PC and PT series plus the fifty-five C codes.
        /// The PF codes are not included.
        /// </summary>
        public static string _GROSS_PURCH = "PV0/PV1/PV2/PV3/PV4/PM0/PM1/PM2/PM3/PM4/PR0/PR1/PR2/PR3/PR4/PC0/PC1/PC2/PC3/PC4/PT0/PT1/PT2/PT3/PT4/C00/C01/C02/C03/C04/C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CE0/CE1/CE2/CE3/CE4/CF0/CF1/CF2/CF3/CF4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/CT0/CT1/CT2/CT3/CT4/";

        /// <summary>
        /// The I0 group on its own.
        /// </summary>
        public static string _SI0_IS = "I00/I01/I02/I03/I04/";

        /// <summary>
        /// A single pipe character, declared as a static field rather than a const, so it can be
        /// reassigned at runtime.
        /// </summary>
        public static string _DELIMETER = "|";

        #endregion

        #region Procedures

        /// <summary>
        /// Releases the COM runtime-callable wrapper for the given object through
        /// Marshal.ReleaseComObject and does nothing for null. Any exception, such as the
        /// ArgumentException thrown for an object that is not a COM wrapper, is swallowed, so the
        /// caller gets no sign of failure. It lowers the wrapper's reference count once and does
        /// not end a process by itself.
        /// </summary>
        public static void killProcess(Object iexcelObj)
        {
            try
            {
                if (iexcelObj != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(iexcelObj);
            }
            catch { }
        }

        /// <summary>
        /// Reports connectivity by opening a read stream to one fixed public web address and
        /// closing it at once. Any exception, whether DNS failure, timeout or proxy refusal,
        /// returns false. The call blocks for as long as WebClient waits, and because only that
        /// single host is tried, an outage of that site also gives false.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                System.Net.WebClient objWebClient = new System.Net.WebClient();
                objWebClient.OpenRead("http://www.google.com").Close();
                objWebClient.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads database and web settings from db.sys and consolidation settings from
        /// dbConsolidation.sys into the static fields. Any file found in the letter-shift layout is
        /// rewritten in the marked AES layout. Each file is optional, and a missing one leaves its
        /// fields as they were. Any exception stops processing, closes the reader and returns
        /// quietly, so fields assigned before the failure keep their new values and the rest keep
        /// their old ones.
        /// </summary>
        public static void GetDatabaseInfo()
        {
            TextReader objReader = null;

            try
            {
                // db.sys is read line by line in a fixed order, and its first line decides which
                // of three layouts follows.
                if (System.IO.File.Exists(gblstrExecutableDir + @"\db.sys"))
                {
                    objReader = new StreamReader(gblstrExecutableDir + @"\db.sys");
                    bool EncExists = false;
                    // This line is either a layout marker or, in the letter-shift layout, the
                    // encoded server name. An empty file gives null here, and the Trim call then
                    // throws, which ends the method through the outer catch.
                    string leLine = objReader.ReadLine();

                    // Service layout: the second line is an endpoint address, and the real
                    // settings text is downloaded from it and parsed as if it were the file.
                    if (leLine.Trim() == "WebServices")
                    {
                        gblboolIsFromService = true;
                        // Read before the file reader is closed, because the reader is replaced by
                        // a StringReader over the downloaded text.
                        string DBPath = objReader.ReadLine().Trim();
                        objReader.Close();
                        objReader.Dispose();
                        objReader = null;

                        // All four binding timeouts are ten minutes, so a slow or unreachable
                        // endpoint can hold this call for minutes before the exception reaches the
                        // outer catch.
                        BasicHttpBinding FileBind = new BasicHttpBinding(); FileBind.OpenTimeout = new TimeSpan(0, 10, 0); FileBind.CloseTimeout = new TimeSpan(0, 10, 0); FileBind.SendTimeout = new TimeSpan(0, 10, 0); FileBind.ReceiveTimeout = new TimeSpan(0, 10, 0);
                        EndpointAddress FileAddress = new EndpointAddress(DBPath);

                        // Client built from that binding and address. Its wsDownloaddbsys result
                        // is wrapped in a StringReader so the parsing below works unchanged.
                        IwsGeneralClient SysDBFile = new IwsGeneralClient(FileBind, FileAddress);
                        // The downloaded text is not checked for the marker. EncExists stays
                        // false, and its first line is decoded as a letter-shifted server name.
                        objReader = new StringReader(SysDBFile.wsDownloaddbsys());
                        leLine = objReader.ReadLine();
                    }
                    else
                    if (leLine.Trim() == "XX2589/SEY/2020==")  //Denotes that the file is encrypted
                    {
                        // Marked layout: the marker line is consumed, and the next line holds the
                        // first AES-encrypted value.
                        EncExists = true;
                        leLine = objReader.ReadLine();
                    }
                    else
                    {
                        // Letter-shift layout: leLine already holds the encoded server name, so no
                        // extra line is read.
                        gblboolIsFromService = false;
                    }

                    // Both branches read the same fields in order: server, database, user,
                    // password, four web database values, one ignored line, web folder, two FTP
                    // values, two log flags, two ignored lines and the web time interval. Only the
                    // marked layout then goes on to the log and image database names.
                    if (EncExists)
                    {
                        gblstrServerName = GeneralClass.AESEncryption.Decrypt(leLine);
                        // An empty decoded server name falls back to the local SQL Server Express
                        // named instance, and the next check gives an empty database name a fixed
                        // default.
                        if (BrironexConvert.ToString(gblstrServerName) == "")
                            gblstrServerName = ".\\SQLEXPRESS";
                        gblstrDBName = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        if (BrironexConvert.ToString(gblstrDBName) == "")
                            gblstrDBName = "RetailGraph";
                        gblstrUID = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrPassword = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrServerNameWeb = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrDBNameWeb = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrUIDWeb = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrPasswordWeb = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        // Ninth entry, present in the file but unused. It is still read so that
                        // the later fields stay aligned.
                        objReader.ReadLine();
                        gblstrWebFolderName = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrWebFTPUserName = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        gblstrWebFTPUserPwd = GeneralClass.AESEncryption.Decrypt(objReader.ReadLine());
                        // The flags and interval are optional: a parse failure here is ignored,
                        // and reading resumes with the next line.
                        try
                        {
                            gblflagIsWebLogMaintain = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                            gblflagIsTranLogMaintain = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                            // Two lines between the log flags and the interval are read and
                            // discarded.
                            objReader.ReadLine(); objReader.ReadLine();
                            gblintWebTimeInterval = BrironexConvert.ToInt64(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        }
                        catch { }
                        try
                        {
                            // A blank line gives an empty log name. At end of file ReadLine
                            // returns null, which is not equal to "" and is passed to the
                            // decryptor; any exception it raises also gives an empty name.
                            string leTmpStr = objReader.ReadLine();
                            if (leTmpStr != "")
                                gblstrLogDBName = GeneralClass.AESEncryption.Decrypt(leTmpStr);
                            else
                                gblstrLogDBName = "";
                        }
                        catch { gblstrLogDBName = ""; }
                        try
                        {
                            // The image database name follows the same blank-line and exception
                            // rule as the log name.
                            string leTmpStr = objReader.ReadLine();
                            if (leTmpStr != "")
                                gblstrImageDBName = GeneralClass.AESEncryption.Decrypt(leTmpStr);
                            else
                                gblstrImageDBName = "";
                        }
                        catch { gblstrImageDBName = ""; }
                    }
                    else
                    {
                        // Letter-shift layout: each value is decoded with this class's Decrypt,
                        // and the same fallbacks for an empty server or database name apply.
                        gblstrServerName = Decrypt(leLine);
                        if (BrironexConvert.ToString(gblstrServerName) == "")
                            gblstrServerName = ".\\SQLEXPRESS";
                        gblstrDBName = Decrypt(objReader.ReadLine());
                        if (BrironexConvert.ToString(gblstrDBName) == "")
                            gblstrDBName = "RetailGraph";
                        gblstrUID = Decrypt(objReader.ReadLine());
                        gblstrPassword = Decrypt(objReader.ReadLine());
                        gblstrServerNameWeb = Decrypt(objReader.ReadLine());
                        gblstrDBNameWeb = Decrypt(objReader.ReadLine());
                        gblstrUIDWeb = Decrypt(objReader.ReadLine());
                        gblstrPasswordWeb = Decrypt(objReader.ReadLine());
                        objReader.ReadLine();
                        gblstrWebFolderName = Decrypt(objReader.ReadLine());
                        gblstrWebFTPUserName = Decrypt(objReader.ReadLine());
                        gblstrWebFTPUserPwd = Decrypt(objReader.ReadLine());
                        try
                        {
                            gblflagIsWebLogMaintain = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                            gblflagIsTranLogMaintain = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                            objReader.ReadLine(); objReader.ReadLine();
                            gblintWebTimeInterval = BrironexConvert.ToInt64(Decrypt(objReader.ReadLine()));
                        }
                        catch { }
                        // This layout has no log or image database entries, so both names are
                        // cleared.
                        gblstrLogDBName = gblstrImageDBName = "";
                    }
                    // The reader is closed before the rewrite below opens the same path for
                    // writing.
                    objReader.Close();

					// Only a local letter-shift file is rewritten. A marked file needs no change,
					// and downloaded settings have no local file to update. After the rewrite, the
					// next call takes the marked branch.
					if (!EncExists && !gblboolIsFromService)
					{
						System.IO.StreamWriter leFile = System.IO.File.CreateText(General.gblstrExecutableDir + @"\db.sys");

						// Writes the marker and then every field in the order the reader expects,
						// so the file reads back the same. Skipped entries are written as an
						// encrypted empty string or as blank lines, matching what the reader
						// discards.
						leFile.WriteLine("XX2589/SEY/2020==");
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrServerName)); leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrDBName));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrUID)); leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrPassword));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrServerNameWeb)); leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrDBNameWeb));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrUIDWeb)); leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrPasswordWeb));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(""));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrWebFolderName)); leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrWebFTPUserName)); leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrWebFTPUserPwd));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblflagIsWebLogMaintain.ToString()));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblflagIsTranLogMaintain.ToString()));
						leFile.WriteLine(""); leFile.WriteLine("");
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblintWebTimeInterval.ToString()));
						// For a rewritten letter-shift file both names were just cleared, so they
						// are stored as encrypted empty strings.
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrLogDBName));
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrImageDBName));
						leFile.Close();
					}
				}

                // dbConsolidation.sys holds eight flag-and-connection line pairs after an optional
                // marker line.
                if (System.IO.File.Exists(gblstrExecutableDir + @"\dbConsolidation.sys"))
                {
                    objReader = new StreamReader(gblstrExecutableDir + @"\dbConsolidation.sys");
                    bool EncExists = false;
                    // An empty file gives null, and the Trim below throws, which ends the method
                    // through the outer catch.
                    string leLine = objReader.ReadLine();

                    if (leLine.Trim() == "XX2589/SEY/2020==")//Denotes that the file is encrypted
                    {
                        EncExists = true;
                        leLine = objReader.ReadLine();
                    }

                    if (EncExists)
                    {
                        // Only the first two pairs keep their connection text: the first goes into
                        // gblstrUploadOnlineConn, and the second into gblstrDownloadMastersConn
                        // while its flag sets gblboolUploadOffline. The connection lines of the
                        // other six pairs are decrypted and discarded.
                        gblboolUploadOnline = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(leLine));
                        gblstrUploadOnlineConn = BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolUploadOffline = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        gblstrDownloadMastersConn = BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolUploadAllVouchers = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolUploadMvouchers = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolDownloadMasters = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolDownloadOffline = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolDownloadAllVouchers = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));

                        gblboolDownloadMVouchers = BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(objReader.ReadLine()));
                    }
                    else
                    {
                        // In this layout only the flag lines are letter-shift decoded, and the two
                        // kept connection lines are taken as raw text.
                        gblboolUploadOnline = BrironexConvert.ToBoolean(Decrypt(leLine));
                        gblstrUploadOnlineConn = BrironexConvert.ToString(objReader.ReadLine());

                        gblboolUploadOffline = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        gblstrDownloadMastersConn = BrironexConvert.ToString(objReader.ReadLine());

                        gblboolUploadAllVouchers = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(Decrypt(objReader.ReadLine()));

                        gblboolUploadMvouchers = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(Decrypt(objReader.ReadLine()));

                        gblboolDownloadMasters = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(Decrypt(objReader.ReadLine()));

                        gblboolDownloadOffline = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(Decrypt(objReader.ReadLine()));

                        gblboolDownloadAllVouchers = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(Decrypt(objReader.ReadLine()));

                        gblboolDownloadMVouchers = BrironexConvert.ToBoolean(Decrypt(objReader.ReadLine()));
                        BrironexConvert.ToString(Decrypt(objReader.ReadLine()));
                    }
                    objReader.Close();

                    // A letter-shift consolidation file is rewritten in the marked layout, with
                    // blank lines in place of the six unused connection entries.
                    if (!EncExists)
                    {
                        System.IO.StreamWriter leFile = System.IO.File.CreateText(General.gblstrExecutableDir + @"\dbConsolidation.sys");
                        leFile.WriteLine("XX2589/SEY/2020==");

                        leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolUploadOnline))); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrUploadOnlineConn));
                        leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolUploadOffline))); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(General.gblstrDownloadMastersConn));
                        leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolUploadAllVouchers)));
                        leFile.WriteLine(""); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolUploadMvouchers))); 
                        leFile.WriteLine(""); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolDownloadMasters))); 
                        leFile.WriteLine(""); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolDownloadOffline))); 
                        leFile.WriteLine(""); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolDownloadAllVouchers))); 
                        leFile.WriteLine(""); 
						leFile.WriteLine(GeneralClass.AESEncryption.Encrypt(BrironexConvert.ToString(General.gblboolDownloadMVouchers))); 
                        leFile.WriteLine("");
                        leFile.Close();
                    }
                }
            }
            catch
            {
                // Any failure in either file lands here. The reader is closed, nothing is
                // reported, and settings already assigned stay assigned.
                if (objReader != null) objReader.Close();
            }
        }

        /// <summary>
        /// Copies the settings table (the first table of SysDef, with SysDefKey and SysDefValue
        /// columns) into the option fields one key at a time, using a fixed fallback when a key is
        /// missing or blank. Most keys are read without a user filter and take the first matching
        /// row; keys read with UserID match only that user's rows. The registration fields must
        /// already be set. FRDate and TODate must exist as en-US dates, since their conversions
        /// have no blank check.
        /// </summary>
        public static void SetSysDefToGeneral(DataSet SysDef, Int64 UserID)
        {
            string leTmp = "";

            // Company identity comes from the registration fields, not from the settings table.
            gblstrCompanyName = gblstrRegTo;
            gblstrCompanyAlias = GetSysDefValue("CompanyAlias", SysDef);
            gblstrCompanyAdd = gblstrRegAddress;
            gblstrContact1 = GetSysDefValue("Contact1", SysDef);
            gblstrContact2 = GetSysDefValue("Contact2", SysDef);
            gblstrContact3 = GetSysDefValue("Contact3", SysDef);
            leTmp = GetSysDefValue("Station", SysDef);
            gblstrStation = gblstrRegStation;
            gblstrPincode = GetSysDefValue("Pincode", SysDef);
            gblstrEmail = GetSysDefValue("Email", SysDef);
            gblstrFax = GetSysDefValue("Fax", SysDef);
            gblstrCP = GetSysDefValue("CP", SysDef);
            gblstrCST = GetSysDefValue("CST", SysDef);
            gblstrCSTDate = GetSysDefValue("CSTDate", SysDef);
            gblstrTIN = GetSysDefValue("TIN", SysDef);
            gblstrTINIDate = GetSysDefValue("TINIDate", SysDef);
            gblstrTINVDate = GetSysDefValue("TINVDate", SysDef);
            gblstrLIC1 = GetSysDefValue("LIC1", SysDef);
            gblstrLIC1IDate = GetSysDefValue("LIC1IDate", SysDef);
            gblstrLIC1VDate = GetSysDefValue("LIC1VDate", SysDef);
            gblstrLIC2 = GetSysDefValue("LIC2", SysDef);
            gblstrLIC2IDate = GetSysDefValue("LIC2IDate", SysDef);
            gblstrLIC2VDate = GetSysDefValue("LIC2VDate", SysDef);
            gblstrLIC3 = GetSysDefValue("LIC3", SysDef);
            gblstrLIC3IDate = GetSysDefValue("LIC3IDate", SysDef);
            gblstrLIC3VDate = GetSysDefValue("LIC3VDate", SysDef);
            gblstrLIC4 = GetSysDefValue("LIC4", SysDef);
            gblstrLIC4IDate = GetSysDefValue("LIC4IDate", SysDef);
            gblstrLIC4VDate = GetSysDefValue("LIC4VDate", SysDef);
            gblstrLIC5 = GetSysDefValue("LIC5", SysDef);
            gblstrLIC5IDate = GetSysDefValue("LIC5IDate", SysDef);
            gblstrLIC5VDate = GetSysDefValue("LIC5VDate", SysDef);
            gblstrPAN = GetSysDefValue("PAN", SysDef);
            // Parsed with objGl, so month-first text such as 04/01/2024 gives 1 April. A missing
            // key yields "", Convert.ToDateTime then throws FormatException, and the whole load
            // stops.
            gbldtFRDate = Convert.ToDateTime(GetSysDefValue("FRDate", SysDef), objGl);
            gbldtTODate = Convert.ToDateTime(GetSysDefValue("TODate", SysDef), objGl);
            gblstrTAN = GetSysDefValue("TAN", SysDef);
            gblstrSTRN = GetSysDefValue("STRN", SysDef);
            leTmp = GetSysDefValue("ApplyLT", SysDef);
            gblboolApplyLT = false;  //LT+VAT is removed from the software
            leTmp = GetSysDefValue("Lang", SysDef);
            // Blank means 0, which GetLangCaptions treats as English.
            gblstrLang = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            gblstrLBLFont = GetSysDefValue("LBLFont", SysDef);
            // The label font falls back to a fixed font name and size "8". The edit and report
            // fonts have no fallback and may stay empty.
            if (gblstrLBLFont == "") gblstrLBLFont = "Microsoft Sans Serif";
            gblstrLBLFontSize = GetSysDefValue("LBLFontSize", SysDef);
            if (gblstrLBLFontSize == "") gblstrLBLFontSize = "8";
            gblstrLBLFontStyle = GetSysDefValue("LBLFontStyle", SysDef);
            gblstrEditFont = GetSysDefValue("EditFont", SysDef);
            gblstrEditFontSize = GetSysDefValue("EditFontSize", SysDef);
            gblstrEditFontStyle = GetSysDefValue("EditFontStyle", SysDef);
            gblstrRepFont = GetSysDefValue("RepFont", SysDef);
            gblstrRepFontSize = GetSysDefValue("RepFontSize", SysDef);
            gblstrRepFontStyle = GetSysDefValue("RepFontStyle", SysDef);
            gblstrDateFormat = GetSysDefValue("DateFormat", SysDef);
            leTmp = GetSysDefValue("DateFormatMfgExp", SysDef);
            gblstrDateFormatMfgExp = leTmp == "" ? "MM/yy" : leTmp;
            gblstrBarcodePrint = GetSysDefValue("BarcodePrint", SysDef);
            gblstrBarcodeSave = GetSysDefValue("BarcodeSave", SysDef);
            gblstrBarcodeCancel = GetSysDefValue("BarcodeCancel", SysDef);
            gblstrInitialProdBarcode = GetSysDefValue("InitialProdBarcode", SysDef);
            leTmp = GetSysDefValue("DefBarcodeLen", SysDef);
            // Barcode length falls back to 5 and extra length to 0 when blank.
            gblintDefBarcodeLen = leTmp == "" ? 5 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ExtraBarcodeLen", SysDef);
            gblintExtraBarcodeLen = leTmp == "" ? 0 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ItemByBarcode", SysDef);
            gblboolItemByBarcode = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("BarcodePrefix", SysDef);//BarcodePrefix
            gblstrBarcodePrefix = GeneralClass.BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("CashBankGroup", SysDef);
            gblintCashGroup = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("BankGroup", SysDef);
            // Uses the value just assigned to gblintCashGroup, so this read must stay after the
            // CashBankGroup read.
            gblintBankGroup = leTmp == "" ? gblintCashGroup : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccFreightInward", SysDef);
            gblstrAccFreightInward = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccFreightOutward", SysDef);
            gblstrAccFreightOutward = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccCashDisc", SysDef);
            gblstrAccCashDisc = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccDiscount", SysDef);
            gblstrAccDiscount = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccCashInHand", SysDef);
            gblstrAccCashInHand = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccOtherAdjPurch", SysDef);
            gblstrAccOtherAdjPurch = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccOtherAdjSale", SysDef);
            gblstrAccOtherAdjSale = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccCustomer", SysDef);
            gblstrAccCustomer = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccOpBalDiff", SysDef);
            gblstrAccOpBalDiff = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("BankOverdraft", SysDef);
            gblintBankOverdraft = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("OpeningStock", SysDef);
            gblintOpeningStock = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("SundryCreditors", SysDef);
            gblintSundryCreditors = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("SundryDebtors", SysDef);
            gblintSundryDebtors = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("SalesAccount", SysDef);
            gblintSalesAccount = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("PurchaseAccount", SysDef);
            gblintPurchaseAccount = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccPayRebate", SysDef);
            gblstrAccPayRebate = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccPayInterest", SysDef);
            gblstrAccPayInterest = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccRcptRebate", SysDef);
            gblstrAccRcptRebate = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("AccRcptInterest", SysDef);
            gblstrAccRcptInterest = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("BranchNo", SysDef);
            // The BranchNo key fills gblstrAccBranchNo, not the branch-details field
            // gblstrBranchNo.
            gblstrAccBranchNo = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("NonSalableStockLoc", SysDef);
            gblstrNonSalableStockLoc = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("HoldStockLoc", SysDef);
            gblstrHoldStockLoc = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);
            leTmp = GetSysDefValue("InTransitStockLoc", SysDef);
            gblstrInTransitStockLoc = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("AliasInProdList", SysDef);
            gblboolIsAliasInProdList = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("WalkInCustomer", SysDef);
            gblstrWalkInCustomer = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("ExpenseAccount", SysDef);
            gblintExpenseAccount = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("Dimension", SysDef);
            gblboolDimension = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("VirtualItem", SysDef);
            gblboolVirtualItem = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UnitInProdName", SysDef);
            gblboolUnitInProdName = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseLotWiseRate", SysDef);
            // One of the keys that default to true when blank.
            gblboolUseLotWiseRate = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("SellLoose", SysDef);
            gblboolSellLoose = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("IsVirtualProdRpt", SysDef);
            gblboolIsVirtualProdRpt = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("Barcode", SysDef);
            gblboolProdBarcode = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProdBatch", SysDef);
            gblboolProdBatch = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProdExpiryDt", SysDef);
            gblboolProdExpiryDt = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProdMfgDt", SysDef);
            gblboolProdMfgDt = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProdColor", SysDef);
            gblboolProdColor = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProdUniqueID", SysDef);
            gblboolProdUniqueID = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("TradeDisc", SysDef);
            gblboolTradeDisc = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("SchemeDisc", SysDef);
            gblboolSchemeDisc = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("SchemeDiscType", SysDef);
            gblcharSchemeDiscType = leTmp == "" ? Convert.ToChar("R") : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("ProdVendorWise", SysDef);
            gblboolProdVendorWise = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LotDisc", SysDef);
            gblboolLotDisc = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("ConfirmUpdateRates", SysDef);
            // Rate updates ask for confirmation by default when ConfirmUpdateRates is blank.
            gblboolConfirmUpdateRates = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ImportPRAsSR", SysDef);
            gblboolConfirmImportPRAsSR = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("RoundOffSInv", SysDef);
            // Exact-text test: only True turns rounding on, and any other non-empty text,
            // including lower-case true, gives false.
            gblboolRoundOfInv = leTmp == "" ? false : (leTmp == "True" ? true : false);
            leTmp = GetSysDefValue("RoundoffPostAcc", SysDef);
            gblstrRoundOfAccId = BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("ProdNameStyle", SysDef);
            gblstrProdNameStyle = leTmp == "" ? "Brand + Product + Strength + Unit" : leTmp;
            leTmp = GetSysDefValue("ChangeProdName", SysDef);
            gblstrChangeProdName = leTmp;
            leTmp = GetSysDefValue("HomeCurrency", SysDef);
            gblstrHomeCurrency = BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("ProductCodeString", SysDef);
            gblstrProductCodeString = leTmp;
            leTmp = GetSysDefValue("AllowDecimalQty", SysDef);
            gblboolAllowDecimalQty = BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("UniqueAlias", SysDef);
            gblboolUniqueAlias = BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UniqueMobNoInCust", SysDef);
            gblboolUniqueMobNoInCust = BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("CashDiscCalcOn", SysDef);
            gblcharCashDiscCalcOn = leTmp == "" ? 'I' : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("gblcharProdListOptOn", SysDef);
            gblcharProdListOptOn = leTmp == "" ? 'B' : BrironexConvert.ToChar(leTmp);

            leTmp = GetSysDefValue("AddTradeDiscInPurRate", SysDef);
            gblboolAddTradeDiscInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddSchemeDiscInPurRate", SysDef);
            gblboolAddSchemeDiscInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddLotDiscInPurRate", SysDef);
            gblboolAddLotDiscInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddTaxInPurRate", SysDef);
            // Among these purchase-rate additions, only the tax flag defaults to true when blank.
            gblboolAddTaxInPurRate = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddFreeQtyInPurRate", SysDef);
            gblboolAddFreeQtyInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddCashDiscInPurRate", SysDef);
            gblboolAddCashDiscInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddFreightInPurRate", SysDef);
            gblboolAddFreightInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddFreeProdInPurRate", SysDef);
            gblboolAddFreeProdInPurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddFutureSchemeInPurRate", SysDef);
            gblboolAddFutureSchemePurRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("TradeRate", SysDef);
            gblboolTradeRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("DistributionRate", SysDef);
            gblboolDistributionRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("DotMatrixPrinter", SysDef);
            gblboolDotMatrixPrinter = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ThermalPrinter", SysDef);
            gblboolThermalPrinter = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LaserPrinter", SysDef);
            gblboolLaserPrinter = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CutCommand", SysDef);
            gblstrCutCommand = leTmp == "" ? "" : leTmp;
            leTmp = GetSysDefValue("NoofColumns", SysDef);
            gblintNoofColumns = leTmp == "" || leTmp == "0" ? 80 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("LeftMargin", SysDef);
            gblintLeftMargin = leTmp == "" || leTmp == "0" ? 1 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("RightMargin", SysDef);
            gblintRightMargin = leTmp == "" || leTmp == "0" ? 1 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("PrintDate", SysDef);
            gblboolPrintDate = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PrintPageNo", SysDef);
            gblboolPrintPageNo = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AutoApplyPromotion", SysDef);
            gblboolAutoApplyPromotion = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AutoApplyPromotionMsg", SysDef);
            gblboolAutoApplyPromotionMsg = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PickLastExcise", SysDef);
            gblboolPickLastExcise = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LessByOnNegDisc", SysDef);
            gblboolLessByOnNegDisc = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ApplyPackingMasOnPur", SysDef);
            gblboolApplyPackingMasOnPur = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ApplyPackingMasOnSales", SysDef);
            gblboolApplyPackingMasOnSales = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("DiscOnSalesRate", SysDef);
            // When the keys are blank, discount on sales rate and margin on net purchase rate are
            // on, while discount on sales discount, margin on selling rate and margin on MRP are
            // off.
            gblboolDiscOnSalesRate = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("DiscOnSalesDisc", SysDef);
            gblboolDiscOnSalesDisc = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MarginOnNetPurRate", SysDef);
            gblboolMarginOnNetPurRate = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MarginOnSellingRate", SysDef);
            gblboolMarginOnSellingRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MarginOnMRP", SysDef);
            gblboolMarginOnMRP = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AllowExpiredBatch", SysDef);
            // Expired batches are allowed when AllowExpiredBatch is blank.
            gblboolAllowExpired = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ExciseType", SysDef);
            gblPExciseType = leTmp == "" ? "N" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("DumpDays", SysDef);
            gblDumpDays = leTmp == "" ? 0 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("SmallImageSize", SysDef);
            gblintImageSize = leTmp == "" ? 50 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("SmallImageWidth", SysDef);
            gblintImageWidth = leTmp == "" ? 200 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("SmallImageHeight", SysDef);
            gblintImageHeight = leTmp == "" ? 200 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("Unit1", SysDef);
            gblstrUnit1 = leTmp == "" ? "Pack" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit2", SysDef);
            gblstrUnit2 = leTmp == "" ? "PCS" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit3", SysDef);
            gblstrUnit3 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit4", SysDef);
            gblstrUnit4 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit5", SysDef);
            gblstrUnit5 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit6", SysDef);
            gblstrUnit6 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit7", SysDef);
            gblstrUnit7 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit8", SysDef);
            gblstrUnit8 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit9", SysDef);
            gblstrUnit9 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("UnitCaseLot", SysDef);
            gblstrUnitCaseLot = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("ProdConv1", SysDef);
            gblstrProdConv1 = leTmp == "" ? "1" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("ProdConv2", SysDef);
            gblstrProdConv2 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("Unit4RateFactor", SysDef);
            gblintUnit4RateFactor = leTmp == "" ? 10 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("Unit5RateFactor", SysDef);
            gblintUnit5RateFactor = leTmp == "" ? 10 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("Unit6RateFactor", SysDef);
            gblintUnit6RateFactor = leTmp == "" ? 100 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("Unit7RateFactor", SysDef);
            gblintUnit7RateFactor = leTmp == "" ? 100 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("Unit8RateFactor", SysDef);
            gblintUnit8RateFactor = leTmp == "" ? 1000 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("Unit9RateFactor", SysDef);
            gblintUnit9RateFactor = leTmp == "" ? 1000 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("SellLooseYN", SysDef);
            gblboolDefSellLoose = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("BatchYN", SysDef);
            gblboolDefBatch = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ColorYN", SysDef);
            gblboolDefColor = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MfgDateYN", SysDef);
            gblboolDefMfgDate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ExpDateYN", SysDef);
            gblboolDefExpDate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UniqueIDYN", SysDef);
            gblboolDefUniqueID = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AliasToPrint", SysDef);
            // These print flags default to false here although their field initializers are true,
            // so after this call a blank key turns each of them off.
            gblboolAliasToPrint = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddressToPrint", SysDef);
            gblboolAddressToPrint = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("StationToPrint", SysDef);
            gblboolStationToPrint = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PincodeToPrint", SysDef);
            gblboolPincodeToPrint = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("Phone1ToPrint", SysDef);
            gblboolPhone1ToPrint = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("Phone2ToPrint", SysDef);
            gblboolPhone2ToPrint = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AllowDiscCust", SysDef);
            // A blank AllowDiscCust gives false although the field starts true, while
            // AliasInReports keeps true when blank.
            gblboolAllowDiscCust = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AliasInReports", SysDef);
            gblboolAliasInReports = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("RateFlagRateUnit4", SysDef);
            gblstrRateFlagRateUnit4 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("RateFlagRateUnit5", SysDef);
            gblstrRateFlagRateUnit5 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("RateFlagRateUnit6", SysDef);
            gblstrRateFlagRateUnit6 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("RateFlagRateUnit7", SysDef);
            gblstrRateFlagRateUnit7 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("RateFlagRateUnit8", SysDef);
            gblstrRateFlagRateUnit8 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("RateFlagRateUnit9", SysDef);
            gblstrRateFlagRateUnit9 = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("RateFlagRateUnitCaseLot", SysDef);
            gblstrRateFlagRateUnitCaseLot = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("UseCaptionMaster", SysDef);
            gblboolUseCaptionMaster = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MultiColumnQtyEditor", SysDef);
            gblboolMultiColumnQtyEditor = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseMiddleSize", SysDef);
            gblboolUseMiddleSize = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AddWeightWithBarcode", SysDef);
            gblboolAddWeightWithBarcode = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseDecimalQty", SysDef);
            // Decimal quantities and tax-inclusive rates default to true, while the D and T rate
            // variants default to false.
            gblboolUseDecimalQty = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("RateInclusiveTax", SysDef);
            gblboolRateInclusiveTax = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("DRateInclusiveTax", SysDef);
            gblboolDRateInclusiveTax = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("TRateInclusiveTax", SysDef);
            gblboolTRateInclusiveTax = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("RateOnColourBasis", SysDef);
            gblboolRateOnColourBasis = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("UseColourForProdCatg", SysDef);
            gblboolUseColForProdCatg = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProductCatgWiseProductList", SysDef);
            gblboolProdCatgWiseProdList = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("BrandWiseProductList", SysDef);
            gblboolBrandWiseProdList = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ProductWiseProductList", SysDef);
            gblboolProductWiseProdList = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("ShowMsgForAlreadyPurchased", SysDef);
            gblboolShowMsgForAlreadyPurchased = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AutoIssueAvaliableStk", SysDef);
            gblboolAutoIssueAvaliableStk = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AutoFeedInPendingOrder", SysDef);
            gblstrAutoFeedInPendingOrder = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("AutoAlreadyPurchase", SysDef);
            gblboolAutoAlreadyPurchase = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseCaseLotForExtRate", SysDef);
            gblboolUseCaseLotForExtRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AutoVerifyVoucher", SysDef);
            // Vouchers are verified automatically when AutoVerifyVoucher is blank.
            gblboolAutoVerifyVoucher = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseUnitDefination", SysDef);
            gblboolUseUnitDefination = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("CouponFormatFile", SysDef);
            gblstrCouponFormatFile = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("StockValCalcOn", SysDef);
            gblstrStockValCalcOn = leTmp == "" ? "C" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("ReferByWisePosting", SysDef);
            gblboolReferByWisePosting = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ReferByWiseCustomer", SysDef);
            gblboolReferByWiseCustomer = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MessageBoxSound", SysDef);
            gblboolMessageBoxSound = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CustomerSelectionInReceipt", SysDef);
            gblCustSelectInRcpt = leTmp == "" ? "R" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("SalesValuationRate", SysDef);
            gblstrSalesValuationRate = BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("PurchaseValuationRate", SysDef);
            gblstrPurchaseValuationRate = BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("StockTransferValuationRate", SysDef);
            gblstrStockTrnValuationRate = leTmp == "" ? "C" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("ProfitValuationRate", SysDef);
            gblstrProfitValuationRate = BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("ReferBySingleSelection", SysDef);
            gblboolReferBySingle = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("TaxRateFor1", SysDef);
            gbldecimalTaxRateFor1 = leTmp == "" ? 1.00M : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("TaxRateFor4", SysDef);
            gbldecimalTaxRateFor4 = leTmp == "" ? 4.00M : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("TaxRateFor12", SysDef);
            gbldecimalTaxRateFor12 = leTmp == "" ? 12.50M : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("TaxPeriod", SysDef);
            // Convert.ToInt16(6) only gives the literal the Int16 type, so both branches of the
            // conditional match gblTaxPeriod.
            gblTaxPeriod = leTmp == "" ? Convert.ToInt16(6) : BrironexConvert.ToInt16(leTmp);
            leTmp = GetSysDefValue("TaxCalcMethodRtnWth", SysDef);
            // Convert.ToChar on a one-character string returns that character, so the blank
            // fallbacks are 'T' here and 'N' for the next three.
            gblTaxCalcMethodRtnWth = leTmp == "" ? Convert.ToChar("T") : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("TaxCalcMethodRtnAft", SysDef);
            gblTaxCalcMethodRtnAft = leTmp == "" ? Convert.ToChar("N") : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("TaxCalcMethodExpiry", SysDef);
            gblTaxCalcMethodExpiry = leTmp == "" ? Convert.ToChar("N") : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("TaxCalcMethodDamaged", SysDef);
            gblTaxCalcMethodDamaged = leTmp == "" ? Convert.ToChar("N") : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("DefaultRemark", SysDef);
            gblstrDefaultRemark = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("AgeingPeriod", SysDef);
            gblstrAgeingPeriod = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("BillingHeadRedemption", SysDef);
            gblstrBillingHeadRedemption = (leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp));
            leTmp = GetSysDefValue("PointsInDecimal", SysDef);
            gblboolPointsInDecimal = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LayoutInCache", SysDef);
            gblboolLayoutInCache = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("TwoStepOrdSel", SysDef);
            gblboolTwoStepOrdSel = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("TwoStepChlnSel", SysDef);
            gblboolTwoStepChlnSel = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MultiAdjInRCPH", SysDef);
            gblboolMultiAdjInRCPH = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AllowBackDateAdj", SysDef);
            gblboolAllowBackDateAdj = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("DefaultWalkinRefBy", SysDef);
            gblstrDefaultWalkinRefBy = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("NoOfRecentDoc", SysDef);
            // Falls back to 10 recent documents when NoOfRecentDoc is blank.
            gblintNoOfRecentDoc = leTmp.Trim() == "" ? 10 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("NoOfDaysNearExpiry", SysDef);
            gblintNoOfDaysNearExp = leTmp.Trim() == "" ? 30 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("UnIdentifyVendorID", SysDef);
            gblUnIdentifyVendorID = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("SalesCalcRoundofactor", SysDef);
            gbldecimalRoundOffFactorForSales = leTmp == "" ? 0 : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("CalcPerBasicSalary", SysDef);
            gbldecimalCalcPerBasicSalary = leTmp == "" ? 100 : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("RoundNetSalary", SysDef);
            gblboolRoundNetSalary = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("RoundBasicSalary", SysDef);
            gblboolRoundBasicSalary = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            // The current period is per user. A user without CurrFRDate or CurrTODate rows gets
            // the company dates read above, and the line after these copies the result back over
            // gbldtFRDate and gbldtTODate.
            leTmp = GetSysDefValue("CurrFRDate", SysDef, UserID);
            gbldtCurrFRDate = leTmp == "" ? gbldtFRDate : Convert.ToDateTime(leTmp, objGl);
            leTmp = GetSysDefValue("CurrTODate", SysDef, UserID);
            gbldtCurrTODate = leTmp == "" ? gbldtTODate : Convert.ToDateTime(leTmp, objGl);
            // After this, the company date fields no longer hold the FRDate and TODate keys. For
            // example, FRDate 04/01/2024 with a user CurrFRDate of 10/01/2024 leaves gbldtFRDate
            // at 1 October 2024.
            gbldtFRDate = gbldtCurrFRDate; gbldtTODate = gbldtCurrTODate;

            // Per-user edit rights use the three-argument lookup, which matches both the key and
            // FKUserID, together with the exact-text True test.
            leTmp = GetSysDefValue("EditMRP", SysDef, UserID);
            gblboolEditMRP = leTmp == "" ? false : (leTmp == "True" ? true : false);
            leTmp = GetSysDefValue("ReCalcSalRate", SysDef, UserID);
            gblboolReCalcSalRate = leTmp == "" ? false : (leTmp == "True" ? true : false);

            leTmp = GetSysDefValue("EditNoAlias", SysDef, UserID);
            gblboolEditNoAlias = leTmp == "" ? false : (leTmp == "True" ? true : false);

            leTmp = GetSysDefValue("EditDate", SysDef, UserID);
            gblboolEditDate = leTmp == "" ? false : (leTmp == "True" ? true : false);
            leTmp = GetSysDefValue("EditRate", SysDef, UserID);
            gblboolEditRate = leTmp == "" ? false : (leTmp == "True" ? true : false);
            leTmp = GetSysDefValue("EditDisc", SysDef, UserID);
            gblboolEditDisc = leTmp == "" ? false : (leTmp == "True" ? true : false);
            leTmp = GetSysDefValue("EditCashDisc", SysDef, UserID);
            gblboolEditCashDisc = leTmp == "" ? false : (leTmp == "True" ? true : false);
        
            // These per-user flags go through the conversion helper instead of the exact True
            // test.
            leTmp = GetSysDefValue("EditableBatch", SysDef, UserID);
            gblboolEditableBatch = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("EditableColor", SysDef, UserID);
            gblboolEditableColour = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ReduceDiscFreeQty", SysDef, UserID);
            gblboolReduceDiscFreeQty = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("EditPromoProdQty", SysDef, UserID);
            gblboolEditPromoProdQty = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AllowAddLess", SysDef, UserID);
            gblboolAllowAddLess = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AllowProdSelection", SysDef, UserID);
            gblboolAllowProdSelection = leTmp == "" ? false : (leTmp == "True" ? true : false);
            leTmp = GetSysDefValue("AllowProdSelInPurRtn", SysDef, UserID);
            gblboolAllowProdSelInPurRtn = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("WarnOnZeroBillAmt", SysDef, UserID);
            gblboolWarnOnZeroBillAmt = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AutoGenUniqueID", SysDef, UserID);
            gblboolAutoGenUniqueID = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("EditPurRateForPur", SysDef, UserID);
            gblboolEditPurRateForPur = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("EditPurDateForPur", SysDef, UserID);
            gblboolEditPurDateForPur = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("EditDiscForPur", SysDef, UserID);
            gblboolEditDiscForPur = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            // The deduction and due-date basis keys are global and are read without the user ID.
            leTmp = GetSysDefValue("CalcDeductionFromLRDate", SysDef);                  //06-12-2012
            gblboolDeductionByLRDate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CalcDueDateFromLRDate", SysDef);
            gblboolLRDate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CalcDueDateFromInvoiceDate", SysDef);
            gblboolInvoiceDate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            // A user with no pay-mode row can edit the payment mode in both sales and purchase.
            leTmp = GetSysDefValue("EditSalesPayMode", SysDef, UserID);
            gblboolEditSalesPayMode = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("EditPurchasePayMode", SysDef, UserID);
            gblboolEditPurchasePayMode = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);//Separate from EditSalesPayMode, which was earlier used for both.

            // Must run after both RateOnColourBasis and ProdColor are read; moved earlier, the
            // later ProdColor read would turn the flag back on.
            if (gblboolRateOnColourBasis == true)
            {
                gblboolProdColor = false;
            }

            leTmp = GetSysDefValue("DotMatrixPort", SysDef);
            gblstrDotMatrixPort = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("LaserPort", SysDef);
            gblstrLaserPort = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("BarcodePort", SysDef);
            gblstrBarcodePort = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("MinMargin", SysDef);
            gblstrMinMargin = leTmp == "" ? "0.00" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("UpdatePromotion", SysDef);
            gblboolUpdatePromotion = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PromotionQtyRatio", SysDef);
            gblintPromotionQtyRatio = leTmp == "" ? 100 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("MaxOthAdjAmt", SysDef);
            gblMaxOthAdjAmt = leTmp == "" ? 0 : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("ImpTradeRate", SysDef);
            gblboolImpTradeRate = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LastLotRateInPur", SysDef);
            gblboolLastLotRateInPur = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PurSchemeInSales", SysDef);
            gblboolPurSchemeInSales = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AllowWalkingCustomer", SysDef);
            gblboolAllowWalkingCustomer = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseLic5OfCustomerAsCardDtl", SysDef);
            gblboolUseLic5OfCustAsCardDtl = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("StandingOrder", SysDef);
            gblboolStandingOrder = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("UseZeroTearFacility", SysDef);
            gblboolUseZeroTearFacility = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("GridStyle", SysDef);
            gblstrGridStyle = leTmp == "" ? 'E' : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("NoOfLinesToMoveForward", SysDef);
            gblstrNoOfLinesToMoveForward = leTmp == "" ? "0" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("FixedLengthFormat", SysDef);
            gblboolFixedLengthFormat = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("SerialPort", SysDef);
            gblstrSerialPort = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("DataLength", SysDef);
            // 9 when DataLength is blank.
            gblintDataLength = leTmp == "" ? 9 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ProductCodeLength", SysDef);
            gblIntProductCodeLength = leTmp.Trim() == "" ? 0 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ProductCodeCategory", SysDef);
            gblIntProductCodeCategory = leTmp.Trim() == "" ? 0 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ProductCodeMarketing", SysDef);
            gblIntProductCodeMarketing = leTmp.Trim() == "" ? 0 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ProductCodeProduct", SysDef);
            gblIntProductCodeProduct = leTmp.Trim() == "" ? 0 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ProductCodeManufacturing", SysDef);
            gblIntProductCodeManufacturing = leTmp.Trim() == "" ? 0 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ProductCodeBrand", SysDef);
            gblIntProductCodeBrand = leTmp.Trim() == "" ? 0 : BrironexConvert.ToInt32(leTmp);

            // Both sort orders fall back to 'A' when their keys are blank.
            leTmp = BrironexConvert.ToString(GetSysDefValue("SortGridDetail", SysDef));
            gblCharSortGridDetail = leTmp == "" ? 'A' : BrironexConvert.ToChar(leTmp);
            leTmp = BrironexConvert.ToString(GetSysDefValue("SortPurchGridDetail", SysDef));
            gblCharSortPurchGridDetail = leTmp == "" ? 'A' : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("ShowAlertMsg", SysDef);
            gblboolShowAlertMsg = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("OrderStatusOn", SysDef);
            // 'D' when OrderStatusOn is blank.
            gblCharOrderStatusOn = leTmp.Trim() == "" ? 'D' : BrironexConvert.ToChar(leTmp);
            leTmp = GetSysDefValue("CashAtPaymentCounter", SysDef);
            gblboolCashAtPaymentCounter = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LockAfterPaymentAtCounter", SysDef);
            // LockAfterPaymentAtCounter is on when blank, while the other counter flags around it
            // are off.
            gblboolLockAfterPaymentAtCounter = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CashAtSalesCounter", SysDef);
            gblboolCashAtSalesCounter = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("NoCounterManagement", SysDef);
            gblboolNoCounterManagement = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MessageForPendingTran", SysDef);
            gblboolMessageForPendingTran = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LicenseAgreement", SysDef);
            // A blank LicenseAgreement keeps the first-time flag true.
            gblboolLicAgrFirstTime = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("SchExpDays", SysDef);
            gblintSchExpDays = leTmp == "" ? 3 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("ServerIPAddress", SysDef);
            gblstrServerIPAddress = leTmp;
            leTmp = GetSysDefValue("CompRate", SysDef);
            gblintCompRate = leTmp == "" ? 1.00M : BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("MultiCompany", SysDef);
            // Parsed as Int16 and widened to the int field, with 1 when blank.
            gblintMultiCompany = leTmp == "" ? Convert.ToInt16(1) : BrironexConvert.ToInt16(leTmp);
            leTmp = GetSysDefValue("ApplyPostInAc", SysDef);
            gblboolApplyPostInAc = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MinimizedRibbon", SysDef);
            gblboolMinRibbon = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("LastDesktop", SysDef);
            gblstrLastDesktop = leTmp == "" ? "DesktopButton" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("ShelfWisePrinting", SysDef);
            gblboolShelfWisePrinting = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("WarningOfCostRate", SysDef);
            gblboolWarningOfCostRate = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("ShowSchemeOnQty", SysDef);
            gblboolShowSchemeOnQty = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AllowSchemeQty", SysDef);
            gblboolAllowSchemeQty = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AllowNewSKU", SysDef);
            gblboolAllowNewSKU = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("LicenseNoForPAN", SysDef);
            gblstrLicenseNoForPAN = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("LicenseNoForDL", SysDef);
            gblstrLicenseNoForDL = leTmp == "" ? "" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("LockOnExpiredDL", SysDef);
            gblcharLockOnExpiredDL = leTmp == "" ? 'L' : BrironexConvert.ToChar(leTmp);

            leTmp = GetSysDefValue("UniqueDLInCustomer", SysDef);
            gblboolUniqueDLInCustomer = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CheckEmptyPAN", SysDef);
            gblboolCheckEmptyPAN = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AllowDiffRateSameSKU", SysDef);
            gblboolAllowDiffRateSameSKU = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("MinEWayAmtS", SysDef);
            gbldecMinEWayAmtS = BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("MinEWayAmtI", SysDef);
            gbldecMinEWayAmtI = BrironexConvert.ToDecimal(leTmp);

            leTmp = GetSysDefValue("WarnOnOnlyFree", SysDef);
            gblboolWarnOnOnlyFree = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("WarnOnDupProd", SysDef);
            gblboolWarnOnDupProd = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AccommRefreshTime", SysDef);
            gblintAccommRefreshTime = leTmp == "" ? 300000 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("AllowDiffLocInvInRtn", SysDef);
            gblboolAllowDiffLocInvInRtn = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("CrBillsInPymtCounter", SysDef);
            gblboolCrBillsInPymtCounter = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("RcptForCrBills", SysDef);
            gblboolRcptForCrBills = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("NoPromoZeroDiscCust", SysDef);
            gblboolNoPromoZeroDiscCust = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("EditableSeriesTouchScr", SysDef);
            gblboolEditableSeriesTouchScr = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MinOverDueAmt", SysDef);
            gblMinOverDueAmt = BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("MaxOverDueDays", SysDef);
            gblMaxOverDueDays = BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("OverDueFlag", SysDef);
            gblOverDueFlag = BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("IsPDC", SysDef);
            gblboolIsPDC = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("AmountOnFourDec", SysDef);
            gblboolAmountOnFourDec = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("QtyNumberFormat", SysDef);
            gblstrNumberFormat = leTmp == "" ? "0.00" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("AmountRoundOfFactor", SysDef);
            gblintAmountRoundOfFactor = leTmp == "" ? 2 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("AmtRoundOfFactorRpt", SysDef);
            gblintAmtRoundOfFactorRpt = leTmp == "" ? 2 : BrironexConvert.ToInt32(leTmp);

            leTmp = GetSysDefValue("AutoFeedInPendingSalesOrder", SysDef);
            // Falls back to "N", whereas gblstrAutoFeedInPendingOrder earlier falls back to an
            // empty string.
            gblstrAutoFeedInPendingSalesOrder = leTmp == "" ? "N" : BrironexConvert.ToString(leTmp);
            leTmp = GetSysDefValue("OrderGenBatchWise", SysDef);
            gblboolOrderGenBatchWise = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("SKUDefinition", SysDef);
            gblstrSKUDefinition = leTmp == "" ? "/Batch/Color" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("ExpiryDay", SysDef);
            gblstrExpiryDay = leTmp == "" ? "Last" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("MergeOnBarcode", SysDef);
            // Merging on barcode and on scan are on when blank, and merging on lot alias is off.
            gblboolMergeOnBarcode = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MergeOnLotAlias", SysDef);
            gblboolMergeOnLotAlias = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("MergeOnScan", SysDef);
            gblboolMergeOnScan = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("DiscItemTillStock", SysDef);
            gblboolDiscItemTillStock = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("NegStockNonSaleable", SysDef);
            // Both negative-stock flags are off when their keys are blank.
            gblboolNegStockNonSaleable = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("NegStockSaleable", SysDef);
            gblboolNegStockSaleable = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("CatgGrpInTouchScreen", SysDef);
            gblboolCatgGrpInTouchScreen = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AutoAddReferBy", SysDef);
            gblboolAutoAddReferBy = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("ShowLastPurDtl", SysDef);
            gblboolShowLastPurDtl = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ShowLastSalesDtl", SysDef);
            gblboolShowLastSalesDtl = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UsePriceList", SysDef);
            gblboolUsePriceList = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("ScheduleBackup", SysDef);
            gbldecimalScheduleBackup = BrironexConvert.ToDecimal(leTmp);
            leTmp = GetSysDefValue("BackupPath", SysDef);
            gblstrBackupPath = leTmp;
            leTmp = GetSysDefValue("AutoBackup", SysDef);
            gblboolAutoBackup = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AutoCuAlias", SysDef);
            gblboolAutoCuAlias = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("CUAliasPrefix", SysDef);
            gblstrCUAliasPrefix = leTmp == "" ? "" : leTmp;

            leTmp = GetSysDefValue("UploadImageWidth", SysDef);
            gblintUploadImageWidth = leTmp == "" ? 200 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("UploadImageHeight", SysDef);
            gblintUploadImageHeight = leTmp == "" ? 200 : BrironexConvert.ToInt32(leTmp);
            leTmp = GetSysDefValue("RefDateForPosting", SysDef);
            gbldtRefDateForPosting = leTmp == "" ? DateTime.MaxValue : Convert.ToDateTime(leTmp, objGl);
            gblstrKarvyEMailID = GetSysDefValue("KarvyEMailID", SysDef);
            gblstrKarvyPwd = GetSysDefValue("KarvyPwd", SysDef);
            gblstrGSTSureEMailID = GetSysDefValue("GSTSureEMailID", SysDef);
            gblstrGSTSurePwd = GetSysDefValue("GSTSurePwd", SysDef);
            leTmp = GetSysDefValue("AllowRtnWithoutInv", SysDef);
            gblboolAllowRtnWithoutInv = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("Pharmarack", SysDef);
            gblboolPharmarack = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("IMS", SysDef);
            gblboolIMS = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("iOrder", SysDef);
            gblbooliOrder = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("AWACS", SysDef);
            gblboolAWACS = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("SmartStockist", SysDef);
            gblboolSmartStockist = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("OrderGenie", SysDef);
            gblboolOrderGenie = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("Capillary", SysDef);
            gblboolCapillary = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("Retailio", SysDef);
            gblboolRetailio = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("ICICI", SysDef);
            gblboolICICI = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PullDownMenu", SysDef);
            gblboolPullDownMenu = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("StockBasis", SysDef);
            gblstrStockBasis = leTmp == "" ? "EXPIRY" : BrironexConvert.ToString(leTmp);

            leTmp = GetSysDefValue("ThousandSepInAmt", SysDef);
            gblboolThousandSepInAmt = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("NilRatedTaxInB2B", SysDef);
            gblboolNilRatedTaxInB2B = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("UseRefNoInGSTR", SysDef);
            gblboolUseRefNoInGSTR = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);

            leTmp = GetSysDefValue("DefaultCard", SysDef);
            gblintDefaultCard = leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp);

            leTmp = GetSysDefValue("ShowSMSEMailPopupOnTran", SysDef);
            gblboolShowSMSEMailPopupOnTran = leTmp == "" ? true : BrironexConvert.ToBoolean(leTmp);
            
            leTmp = GetSysDefValue("PWDMinLength", SysDef);
            gblintPWDMinLength = leTmp == "" ? Convert.ToInt16(5) : BrironexConvert.ToInt16(leTmp);
            leTmp = GetSysDefValue("PWDAlphaReq", SysDef);
            gblboolPWDAlphaReq = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PWDCapAlphaReq", SysDef);
            gblboolPWDCapAlphaReq = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PWDDigitReq", SysDef);
            gblboolPWDDigitReq = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PWDSymbolReq", SysDef);
            gblboolPWDSymbolReq = leTmp == "" ? false : BrironexConvert.ToBoolean(leTmp);
            leTmp = GetSysDefValue("PWDExpDays", SysDef);
            gblintPWDExpDays = leTmp == "" ? Convert.ToInt16(0) : BrironexConvert.ToInt16(leTmp);

            // The JMDeviceID key feeds both this text field and, when non-empty, the numeric
            // gblintJMDeviceID below.
            gblstrJMMerchantID = GetSysDefValue("JMMerchantID", SysDef);
            gblstrJMTerminalID = GetSysDefValue("JMTerminalID", SysDef);
            gblstrJMActivationCode = GetSysDefValue("JMActivationCode", SysDef);
            gblstrJMDeviceID = GetSysDefValue("JMDeviceID", SysDef);
            leTmp = GetSysDefValue("JMCardID", SysDef);
            gblintJMCardID = (leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp));
            leTmp = GetSysDefValue("JMDeviceID", SysDef);
            gblintJMDeviceID = (leTmp == "" ? 0 : BrironexConvert.ToInt64(leTmp));
            gblstrJMDeviceMfg = GetSysDefValue("JMDeviceMfg", SysDef);
            leTmp = GetSysDefValue("JMDeviceLnkDate", SysDef);
            // Assigned only for non-empty text, so a blank key leaves the previous value in place
            // instead of resetting it.
            if(leTmp != "")
                gbldtJMDeviceLnkDate = BrironexConvert.ToDateTime(leTmp);
            leTmp = GetSysDefValue("JMDeviceDLnkDate", SysDef);
            if (leTmp != "")
                gbldtJMDeviceDLnkDate = BrironexConvert.ToDateTime(leTmp);
        }

        /// <summary>
        /// Returns the trimmed SysDefValue of the first row in the first table whose SysDefKey
        /// equals the key, or "" when nothing matches. With no user filter, a table holding rows
        /// for several users yields whichever matching row comes first.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataSet SysDef)
        {
            DataRow[] rowFnd = SysDef.Tables[0].Select("SysDefKey = '" + SysDefKey + "'");

            if (rowFnd.Length.Equals(0)) { return ""; }

            // Only the first match is used, so later rows with the same key have no effect.
            return BrironexConvert.ToString(rowFnd[0]["SysDefValue"]).Trim();
        }

        /// <summary>
        /// Delegates to the DataTable overload on the first table of the DataSet, adding the user
        /// filter.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataSet SysDef, long UserID)
        {
            return GetSysDefValue(SysDefKey, SysDef.Tables[0], UserID);
        }

        /// <summary>
        /// Matches both SysDefKey and FKUserID, compared as a number. A setting with no row for
        /// this user returns "", which SetSysDefToGeneral treats as blank and replaces with its
        /// fallback.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataTable dtSysDef, long UserID)
        {
            DataRow[] rowFnd = dtSysDef.Select("SysDefKey = '" + SysDefKey + "' And FKUserID = " + UserID.ToString());

            if (rowFnd.Length.Equals(0)) { return ""; }

            return BrironexConvert.ToString(rowFnd[0]["SysDefValue"]).Trim();
        }

        /// <summary>
        /// Function for Encrypting the String
        /// </summary>
        /// <param name="strCryptString">String</param>
        /// <returns>Encrypted String</returns>
        public static string Encrypt(string strCryptString)
        {
            // Shifts each ASCII letter (A to Z, a to z) up by 128 into the ranges 193 to 218 and
            // 225 to 250 and copies every other character unchanged; "Ab1" becomes characters 193,
            // 226 and '1'. Empty input comes back as it is. Decrypt restores the text only when
            // the input contained no characters in those two ranges, because such characters are
            // also shifted down on decode.
            int iCount = 0;
            string strRetText = "";
            int intFirstChar = 0;

            if (strCryptString == "") return strCryptString;

            for (iCount = 0; iCount < strCryptString.Length; iCount++)
            {
                // Each one-character substring is turned into its char and widened to int for the
                // range tests.
                intFirstChar = BrironexConvert.ToChar(strCryptString.Substring(iCount, 1));

                if ((intFirstChar >= 65 && intFirstChar <= 90) || (intFirstChar >= 97 && intFirstChar <= 122))
                {
                    strRetText = strRetText + BrironexConvert.ToChar(intFirstChar + 128).ToString();
                }
                else
                {
                    strRetText = strRetText + BrironexConvert.ToChar(intFirstChar).ToString();
                }
            }

            return strRetText;
        }

        /// <summary>
        /// StringBuilder form of Encrypt. It appends to RtnString without clearing it, so the
        /// caller must pass an empty builder to get only the encoded text; an empty source leaves
        /// RtnString unchanged.
        /// </summary>
        public static void Encrypt(StringBuilder strCryptString, StringBuilder RtnString)
        {
            int iCount = 0;
            int intFirstChar = 0;

            if (strCryptString.Length == 0) return;

            for (iCount = 0; iCount < strCryptString.Length; iCount++)
            {
                intFirstChar = BrironexConvert.ToChar(strCryptString.ToString(iCount, 1));

                if ((intFirstChar >= 65 && intFirstChar <= 90) || (intFirstChar >= 97 && intFirstChar <= 122))
                {
                    RtnString.Append(BrironexConvert.ToChar(intFirstChar + 128));
                }
                else
                {
                    RtnString.Append(BrironexConvert.ToChar(intFirstChar));
                }
            }
        }

        /// <summary>
        /// Function for Decrypting the String
        /// </summary>
        /// <param name="strCryptString">Encrypted String</param>
        /// <returns>Decrypted String</returns>
        public static string Decrypt(string strCryptString)
        {
            // Reverses Encrypt by moving characters 193 to 218 and 225 to 250 down by 128 to A to
            // Z and a to z, copying everything else, so characters 193, 226 and '1' give back
            // "Ab1". GetDatabaseInfo uses it for the letter-shift settings layout.
            int iCount = 0;
            string strRetText = "";
            int intFirstChar = 0;

            if (strCryptString == "") return strCryptString;

            for (iCount = 0; iCount < strCryptString.Length; iCount++)
            {
                intFirstChar = BrironexConvert.ToChar(strCryptString.Substring(iCount, 1));

                if ((intFirstChar >= 193 && intFirstChar <= 218) || (intFirstChar >= 225 && intFirstChar <= 250))
                {
                    strRetText = strRetText + BrironexConvert.ToChar(intFirstChar - 128).ToString();
                }
                else
                {
                    strRetText = strRetText + BrironexConvert.ToChar(intFirstChar).ToString();
                }
            }

            return strRetText;
        }

        /// <summary>
        /// Builder form of Decrypt, with the same append-only behaviour as the builder form of
        /// Encrypt.
        /// </summary>
        public static void Decrypt(StringBuilder strCryptString, StringBuilder RtnString)
        {
            int iCount = 0;
            int intFirstChar = 0;

            if (strCryptString.Length == 0) return;

            for (iCount = 0; iCount < strCryptString.Length; iCount++)
            {
                intFirstChar = BrironexConvert.ToChar(strCryptString.ToString(iCount, 1));

                if ((intFirstChar >= 193 && intFirstChar <= 218) || (intFirstChar >= 225 && intFirstChar <= 250))
                {
                    RtnString.Append(BrironexConvert.ToChar(intFirstChar - 128));
                }
                else
                {
                    RtnString.Append(BrironexConvert.ToChar(intFirstChar));
                }
            }
        }

        /// <summary>
        /// Function to check whether the string is encrypted or not
        /// </summary>
        /// <param name="strCryptString">String</param>
        /// <returns>True if string is encrypted otherwise returns False</returns>
        public static bool CheckEncryption(string strCryptString)
        {
            // Returns true at the first character found in either shifted range, so one such
            // character anywhere makes the whole string count as encoded. Plain text that happens
            // to contain a character in those ranges also reports true, and the empty string
            // reports false.
            int iCount = 0;
            bool RetBool = false;
            int intFirstChar = 0;

            if (strCryptString == "") return RetBool;

            for (iCount = 0; iCount < strCryptString.Length; iCount++)
            {
                intFirstChar = BrironexConvert.ToChar(strCryptString.Substring(iCount, 1));

                if ((intFirstChar >= 193 && intFirstChar <= 218) || (intFirstChar >= 225 && intFirstChar <= 250))
                {
                    RetBool = true;
                    break;
                }
            }
            return RetBool;
        }

        /// <summary>
        /// True only for a non-empty string made up entirely of ASCII digits 0 to 9: "" gives false
        /// and "12a" gives false. The test compares code values, so other Unicode digits are
        /// rejected. A null argument passes the "" check and then throws NullReferenceException in
        /// the loop.
        /// </summary>
        public static bool IsDigit(string strString)
        {
            if (strString != "")
            {
                foreach (char c in strString)
                    if ((c < '0') || (c > '9'))
                        return false;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// True only for a non-empty string of ASCII letters and digits: "" gives false, and
        /// spaces, punctuation or accented letters give false. A null argument throws in the loop,
        /// as in IsDigit.
        /// </summary>
        public static bool IsAlphaNumeric(string strString)
        {
            if (strString != "")
            {
                foreach (char c in strString)
                    if (!((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z')))
                        return false;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Keeps the ASCII digits of str in their order, drops everything else, and converts the
        /// result: "INV-0042/7" gives "00427" and so 427. A null argument throws on the Length
        /// check.
        /// </summary>
        public static long GetNumber(string str)
        {
            string NewString = "";
            while (str.Length > 0)
            {
                char ch = Convert.ToChar(str.Substring(0, 1));
                if (ch > 47 && ch < 58) //'0' = 48 '9' = 57
                {
                    NewString = NewString + ch.ToString();
                }
                // Each pass drops the first character, so the loop ends once the whole string has
                // been examined.
                str = str.Substring(1);
            }
            return BrironexConvert.ToInt64(NewString);
        }

        /// <summary>
        /// Same digit extraction as GetNumber, converted to UInt64 instead, which holds up to
        /// twenty digits (at most 18446744073709551615).
        /// </summary>
        public static UInt64 GetNumberUInt(string str)
        {
            string NewString = "";
            while (str.Length > 0)
            {
                char ch = Convert.ToChar(str.Substring(0, 1));
                if (ch > 47 && ch < 58) //'0' = 48 '9' = 57
                {
                    NewString = NewString + ch.ToString();
                }
                str = str.Substring(1);
            }
            return BrironexConvert.ToUInt64(NewString);
        }

        /// <summary>
        /// Converts the Amount in words
        /// </summary>
        /// <param name="amtn">Amount in Numbers</param>
        /// <returns>Amount converted in words</returns>
        public static string ConvertAmountinWords(decimal amtn)
        {
            // Builds the words for an amount in crore, lakh, thousand, hundred and units, with
            // paise for the decimals. The absolute value is rounded to two places and padded to a
            // fixed width so that fixed slices can be cut: two digits for crore, two for lakh, two
            // for thousand, one for hundred, two for the rest, then paise. With '.' as the decimal
            // separator, 123456789.05 gives " Twelve Crore Thirty Four Lakh Fifty Six Thousand
            // Seven Hundred Eighty Nine Rupees and Paise Five Only".
            string tmpstr = "";
            string newS;
            int partLen;
            bool Negative;
            string aStr = "";

            // The sign is set aside and restored later as a "(-)" prefix, while the digits always
            // come from the absolute value.
            Negative = amtn < 0.0M ? true : false;
            aStr = BrironexConvert.ToString(Math.Round(Math.Abs(amtn), 2));

            if (aStr.Contains("."))
            {
                // A single decimal digit gets a trailing zero, so 10.5 becomes 10.50 and the paise
                // slice reads 50, not 5.
                if (aStr.Substring(aStr.IndexOf('.') + 1).Length < 2)
                    aStr = aStr + "0";
                // Inside this branch the text always contains a point, so it is left-padded to 12:
                // nine integer positions, the point and two decimals. The layout expects at most
                // nine integer digits; a longer amount shifts every slice.
                aStr = aStr.PadLeft(aStr.Contains(".") ? 12 : 9);
            }
            else
                aStr = aStr.PadLeft(9);

            // Crore slice: the first two of the nine integer positions, which is 12 for
            // 123456789.05.
            partLen = 2;
            newS = ntow(BrironexConvert.ToInt16(aStr.Substring(0, partLen)));
            tmpstr = tmpstr + (newS == "" ? "" : (newS + " Crore"));

            aStr = aStr.Substring(partLen);
            newS = ntow(BrironexConvert.ToInt16(aStr.Substring(0, partLen)));
            tmpstr = tmpstr + (newS == "" ? "" : (newS + " Lakh"));

            aStr = aStr.Substring(partLen);
            newS = ntow(BrironexConvert.ToInt16(aStr.Substring(0, partLen)));
            tmpstr = tmpstr + (newS == "" ? "" : (newS + " Thousand"));

            // Hundreds take a single digit, so partLen drops to 1 here and returns to 2 for the
            // last two integer digits.
            aStr = aStr.Substring(partLen); partLen = 1;
            newS = ntow(BrironexConvert.ToInt16(aStr.Substring(0, partLen)));
            tmpstr = tmpstr + (newS == "" ? "" : (newS + " Hundred"));

            aStr = aStr.Substring(partLen); partLen = 2;
            newS = ntow(BrironexConvert.ToInt16(aStr.Substring(0, partLen)));
            tmpstr = tmpstr + newS;

            // " Rupees" is added only when some integer slice produced words, so an amount below
            // one rupee has no rupee wording.
            tmpstr = (Negative ? "(-)" : "") + tmpstr + (tmpstr == "" ? "" : (" Rupees"));
            
            // After the integer slices, aStr holds the last two integer digits, the point and the
            // decimals, for example "89.05". Skipping partLen + 1 characters leaves exactly the
            // two paise digits, "05", which read as 5.
            if (aStr.Contains("."))
            {
                aStr = aStr.Substring(partLen + 1);
                newS = ntow(BrironexConvert.ToInt16(aStr));
                tmpstr = tmpstr + (newS == "" ? "" : (" and Paise" + newS));
            }

            // " Only" is appended in every case, after the rupee and paise words.
            tmpstr = tmpstr + " Only";
            return tmpstr;
        }

        /// Private Function to calculate the fractions and helping function for Rupees and Paise 
        private static string ntow(int n)
        {
            // Words for 0 to 99, each result starting with a space so results can be concatenated.
            // 0 gives "", 13 gives " Thirteen", and 47 splits by DivRem into tens 4 and remainder
            // 7, giving " Forty Seven". A value of 100 or more indexes past the tens table, and a
            // negative value past the start of the units table; both throw
            // IndexOutOfRangeException.
            int Tens;
            int Remainder;
            string[] Strings_TY = new string[9];
            string[] Strings_LT_20 = new string[19];

            Strings_TY[0] = "Ten";
            Strings_TY[1] = "Twenty";
            Strings_TY[2] = "Thirty";
            Strings_TY[3] = "Forty";
            Strings_TY[4] = "Fifty";
            Strings_TY[5] = "Sixty";
            Strings_TY[6] = "Seventy";
            Strings_TY[7] = "Eighty";
            Strings_TY[8] = "Ninety";

            Strings_LT_20[0] = "One";
            Strings_LT_20[1] = "Two";
            Strings_LT_20[2] = "Three";
            Strings_LT_20[3] = "Four";
            Strings_LT_20[4] = "Five";
            Strings_LT_20[5] = "Six";
            Strings_LT_20[6] = "Seven";
            Strings_LT_20[7] = "Eight";
            Strings_LT_20[8] = "Nine";
            Strings_LT_20[9] = "Ten";
            Strings_LT_20[10] = "Eleven";
            Strings_LT_20[11] = "Twelve";
            Strings_LT_20[12] = "Thirteen";
            Strings_LT_20[13] = "Fourteen";
            Strings_LT_20[14] = "Fifteen";
            Strings_LT_20[15] = "Sixteen";
            Strings_LT_20[16] = "Seventeen";
            Strings_LT_20[17] = "Eighteen";
            Strings_LT_20[18] = "Nineteen";

            if (n == 0)
            {
                return "";
            }
            else
            {
                // Below 20 the value indexes the one-to-nineteen table directly, offset by one
                // because index 0 holds One.
                if (n < 20)
                {
                    return (" " + Strings_LT_20[n - 1]);
                }
                else
                {
                    Tens = Math.DivRem(n, 10, out Remainder);
                    if (Tens != 0)
                    {
                        // Exact tens such as 30 get no unit word because Remainder is 0.
                        return (" " + Strings_TY[Tens - 1] + ((Remainder == 0) ? "" : (" " + Strings_LT_20[Remainder - 1])));
                    }
                    else
                        return "";
                }
            }
        }


        /// <summary>
        /// Removes one trailing comma in place through the ref parameter: "a,b," becomes "a,b",
        /// while "a,," loses only its last comma. An empty string is left alone, and null throws on
        /// the Length check.
        /// </summary>
        public static void RemoveLastComma(ref string stringData)
        {
            if (stringData.Length > 0)
            {
                if (stringData.Substring(stringData.Length - 1) == ",")
                {
                    stringData = stringData.Substring(0, stringData.Length - 1);
                }
            }
        }

        /// <summary>
        /// Maps a four-character transaction alias to its display name. An unknown alias, including
        /// one in different letter case, is returned unchanged, and a null alias falls to default
        /// and returns null.
        /// </summary>
        public static string GetTranName(string TranAlias)
        {
            string tranName = "";
            switch (TranAlias)
            {
                case "PPAL": tranName = "Already Purchased"; break;
                case "BACK": tranName = "Buy Back"; break;
                case "CSTK": tranName = "Calculate Stock Value"; break;
                case "SPSL": tranName = "Sales Challan"; break;
                case "PPSL": tranName = "Purchase Challan"; break;
                case "SGRN": tranName = "Sales Replacement"; break;
                case "PGRN": tranName = "Purchase Replacement"; break;
                case "SORD": tranName = "Sales Order"; break;
                case "SRTN": tranName = "Sales Return"; break;
                case "PRTN": tranName = "Purchase Return"; break;
                case "POBK": tranName = "Order Book"; break;
                case "CONV": tranName = "Product Conversion"; break;
                case "PORD": tranName = "Purchase Order"; break;
                case "RCPH": tranName = "Receipt Entry"; break;
                case "ROPS": tranName = "Reconcile Opening Stock"; break;
                case "RCSV": tranName = "Service Detail"; break;
                case "ADJS": tranName = "Reconcile Current Stock"; break;
                case "LTRI": tranName = "Issue Indent"; break;
                case "V_PY": tranName = "Payment Voucher"; break;
                case "V_RC": tranName = "Receipt Voucher"; break;
                case "V_JR": tranName = "Journal Voucher"; break;
                case "V_CT": tranName = "Contra Voucher"; break;
                case "SINV": tranName = "Sales Invoice"; break;
                case "PINV": tranName = "Purchase Invoice"; break;
                case "RCPT": tranName = "Receipt"; break;
                case "PYMT": tranName = "Make Payment"; break;
                case "SCRN": tranName = "Sales Credit Note"; break;
                case "SDRN": tranName = "Sales Debit Note"; break;
                case "PDRN": tranName = "Purchase Debit Note"; break;
                case "PCRN": tranName = "Purchase Credit Note"; break;
                case "CHDP": tranName = "Cheques Deposit"; break;
                case "CHDH": tranName = "Cheques Dishonour"; break;
                case "CHRT": tranName = "Cheque Return"; break;
                case "LTRN": tranName = "Issue Location Transfer"; break;
                case "V_AC": tranName = "Account Voucher"; break;
                case "PRLF": tranName = "Monthly Salary"; break;
                case "PJ_I": tranName = "Issue Material For Job Work"; break;
                case "PJ_R": tranName = "Receive Material From Job Work"; break;
                case "PJ_O": tranName = "Job Order"; break;
                case "ADDL": tranName = "Admission Detail"; break;
                case "PYMH": tranName = "Payment Entry"; break;
                default: tranName = TranAlias; break;
            }
            return tranName;
        }

        /// <summary>
        /// Replaces each &amp;Name&amp; token in Expression with the text of the matching column of
        /// drData: "&amp;Qty&amp;*&amp;Rate&amp;" with Qty 2 and Rate 10 returns "2*10". Tokens
        /// naming a missing column stay in the returned text. The work copy tmpExpr is rewritten on
        /// each pass, so the loop ends once no '&amp;' remains in it.
        /// </summary>
        public static string EvaluateExpression(string Expression, DataRow drData)
        {
            string strVarName = "", strVarValue = "";
            string tmpExpr = Expression;
            int retPos = 0, endPos = 0;

            while (tmpExpr.Contains("&"))
            {
                // retPos is the index just after the opening '&', and endPos is the length of the
                // name up to the next '&'. An unmatched '&' makes IndexOf return -1, endPos goes
                // negative, and Substring throws ArgumentOutOfRangeException.
                retPos = tmpExpr.IndexOf('&') + 1;
                endPos = tmpExpr.IndexOf('&', retPos) - retPos;
                strVarName = tmpExpr.Substring(retPos, endPos).Replace('&', ' ').Trim();
                strVarValue = "";

                if (drData.Table.Columns.Contains(strVarName))
                {
                    //Find the value and evaluate the expression
                    strVarValue = BrironexConvert.ToString(drData[strVarName]);
                    // Every occurrence of the same token is replaced in one call, so a name used
                    // twice is handled in a single pass.
                    Expression = Expression.Replace("&" + strVarName + "&", strVarValue);
                }
                else
                {
                    // For a missing column, the token is replaced with "0" only in the work copy,
                    // which lets the loop move on while Expression keeps the token.
                    strVarValue = "0";
                }

                // If a column value itself contains '&', that character enters the work copy and
                // is parsed as the start of a new token on the next pass.
                tmpExpr = tmpExpr.Replace("&" + strVarName + "&", strVarValue);
            }

            return Expression;
        }

        /// <summary>
        /// Copies values column by column wherever the destination has a column with the same name.
        /// Destination columns absent from the source keep their values, and source columns absent
        /// from the destination are ignored. Each value is assigned through the destination
        /// column's type, so an incompatible value throws.
        /// </summary>
        public static void CopyItemArray(DataRow drSource, DataRow drDestination)
        {
            foreach (DataColumn dcSource in drSource.Table.Columns)
            {
                if (drDestination.Table.Columns.Contains(dcSource.ColumnName))
                {
                    drDestination[dcSource.ColumnName] = drSource[dcSource.ColumnName];
                }
            }
        }

        /// <summary>
        /// For the dd/MM/yyyy setting, builds day/month/year without zero padding, so 5 March 2024
        /// gives 5/3/2024. Any other setting, including null, uses ToShortDateString, which follows
        /// the current thread culture rather than gblstrDateFormat.
        /// </summary>
        public static string SetDate(DateTime Date)
        {
            string CurrDate = "";

            if (gblstrDateFormat == "dd/MM/yyyy")
            {
                CurrDate = Date.Day.ToString() + "/" + Date.Month.ToString() + "/" + Date.Year.ToString();
            }
            else
            {
                CurrDate = Date.ToShortDateString();
            }
            return CurrDate;
        }

        /// <summary>
        /// Turns day-first text into month-first MM/dd/yyyy. Ten-character input is read as day,
        /// separator, month, separator, year with any separator characters. Anything else is read
        /// as ddMMyyyy after left-padding to eight characters with zeros, so "1052024" becomes
        /// "01052024" and returns "05/01/2024". Nine-character or longer text takes the
        /// eight-character path and uses only its first eight positions.
        /// </summary>
        public static string GetDate(string Date)
        {
            if (Date.Length < 8) Date = Date.PadLeft(8, '0');

            if (Date.Length == 10)
            {
                string strDay = Date.Substring(0, 2);
                string strMonth = Date.Substring(3, 2);
                string strYear = Date.Substring(6, 4);

                return (strMonth + "/" + strDay + "/" + strYear);
            }
            else
            {
                string strDay = Date.Substring(0, 2);
                string strMonth = Date.Substring(2, 2);
                string strYear = Date.Substring(4, 4);

                return (strMonth + "/" + strDay + "/" + strYear);
            }
        }

        /// <summary>
        /// Starts from the ReadOnly attribute, then scans every access rule on the directory that
        /// carries WriteData, inherited rules included. Any allow rule sets the result to true,
        /// even for a read-only directory, and any deny rule blocks it, whatever identity the rule
        /// names; the current user's group membership is not checked. GetAccessControl throws for a
        /// missing path or an ACL that cannot be read.
        /// </summary>
        public static bool DirHasWritePermission(string Path)
        {
            bool booCanWrite = false;
            bool booBlocked = false;
            DirectorySecurity leDirSec = Directory.GetAccessControl(Path);
            DirectoryInfo di;
            di = new DirectoryInfo(Path);
            if ((di.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                booCanWrite = false;
            else
                booCanWrite = true;

            if (leDirSec == null) return false;

            AuthorizationRuleCollection rules = leDirSec.GetAccessRules(true, true, typeof(SecurityIdentifier));
            if (rules == null) return false;
            foreach (FileSystemAccessRule rule in rules)
            {
                // Rules without the WriteData bit are skipped. FullControl and Modify include that
                // bit, so they count.
                if ((FileSystemRights.WriteData & rule.FileSystemRights) != FileSystemRights.WriteData) continue;
                if (rule.AccessControlType == AccessControlType.Allow)
                {
                    booCanWrite = true;
                }
                else if (rule.AccessControlType == AccessControlType.Deny)
                {
                    booBlocked = true;
                }
            }

            return booCanWrite && !booBlocked;
        }

        /// <summary>
        /// When the caption master is enabled, looks the caption up by CaptionName and returns
        /// EnglishName for language 0 or AlternateName otherwise. A caption with no row, or any
        /// failure, returns the caption unchanged. With the master disabled, the caption is
        /// returned as is and gbldsCaptions is never touched.
        /// </summary>
        public static string GetLangCaptions(string Caption)
        {
            if (gblboolUseCaptionMaster)
            {
                try
                {
                    // Single quotes in the caption are doubled so the filter stays a valid string
                    // literal, so "Party's Name" is searched as 'Party''s Name'.
                    DataRow[] drLang = gbldsCaptions.Tables[0].Select("CaptionName = '" + Caption.Trim().Replace("'", "''") + "'");
                    return gblstrLang == 0 ? (drLang.Length == 0 ? Caption : drLang[0]["EnglishName"].ToString())
                        : (drLang.Length == 0 ? Caption : drLang[0]["AlternateName"].ToString());
                }
                catch
                {
                    // Any failure, such as gbldsCaptions not yet being loaded, returns the caption
                    // unchanged.
                    return Caption;
                }
            }
            else
            {
                return Caption;
            }
        }

        /// <summary>
        /// Creates a row from dtTarget's schema, fills the columns whose names also exist in the
        /// source row, and appends it. Unmatched target columns keep their default values.
        /// </summary>
        public static void AddNewRowByItemArray(DataRow drSource, DataTable dtTarget)
        {
            DataRow drNew = dtTarget.NewRow();
            foreach (DataColumn dcSource in drSource.Table.Columns)
            {
                if (dtTarget.Columns.Contains(dcSource.ColumnName))
                {
                    drNew[dcSource.ColumnName] = drSource[dcSource.ColumnName];
                }
            }
            // Adding the row throws if it breaks a constraint of dtTarget, such as a duplicate
            // primary key or a required column left unset.
            dtTarget.Rows.Add(drNew);
        }

        /// <summary>
        /// Checks a 15-character GSTIN by pattern and by its base-36 check character. Null, empty
        /// or whitespace input returns true, because flag starts true and only the non-blank branch
        /// can clear it. A wrong length, a pattern mismatch or a wrong check character returns
        /// false.
        /// </summary>
        public static bool ValidateGSTIN(string GSTIN)
        {
            bool flag = true;
            char[] validator, gstinArray;

            if (!string.IsNullOrWhiteSpace(GSTIN))
            {
                if (GSTIN.Length == 15)
                {
                    // The pattern adds up to exactly fifteen characters and the input is already
                    // fifteen long, so even this unanchored match must cover the whole string.
                    if (Regex.Match(GSTIN, "[0-9]{2}[a-zA-Z0-9]{5}[0-9]{4}[a-zA-Z0-9]{1}[1-9A-Za-z]{1}[0-9a-zA-Z]{1}[0-9a-zA-Z]{1}").Success)
                    {
                            String numberString = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                            int factor = 2;
                            int sum = 0, remainder = 0;
                        try
                        {
                            validator = numberString.ToCharArray();
                            // The checksum runs over the first fourteen characters after
                            // upper-casing, so lower-case letters in the body are accepted.
                            gstinArray = GSTIN.Substring(0, GSTIN.Length - 1).Trim().ToUpper().ToCharArray();
                            int inputChars = validator.Length;
                            // Characters are taken from right to left with weights alternating 2,
                            // 1, 2 and so on, each looked up as its position (0 to 35) in the
                            // digits-then-letters table.
                            for (int i = gstinArray.Length - 1; i >= 0; i--)
                            {
                                int codePoint = -1;
                                for (int j = 0; j < validator.Length; j++)
                                {
                                    if (validator[j] == gstinArray[i])

                                        codePoint = j;
                                }
                                int _factor = factor * codePoint;
                                factor = (factor == 2) ? 1 : 2;
                                // Each product is folded into a base-36 digit sum: 'Z' (35) with
                                // weight 2 gives 70, which becomes 70 / 36 + 70 % 36 = 1 + 34 =
                                // 35.
                                _factor = (_factor / inputChars) + (_factor % inputChars);
                                sum += _factor;
                            }
                            // The check value is what brings the sum up to a multiple of 36: a sum
                            // of 100 gives (36 - 28) % 36 = 8, so the last character must be '8'.
                            remainder = (inputChars - (sum % inputChars)) % inputChars;
                            // The comparison uses the original input, so the check character must
                            // match exactly; a lower-case check letter fails even though the body
                            // was upper-cased.
                            if (!GSTIN.Equals(GSTIN.Substring(0, GSTIN.Length - 1) + validator[remainder].ToString()))
                            {
                                flag = false;
                            }
                        }
                        finally
                        {
                            gstinArray = null;
                            validator = null;
                        }
                    }
                    else
                    { flag = false; }
                }
                else
                { flag = false; }
            }
            return flag;
        }

        public static DateTime LastDayofMonth(DateTime dDate)
        {
            // AddMonths clamps to the last valid day, so 31 January 2024 becomes 29 February, and
            // subtracting that day number, 29, lands on 31 January. 15 February 2023 becomes 15
            // March, then moves back 15 days to 28 February. The time of day is kept.
            dDate = dDate.AddMonths(1);
            dDate = dDate.AddDays(-(dDate.Day));
            return dDate;
        }

        public static string cMonth(int iMonth)
        {
            string[] Months = new string[]{"January", "February", "March",
						"April", "May", "June",
						"July", "August", "September",
						"October", "November", "December"};
            // Indexes with iMonth - 1, so 1 gives January and any value outside 1 to 12 throws
            // IndexOutOfRangeException.
            return Months[iMonth - 1];
        }

        public static int NoOfDays(int Month, int Year)
        {
            int iDays = 0;
            switch (Month)
            {
                case 1:
                    iDays = 31;
                    break;
                case 3:
                    iDays = 31;
                    break;
                case 5:
                    iDays = 31;
                    break;
                case 7:
                    iDays = 31;
                    break;
                case 8:
                    iDays = 31;
                    break;
                case 10:
                    iDays = 31;
                    break;
                case 12:
                    iDays = 31;
                    break;
                case 2:
                    // Gregorian leap rule: century years must divide by 400, so 1900 gives 28 and
                    // 2000 gives 29, while other years only need to divide by 4, so 2024 gives 29
                    // and 2023 gives 28.
                    if ((Year % 100 == 0))
                        if ((Year % 400 == 0))
                        {
                            iDays = 29;
                        }
                        else
                        {
                            iDays = 28;
                        }
                    else
                        if ((Year % 4 == 0))
                    {
                        iDays = 29;
                    }
                    else
                    {
                        iDays = 28;
                    }
                    break;
                // April, June, September, November and any out-of-range month, such as 0 or 13,
                // all return 30.
                default:
                    iDays = 30;
                    break;
            }
            return iDays;
        }

        public static String MonthName(int Month, bool Abbrivated)
        {

            string sMonth = "";
            // Picks the short or full English month name. A Month outside 1 to 12 matches no case
            // and returns an empty string instead of throwing.
            if (Abbrivated)
            {
                switch (Month)
                {
                    case 1:
                        sMonth = "Jan";
                        break;
                    case 2:
                        sMonth = "Feb";
                        break;
                    case 3:
                        sMonth = "Mar";
                        break;
                    case 4:
                        sMonth = "Apr";
                        break;
                    case 5:
                        sMonth = "May";
                        break;
                    case 6:
                        sMonth = "June";
                        break;
                    case 7:
                        sMonth = "Jul";
                        break;
                    case 8:
                        sMonth = "Aug";
                        break;
                    case 9:
                        sMonth = "Sep";
                        break;
                    case 10:
                        sMonth = "Oct";
                        break;
                    case 11:
                        sMonth = "Nov";
                        break;
                    case 12:
                        sMonth = "Dec";
                        break;
                }
                return sMonth;
            }
            else
            {
                switch (Month)
                {
                    case 1:
                        sMonth = "January";
                        break;
                    case 2:
                        sMonth = "February";
                        break;
                    case 3:
                        sMonth = "March";
                        break;
                    case 4:
                        sMonth = "April";
                        break;
                    case 5:
                        sMonth = "May";
                        break;
                    case 6:
                        sMonth = "June";
                        break;
                    case 7:
                        sMonth = "July";
                        break;
                    case 8:
                        sMonth = "August";
                        break;
                    case 9:
                        sMonth = "September";
                        break;
                    case 10:
                        sMonth = "October";
                        break;
                    case 11:
                        sMonth = "November";
                        break;
                    case 12:
                        sMonth = "December";
                        break;
                }
                return sMonth;
            }
        }
        #endregion

        #region Param Passing Structure

        /// <summary>
        /// Data-contract class for DataContractSerializer, in which only members marked DataMember
        /// are serialized; here that is every field. DefaultValue is typed object, so a
        /// non-primitive value stored in it must be a known type of the serializer or serialization
        /// fails.
        /// </summary>
        [DataContract]
        public class ParamStr
        {
            [DataMember]
            public string ControlName;
            [DataMember]
            public string ControlType;
            [DataMember]
            public string DataType;
            [DataMember]
            public string RibbonTab;
            [DataMember]
            public string RibbonGroup;
            [DataMember]
            public int TabIndex;
            [DataMember]
            public int ValueSeq;
            [DataMember]
            public string Label;
            [DataMember]
            public int LabelWidth;
            [DataMember]
            public int ControlWidth;
            [DataMember]
            public bool Visible;
            [DataMember]
            public object DefaultValue;
            [DataMember]
            public bool Enabled;
            [DataMember]
            public int GroupSeqNo;
        }
        #endregion

        #region Report Colum Caption

        /// <summary>
        /// Follows the same serialization rules as ParamStr. ColumnType and AxisForGraph are typed
        /// object and carry the same known-type requirement.
        /// </summary>
        [DataContract]
        public class ColumnStr
        {
            [DataMember]
            public string FieldName;
            [DataMember]
            public string Caption;
            [DataMember]
            public int ColumnWidth;
            [DataMember]
            public bool Visible;
            [DataMember]
            public bool Print;
            [DataMember]
            public object ColumnType;
            [DataMember]
            public string DataType;
            [DataMember]
            public int ColumnSeq;
            [DataMember]
            public bool ShowTotal;
            [DataMember]
            public bool ShowGrandTotal;
            [DataMember]
            public object AxisForGraph;
            [DataMember]
            public int GroupID;
            [DataMember]
            public string GroupName;
            [DataMember]
            public bool IsMandatory;
            [DataMember]
            public string TabName;
        }

        #endregion

    }
}
