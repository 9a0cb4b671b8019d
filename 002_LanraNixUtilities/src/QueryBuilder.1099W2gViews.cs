/*
 * Supplies the SQL that rebuilds one reporting view for each information-return form type: 1099-B,
 * C, DIV, INT, MISC, R and S, plus W-2G. Every method is static, keeps no state and returns a
 * two-statement script, a DROP VIEW followed by a CREATE VIEW, which the caller must run in that
 * order. Each view joins a recipient's business entity to its recipient row, its filer, the
 * filer's business entity, a country lookup and the form's data table. It keeps only rows whose
 * IsFinished is 1 and sorts by filer name, then recipient tax id. Filer and recipient columns are
 * aliased the same way in every view, so mainly the form-specific columns differ.
 */
namespace LanraNix.Utilities
{
    /// <summary>
    /// Create the selected database views
    /// </summary>
    public partial class QueryBuilder
    {
        /// <summary>
        /// Returns the 1099-B script; nothing is executed here, and the same text comes back on
        /// every call. The WHERE clause keeps only rows with IsFinished = 1, so the FINISHED column
        /// it selects is always 1 in the view. ifnull turns a NULL DateAcquired or DateSold into an
        /// empty string, so those two columns come back as text rather than NULL.
        /// </summary>
        public static string CreateView1099B()
        {
            // BusinessEntity appears twice under two aliases: RecipientEntity is reached through
            // Recipient.RecipientEntityId and FilerEntity through Filer.FilerEntityId. Because
            // every join is INNER, a row appears only when the recipient has a filer, a filer
            // entity, a country code found in lkupCountry and a 1099-B record. A recipient with
            // three finished records yields three rows. RecipientCountry contributes no columns
            // and acts only as that filter.
            var queryText = @"Drop View viewForm1099bPerRecipientPerFiler;
            CREATE VIEW viewForm1099bPerRecipientPerFiler AS
    SELECT Filer.Id AS COMPFEDID,
           FilerEntity.EntityName1 AS P_NAME, FilerEntity.EntityName2 AS P_NAME2,
           RecipientEntity.PersNameFirst AS R_FNAME, RecipientEntity.EntityName2 AS R_NAME2,
           RecipientEntity.TaxId AS R_SSN, b99.IsFinished AS FINISHED,
           FilerEntity.CompOfficeCode AS Location, FilerEntity.TaxId AS FEDERALID,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1, FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity, FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.PersNameLast AS R_LNAME, Recipient.Id AS PERSID,
           RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           b99.ClientId AS ID_CLIENT, b99.AccountNumber AS ACCT_NO,
           b99.IsFATCA AS FATCA, b99.IsSecondTaxIdNoted AS TIN_2,
           b99.CUSIP, b99.FORM8949Code,
           b99.FORM8949CodeDescription, b99.PropertyDescription,
           ifnull(b99.DateAcquired, '') AS DateAcquired, ifnull(b99.DateSold, '') AS DateSold,
           b99.AmtProceeds AS Proceeds, b99.AmtCost AS Costs,
           b99.AmtMarketDiscount AS Market, b99.AmtWashSales AS WashSales,
           b99.IsShortTerm AS ShortTerm, b99.IsLongTerm AS LongTerm,
           b99.IsOrdinary AS Ordinary, b99.IsIrsReported AS IrsReported,
           b99.AmtFederalTax AS FedTax, b99.IsNoncovered AS Noncovered,
           b99.IsGrossProceeds AS GrossProceeds, b99.IsNetProceeds AS NetProceeds,
           b99.IsLossNotAllowed AS LossNotAllowed, b99.AmtCurrentClosedContract AS CurrentClosedContract,
           b99.AmtPriorOpenContract AS PriorOpenContract, b99.AmtCurrentOpenContract AS CurrentOpenContract,
           b99.AmtAggregateProfit AS AggregateProfit, b99.IsCollectibles AS Collectibles,
           b99.AmtBartering AS Bartering,
           b99.State1, b99.State2, b99.StateIdNo1, b99.StateIdNo2,
           b99.StateTaxWithheld1 AS StateTax1, b99.StateTaxWithheld2 AS StateTax2,
           b99.IsVoid, b99.IsCorrected
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099b AS b99 ON Recipient.Id = b99.RecipientId
     WHERE (b99.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // The script drops the existing view first because CREATE VIEW fails while a view of
            // the same name still exists, so the two statements must keep this order.
            return queryText;
        }

        /// <summary>
        /// Builds the 1099-C view in the same shape as the 1099-B one, but it reads
        /// IrsFormData1099c. Its form columns are debt amount, interest, fair market value (aliased
        /// Market), event code and date, two description fields and the IsLiable flag.
        /// </summary>
        public static string CreateView1099C()
        {
            // FilerZip and RecZip join the country code and the postal code with a comma and two
            // spaces, so 'US' and '12345' become 'US,  12345'. Under the || rule, a NULL in either
            // part makes the whole column NULL; EventDate, by contrast, is mapped by ifnull to an
            // empty string.
            var queryText = @"Drop View viewForm1099cPerRecipientPerFiler;
            CREATE VIEW viewForm1099cPerRecipientPerFiler AS
    SELECT Filer.Id AS COMPFEDID,
           FilerEntity.EntityName1 AS P_NAME,
           RecipientEntity.TaxId AS R_SSN,
           RecipientEntity.EntityName2 AS R_NAME2,
           RecipientEntity.PersNameFirst AS R_FNAME,
           c99.IsFinished AS FINISHED,
           FilerEntity.EntityName2 AS P_NAME2,
           FilerEntity.CompOfficeCode AS Location,
           FilerEntity.TaxId AS FEDERALID,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
           FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity,
           FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.PersNameLast AS R_LNAME, Recipient.Id AS PERSID,
           RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           c99.ClientId AS ID_CLIENT, c99.AccountNumber AS ACCT_NO,
           ifnull(c99.EventDate, '') AS EventDate, c99.AmtDebt,
           c99.AmtInterest AS Interest, c99.Description1, c99.Description2, c99.IsLiable, c99.EventCode,
           c99.AmtFairMarket AS Market, c99.IsVoid, c99.IsCorrected
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099c AS c99 ON Recipient.Id = c99.RecipientId
     WHERE (c99.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // The returned text is fixed; nothing from the caller is spliced into the SQL.
            return queryText;
        }

        /// <summary>
        /// Builds the 1099-DIV view over IrsFormData1099Div. Most of its form columns keep their
        /// source names instead of short aliases, so each output column is named after its table
        /// column, for example AmtQualifiedDividends.
        /// </summary>
        public static string CreateView1099DIV()
        {
            // The ORDER BY uses the output aliases. Rows sort by filer EntityName1 (P_NAME), then
            // recipient TaxId (R_SSN), then EntityName2 and first name, so under one filer two
            // entries with the same tax id are ordered by name. Only the recipient's country code
            // is checked against lkupCountry; the filer's country code is concatenated into
            // FilerZip but never looked up.
            var queryText = @"Drop View viewForm1099divPerRecipientPerFiler;
            CREATE VIEW viewForm1099divPerRecipientPerFiler AS
           SELECT Filer.Id AS COMPFEDID,
           FilerEntity.EntityName1 AS P_NAME,
           RecipientEntity.TaxId AS R_SSN,
           RecipientEntity.EntityName2 AS R_NAME2,
           RecipientEntity.PersNameFirst AS R_FNAME,
           d99.IsFinished AS FINISHED,
           FilerEntity.EntityName2 AS P_NAME2,
           FilerEntity.CompOfficeCode AS Location,
           FilerEntity.TaxId AS FEDERALID,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
           FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity,
           FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.PersNameLast AS R_LNAME, Recipient.Id AS PERSID,
           RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           d99.ClientId AS ID_CLIENT, d99.AccountNumber AS ACCT_NO,
           d99.IsFATCA AS FATCA, d99.IsSecondTaxIdNoted AS TIN_2,
           d99.AmtTotalDividends, d99.AmtQualifiedDividends,
           d99.AmtTotalCapital, d99.AmtSec1250Gain, d99.AmtSec1202Gain, d99.AmtCollectibles,
           d99.AmtNonDividend, d99.AmtFederalTax, d99.AmtSection199A, d99.AmtExpenses,
           d99.AmtForeignTax, d99.CountryPossession,
           d99.AmtCashLiquidation, d99.AmtNonCashLiquidation,
           d99.AmtExemptInterest, d99.AmtBondInterest,
           d99.State1, d99.State2, d99.StateIDNo1, d99.StateIDNo2,
           d99.StateTaxWithheld1, d99.StateTaxWithheld2, d99.IsVoid, d99.IsCorrected
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099Div AS d99 ON Recipient.Id = d99.RecipientId
     WHERE (d99.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // The caller has to execute both statements in the string; running only the first
            // would leave the database with no view of this name.
            return queryText;
        }

        /// <summary>
        /// Builds the 1099-INT view over IrsFormData1099Int. Its form columns carry no Amt prefix
        /// and no aliases, and FINISHED is selected last rather than near the top. Column position
        /// differs from the other views, but the shared filer and recipient aliases are the same.
        /// </summary>
        public static string CreateView1099INT()
        {
            // The filter i99.IsFinished = 1 excludes rows whose IsFinished is 0 and also rows
            // where it is NULL, since NULL = 1 is not true in SQL. Those records are simply absent
            // from the view.
            var queryText = @"Drop View viewForm1099intPerRecipientPerFiler;
            CREATE VIEW viewForm1099intPerRecipientPerFiler AS
            SELECT Filer.Id AS COMPFEDID,
           FilerEntity.EntityName1 AS P_NAME,
           FilerEntity.EntityName2 AS P_NAME2,
           FilerEntity.CompOfficeCode AS Location,
           FilerEntity.TaxId AS FEDERALID,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
           FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity,
           FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.TaxId AS R_SSN,
           RecipientEntity.PersNameFirst AS R_FNAME, RecipientEntity.PersNameMiddle AS R_MNAME,
           RecipientEntity.PersNameLast AS R_LNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           RecipientEntity.EntityName2 AS R_NAME2,
           RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           Recipient.Id AS PERSID, i99.ClientId AS ID_CLIENT,
           i99.AccountNumber AS ACCT_NO, i99.IsFATCA AS FATCA,
           i99.IsSecondTaxIdNoted AS TIN_2, i99.PayerRTN,
           i99.InterestIncome, i99.EarlyWithdrawal, i99.USSavingsAndTreas,
           i99.FederalIncome, i99.Investment,
           i99.ForeignTax, i99.ForeignOrUSpossession,
           i99.TaxExempt, i99.SpecifiedPrivate,
           i99.MarketDiscount, i99.BondPremium,
           i99.BondPremiumOnTreasury,
           i99.BondPremiumOnTaxExempt, i99.TaxExemptAndCUSIPNo,
           i99.State1, i99.State2, i99.StateIDNo1, i99.StateIDNo2,
           i99.StateTaxWithheld1, i99.StateTaxWithheld2,
           i99.IsVoid, i99.IsCorrected, i99.IsFinished AS FINISHED
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099Int AS i99 ON Recipient.Id = i99.RecipientId
     WHERE (i99.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // Returns the script unchanged; the view's contents are computed by the database each
            // time it is queried, not when this string is built.
            return queryText;
        }

        /// <summary>
        /// Builds the 1099-MISC view. Its form columns are renamed to short uppercase aliases such
        /// as RENTS, FEDTX_WH and NONEE_COM. The per-state columns StateCode01/02 and
        /// PayerStateCode01/02 surface as P_STATE1/2 and P_STATEID1/2, and AmtIncomeState01/02
        /// surface as STATEINC1/2.
        /// </summary>
        public static string CreateView1099MISC()
        {
            // R_SSN and MaskedTin both select RecipientEntity.TaxId, so the two columns hold
            // identical values; the query itself transforms neither of them.
            var queryText = @"Drop View viewForm1099miscPerRecipientPerFiler;
            CREATE VIEW viewForm1099miscPerRecipientPerFiler AS
    SELECT Filer.Id AS COMPFEDID,
           FilerEntity.EntityName1 AS P_NAME,
           RecipientEntity.TaxId AS R_SSN,
           RecipientEntity.TaxId AS MaskedTin,
           RecipientEntity.EntityName2 AS R_NAME2,
           RecipientEntity.PersNameFirst AS R_FNAME,
           Misc.IsFinished AS FINISHED,
           FilerEntity.EntityName2 AS P_NAME2,
           FilerEntity.CompOfficeCode AS Location,
           FilerEntity.TaxId AS FEDERALID,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
           FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity,
           FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.PersNameLast AS R_LNAME, Recipient.Id AS PERSID,
           RecipientEntity.AddressStreetLine1 AS RecAddress1,
           RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           Misc.ClientId AS ID_CLIENT, Misc.AccountNumber AS ACCT_NO,
           Misc.IsFATCA AS FATCA, Misc.IsSecondTaxIdNoted AS TIN_2,
           Misc.AmtRent AS RENTS, Misc.AmtRoyalties AS ROYALTY,
           Misc.AmtOtherIncome AS OTHER_INC, Misc.AmtFederalIncomeTaxWithheld AS FEDTX_WH,
           Misc.AmtFishingBoatProceeds AS FISH_BOAT, Misc.AmtMedicalPayments AS MED_PMTS,
           Misc.AmtNonEeCompensation AS NONEE_COM, Misc.AmtSubstitutePayInLieuDivOrInt AS SUB_PMTS,
           Misc.IsSoldResaleProducts5000Plus AS DIR_SALES, Misc.AmtCropInsuranceProceeds AS CROP_INS,
           Misc.AmtExcessGoldParachutePmt AS PARACHUTE, Misc.AmtGrossProceedsPaidAttorney AS ATTORNEYPAID,
           Misc.AmtSection409ADeferrals AS Deferral409A, Misc.AmtSection409AIncome AS Income409A,
           Misc.AmtTaxWithheldState01 AS STATETX1, Misc.AmtTaxWithheldState02 AS STATETX2,
           Misc.StateCode01 AS P_STATE1, Misc.StateCode02 AS P_STATE2,
           Misc.PayerStateCode01 AS P_STATEID1, Misc.PayerStateCode02 AS P_STATEID2,
           Misc.AmtIncomeState01 AS STATEINC1, Misc.AmtIncomeState02 AS STATEINC2,
           Misc.IsVoid, Misc.IsCorrected
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099Misc AS Misc ON Recipient.Id = Misc.RecipientId
     WHERE (Misc.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // As with the other forms, the DROP must come before the CREATE in the returned text.
            return queryText;
        }

        /// <summary>
        /// Builds the 1099-R view over IrsFormData1099R. Besides two state slots, it carries two
        /// local slots (Local1/2 with their withholding and distribution amounts). PaymentDate goes
        /// through ifnull, so a NULL date becomes an empty string.
        /// </summary>
        public static string CreateView1099R()
        {
            // IsFATCA and IsFinished are the only flags renamed here, to FATCA and FINISHED.
            // IsNotDetermined, IsTotalDistribution, IsIRASEPSIMPLE, IsVoid and IsCorrected keep
            // their table names in the view.
            var queryText = @"Drop View viewForm1099rPerRecipientPerFiler;
            CREATE VIEW viewForm1099rPerRecipientPerFiler AS
    SELECT Filer.Id AS COMPFEDID,
           FilerEntity.EntityName1 AS P_NAME,
           FilerEntity.EntityName2 AS P_NAME2,
           FilerEntity.CompOfficeCode AS Location,
           FilerEntity.TaxId AS FEDERALID,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
           FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity,
           FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.TaxId AS R_SSN, Recipient.Id AS PERSID,
           r99.ClientId AS ID_CLIENT, r99.IsFinished AS FINISHED,
           RecipientEntity.PersNameFirst AS R_FNAME, RecipientEntity.PersNameLast AS R_LNAME,
           RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           RecipientEntity.EntityName2 AS R_NAME2,
           RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           r99.AccountNumber AS ACCT_NO, r99.IsFATCA AS FATCA, ifnull(r99.PaymentDate, '') AS PaymentDate, 
           r99.AmtGrossDistribution, r99.AmtTaxable, r99.IsNotDetermined, r99.IsTotalDistribution,
           r99.AmtCapitalGain, r99.AmtFederalTax, r99.AmtInsurance, r99.AmtSecurities,
           r99.DistributionCode, r99.IsIRASEPSIMPLE, r99.AmtOther, r99.PercentOther,
           r99.YourPercentage, r99.AmtTotalContribution, r99.AmtToIRR, r99.FirstYearOfRoth,
           r99.StateTaxWithheld1, r99.StateTaxWithheld2, r99.State1, r99.State2, r99.StateIdNo1, r99.StateIdNo2,
           r99.StateDistribution1, r99.StateDistribution2, r99.LocalTaxWithheld1, r99.LocalTaxWithheld2,
           r99.Local1, r99.Local2, r99.LocalDistribution1, r99.LocalDistribution2,
           r99.IsVoid, r99.IsCorrected
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099R AS r99 ON Recipient.Id = r99.RecipientId
     WHERE (r99.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // The returned script carries no parameters, so the same view definition results
            // however often it is requested.
            return queryText;
        }

        /// <summary>
        /// Builds the 1099-S view over IrsFormData1099S. Its form columns are closing date, gross
        /// proceeds, three description lines, the IsServices and IsForeigner flags, and real estate
        /// tax.
        /// </summary>
        public static string CreateView1099S()
        {
            // FEDERALID is listed second here rather than after Location, which changes only
            // column position. The filter on s99.IsFinished and the ORDER BY aliases match the
            // other views, so rows sort by filer name, then recipient tax id.
            var queryText = @"Drop View viewForm1099sPerRecipientPerFiler;
            CREATE VIEW viewForm1099sPerRecipientPerFiler AS
    SELECT Filer.Id AS COMPFEDID,
           FilerEntity.TaxId AS FEDERALID,
           FilerEntity.EntityName1 AS P_NAME,
           FilerEntity.EntityName2 AS P_NAME2,
           FilerEntity.CompOfficeCode AS Location,
           FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
           FilerEntity.AddressStreetLine2 AS P_ADDRLN2,
           FilerEntity.AddressCity AS FilerCity,
           FilerEntity.AddressStateOrProvince AS FilerState,
           FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
           FilerEntity.Phone,
           RecipientEntity.TaxId AS R_SSN,
           RecipientEntity.PersNameFirst AS R_FNAME, RecipientEntity.PersNameLast AS R_LNAME,
           RecipientEntity.PersNameMiddle AS R_MNAME, RecipientEntity.PersNameSuffix AS R_SUFFIX,
           RecipientEntity.EntityName2 AS R_NAME2, Recipient.Id AS PERSID,
           RecipientEntity.AddressStreetLine1 AS RecAddress1, RecipientEntity.AddressStreetLine2 AS RecAddress2,
           RecipientEntity.AddressCity AS RecCity, RecipientEntity.AddressStateOrProvince AS RecState,
           RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
           s99.IsFinished AS FINISHED, s99.ClientId AS ID_CLIENT, s99.AccountNumber AS ACCT_NO,
           ifnull(s99.ClosingDate, '') AS ClosingDate, s99.AmtGrossProceeds,
           s99.Description1, s99.Description2, s99.Description3,
           s99.IsServices, s99.IsForeigner, s99.AmtRealEstateTax,
           s99.IsVoid, s99.IsCorrected
      FROM BusinessEntity AS RecipientEntity
           INNER JOIN
           Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
           INNER JOIN
           Filer ON Recipient.FilerId = Filer.Id
           INNER JOIN
           BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
           INNER JOIN
           lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
           INNER JOIN
           IrsFormData1099S AS s99 ON Recipient.Id = s99.RecipientId
     WHERE (s99.IsFinished = 1) 
     ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // Returns the two-statement script for the caller to execute against the database.
            return queryText;
        }

        /// <summary>
        /// Builds the W-2G view over IrsFormDataW2g. Unlike the 1099 views, it selects no ACCT_NO
        /// and no FATCA column, so a query that asks this view for ACCT_NO fails with an
        /// unknown-column error.
        /// </summary>
        public static string CreateViewW2G()
        {
            // DateWon goes through ifnull, so a NULL date reads as an empty string. The winnings
            // and federal tax columns are aliased without the Amt prefix, while the state and
            // local columns keep their source names.
            var queryText = @"DROP VIEW viewFormW2gPerRecipientPerFiler;
            CREATE VIEW viewFormW2gPerRecipientPerFiler AS
            SELECT Filer.Id AS COMPFEDID, FilerEntity.EntityName1 AS P_NAME,
            RecipientEntity.TaxId AS R_SSN, RecipientEntity.EntityName2 AS R_NAME2,
            RecipientEntity.PersNameFirst AS R_FNAME, w2g.IsFinished AS FINISHED,
            FilerEntity.EntityName2 AS P_NAME2, FilerEntity.CompOfficeCode AS Location,
            FilerEntity.TaxId AS FEDERALID, FilerEntity.AddressStreetLine1 AS P_ADDRLN1,
            FilerEntity.AddressStreetLine2 AS P_ADDRLN2, FilerEntity.AddressCity AS FilerCity,
            FilerEntity.AddressStateOrProvince AS FilerState, 
            FilerEntity.AddressCountryCode || ',  ' || FilerEntity.AddressPostalCode AS FilerZip,
            FilerEntity.Phone, RecipientEntity.PersNameLast AS R_LNAME, Recipient.Id AS PERSID,
            RecipientEntity.AddressStreetLine1 AS RecAddress1,
            RecipientEntity.AddressStreetLine2 AS RecAddress2,
            RecipientEntity.AddressCity AS RecCity,
            RecipientEntity.AddressStateOrProvince AS RecState,
            RecipientEntity.AddressCountryCode || ',  ' || RecipientEntity.AddressPostalCode AS RecZip,
            RecipientEntity.PersNameMiddle AS R_MNAME,
            RecipientEntity.PersNameSuffix AS R_SUFFIX, w2g.ClientId AS ID_CLIENT,
            w2g.AmtReportWinnings AS ReportWinnings,
            ifnull(w2g.DateWon, '') AS DateWon,
            w2g.WagerType, w2g.AmtFederalTax AS FederalTax,
            w2g.TransactionName, w2g.RaceName, w2g.AmtWagerWinnings AS WagerWinnings,
            w2g.CashierNumber, w2g.WindowNumber, w2g.FirstId, w2g.SecondId,
            w2g.StateName, w2g.StateId, w2g.StateWinnings, w2g.StateTaxWithheld,
            w2g.LocalWinnings, w2g.LocalTaxWithheld, w2g.LocalName,
            w2g.IsVoid, w2g.IsCorrected
        FROM BusinessEntity AS RecipientEntity
            INNER JOIN
            Recipient ON RecipientEntity.Id = Recipient.RecipientEntityId
            INNER JOIN
            Filer ON Recipient.FilerId = Filer.Id
            INNER JOIN
            BusinessEntity AS FilerEntity ON Filer.FilerEntityId = FilerEntity.Id
            INNER JOIN
            lkupCountry AS RecipientCountry ON RecipientEntity.AddressCountryCode = RecipientCountry.Code
            INNER JOIN
            IrsFormDataW2g AS w2g ON Recipient.Id = w2g.RecipientId
        WHERE (w2g.IsFinished = 1) 
        ORDER BY P_NAME, R_SSN, R_NAME2, R_FNAME;";
            // The DROP in the returned script runs first, for the same reason as in the 1099
            // scripts.
            return queryText;
        }

    }
}
