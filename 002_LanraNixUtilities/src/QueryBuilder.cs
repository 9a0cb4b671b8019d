/*
 * Builds SQL text for a SQLite database of IRS information-return forms and executes nothing
 * itself. Four methods return multi-statement scripts that rebuild a form table: copy its rows
 * into a scratch table, drop and recreate the table with a fixed column list, copy the rows back,
 * then drop the scratch table. Six methods return one-row summaries for a single filer. Each joins
 * Filer to Recipient to one form table, counts the forms and sums chosen amounts, and the caller
 * must bind @FilerId before running it. One method returns a probe query against the
 * IrsFormData1099Ltc table.
 */
namespace LanraNix.Utilities
{
	using System.Data.SQLite;

	public partial class QueryBuilder
	{
		/// <summary>
		/// Returns the rebuild script for IrsFormData1099b as one string of several statements, so
		/// it has to be run as a single batch in the order written. Rows are copied out before DROP
		/// TABLE and copied back after CREATE TABLE. If the script stops between those two points,
		/// the rows exist only in sqlitestudio_temp_table.
		/// </summary>
		public static string CreateTable1099B()
		{
			return @"DROP TABLE IF EXISTS sqlitestudio_temp_table;
				PRAGMA foreign_keys = 0;
				CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099b;
				DROP TABLE IrsFormData1099b;
				CREATE TABLE IrsFormData1099b (
					Id                       INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,
					RecipientId              INTEGER         NOT NULL,
					IrsForm1096Id            INT,
					RecipientIrsFormDataId   INT,
					AccountNumber            NCHAR (20)      COLLATE NOCASE,
					CUSIP                    NCHAR (20)      COLLATE NOCASE,
					IsFATCA                  BIT             NOT NULL,
					IsSecondTaxIdNoted       BIT             NOT NULL,
					FORM8949Code             NCHAR (1)       COLLATE NOCASE,
					FORM8949CodeDescription  NCHAR (370)     COLLATE NOCASE,
					PropertyDescription      NCHAR (40)      COLLATE NOCASE,
					DateAcquired             DATE            COLLATE NOCASE,
					DateSold                 DATE            COLLATE NOCASE,
					AmtProceeds              DECIMAL (13, 2),
					AmtCost                  DECIMAL (13, 2),
					AmtMarketDiscount        DECIMAL (13, 2),
					AmtWashSales             DECIMAL (13, 2),
					IsShortTerm              BIT             NOT NULL,
					IsLongTerm               BIT             NOT NULL,
					IsOrdinary               BIT             NOT NULL,
					IsIrsReported            BIT             NOT NULL,
					AmtFederalTax            DECIMAL (13, 2),
					IsNoncovered             BIT             NOT NULL,
					IsGrossProceeds          BIT             NOT NULL,
					IsNetProceeds            BIT             NOT NULL,
					IsLossNotAllowed         BIT             NOT NULL,
					AmtCurrentClosedContract DECIMAL (13, 2),
					AmtPriorOpenContract     DECIMAL (13, 2),
					AmtCurrentOpenContract   DECIMAL (13, 2),
					AmtAggregateProfit       DECIMAL (13, 2),
					IsCollectibles           BIT             NOT NULL,
					AmtBartering             DECIMAL (13, 2),
					State1                   NCHAR (2)       COLLATE NOCASE,
					State2                   NCHAR (2)       COLLATE NOCASE,
					StateIdNo1               NCHAR (20)      COLLATE NOCASE,
					StateIdNo2               NCHAR (20)      COLLATE NOCASE,
					StateTaxWithheld1        DECIMAL (13, 2),
					StateTaxWithheld2        DECIMAL (13, 2),
					IsVoid                   BIT             NOT NULL,
					IsCorrected              BIT             NOT NULL,
					TaxYear                  INT             NOT NULL,
					IsPrinted                BIT             NOT NULL,
					ClientId                 NCHAR (2)       NOT NULL COLLATE NOCASE,
					IsEFile                  BIT             NOT NULL,
					IsFinished               BIT             NOT NULL,
					CONSTRAINT FK_IrsFormData1099BRecipient FOREIGN KEY (RecipientId)
					REFERENCES Recipient (Id) ON DELETE NO ACTION
											  ON UPDATE NO ACTION);
				INSERT INTO IrsFormData1099b (Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber, CUSIP,
					IsFATCA, IsSecondTaxIdNoted, FORM8949Code, FORM8949CodeDescription, PropertyDescription, DateAcquired,
					DateSold, AmtProceeds, AmtCost, AmtMarketDiscount, AmtWashSales, IsShortTerm, IsLongTerm,
					IsOrdinary, IsIrsReported, AmtFederalTax, IsNoncovered, IsGrossProceeds, IsNetProceeds, IsLossNotAllowed,
					AmtCurrentClosedContract, AmtPriorOpenContract, AmtCurrentOpenContract, AmtAggregateProfit, IsCollectibles,
					AmtBartering, State1, State2, StateIdNo1, StateIdNo2, StateTaxWithheld1, StateTaxWithheld2,
					IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished)
				SELECT Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber, CUSIP, IsFATCA, IsSecondTaxIdNoted,
					FORM8949Code, FORM8949CodeDescription, PropertyDescription, DateAcquired, DateSold, AmtProceeds, AmtCost,
					AmtMarketDiscount, AmtWashSales, IsShortTerm, IsLongTerm, IsOrdinary, IsIrsReported, AmtFederalTax,
					IsNoncovered, IsGrossProceeds, IsNetProceeds, IsLossNotAllowed, AmtCurrentClosedContract, AmtPriorOpenContract,
					AmtCurrentOpenContract, AmtAggregateProfit, IsCollectibles, AmtBartering,
					State1, State2, StateIdNo1, StateIdNo2, StateTaxWithheld1, StateTaxWithheld2,
					IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished
				FROM sqlitestudio_temp_table;
				DROP TABLE sqlitestudio_temp_table;
				PRAGMA foreign_keys = 1;";
		}

