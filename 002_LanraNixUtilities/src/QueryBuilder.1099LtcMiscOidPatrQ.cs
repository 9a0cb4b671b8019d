/*
 * Builds SQL text for a SQLite database of IRS 1099 form data, with one region per form type; the
 * methods only return strings and run nothing. The CreateTable methods return multi-statement
 * scripts that rebuild a form table in place. Each script copies the rows to a temp table, drops
 * and recreates the table with its column types and its foreign key to Recipient, copies the rows
 * back by column name, and turns foreign key checks back on. The ...DataForAll methods each return
 * one aggregate SELECT over a filer's forms with the same five column aliases, so a caller can
 * read any form type's totals the same way. The caller must bind @FilerId, and filingMethod only
 * chooses an IsEFile condition appended after the WHERE clause.
 */
namespace LanraNix.Utilities {
    // This class has all queries or references to result sets
    public partial class QueryBuilder {

        #region QueryBuilder.Ltc
        /// <summary>
        /// Returns a rebuild script for IrsFormData1099Ltc. It must run as one batch that executes
        /// every semicolon-separated statement, because stopping after DROP TABLE leaves the rows
        /// only in the temp table. Every column named in the SELECT list must exist in the current
        /// table, or the INSERT fails after the original table is already gone.
        /// </summary>
        public static string CreateTable1099Ltc() {
            return "DROP TABLE IF EXISTS sqlitestudio_temp_table;\r\n" +
                "                PRAGMA foreign_keys = 0;\r\n" +
                "                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099Ltc;\r\n" +
                "                DROP TABLE IrsFormData1099Ltc;\r\n" +
                "                CREATE TABLE IrsFormData1099Ltc (\r\n" +
                "                    Id                     INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,\r\n" +
                "                    RecipientId            INTEGER         NOT NULL,\r\n" +
                "                    RecipientIrsFormDataId INT,\r\n" +
                "                    IrsForm1096Id          INT,\r\n" +
                "                    AccountNumber          NCHAR (20)      COLLATE NOCASE,\r\n" +
                "                    IsQualifiedContract    BIT             NOT NULL,\r\n" +
                "                    AmtGrossBenefits       DECIMAL (13, 2),\r\n" +
                "                    AmtDeathBenefits       DECIMAL (13, 2),\r\n" +
                "                    IsPerDiem              BIT             NOT NULL,\r\n" +
                "                    IsReimbursed           BIT             NOT NULL,\r\n" +
                "                    InsuredTaxId           NCHAR (11)      COLLATE NOCASE,\r\n" +
                "                    InsuredName1           NCHAR (39)      COLLATE NOCASE,\r\n" +
                "                    InsuredName2           NCHAR (39)      COLLATE NOCASE,\r\n" +
                "                    InsuredAddress1        NCHAR (39)      COLLATE NOCASE,\r\n" +
                "                    InsuredCity            NCHAR (39)      COLLATE NOCASE,\r\n" +
                "                    InsuredState           NCHAR (2)       COLLATE NOCASE,\r\n" +
                "                    InsuredZip             NCHAR (10)      COLLATE NOCASE,\r\n" +
                "                    IsChronically          BIT             NOT NULL,\r\n" +
                "                    IsTerminally           BIT             NOT NULL,\r\n" +
                "                    DateCertified          DATE            COLLATE NOCASE,\r\n" +
                "                    IsVoid                 BIT             NOT NULL,\r\n" +
                "                    IsCorrected            BIT             NOT NULL,\r\n" +
                "                    TaxYear                INT             NOT NULL,\r\n" +
                "                    IsPrinted              BIT             NOT NULL,\r\n" +
                "                    ClientId               NCHAR (2)       NOT NULL COLLATE NOCASE,\r\n" +
                "                    IsEFile                BIT             NOT NULL,\r\n" +
                "                    IsFinished             BIT             NOT NULL,\r\n" +
                "                    CONSTRAINT FK_IrsFormData1099LtcRecipient FOREIGN KEY (RecipientId)\r\n" +
                "                    REFERENCES Recipient (Id) ON DELETE NO ACTION\r\n" +
                "                                              ON UPDATE NO ACTION);\r\n" +
                "\r\n" +
                "            INSERT INTO IrsFormData1099Ltc (Id, RecipientId, RecipientIrsFormDataId, IrsForm1096Id, AccountNumber,\r\n" +
                "                                   IsQualifiedContract, AmtGrossBenefits, AmtDeathBenefits, IsPerDiem, IsReimbursed,\r\n" +
                "                                   InsuredTaxId, InsuredName1, InsuredName2, InsuredAddress1, InsuredCity,\r\n" +
                "                                   IsChronically, IsTerminally, DateCertified, IsVoid, IsCorrected, TaxYear,\r\n" +
                "                                   IsPrinted, ClientId, IsEFile, IsFinished)\r\n" +
                "                             SELECT Id, RecipientId, RecipientIrsFormDataId, IrsForm1096Id, AccountNumber,\r\n" +
                "                                      IsQualifiedContract, AmtGrossBenefits, AmtDeathBenefits, IsPerDiem, IsReimbursed,\r\n" +
                "                                      InsuredTaxId, InsuredName1, InsuredName2, InsuredAddress1, InsuredAddress2,\r\n" +
                "                                      IsChronically, IsTerminally, DateCertified, IsVoid, IsCorrected, TaxYear,\r\n" +
                "                                      IsPrinted, ClientId, IsEFile, IsFinished FROM sqlitestudio_temp_table;\r\n" +
                "                                      PRAGMA foreign_keys = 1;";
        }

