using System.Linq;

namespace LanraNix.Utilities
{
    public partial class QueryBuilder
    {
        /// <summary>
        /// Returns a two-statement script: the plain DROP VIEW needs
        /// viewForm1095CPerRecipientPerFiler to exist already, then CREATE VIEW rebuilds it. The
        /// view starts from the recipient's BusinessEntity row and walks Recipient, Filer, the
        /// filer's BusinessEntity row and IrsFormData1095C, all by inner join, so a 1095-C record
        /// appears only when every link in that chain resolves; a recipient with no form row, or a
        /// filer lacking its entity row, yields nothing. Only rows with IsFinished = 1 are kept,
        /// and a recipient with several form rows gives one view row per form row.
        /// </summary>
        public static string CreateView1095C()
        {
            // Id is the recipient entity key, COMPFEDID the filer key and PERSID the recipient
            // key, so the three can be told apart. FilerZip and RecZip join country code, a comma
            // and two spaces, and postal code, so US and 12345 give 'US,  12345'; with SQLite's
            // ||, a NULL in either part makes the whole value NULL. Eighteen covered-person
            // blocks, L17 through L34, each carry name parts, TIN, a Dob turned from NULL into an
            // empty string by IfNull, and an all-months flag plus twelve monthly flags. Rows sort
            // by filer name, recipient tax id (R_SSN), then first name.
            return @"DROP VIEW viewForm1095CPerRecipientPerFiler;
            CREATE VIEW viewForm1095CPerRecipientPerFiler AS
            SELECT RecipientEntity.Id, Filer.Id AS COMPFEDID, FilerEntity.EntityName1 AS P_NAME,
                FilerEntity.EntityName2 AS P_NAME2, FilerEntity.CompOfficeCode AS Location, FilerEntity.TaxId AS FEDERALID, 
                FilerEntity.AddressStreetLine1 AS P_ADDRLN1, FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
                FilerEntity.AddressCity AS FilerCity, FilerEntity.AddressStateOrProvince AS FilerState,
                FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
                FilerEntity.Phone, RecipientEntity.TaxId AS R_SSN, RecipientEntity.EntityName2 AS R_NAME2,
                RecipientEntity.PersNameFirst AS R_FNAME, RecipientEntity.PersNameLast AS R_LNAME,
                RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
                RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
                RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
                RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
                Recipient.Id AS PERSID, c95.IsCOVERAGE, c95.StartMonth,
               c95.CoverageAllMonths, c95.CoverageJan, c95.CoverageFeb, c95.CoverageMar, c95.CoverageApril, c95.CoverageMay, c95.CoverageJune,
               c95.CoverageJuly, c95.CoverageAug, c95.CoverageSep, c95.CoverageOct, c95.CoverageNov, c95.CoverageDec,
               c95.ContributionAllMonths, c95.ContributionJan, c95.ContributionFeb, c95.ContributionMar, c95.ContributionApril, c95.ContributionMay, c95.ContributionJune,
               c95.ContributionJuly, c95.ContributionAug, c95.ContributionSep, c95.ContributionOct, c95.ContributionNov, c95.ContributionDec,
               c95.Section4980hAllMonths, c95.Section4980hJan, c95.Section4980hFeb, c95.Section4980hMar, c95.Section4980hApril, c95.Section4980hMay, c95.Section4980hJune,
               c95.Section4980hJuly, c95.Section4980hAug, c95.Section4980hSep, c95.Section4980hOct, c95.Section4980hNov, c95.Section4980hDec,
               c95.L17_FirstName, c95.L17_MI, c95.L17_LastName, c95.L17_Suffix, c95.L17_TIN, IfNull(c95.L17_Dob, '') AS L17_Dob,
               c95.Is17AllMonths, c95.Is17Jan, c95.Is17Feb, c95.Is17Mar, c95.Is17April, c95.Is17May, c95.Is17June,
               c95.Is17July, c95.Is17Aug, c95.Is17Sep, c95.Is17Oct, c95.Is17Nov, c95.Is17Dec,
               c95.L18_FirstName, c95.L18_MI, c95.L18_LastName, c95.L18_Suffix, c95.L18_TIN, IfNull(c95.L18_Dob, '') AS L18_Dob,
               c95.Is18AllMonths, c95.Is18Jan, c95.Is18Feb, c95.Is18Mar, c95.Is18April, c95.Is18May, c95.Is18June,
               c95.Is18July, c95.Is18Aug, c95.Is18Sep, c95.Is18Oct, c95.Is18Nov, c95.Is18Dec,
               c95.L19_FirstName, c95.L19_MI, c95.L19_LastName, c95.L19_Suffix, c95.L19_TIN, IfNull(c95.L19_Dob, '') AS L19_Dob,
               c95.Is19AllMonths, c95.Is19Jan, c95.Is19Feb, c95.Is19Mar, c95.Is19April, c95.Is19May, c95.Is19June,
               c95.Is19July, c95.Is19Aug, c95.Is19Sep, c95.Is19Oct, c95.Is19Nov, c95.Is19Dec,
               c95.L20_FirstName, c95.L20_MI, c95.L20_LastName, c95.L20_Suffix, c95.L20_TIN, IfNull(c95.L20_Dob, '') AS L20_Dob,
               c95.Is20AllMonths, c95.Is20Jan, c95.Is20Feb, c95.Is20Mar, c95.Is20April, c95.Is20May, c95.Is20June,
               c95.Is20July, c95.Is20Aug, c95.Is20Sep, c95.Is20Oct, c95.Is20Nov, c95.Is20Dec,
               c95.L21_FirstName, c95.L21_MI, c95.L21_LastName, c95.L21_Suffix, c95.L21_TIN, IfNull(c95.L21_Dob, '') AS L21_Dob,
               c95.Is21AllMonths, c95.Is21Jan, c95.Is21Feb, c95.Is21Mar, c95.Is21April, c95.Is21May, c95.Is21June,
               c95.Is21July, c95.Is21Aug, c95.Is21Sep, c95.Is21Oct, c95.Is21Nov, c95.Is21Dec,
               c95.L22_FirstName, c95.L22_MI, c95.L22_LastName, c95.L22_Suffix, c95.L22_TIN, IfNull(c95.L22_Dob, '') AS L22_Dob,
               c95.Is22AllMonths, c95.Is22Jan, c95.Is22Feb, c95.Is22Mar, c95.Is22April, c95.Is22May, c95.Is22June,
               c95.Is22July, c95.Is22Aug, c95.Is22Sep, c95.Is22Oct, c95.Is22Nov, c95.Is22Dec,
               c95.L23_FirstName, c95.L23_MI, c95.L23_LastName, c95.L23_Suffix, c95.L23_TIN, IfNull(c95.L23_Dob, '') AS L23_Dob,
               c95.Is23AllMonths, c95.Is23Jan, c95.Is23Feb, c95.Is23Mar, c95.Is23April, c95.Is23May, c95.Is23June,
               c95.Is23July, c95.Is23Aug, c95.Is23Sep, c95.Is23Oct, c95.Is23Nov, c95.Is23Dec,
               c95.L24_FirstName, c95.L24_MI, c95.L24_LastName, c95.L24_Suffix, c95.L24_TIN, IfNull(c95.L24_Dob, '') AS L24_Dob,
               c95.Is24AllMonths, c95.Is24Jan, c95.Is24Feb, c95.Is24Mar, c95.Is24April, c95.Is24May, c95.Is24June,
               c95.Is24July, c95.Is24Aug, c95.Is24Sep, c95.Is24Oct, c95.Is24Nov, c95.Is24Dec,
               c95.L25_FirstName, c95.L25_MI, c95.L25_LastName, c95.L25_Suffix, c95.L25_TIN, IfNull(c95.L25_Dob, '') AS L25_Dob,
               c95.Is25AllMonths, c95.Is25Jan, c95.Is25Feb, c95.Is25Mar, c95.Is25April, c95.Is25May, c95.Is25June,
               c95.Is25July, c95.Is25Aug, c95.Is25Sep, c95.Is25Oct, c95.Is25Nov, c95.Is25Dec,
               c95.L26_FirstName, c95.L26_MI, c95.L26_LastName, c95.L26_Suffix, c95.L26_TIN, IfNull(c95.L26_Dob, '') AS L26_Dob,
               c95.Is26AllMonths, c95.Is26Jan, c95.Is26Feb, c95.Is26Mar, c95.Is26April, c95.Is26May, c95.Is26June,
               c95.Is26July, c95.Is26Aug, c95.Is26Sep, c95.Is26Oct, c95.Is26Nov, c95.Is26Dec,
               c95.L27_FirstName, c95.L27_MI, c95.L27_LastName, c95.L27_Suffix, c95.L27_TIN, IfNull(c95.L27_Dob, '') AS L27_Dob,
               c95.Is27AllMonths, c95.Is27Jan, c95.Is27Feb, c95.Is27Mar, c95.Is27April, c95.Is27May, c95.Is27June,
               c95.Is27July, c95.Is27Aug, c95.Is27Sep, c95.Is27Oct, c95.Is27Nov, c95.Is27Dec,
               c95.L28_FirstName, c95.L28_MI, c95.L28_LastName, c95.L28_Suffix, c95.L28_TIN, IfNull(c95.L28_Dob, '') AS L28_Dob,
               c95.Is28AllMonths, c95.Is28Jan, c95.Is28Feb, c95.Is28Mar, c95.Is28April, c95.Is28May, c95.Is28June,
               c95.Is28July, c95.Is28Aug, c95.Is28Sep, c95.Is28Oct, c95.Is28Nov, c95.Is28Dec,
               c95.L29_FirstName, c95.L29_MI, c95.L29_LastName, c95.L29_Suffix, c95.L29_TIN, IfNull(c95.L29_Dob, '') AS L29_Dob,
               c95.Is29AllMonths, c95.Is29Jan, c95.Is29Feb, c95.Is29Mar, c95.Is29April, c95.Is29May, c95.Is29June,
               c95.Is29July, c95.Is29Aug, c95.Is29Sep, c95.Is29Oct, c95.Is29Nov, c95.Is29Dec,
               c95.L30_FirstName, c95.L30_MI, c95.L30_LastName, c95.L30_Suffix, c95.L30_TIN, IfNull(c95.L30_Dob, '') AS L30_Dob,
               c95.Is30AllMonths, c95.Is30Jan, c95.Is30Feb, c95.Is30Mar, c95.Is30April, c95.Is30May, c95.Is30June,
               c95.Is30July, c95.Is30Aug, c95.Is30Sep, c95.Is30Oct, c95.Is30Nov, c95.Is30Dec,
               c95.L31_FirstName, c95.L31_MI, c95.L31_LastName, c95.L31_Suffix, c95.L31_TIN, IfNull(c95.L31_Dob, '') AS L31_Dob,
               c95.Is31AllMonths, c95.Is31Jan, c95.Is31Feb, c95.Is31Mar, c95.Is31April, c95.Is31May, c95.Is31June,
               c95.Is31July, c95.Is31Aug, c95.Is31Sep, c95.Is31Oct, c95.Is31Nov, c95.Is31Dec,
               c95.L32_FirstName, c95.L32_MI, c95.L32_LastName, c95.L32_Suffix, c95.L32_TIN, IfNull(c95.L32_Dob, '') AS L32_Dob,
               c95.Is32AllMonths, c95.Is32Jan, c95.Is32Feb, c95.Is32Mar, c95.Is32April, c95.Is32May, c95.Is32June,
               c95.Is32July, c95.Is32Aug, c95.Is32Sep, c95.Is32Oct, c95.Is32Nov, c95.Is32Dec,
               c95.L33_FirstName, c95.L33_MI, c95.L33_LastName, c95.L33_Suffix, c95.L33_TIN, IfNull(c95.L33_Dob, '') AS L33_Dob,
               c95.Is33AllMonths, c95.Is33Jan, c95.Is33Feb, c95.Is33Mar, c95.Is33April, c95.Is33May, c95.Is33June,
               c95.Is33July, c95.Is33Aug, c95.Is33Sep, c95.Is33Oct, c95.Is33Nov, c95.Is33Dec,
               c95.L34_FirstName, c95.L34_MI, c95.L34_LastName, c95.L34_Suffix, c95.L34_TIN, IfNull(c95.L34_Dob, '') AS L34_Dob,
               c95.Is34AllMonths, c95.Is34Jan, c95.Is34Feb, c95.Is34Mar, c95.Is34April, c95.Is34May, c95.Is34June,
               c95.Is34July, c95.Is34Aug, c95.Is34Sep, c95.Is34Oct, c95.Is34Nov, c95.Is34Dec,
               c95.IsVoid, c95.IsCorrected, c95.IsPrinted, c95.ClientId, c95.IsEFile, c95.IsFinished
          FROM BusinessEntity AS RecipientEntity
               INNER JOIN
               Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
               INNER JOIN
               Filer ON Recipient.FilerId = Filer.Id
               INNER JOIN
               BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
               INNER JOIN
               IrsFormData1095C AS c95 ON Recipient.Id = c95.RecipientId
         WHERE (c95.IsFinished = 1) 
         ORDER BY P_NAME, R_SSN, R_FNAME;";
        }