		/// <summary>
		/// Returns the summary query for 1099-B forms of one filer. filingMethod is only read,
		/// never assigned, despite being passed by ref. "0" keeps e-filed forms, "1" keeps forms
		/// not e-filed, and any other value, including null, leaves all forms in. SQLite table
		/// names are case-insensitive, so IrsFormData1099B here is the same table the rebuild
		/// script calls IrsFormData1099b.
		/// </summary>
		public static string Get1099BDataForAll(ref string filingMethod)
		{
			// Starts empty so that an unrecognised filingMethod adds no filter and the query
			// covers every form of the filer.
			string WhereClause = string.Empty;
			// The query aggregates without GROUP BY, so it yields exactly one row. With no
			// matching forms, totalForms is 0 while Id and both sums come back NULL, because SUM
			// over zero rows is NULL in SQLite. IfNull inside each SUM makes a NULL amount count
			// as zero. For example, proceeds of 100.00 and 50.00 with bartering of 25.00 and NULL
			// give TotalAmount 175.00. WithNEC is the constant 0, so this query returns the same
			// five column names as the other summary queries here.
			string sQry = @"SELECT f.Id As Id, COUNT(1) AS totalForms,
                                            SUM(IfNull(frm.AmtFederalTax, 0)) AS FederalIncomeTaxWithheld,
                                            SUM(IfNull(frm.AmtProceeds, 0)) + 
                                            SUM(IfNull(frm.AmtBartering, 0)) AS TotalAmount,
                                            0 AS WithNEC
                                            FROM Filer f 
                                            INNER JOIN Recipient r ON f.Id = r.FilerId 
                                            INNER JOIN IrsFormData1099B frm ON r.Id = frm.RecipientId
                                            WHERE f.Id = @FilerId ";

			// This is ordinary C# string equality, ordinal and exact, so values such as " 0" or
			// "00" fall through to no filter.
			if (filingMethod == "0")
			{
				WhereClause = " and frm.IsEFile = 1 ";
			}
			else if (filingMethod == "1")
			{
				WhereClause = " and frm.IsEFile = 0 ";
			}

			// Only fixed literals are joined to the base text; the filer is supplied through the
			// @FilerId parameter, never spliced into the SQL. The appended clause begins with a
			// space, so it does not run into the parameter name.
			return (sQry + WhereClause);
		}