        /// <summary>
        /// Returns a script that replaces viewForm1099LtcPerRecipientPerFiler. The view gives one
        /// flat row per finished long-term care form, with the filer's and recipient's names and
        /// addresses beside the form fields. DROP VIEW is written without IF EXISTS, so the script
        /// expects the view to exist already when it runs.
        /// </summary>
        public static string CreateView1099Ltc() {
            // The joins run from the recipient's BusinessEntity through Recipient and Filer to the
            // filer's BusinessEntity. Because the lkupCountry join is INNER, a recipient whose
            // AddressCountryCode has no lkupCountry row drops out of the view. The zip columns
            // join country code and postal code with a comma and two spaces, so "US" and "12345"
            // give "US,  12345"; a NULL in either part makes the whole value NULL. A NULL
            // DateCertified comes back as an empty string, and rows sort by filer name, recipient
            // tax id, second name line and first name.
            return "DROP VIEW viewForm1099LtcPerRecipientPerFiler;\r\n" +
                "                CREATE VIEW viewForm1099LtcPerRecipientPerFiler AS\r\n" +
                "                SELECT Filer.Id AS COMPFEDID,\r\n" +
                "                       FilerEntity.EntityName1 AS P_NAME, FilerEntity.EntityName2 AS P_NAME2,        \r\n" +
                "                       FilerEntity.CompOfficeCode AS Location, FilerEntity.TaxId AS FEDERALID,\r\n" +
                "                       FilerEntity.AddressStreetLine1 AS P_ADDRLN1, FilerEntity.AddressStreetLine2 AS P_ADDRLN2,\r\n" +
                "                       FilerEntity.AddressCity AS FilerCity, FilerEntity.AddressStateOrProvince AS FilerState,\r\n" +
                "                       FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,\r\n" +
                "                       FilerEntity.Phone, Recipient.Id AS PERSID,\r\n" +
                "                       RecipientEntity.TaxId AS R_SSN, RecipientEntity.EntityName2 AS R_NAME2,\r\n" +
                "                       RecipientEntity.PersNameFirst AS R_FNAME, RecipientEntity.PersNameLast AS R_LNAME,\r\n" +
                "                       RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,\r\n" +
                "                       RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,\r\n" +
                "                       RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,\r\n" +
                "                       RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,\r\n" +
                "                       L99.IsFinished AS FINISHED, L99.ClientId AS ID_CLIENT, L99.AccountNumber AS ACCT_NO,\r\n" +
                "                       L99.IsQualifiedContract, L99.AmtGrossBenefits AS GrossBenefits, L99.AmtDeathBenefits AS DeathBenefits,\r\n" +
                "                       L99.IsPerDiem, L99.IsReimbursed, L99.InsuredTaxId, L99.InsuredName1, L99.InsuredName2,\r\n" +
                "                       L99.InsuredAddress1, L99.InsuredCity, L99.InsuredState, L99.InsuredZip,\r\n" +
                "                       L99.IsChronically, L99.IsTerminally, ifnull(L99.DateCertified, '') AS DateCertified,\r\n" +
                "                       L99.IsVoid, L99.IsCorrected\r\n" +
                "                  FROM BusinessEntity AS RecipientEntity\r\n" +
                "                       INNER JOIN\r\n" +
                "                       Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId\r\n" +
                "                       INNER JOIN\r\n" +
                "                       Filer ON Recipient.FilerId = Filer.Id\r\n" +
                "                       INNER JOIN\r\n" +
                "                       BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id\r\n" +
                "                       INNER JOIN\r\n" +
                "                       lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code\r\n" +
                "                       INNER JOIN\r\n" +
                "                       IrsFormData1099Ltc AS L99 ON Recipient.Id = L99.RecipientId\r\n" +
                "                 WHERE (L99.IsFinished = 1) \r\n" +
                "                 ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
        }