        /// <summary>
        /// Returns a one-column query over IrsFormData1094C; it runs without error only if that
        /// table exists with a FilerContactFirstName column, which the table built by
        /// CreateTable1094C has, and it yields one row per stored 1094-C record, or no rows when
        /// the table is empty. The query takes no parameters and changes no data.
        /// </summary>
        public static string Check1094Ctable()
        {
            // FilerContactFirstName is nullable, so returned rows may hold NULL here; an empty
            // result and a result made only of NULLs both show that the column exists.
            return @"Select FilerContactFirstName from IrsFormData1094C;";
        }
        /// <summary>
        /// Returns a script that drops and recreates IrsFormData1094C and then
        /// viewForm1094CPerRecipientPerFiler; rows already stored in the table are lost, and the
        /// plain DROP statements expect both objects to exist. The view joins the filer's
        /// BusinessEntity row, Filer, lkupStateOrProvince and IrsFormData1094C by inner join, so a
        /// filer whose AddressStateOrProvince matches no StateOrProvinceCode drops out, and
        /// FilerState is the lookup's Name rather than the raw code. It has no IsFinished filter,
        /// gives one row per 1094-C record, sorts by P_NAME, and omits Id, IsSection4980h,
        /// IsReserved and ProviderReserved.
        /// </summary>
        public static string CreateTable1094C()
        {
            // Foreign key enforcement is switched off around the drop and create so SQLite does
            // not check other tables' references while IrsFormData1094C is being replaced, then
            // switched back on. SQLite does not enforce NCHAR or VARCHAR lengths, so sizes such as
            // NCHAR (20) are not checked; COLLATE NOCASE makes comparisons on those columns ignore
            // ASCII case. Inserts must supply FilerId, TotalFormCount, IsAuthoritative,
            // IsQualifyingOffer, IsSection4980h, Is98percent, IsCorrected and FILING, the NOT NULL
            // columns without defaults. Part 3 holds an all-months block and twelve monthly blocks
            // of five columns; Part 4 holds thirty Name/EIN pairs, L36 through L65.
            return
                @"DROP TABLE IF EXISTS sqlitestudio_temp_table;
                PRAGMA foreign_keys = 0;
                DROP TABLE IrsFormData1094C;
                CREATE TABLE IrsFormData1094C (
                    Id                            INTEGER      PRIMARY KEY AUTOINCREMENT
                                                               NOT NULL,
                    FilerId                       INTEGER      NOT NULL,
                    FilerContactFirstName         NCHAR (20)   COLLATE NOCASE,
                    FilerContactMI                NCHAR (1)    COLLATE NOCASE,
                    FilerContactLastName          NCHAR (20)   COLLATE NOCASE,
                    FilerContactSuffix            NCHAR (3)    COLLATE NOCASE,
                    ProviderName                  NCHAR (75)   COLLATE NOCASE,
                    ProviderEin                   NCHAR (10)   COLLATE NOCASE,
                    ProviderStreet                NCHAR (75)   COLLATE NOCASE,
                    ProviderCity                  NCHAR (29)   COLLATE NOCASE,
                    ProviderState                 NCHAR (25)   COLLATE NOCASE,
                    ProviderPostal                NCHAR (50)   COLLATE NOCASE,
                    ProviderContactFirstName      NCHAR (20)   COLLATE NOCASE,
                    ProviderContactMI             NCHAR (1)    COLLATE NOCASE,
                    ProviderContactLastName       NCHAR (20)   COLLATE NOCASE,
                    ProviderContactSuffix         NCHAR (3)    COLLATE NOCASE,
                    ProviderPhone                 NCHAR (30)   COLLATE NOCASE,
                    TotalFormCount                INT          NOT NULL,
                    IsAuthoritative               BIT          NOT NULL,
                    TotalFormForALE               INT,
                    IsMemberALEgroup              BIT,
                    IsQualifyingOffer             BIT          NOT NULL,
                    IsSection4980h                BIT          NOT NULL,
                    Is98percent                   BIT          NOT NULL,
                    ContactTitle                  VARCHAR (40) COLLATE NOCASE,
                    P3AllMonthsEssentialOffer     BIT,
                    P3AllMonthsSection4980hCount  INT,
                    P3AllMonthsALEmemberCount     INT,
                    P3AllMonthsAggregatedGroup    BIT,
                    P3AllMonthsSection4980hRelief BIT,
                    P3JanEssentialOffer           BIT,
                    P3JanSection4980hCount        INT,
                    P3JanALEmemberCount           INT,
                    P3JanAggregatedGroup          BIT,
                    P3JanSection4980hRelief       BIT,
                    P3FebEssentialOffer           BIT,
                    P3FebSection4980hCount        INT,
                    P3FebALEmemberCount           INT,
                    P3FebAggregatedGroup          BIT,
                    P3FebSection4980hRelief       BIT,
                    P3MarEssentialOffer           BIT,
                    P3MarSection4980hCount        INT,
                    P3MarALEmemberCount           INT,
                    P3MarAggregatedGroup          BIT,
                    P3MarSection4980hRelief       BIT,
                    P3AprilEssentialOffer         BIT,
                    P3AprilSection4980hCount      INT,
                    P3AprilALEmemberCount         INT,
                    P3AprilAggregatedGroup        BIT,
                    P3AprilSection4980hRelief     BIT,
                    P3MayEssentialOffer           BIT,
                    P3MaySection4980hCount        INT,
                    P3MayALEmemberCount           INT,
                    P3MayAggregatedGroup          BIT,
                    P3MaySection4980hRelief       BIT,
                    P3JuneEssentialOffer          BIT,
                    P3JuneSection4980hCount       INT,
                    P3JuneALEmemberCount          INT,
                    P3JuneAggregatedGroup         BIT,
                    P3JuneSection4980hRelief      BIT,
                    P3JulyEssentialOffer          BIT,
                    P3JulySection4980hCount       INT,
                    P3JulyALEmemberCount          INT,
                    P3JulyAggregatedGroup         BIT,
                    P3JulySection4980hRelief      BIT,
                    P3AugEssentialOffer           BIT,
                    P3AugSection4980hCount        INT,
                    P3AugALEmemberCount           INT,
                    P3AugAggregatedGroup          BIT,
                    P3AugSection4980hRelief       BIT,
                    P3SepEssentialOffer           BIT,
                    P3SepSection4980hCount        INT,
                    P3SepALEmemberCount           INT,
                    P3SepAggregatedGroup          BIT,
                    P3SepSection4980hRelief       BIT,
                    P3OctEssentialOffer           BIT,
                    P3Octsection4980hCount        INT,
                    P3OctALEmemberCount           INT,
                    P3OctAggregatedGroup          BIT,
                    P3OctSection4980hRelief       BIT,
                    P3NovEssentialOffer           BIT,
                    P3NovSection4980hCount        INT,
                    P3NovALEmemberCount           INT,
                    P3NovAggregatedGroup          BIT,
                    P3NovSection4980hRelief       BIT,
                    P3DecEssentialOffer           BIT,
                    P3DecSection4980hCount        INT,
                    P3DecALEmemberCount           INT,
                    P3DecAggregatedGroup          BIT,
                    P3DecSection4980hRelief       BIT,
                    P4L36Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L36EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L37Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L37EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L38Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L38EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L39Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L39EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L40Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L40EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L41Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L41EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L42Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L42EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L43Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L43EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L44Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L44EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L45Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L45EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L46Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L46EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L47Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L47EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L48Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L48EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L49Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L49EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L50Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L50EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L51Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L51EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L52Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L52EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L53Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L53EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L54Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L54EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L55Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L55EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L56Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L56EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L57Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L57EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L58Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L58EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L59Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L59EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L60Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L60EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L61Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L61EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L62Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L62EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L63Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L63EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L64Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L64EIN                      NCHAR (10)   COLLATE NOCASE,
                    P4L65Name                     NCHAR (40)   COLLATE NOCASE,
                    P4L65EIN                      NCHAR (10)   COLLATE NOCASE,
                    IsCorrected                   BIT          NOT NULL,
                    FILING                        VARCHAR (1)  NOT NULL  COLLATE NOCASE,
                    IsReserved                    BIT,
                    ProviderReserved              NCHAR (40)   COLLATE NOCASE);  
            PRAGMA foreign_keys = 1;
                DROP VIEW viewForm1094CPerRecipientPerFiler;
                CREATE VIEW viewForm1094CPerRecipientPerFiler AS
                    SELECT Filer.Id AS COMPFEDID, FilerEntity.EntityName1 AS P_NAME, FilerEntity.EntityName2 AS P_NAME2,
                       FilerEntity.TaxId AS FEDERALID, FilerEntity.AddressStreetLine1 AS P_ADDRLN1, FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
                       FilerEntity.AddressCity AS FilerCity, FilerState.Name AS FilerState,
                       FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
                       FilerEntity.Phone, t94c.FilerContactFirstName, t94c.FilerContactMI, t94c.FilerContactLastName,
                       t94c.FilerContactSuffix, t94c.ProviderName, t94c.ProviderEin, t94c.ProviderStreet,
                       t94c.ProviderCity, t94c.ProviderState, t94c.ProviderPostal, t94c.ProviderContactFirstName,
                       t94c.ProviderContactMI, t94c.ProviderContactLastName, t94c.ProviderContactSuffix,
                       t94c.ProviderPhone, t94c.TotalFormCount, t94c.IsAuthoritative, t94c.TotalFormForALE,
                       t94c.IsMemberALEgroup, t94c.IsQualifyingOffer, t94c.Is98percent, t94c.ContactTitle,
                       t94c.P3AllMonthsEssentialOffer, t94c.P3AllMonthsSection4980hCount,
                       t94c.P3AllMonthsALEmemberCount, t94c.P3AllMonthsAggregatedGroup, t94c.P3AllMonthsSection4980hRelief,
                       t94c.P3JanEssentialOffer, t94c.P3JanSection4980hCount, t94c.P3JanALEmemberCount,
                       t94c.P3JanAggregatedGroup, t94c.P3JanSection4980hRelief,
                       t94c.P3FebEssentialOffer, t94c.P3FebSection4980hCount, t94c.P3FebALEmemberCount,
                       t94c.P3FebAggregatedGroup, t94c.P3FebSection4980hRelief,
                       t94c.P3MarEssentialOffer, t94c.P3MarSection4980hCount, t94c.P3MarALEmemberCount,
                       t94c.P3MarAggregatedGroup, t94c.P3MarSection4980hRelief,
                       t94c.P3AprilEssentialOffer, t94c.P3AprilSection4980hCount, t94c.P3AprilALEmemberCount,
                       t94c.P3AprilAggregatedGroup, t94c.P3AprilSection4980hRelief,
                       t94c.P3MayEssentialOffer, t94c.P3MaySection4980hCount, t94c.P3MayALEmemberCount,
                       t94c.P3MayAggregatedGroup, t94c.P3MaySection4980hRelief,
                       t94c.P3JuneEssentialOffer, t94c.P3JuneSection4980hCount, t94c.P3JuneALEmemberCount,
                       t94c.P3JuneAggregatedGroup, t94c.P3JuneSection4980hRelief,
                       t94c.P3JulyEssentialOffer, t94c.P3JulySection4980hCount, t94c.P3JulyALEmemberCount,
                       t94c.P3JulyAggregatedGroup, t94c.P3JulySection4980hRelief,
                       t94c.P3AugEssentialOffer, t94c.P3AugSection4980hCount, t94c.P3AugALEmemberCount,
                       t94c.P3AugAggregatedGroup, t94c.P3AugSection4980hRelief,
                       t94c.P3SepEssentialOffer, t94c.P3SepSection4980hCount, t94c.P3SepALEmemberCount,
                       t94c.P3SepAggregatedGroup, t94c.P3SepSection4980hRelief,
                       t94c.P3OctEssentialOffer, t94c.P3Octsection4980hCount, t94c.P3OctALEmemberCount,
                       t94c.P3OctAggregatedGroup, t94c.P3OctSection4980hRelief,
                       t94c.P3NovEssentialOffer, t94c.P3NovSection4980hCount, t94c.P3NovALEmemberCount,
                       t94c.P3NovAggregatedGroup, t94c.P3NovSection4980hRelief,
                       t94c.P3DecEssentialOffer, t94c.P3DecSection4980hCount, t94c.P3DecALEmemberCount,
                       t94c.P3DecAggregatedGroup, t94c.P3DecSection4980hRelief,
                       t94c.P4L36Name, t94c.P4L36EIN, t94c.P4L37Name, t94c.P4L37EIN, t94c.P4L38Name, t94c.P4L38EIN,
                       t94c.P4L39Name, t94c.P4L39EIN, t94c.P4L40Name, t94c.P4L40EIN, t94c.P4L41Name, t94c.P4L41EIN,
                       t94c.P4L42Name, t94c.P4L42EIN, t94c.P4L43Name, t94c.P4L43EIN, t94c.P4L44Name, t94c.P4L44EIN,
                       t94c.P4L45Name, t94c.P4L45EIN, t94c.P4L46Name, t94c.P4L46EIN, t94c.P4L47Name, t94c.P4L47EIN,
                       t94c.P4L48Name, t94c.P4L48EIN, t94c.P4L49Name, t94c.P4L49EIN, t94c.P4L50Name, t94c.P4L50EIN,
                       t94c.P4L51Name, t94c.P4L51EIN, t94c.P4L52Name, t94c.P4L52EIN, t94c.P4L53Name, t94c.P4L53EIN,
                       t94c.P4L54Name, t94c.P4L54EIN, t94c.P4L55Name, t94c.P4L55EIN, t94c.P4L56Name, t94c.P4L56EIN,
                       t94c.P4L57Name, t94c.P4L57EIN, t94c.P4L58Name, t94c.P4L58EIN, t94c.P4L59Name, t94c.P4L59EIN,
                       t94c.P4L60Name, t94c.P4L60EIN, t94c.P4L61Name, t94c.P4L61EIN, t94c.P4L62Name, t94c.P4L62EIN,
                       t94c.P4L63Name, t94c.P4L63EIN, t94c.P4L64Name, t94c.P4L64EIN, t94c.P4L65Name, t94c.P4L65EIN,
                       t94c.IsCorrected, t94c.FILING
                FROM BusinessEntity AS FilerEntity
                       INNER JOIN
                       Filer ON FilerEntity.Id = Filer.FilerEntityId
                       INNER JOIN
                       lkupStateOrProvince AS FilerState ON FilerEntity.AddressStateOrProvince = FilerState.StateOrProvinceCode
                       INNER JOIN
                       IrsFormData1094C AS t94c ON Filer.Id = t94c.FilerId
                 ORDER BY P_NAME;";
        }
    }
}