		/// <summary>
		/// Same shape and filingMethod handling as the 1099-B summary, over IrsFormData1099C.
		/// TotalAmount sums AmtDebt only.
		/// </summary>
		public static string Get1099CDataForAll(ref string filingMethod)
		{
			string WhereClause = string.Empty;
			// SUM(IfNull(0, 0)) adds a literal zero for each form, so FederalIncomeTaxWithheld is
			// 0 whenever forms exist and NULL when none match. For example, three forms with
			// AmtDebt 10.00, NULL and 5.00 give totalForms 3 and TotalAmount 15.00.
			string sQry = @"SELECT f.Id As Id, COUNT(1) AS totalForms,
                                            SUM(IfNull(0, 0)) AS FederalIncomeTaxWithheld,
                                            SUM(IfNull(frm.AmtDebt, 0)) AS TotalAmount,
                                            0 AS WithNEC
                                            FROM Filer f 
                                            INNER JOIN Recipient r ON f.Id = r.FilerId 
                                            INNER JOIN IrsFormData1099C frm ON r.Id = frm.RecipientId
                                            WHERE f.Id = @FilerId ";

			if (filingMethod == "0")
			{
				WhereClause = " and frm.IsEFile = 1 ";
			}
			else if (filingMethod == "1")
			{
				WhereClause = " and frm.IsEFile = 0 ";
			}

			return (sQry + WhereClause);
		}

		/// <summary>
		/// Same pattern over IrsFormData1099CAP, with TotalAmount taken from AmtAggregate and
		/// withheld tax fixed at zero per form, as in the 1099-C query.
		/// </summary>
		public static string Get1099CapDataForAll(ref string filingMethod)
		{
			string WhereClause = string.Empty;
			// A recipient with several CAP forms adds one joined row per form, so totalForms
			// counts forms, not recipients.
			string sQry = @"SELECT f.Id As Id, COUNT(1) AS totalForms,
                                            SUM(IfNull(0, 0)) AS FederalIncomeTaxWithheld,
                                            SUM(IfNull(frm.AmtAggregate, 0)) AS TotalAmount,
                                            0 AS WithNEC
                                            FROM Filer f 
                                            INNER JOIN Recipient r ON f.Id = r.FilerId 
                                            INNER JOIN IrsFormData1099CAP frm ON r.Id = frm.RecipientId
                                            WHERE f.Id = @FilerId ";

			if (filingMethod == "0")
			{
				WhereClause = " and frm.IsEFile = 1 ";
			}
			else if (filingMethod == "1")
			{
				WhereClause = " and frm.IsEFile = 0 ";
			}

			return (sQry + WhereClause);
		}