        public static string Get1099LtcDataForAll(ref string filingMethod) {
            // Stays empty unless filingMethod is exactly "0" or "1". Any other value, including
            // null, returns the base query with no IsEFile filter, so it counts every form of the
            // filer.
            string addOnFilingMethod = string.Empty;
            // SUM(IfNull(0, 0)) is 0 on each row, so FederalIncomeTaxWithheld is always 0 for this
            // form type, and WithNEC is the constant 0. TotalAmount adds gross and death benefits,
            // reading NULL as 0: forms holding (100.00, 25.00) and (50.00, NULL) give 175.00. With
            // no GROUP BY the query returns a single row; if no form matches, totalForms is 0 and
            // the SUM columns are NULL. The trailing space after @FilerId keeps the appended
            // condition apart from the parameter name.
            string baseQuery = "SELECT f.Id As Id, COUNT(1) AS totalForms,\r\n" +
                "                                            SUM(IfNull(0, 0)) AS FederalIncomeTaxWithheld,\r\n" +
                "                                            SUM(IfNull(frm.AmtGrossBenefits, 0)) +\r\n" +
                "                                            SUM(IfNull(frm.AmtDeathBenefits, 0)) AS TotalAmount,\r\n" +
                "                                            0 AS WithNEC\r\n" +
                "                                            FROM Filer f \r\n" +
                "                                            INNER JOIN Recipient r ON f.Id = r.FilerId \r\n" +
                "                                            INNER JOIN IrsFormData1099LTC frm ON r.Id = frm.RecipientId\r\n" +
                "                                            WHERE f.Id = @FilerId ";
            // "0" keeps only forms marked for e-filing.
            if (filingMethod == "0") {
                // The text starts with a space and "and", so it only works when appended straight
                // after the base query's WHERE clause and before any clause a caller might add.
                addOnFilingMethod = " and frm.IsEFile = 1 ";
            } else if (filingMethod == "1") {
                // "1" keeps only forms whose IsEFile is 0, the ones not marked for e-filing.
                addOnFilingMethod = " and frm.IsEFile = 0 ";
            }
            // With neither value matched, this returns the base query unchanged.
            return baseQuery + addOnFilingMethod;
        }

        #endregion
        #region QueryBuilder.Misc 

        /// <summary>
        /// Returns the rebuild script for IrsFormData1099Misc. It follows the Ltc order: copy to
        /// the temp table, drop, recreate, copy back, restore foreign keys. It has the same needs:
        /// one batch that runs every statement, no open transaction, and a current table holding
        /// each column named in the SELECT list.
        /// </summary>
        public static string CreateTable1099MISC() {
            // After the copy-back, the temp table is dropped. The indexes on RecipientId and
            // IrsForm1096Id are then created again, because dropping the original table also
            // dropped its indexes. Foreign key checks are turned back on only after those steps,
            // as the final statement.
            return "DROP TABLE IF EXISTS sqlitestudio_temp_table;\r\n" +
                "				PRAGMA foreign_keys = 0;\r\n" +
                "				CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099Misc;\r\n" +
                "				DROP TABLE IrsFormData1099Misc;\r\n" +
                "				CREATE TABLE IrsFormData1099Misc (\r\n" +
                "					Id                             INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,\r\n" +
                "					RecipientId                    INTEGER         NOT NULL,\r\n" +
                "					IrsForm1096Id                  INTEGER,\r\n" +
                "					RecipientIrsFormDataId         INT,\r\n" +
                "					AccountNumber                  VARCHAR (20)    COLLATE NOCASE,\r\n" +
                "					IsFATCA                        BIT             NOT NULL,\r\n" +
                "					IsSecondTaxIdNoted             BIT             NOT NULL,\r\n" +
                "					AmtRent                        DECIMAL (13, 2),\r\n" +
                "					AmtRoyalties                   DECIMAL (13, 2),\r\n" +
                "					AmtOtherIncome                 DECIMAL (13, 2),\r\n" +
                "					AmtFederalIncomeTaxWithheld    DECIMAL (13, 2),\r\n" +
                "					AmtFishingBoatProceeds         DECIMAL (13, 2),\r\n" +
                "					AmtMedicalPayments             DECIMAL (13, 2),\r\n" +
                "					AmtNonEeCompensation           DECIMAL (13, 2),\r\n" +
                "					AmtSubstitutePayInLieuDivOrInt DECIMAL (13, 2),\r\n" +
                "					IsSoldResaleProducts5000Plus   BIT             NOT NULL,\r\n" +
                "					AmtCropInsuranceProceeds       DECIMAL (13, 2),\r\n" +
                "					AmtExcessGoldParachutePmt      DECIMAL (13, 2),\r\n" +
                "					AmtGrossProceedsPaidAttorney   DECIMAL (13, 2),\r\n" +
                "					AmtSection409ADeferrals        DECIMAL (13, 2),\r\n" +
                "					AmtSection409AIncome           DECIMAL (13, 2),\r\n" +
                "					AmtTaxWithheldState01          DECIMAL (13, 2),\r\n" +
                "					AmtTaxWithheldState02          DECIMAL (13, 2),\r\n" +
                "					StateCode01                    VARCHAR (2)     COLLATE NOCASE,\r\n" +
                "					StateCode02                    VARCHAR (2)     COLLATE NOCASE,\r\n" +
                "					PayerStateCode01               VARCHAR (20)    COLLATE NOCASE,\r\n" +
                "					PayerStateCode02               VARCHAR (20)    COLLATE NOCASE,\r\n" +
                "					AmtIncomeState01               DECIMAL (13, 2),\r\n" +
                "					AmtIncomeState02               DECIMAL (13, 2),\r\n" +
                "					IsVoid                         BIT             NOT NULL,\r\n" +
                "					IsCorrected                    BIT             NOT NULL,\r\n" +
                "					TaxYear                        INT             NOT NULL,\r\n" +
                "					IsPrinted                      BIT             NOT NULL,\r\n" +
                "					ClientId                       VARCHAR (2)     NOT NULL COLLATE NOCASE,\r\n" +
                "					IsEFile                        BIT             NOT NULL,\r\n" +
                "					IsFinished                     BIT             NOT NULL,\r\n" +
                "					CONSTRAINT FK_IrsFormData1099MiscRecipient FOREIGN KEY (RecipientId)\r\n" +
                "					REFERENCES Recipient (Id) ON DELETE NO ACTION\r\n" +
                "											  ON UPDATE NO ACTION);\r\n" +
                "\r\n" +
                "				INSERT INTO IrsFormData1099Misc (Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber,\r\n" +
                "                    IsFATCA, IsSecondTaxIdNoted, AmtRent, AmtRoyalties, AmtOtherIncome, AmtFederalIncomeTaxWithheld,\r\n" +
                "                    AmtFishingBoatProceeds, AmtMedicalPayments, AmtNonEeCompensation, AmtSubstitutePayInLieuDivOrInt,\r\n" +
                "                    IsSoldResaleProducts5000Plus, AmtCropInsuranceProceeds, AmtExcessGoldParachutePmt,\r\n" +
                "                    AmtGrossProceedsPaidAttorney, AmtSection409ADeferrals, AmtSection409AIncome, AmtTaxWithheldState01,\r\n" +
                "                    AmtTaxWithheldState02, StateCode01, StateCode02, PayerStateCode01, PayerStateCode02, AmtIncomeState01,\r\n" +
                "                    AmtIncomeState02, IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished)\r\n" +
                "                SELECT Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber, IsFATCA, IsSecondTaxIdNoted, AmtRent, AmtRoyalties,\r\n" +
                "                    AmtOtherIncome, AmtFederalIncomeTaxWithheld, AmtFishingBoatProceeds, AmtMedicalPayments, AmtNonEeCompensation,\r\n" +
                "                    AmtSubstitutePayInLieuDivOrInt, IsSoldResaleProducts5000Plus, AmtCropInsuranceProceeds, AmtExcessGoldParachutePmt,\r\n" +
                "                    AmtGrossProceedsPaidAttorney, AmtSection409ADeferrals, AmtSection409AIncome, AmtTaxWithheldState01, AmtTaxWithheldState02,\r\n" +
                "                    StateCode01, StateCode02, PayerStateCode01, PayerStateCode02, AmtIncomeState01, AmtIncomeState02,\r\n" +
                "                    IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished FROM sqlitestudio_temp_table;\r\n" +
                "				DROP TABLE sqlitestudio_temp_table;\r\n" +
                "				CREATE INDEX IX_FK_IrsForm1099Misc_FilerRecipient ON IrsFormData1099Misc (RecipientId);\r\n" +
                "				CREATE INDEX IX_FK_IrsForm1099Misc_IrsForm1096 ON IrsFormData1099Misc (IrsForm1096Id);\r\n" +
                "				PRAGMA foreign_keys = 1;";
        }