		/// <summary>
		/// Returns the rebuild script for IrsFormData1099Div, following the same copy, drop,
		/// recreate and copy-back order as the 1099-B script. Id is copied explicitly, so existing
		/// rows keep their primary key values. AUTOINCREMENT then continues above the largest Id
		/// inserted.
		/// </summary>
		public static string CreateTable1099DIV()
		{
			// CREATE TABLE ... AS gives the scratch table the old columns but none of the keys or
			// constraints. The NOT NULL and foreign key rules apply only when the rows are
			// inserted into the rebuilt table, so old rows with a NULL flag column fail there.
			return @"DROP TABLE IF EXISTS sqlitestudio_temp_table;
			PRAGMA foreign_keys = 0;
			CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099Div;
			DROP TABLE IrsFormData1099Div;
			CREATE TABLE IrsFormData1099Div (
				Id                     INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,
				RecipientId            INTEGER         NOT NULL,
				IrsForm1096Id          INTEGER,
				RecipientIrsFormDataId INTEGER,
				AccountNumber          NCHAR (20)      COLLATE NOCASE,
				IsFATCA                BIT             NOT NULL,
				IsSecondTaxIdNoted     BIT             NOT NULL,
				AmtTotalDividends      DECIMAL (13, 2),
				AmtQualifiedDividends  DECIMAL (13, 2),
				AmtTotalCapital        DECIMAL (13, 2),
				AmtSec1250Gain         DECIMAL (13, 2),
				AmtSec1202Gain         DECIMAL (13, 2),
				AmtCollectibles        DECIMAL (13, 2),
				AmtNonDividend         DECIMAL (13, 2),
				AmtFederalTax          DECIMAL (13, 2),
				AmtSection199A         DECIMAL (13, 2),
				AmtExpenses            DECIMAL (13, 2),
				AmtForeignTax          DECIMAL (13, 2),
				CountryPossession      NCHAR (16)      COLLATE NOCASE,
				AmtCashLiquidation     DECIMAL (13, 2),
				AmtNonCashLiquidation  DECIMAL (13, 2),
				AmtExemptInterest      DECIMAL (13, 2),
				AmtBondInterest        DECIMAL (13, 2),
				State1                 NCHAR (2)       COLLATE NOCASE,
				State2                 NCHAR (2)       COLLATE NOCASE,
				StateIDNo1             NCHAR (20)      COLLATE NOCASE,
				StateIDNo2             NCHAR (20)      COLLATE NOCASE,
				StateTaxWithheld1      DECIMAL (13, 2),
				StateTaxWithheld2      DECIMAL (13, 2),
				IsVoid                 BIT             NOT NULL,
				IsCorrected            BIT             NOT NULL,
				TaxYear                INT             NOT NULL,
				IsPrinted              BIT             NOT NULL,
				ClientId               NCHAR (2)       NOT NULL COLLATE NOCASE,
				IsEFile                BIT             NOT NULL,
				IsFinished             BIT             NOT NULL,
				CONSTRAINT FK_IrsFormData1099divRecipient FOREIGN KEY (RecipientId)
				REFERENCES Recipient (Id) ON DELETE NO ACTION
										  ON UPDATE NO ACTION);
			INSERT INTO IrsFormData1099Div (Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber, IsFATCA, IsSecondTaxIdNoted,
                AmtTotalDividends, AmtQualifiedDividends, AmtTotalCapital, AmtSec1250Gain, AmtSec1202Gain, AmtCollectibles, AmtNonDividend,
                AmtFederalTax, AmtSection199A, AmtExpenses, AmtForeignTax, CountryPossession, AmtCashLiquidation, AmtNonCashLiquidation,
                AmtExemptInterest, AmtBondInterest, State1, State2, StateIDNo1, StateIDNo2, StateTaxWithheld1, StateTaxWithheld2,
                IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished)
            SELECT Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber, IsFATCA, IsSecondTaxIdNoted,
                    AmtTotalDividends, AmtQualifiedDividends, AmtTotalCapital, AmtSec1250Gain, AmtSec1202Gain, AmtCollectibles,
                    AmtNonDividend, AmtFederalTax, AmtSection199A, AmtExpenses, AmtForeignTax, CountryPossession,
                    AmtCashLiquidation, AmtNonCashLiquidation, AmtExemptInterest, AmtBondInterest,
                    State1, State2, StateIDNo1, StateIDNo2, StateTaxWithheld1, StateTaxWithheld2,
                    IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished
                FROM sqlitestudio_temp_table;
				DROP TABLE sqlitestudio_temp_table;
				PRAGMA foreign_keys = 1;";
		}

		/// <summary>
		/// Returns the 1099-DIV summary, with withheld tax from AmtFederalTax and TotalAmount built
		/// from six columns. Each column is summed separately and the sums are added, so a NULL in
		/// one column does not erase the others. For example, dividends 200.00, capital 50.00 and
		/// NULL elsewhere on one form give 250.00.
		/// </summary>
		public static string Get1099DivDataForAll(ref string filingMethod)
		{
			string WhereClause = string.Empty;
			// Amount columns not named here, such as AmtQualifiedDividends, AmtForeignTax and
			// AmtExpenses, do not enter TotalAmount.
			string sQry = @"SELECT f.Id As Id, COUNT(1) AS totalForms,
                                            SUM(IfNull(frm.AmtFederalTax, 0)) AS FederalIncomeTaxWithheld,
                                            SUM(IfNull(frm.AmtTotalDividends, 0)) +
                                            SUM(IfNull(frm.AmtTotalCapital, 0)) +
                                            SUM(IfNull(frm.AmtNonDividend, 0)) +
                                            SUM(IfNull(frm.AmtNonCashLiquidation, 0)) +
                                            SUM(IfNull(frm.AmtCashLiquidation, 0)) +
                                            SUM(IfNull(frm.AmtExemptInterest, 0)) AS TotalAmount,
                                            0 AS WithNEC
                                            FROM Filer f 
                                            INNER JOIN Recipient r ON f.Id = r.FilerId 
                                            INNER JOIN IrsFormData1099Div frm ON r.Id = frm.RecipientId
                                            WHERE f.Id = @FilerId ";

			if (filingMethod == "0")
			{
				WhereClause = " and frm.IsEFile = 1 ";
			}
			else if (filingMethod == "1")
			{
				WhereClause = " and frm.IsEFile = 0 ";
			}

			return (sQry + WhereClause);
		}

		/// <summary>
		/// Returns the rebuild script for IrsFormData1099G, in the same order as the other rebuild
		/// scripts. In this table RecipientIrsFormDataId comes before IrsForm1096Id, and both the
		/// INSERT and SELECT lists use that order, so the columns still pair up by position.
		/// </summary>
		public static string CreateTable1099G()
		{
			// Box2TaxYear is a nullable INT, separate from the NOT NULL TaxYear column. Both are
			// copied through unchanged.
			return @"DROP TABLE IF EXISTS sqlitestudio_temp_table;
				PRAGMA foreign_keys = 0;
				CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099G;
				DROP TABLE IrsFormData1099G;
				CREATE TABLE IrsFormData1099G (
					Id                     INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,
					RecipientId            INTEGER         NOT NULL,
					RecipientIrsFormDataId INT,
					IrsForm1096Id          INT,
					AccountNumber          NCHAR (20)      COLLATE NOCASE,
					AmtUnemployment        DECIMAL (13, 2),
					AmtStateRefunds        DECIMAL (13, 2),
					Box2TaxYear            INT,
					AmtFederalTax          DECIMAL (13, 2),
					AmtRTAA                DECIMAL (13, 2),
					AmtGrants              DECIMAL (13, 2),
					AmtAgriculture         DECIMAL (13, 2),
					IsTradeIncome          BIT             NOT NULL,
					AmtMarketGain          DECIMAL (13, 2),
					State1                 NCHAR (2)       COLLATE NOCASE,
					State2                 NCHAR (2)       COLLATE NOCASE,
					StateIDNo1             NCHAR (20)      COLLATE NOCASE,
					StateIDNo2             NCHAR (20)      COLLATE NOCASE,
					StateTaxWithheld1      DECIMAL (13, 2),
					StateTaxWithheld2      DECIMAL (13, 2),
					IsVoid                 BIT             NOT NULL,
					IsCorrected            BIT             NOT NULL,
					TaxYear                INT             NOT NULL,
					IsPrinted              BIT             NOT NULL,
					ClientId               NCHAR (2)       NOT NULL COLLATE NOCASE,
					IsEFile                BIT             NOT NULL,
					IsFinished             BIT             NOT NULL,
					CONSTRAINT FK_IrsFormData1099gRecipient FOREIGN KEY (RecipientId)
					REFERENCES Recipient (Id) ON DELETE NO ACTION
											  ON UPDATE NO ACTION);
				INSERT INTO IrsFormData1099G (Id, RecipientId, RecipientIrsFormDataId, IrsForm1096Id, AccountNumber,
                                 AmtUnemployment, AmtStateRefunds, Box2TaxYear, AmtFederalTax, AmtRTAA, AmtGrants,
                                 AmtAgriculture, IsTradeIncome, AmtMarketGain, State1, State2, StateIDNo1, StateIDNo2,
                                 StateTaxWithheld1, StateTaxWithheld2, IsVoid, IsCorrected, TaxYear, IsPrinted,
                                 ClientId, IsEFile, IsFinished)
                SELECT Id, RecipientId, RecipientIrsFormDataId, IrsForm1096Id, AccountNumber, AmtUnemployment, AmtStateRefunds,
                    Box2TaxYear, AmtFederalTax, AmtRTAA, AmtGrants, AmtAgriculture, IsTradeIncome, AmtMarketGain,
                    State1, State2, StateIDNo1, StateIDNo2, StateTaxWithheld1, StateTaxWithheld2,
                    IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished
                FROM sqlitestudio_temp_table;

				DROP TABLE sqlitestudio_temp_table;
				PRAGMA foreign_keys = 1;";
		}