        /// <summary>
        /// Returns one summary row for the filer's 1099-MISC forms, with the shared alias set.
        /// FederalIncomeTaxWithheld comes from AmtFederalIncomeTaxWithheld. TotalAmount sums ten
        /// amount columns, each with NULL read as 0; AmtSection409ADeferrals, AmtSection409AIncome
        /// and the state amount columns are not part of it.
        /// </summary>
        public static string Get1099MiscDataForAll(ref string filingMethod) {
            // Only a filingMethod of "0" or "1" fills this, so other values leave the e-file
            // status unfiltered.
            string addOnFilingMethod = string.Empty;
            // WithNEC turns the summed nonemployee compensation into a flag. A total of 0 gives 0,
            // and any other total, such as 600.00 spread over the filer's forms, gives 1.
            // AmtNONEeCompensatiON still matches the AmtNonEeCompensation column, because SQLite
            // column names are not case-sensitive. Like the other summaries, this returns one row
            // even when no form matches, with totalForms 0.
            string baseQuery = "SELECT f.Id As Id, COUNT(1) AS totalForms,\r\n" +
                "                                                SUM(IfNull(frm.AmtFederalIncomeTaxWithheld, 0)) AS FederalIncomeTaxWithheld,\r\n" +
                "                                                SUM(IfNull(frm.AmtRent, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtRoyalties, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtOtherIncome, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtFishingBoatProceeds, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtMedicalPayments, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtNONEeCompensatiON, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtSubstitutePayInLieuDivOrInt, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtCropInsuranceProceeds, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtExcessGoldParachutePmt, 0)) + \r\n" +
                "                                                SUM(IfNull(frm.AmtGrossProceedsPaidAttorney, 0)) AS TotalAmount,\r\n" +
                "                                                CASE SUM(IfNull(frm.AmtNONEeCompensatiON, 0))\r\n" +
                "                                                    WHEN 0 THEN\r\n" +
                "                                                    0\r\n" +
                "                                                    ELSE\r\n" +
                "                                                    1\r\n" +
                "                                                    END AS WithNEC\r\n" +
                "                                                FROM Filer f \r\n" +
                "                                                INNER JOIN Recipient r ON f.Id = r.FilerId \r\n" +
                "                                                INNER JOIN IrsFormData1099Misc frm ON r.Id = frm.RecipientId\r\n" +
                "                                                WHERE f.Id = @FilerId ";
            // "0" limits the totals to e-filed forms.
            if (filingMethod == "0") {
                // This must follow the WHERE clause directly, since it begins with "and".
                addOnFilingMethod = " and frm.IsEFile = 1 ";
            } else if (filingMethod == "1") {
                // "1" limits the totals to forms with IsEFile = 0.
                addOnFilingMethod = " and frm.IsEFile = 0 ";
            }
            // The caller still has to bind @FilerId before running the returned text.
            return baseQuery + addOnFilingMethod;
        }