		/// <summary>
		/// Returns the 1099-G summary. TotalAmount is SUM(IfNull(0, 0)), so it is 0 for any
		/// non-empty result and no amount column contributes. Only totalForms and the AmtFederalTax
		/// sum carry data, for example two forms withholding 30.00 and 12.50 give 42.50.
		/// </summary>
		public static string Get1099GDataForAll(ref string filingMethod)
		{
			string WhereClause = string.Empty;
			string sQry = @"SELECT f.Id As Id, COUNT(1) AS totalForms,
                                            SUM(IfNull(frm.AmtFederalTax, 0)) AS FederalIncomeTaxWithheld,
                                            SUM(IfNull(0, 0)) AS TotalAmount,
                                            0 AS WithNEC
                                            FROM Filer f 
                                            INNER JOIN Recipient r ON f.Id = r.FilerId 
                                            INNER JOIN IrsFormData1099G frm ON r.Id = frm.RecipientId
                                            WHERE f.Id = @FilerId ";

			if (filingMethod == "0")
			{
				WhereClause = " and frm.IsEFile = 1 ";
			}
			else if (filingMethod == "1")
			{
				WhereClause = " and frm.IsEFile = 0 ";
			}

			return (sQry + WhereClause);
		}


		/// <summary>
		/// Returns the rebuild script for IrsFormData1099Int. State1 and State2 are declared NCHAR
		/// (10) here rather than NCHAR (2), but SQLite stores either length the same way.
		/// </summary>
		public static string CreateTable1099INT()
		{
			// DROP TABLE also removes any index on the old table. Among the four rebuild scripts,
			// only this one recreates an index afterwards, and it builds it after the rows are
			// copied back, so the index covers all restored rows.
			return @"DROP TABLE IF EXISTS sqlitestudio_temp_table;
				PRAGMA foreign_keys = 0;
				CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM IrsFormData1099Int;
				DROP TABLE IrsFormData1099Int;
				CREATE TABLE IrsFormData1099Int (
					Id                     INTEGER         PRIMARY KEY AUTOINCREMENT NOT NULL,
					RecipientId            INTEGER         NOT NULL,
					IrsForm1096Id          INT,
					RecipientIrsFormDataId INT,
					AccountNumber          NCHAR (20)      COLLATE NOCASE,
					IsFATCA                BIT             NOT NULL,
					IsSecondTaxIdNoted     BIT             NOT NULL,
					PayerRTN               NCHAR (20)      COLLATE NOCASE,
					InterestIncome         DECIMAL (13, 2),
					EarlyWithdrawal        DECIMAL (13, 2),
					USSavingsAndTreas      DECIMAL (13, 2),
					FederalIncome          DECIMAL (13, 2),
					Investment             DECIMAL (13, 2),
					ForeignTax             DECIMAL (13, 2),
					ForeignOrUSpossession  NCHAR (16)      COLLATE NOCASE,
					TaxExempt              DECIMAL (13, 2),
					SpecifiedPrivate       DECIMAL (13, 2),
					MarketDiscount         DECIMAL (13, 2),
					BondPremium            DECIMAL (13, 2),
					BondPremiumOnTreasury  DECIMAL (13, 2),
					BondPremiumOnTaxExempt DECIMAL (13, 2),
					TaxExemptAndCUSIPNo    NCHAR (20)      COLLATE NOCASE,
					State1                 NCHAR (10)      COLLATE NOCASE,
					State2                 NCHAR (10)      COLLATE NOCASE,
					StateIDNo1             NCHAR (20)      COLLATE NOCASE,
					StateIDNo2             NCHAR (20)      COLLATE NOCASE,
					StateTaxWithheld1      DECIMAL (13, 2),
					StateTaxWithheld2      DECIMAL (13, 2),
					IsVoid                 BIT             NOT NULL,
					IsCorrected            BIT             NOT NULL,
					TaxYear                INT             NOT NULL,
					IsPrinted              BIT             NOT NULL,
					ClientId               NCHAR (2)       NOT NULL COLLATE NOCASE,
					IsEFile                BIT             NOT NULL,
					IsFinished             BIT             NOT NULL,
					CONSTRAINT FK_IrsFormData1099INTRecipient FOREIGN KEY (RecipientId)
					REFERENCES Recipient (Id) ON DELETE NO ACTION
											  ON UPDATE NO ACTION);
				INSERT INTO IrsFormData1099Int (Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber,
                    IsFATCA, IsSecondTaxIdNoted, PayerRTN, InterestIncome, EarlyWithdrawal, USSavingsAndTreas, FederalIncome,
                    Investment, ForeignTax, ForeignOrUSpossession, TaxExempt, SpecifiedPrivate, MarketDiscount, BondPremium,
                    BondPremiumOnTreasury, BondPremiumOnTaxExempt, TaxExemptAndCUSIPNo, State1, State2, StateIDNo1, StateIDNo2,
                    StateTaxWithheld1, StateTaxWithheld2, IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished)
                SELECT Id, RecipientId, IrsForm1096Id, RecipientIrsFormDataId, AccountNumber, IsFATCA, IsSecondTaxIdNoted, PayerRTN,
                    InterestIncome, EarlyWithdrawal, USSavingsAndTreas, FederalIncome, Investment, ForeignTax, ForeignOrUSpossession,
                    TaxExempt, SpecifiedPrivate, MarketDiscount, BondPremium, BondPremiumOnTreasury, BondPremiumOnTaxExempt,
                    TaxExemptAndCUSIPNo, State1, State2, StateIDNo1, StateIDNo2, StateTaxWithheld1, StateTaxWithheld2,
                    IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished FROM sqlitestudio_temp_table;
				DROP TABLE sqlitestudio_temp_table;
				CREATE INDEX IX_FK_IrsFormData1099INTRecipient ON IrsFormData1099Int (RecipientId);
				PRAGMA foreign_keys = 1;";
		}

		/// <summary>
		/// Returns the 1099-INT summary. Withheld tax comes from the FederalIncome column, since
		/// this table has no AmtFederalTax. TotalAmount adds six column sums. For example,
		/// InterestIncome 80.00 plus TaxExempt 20.00 on one form, with the rest NULL, gives 100.00.
		/// </summary>
		public static string Get1099IntDataForAll(ref string filingMethod)
		{
			string WhereClause = string.Empty;
			// EarlyWithdrawal, Investment, ForeignTax, SpecifiedPrivate and BondPremiumOnTreasury
			// are not part of TotalAmount. The filingMethod filter is appended after this text,
			// exactly as in the other summaries.
			string sQry = @"SELECT f.Id As Id, COUNT(1) AS totalForms,
                                            SUM(IfNull(frm.FederalIncome, 0)) AS FederalIncomeTaxWithheld,
                                            SUM(IfNull(frm.InterestIncome, 0)) +
                                            SUM(IfNull(frm.USSavingsAndTreas, 0)) +
                                            SUM(IfNull(frm.TaxExempt, 0)) +
                                            SUM(IfNull(frm.MarketDiscount, 0)) +
                                            SUM(IfNull(frm.BondPremium, 0)) +
                                            SUM(IfNull(frm.BondPremiumOnTaxExempt, 0)) AS TotalAmount,
                                            0 AS WithNEC
                                            FROM Filer f 
                                            INNER JOIN Recipient r ON f.Id = r.FilerId 
                                            INNER JOIN IrsFormData1099Int frm ON r.Id = frm.RecipientId
                                            WHERE f.Id = @FilerId ";

			if (filingMethod == "0")
			{
				WhereClause = " and frm.IsEFile = 1 ";
			}
			else if (filingMethod == "1")
			{
				WhereClause = " and frm.IsEFile = 0 ";
			}

			return (sQry + WhereClause);
		}

		/// <summary>
		/// Returns a one-column query over IrsFormData1099Ltc. Running it raises a SQLite error if
		/// that table or its InsuredCity column is absent; otherwise it returns one row per stored
		/// record, possibly none.
		/// </summary>
		public static string Check1099Ltctable()
		{
			return @"Select InsuredCity from IrsFormData1099Ltc;";
		}

	}
}