        #endregion

        #region QueryBuilder.Oid

        /// <summary>
        /// Returns the rebuild script for IrsFormData1099Oid, with the same copy, drop, recreate,
        /// copy-back and restore order as the other CreateTable scripts. Columns are copied by
        /// name, so names such as AmtMaketDiscount and IsSecondTaxIdNoticed must be written exactly
        /// as the current table has them in the CREATE TABLE, the INSERT list and the SELECT list.
        /// </summary>
        public static string CreateTable1099OID() {
            // The INSERT follows the CREATE TABLE straight away. The temp table is dropped only
            // after the rows are back, so a failed copy leaves the data in
            // sqlitestudio_temp_table.
            return "DROP TABLE IF EXISTS sqlitestudio_temp_table;\r\n" +
                "				PRAGMA foreign_keys = 0;\r\n" +
                "				CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099Oid;\r\n" +
                "				DROP TABLE IrsFormData1099Oid;\r\n" +
                "				CREATE TABLE IrsFormData1099Oid (\r\n" +
                "					Id                     INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,\r\n" +
                "					RecipientId            INTEGER         NOT NULL,\r\n" +
                "					RecipientIrsFormDataId INT,\r\n" +
                "					IrsForm1096Id          INT,\r\n" +
                "					AccountNumber          NCHAR (20)      COLLATE NOCASE,\r\n" +
                "					IsFATCA                BIT             NOT NULL,\r\n" +
                "					IsSecondTaxIdNoticed   BIT             NOT NULL,\r\n" +
                "					AmtOriginalIssue       DECIMAL (13, 2),\r\n" +
                "					AmtPeriodicInterest    DECIMAL (13, 2),\r\n" +
                "					AmtPenalty             DECIMAL (13, 2),\r\n" +
                "					AmtFederalTax          DECIMAL (13, 2),\r\n" +
                "					AmtMaketDiscount       DECIMAL (13, 2),\r\n" +
                "					AmtAcquisition         DECIMAL (13, 2),\r\n" +
                "					Description1           NCHAR (39)      COLLATE NOCASE,\r\n" +
                "					Description2           NCHAR (39)      COLLATE NOCASE,\r\n" +
                "					AmtUsTreasury          DECIMAL (13, 2),\r\n" +
                "					AmtExpenses            DECIMAL (13, 2),\r\n" +
                "					AmtBondPremium         DECIMAL (13, 2),\r\n" +
                "					AmtExemptOID           DECIMAL (13, 2),\r\n" +
                "					State1                 NCHAR (2)       COLLATE NOCASE,\r\n" +
                "					State2                 NCHAR (2)       COLLATE NOCASE,\r\n" +
                "					StateIDNo1             NCHAR (20)      COLLATE NOCASE,\r\n" +
                "					StateIDNo2             NCHAR (20)      COLLATE NOCASE,\r\n" +
                "					StateTaxWithheld1      DECIMAL (13, 2),\r\n" +
                "					StateTaxWithheld2      DECIMAL (13, 2),\r\n" +
                "					IsVoid                 BIT             NOT NULL,\r\n" +
                "					IsCorrected            BIT             NOT NULL,\r\n" +
                "					TaxYear                INT             NOT NULL,\r\n" +
                "					IsPrinted              BIT             NOT NULL,\r\n" +
                "					ClientId               NCHAR (2)       NOT NULL COLLATE NOCASE,\r\n" +
                "					IsEFile                BIT             NOT NULL,\r\n" +
                "					IsFinished             BIT             NOT NULL,\r\n" +
                "					CONSTRAINT FK_IrsFormData1099OidRecipient FOREIGN KEY (RecipientId)\r\n" +
                "					REFERENCES Recipient (Id) ON DELETE NO ACTION\r\n" +
                "											  ON UPDATE NO ACTION);\r\n" +
                "				INSERT INTO IrsFormData1099Oid (Id, RecipientId, RecipientIrsFormDataId, IrsForm1096Id, AccountNumber, IsFATCA, IsSecondTaxIdNoticed,\r\n" +
                "                    AmtOriginalIssue, AmtPeriodicInterest, AmtPenalty, AmtFederalTax, AmtMaketDiscount, AmtAcquisition, Description1, Description2,\r\n" +
                "                    AmtUsTreasury, AmtExpenses, AmtBondPremium, AmtExemptOID, State1, State2, StateIDNo1, StateIDNo2, StateTaxWithheld1, StateTaxWithheld2,\r\n" +
                "                    IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished)\r\n" +
                "                SELECT Id, RecipientId, RecipientIrsFormDataId, IrsForm1096Id, AccountNumber, IsFATCA, IsSecondTaxIdNoticed, AmtOriginalIssue,\r\n" +
                "                    AmtPeriodicInterest, AmtPenalty, AmtFederalTax, AmtMaketDiscount, AmtAcquisition, Description1, Description2, AmtUsTreasury,\r\n" +
                "                    AmtExpenses, AmtBondPremium, AmtExemptOID, State1, State2, StateIDNo1, StateIDNo2, StateTaxWithheld1, StateTaxWithheld2,\r\n" +
                "                    IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished FROM sqlitestudio_temp_table;\r\n" +
                "				DROP TABLE sqlitestudio_temp_table;\r\n" +
                "				PRAGMA foreign_keys = 1;";
        }

        /// <summary>
        /// Returns one summary row for the filer's 1099-OID forms. FederalIncomeTaxWithheld comes
        /// from AmtFederalTax. TotalAmount adds AmtOriginalIssue, AmtPeriodicInterest,
        /// AmtMaketDiscount, AmtAcquisition and AmtUsTreasury, reading NULL as 0. AmtPenalty,
        /// AmtExpenses, AmtBondPremium, AmtExemptOID and the state amounts are left out, and
        /// WithNEC is always 0.
        /// </summary>
        public static string Get1099OidDataForAll(ref string filingMethod) {
            string addOnFilingMethod = string.Empty;
            // The join names IrsFormData1099OID, while the table is created as IrsFormData1099Oid.
            // This still resolves, because SQLite matches table names without regard to case.
            string baseQuery = "SELECT f.Id As Id, COUNT(1) AS totalForms,\r\n" +
                "                                            SUM(IfNull(frm.AmtFederalTax, 0)) AS FederalIncomeTaxWithheld,\r\n" +
                "                                            SUM(IfNull(frm.AmtOriginalIssue, 0)) +\r\n" +
                "                                            SUM(IfNull(frm.AmtPeriodicInterest, 0)) +\r\n" +
                "                                            SUM(IfNull(frm.AmtMaketDiscount, 0)) +\r\n" +
                "                                            SUM(IfNull(frm.AmtAcquisition, 0)) +\r\n" +
                "                                            SUM(IfNull(frm.AmtUsTreasury, 0)) AS TotalAmount,\r\n" +
                "                                            0 AS WithNEC\r\n" +
                "                                            FROM Filer f \r\n" +
                "                                            INNER JOIN Recipient r ON f.Id = r.FilerId \r\n" +
                "                                            INNER JOIN IrsFormData1099OID frm ON r.Id = frm.RecipientId\r\n" +
                "                                            WHERE f.Id = @FilerId ";
            // "0" keeps only e-filed forms in the count and sums.
            if (filingMethod == "0") {
                addOnFilingMethod = " and frm.IsEFile = 1 ";
            } else if (filingMethod == "1") {
                // "1" keeps only forms with IsEFile = 0; any other filingMethod adds nothing.
                addOnFilingMethod = " and frm.IsEFile = 0 ";
            }
            // The base query ends on a space, so the appended condition reads as part of the WHERE
            // clause.
            return baseQuery + addOnFilingMethod;
        }

        #endregion
        #region QueryBuilder.Patr

        /// <summary>
        /// Returns one summary row for the filer's 1099-PATR forms in IrsFormData1099PATR.
        /// FederalIncomeTaxWithheld comes from AmtFederalTax, and TotalAmount is AmtPatronage +
        /// AmtNonPatronage + AmtPerUnit + AmtRedemption, with NULLs read as 0. For example, 300.00,
        /// NULL, 20.00 and 5.00 on a single form give 325.00. WithNEC is always 0.
        /// </summary>
        public static string Get1099PatrDataForAll(ref string filingMethod) {
			// Filled only for filingMethod "0" or "1"; otherwise the query covers all of the
			// filer's forms.
			string addOnFilingMethod = string.Empty;
			string baseQuery = "SELECT f.Id As Id, COUNT(1) AS totalForms,\r\n" +
				"                                            SUM(IfNull(frm.AmtFederalTax, 0)) AS FederalIncomeTaxWithheld,\r\n" +
				"                                            SUM(IfNull(frm.AmtPatronage, 0)) +\r\n" +
				"                                            SUM(IfNull(frm.AmtNonPatronage, 0)) +\r\n" +
				"                                            SUM(IfNull(frm.AmtPerUnit, 0)) +\r\n" +
				"                                            SUM(IfNull(frm.AmtRedemption, 0)) AS TotalAmount,\r\n" +
				"                                            0 AS WithNEC\r\n" +
				"                                            FROM Filer f \r\n" +
				"                                            INNER JOIN Recipient r ON f.Id = r.FilerId \r\n" +
				"                                            INNER JOIN IrsFormData1099PATR frm ON r.Id = frm.RecipientId\r\n" +
				"                                            WHERE f.Id = @FilerId ";
			// "0" selects e-filed forms.
			if (filingMethod == "0") {
				addOnFilingMethod = " and frm.IsEFile = 1 ";
			} else if (filingMethod == "1") {
				// "1" selects forms with IsEFile = 0.
				addOnFilingMethod = " and frm.IsEFile = 0 ";
			}
			// The result holds @FilerId unbound, like every query in this class.
			return baseQuery + addOnFilingMethod;
		}
		#endregion
		#region QueryBuilder.Q
		/// <summary>
		/// Returns one summary row for the filer's 1099-Q forms, where TotalAmount is the sum of
		/// AmtGrossDistribution alone, with NULL read as 0. SUM(IfNull(0, 0)) makes
		/// FederalIncomeTaxWithheld always 0, and WithNEC is always 0. If no form matches, the
		/// single returned row has totalForms 0 and NULL sums.
		/// </summary>
		public static string Get1099QDataForAll(ref string filingMethod) {
            // Stays empty for any filingMethod other than "0" or "1", including null, which leaves
            // e-file status unfiltered.
            string addOnFilingMethod = string.Empty;
            string baseQuery = "SELECT f.Id As Id, COUNT(1) AS totalForms,\r\n" +
                "                                            SUM(IfNull(0, 0)) AS FederalIncomeTaxWithheld,\r\n" +
                "                                            SUM(IfNull(frm.AmtGrossDistribution, 0)) AS TotalAmount,\r\n" +
                "                                            0 AS WithNEC\r\n" +
                "                                            FROM Filer f \r\n" +
                "                                            INNER JOIN Recipient r ON f.Id = r.FilerId \r\n" +
                "                                            INNER JOIN IrsFormData1099Q frm ON r.Id = frm.RecipientId\r\n" +
                "                                            WHERE f.Id = @FilerId ";
            // "0" counts only e-filed forms.
            if (filingMethod == "0") {
                // The leading space and "and" make this a continuation of the WHERE clause on
                // @FilerId.
                addOnFilingMethod = " and frm.IsEFile = 1 ";
            } else if (filingMethod == "1") {
                // "1" counts only forms with IsEFile = 0.
                addOnFilingMethod = " and frm.IsEFile = 0 ";
            }
            // Concatenation happens only at the end, so the base query text is the same for all
            // three filingMethod cases.
            return baseQuery + addOnFilingMethod;
        }

        #endregion
    }
}
