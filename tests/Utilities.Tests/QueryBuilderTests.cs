/*
 * Runs QueryBuilder's SQL against a TestDatabase on SQLite and checks what it does to the rows:
 * table rebuilds that must keep the data, a view that lists only finished 1099-MISC forms,
 * per-filer totals chosen by a filing-method string, and checks that pass only on the layout the
 * matching CreateTable script builds. Each test seeds rows with Insert, runs SQL with Execute,
 * either straight from QueryBuilder or through TestDatabase.Script, and reads results with Rows.
 * Each test uses its own TestDatabase, disposed when its using block ends.
 */
namespace LanraNix.Utilities.Tests
{
	using System;
	using System.Data.SQLite;
	using System.Linq;
	using Xunit;

	public class QueryBuilderTests
	{
		// U1: the rebuild keeps every row and every value; a column the new layout adds is empty, and
		// the LTC script carries the old InsuredAddress2 into the new InsuredCity.
		[Theory]
		[InlineData(nameof(QueryBuilder.CreateTable1095B), "IrsFormData1095B", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1095C), "IrsFormData1095C", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1099B), "IrsFormData1099b", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1099DIV), "IrsFormData1099Div", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1099G), "IrsFormData1099G", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1099INT), "IrsFormData1099Int", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1099Ltc), "IrsFormData1099Ltc", "InsuredCity", "InsuredAddress2")]
		[InlineData(nameof(QueryBuilder.CreateTable1099MISC), "IrsFormData1099Misc", null, null)]
		[InlineData(nameof(QueryBuilder.CreateTable1099OID), "IrsFormData1099Oid", null, null)]
		public void CreateTableKeepsEveryRowAndValue(string script, string table, string movedTo, string movedFrom)
		{
			using (var db = new TestDatabase())
			{
				// table_info returns one row per column with its name and declared type, and those
				// drive the inserted values, so the test follows whatever layout the table has
				// before the script runs.
				var columns = db.Rows("PRAGMA table_info(" + table + ")");
				// Two rows with Id 1 and 2. For example, the column at index 3 of row 2 gets 2003,
				// or, if it is a DATE column, the date 2003 days after 2000-01-01 written as
				// yyyy-MM-dd.
				for (var row = 1; row <= 2; row++)
				{
					// Each column gets its own value, so a column copied into the wrong place shows.
					db.Insert(table, columns.Select((c, i) => ((string)c["name"], (object)(
						(string)c["name"] == "Id" ? row
						: (string)c["type"] == "DATE" ? new DateTime(2000, 1, 1).AddDays(row * 1000 + i).ToString("yyyy-MM-dd")
						: (object)(row * 1000 + i)))).ToArray());
				}

				// Both reads are ordered by Id, so before[row] and after[row] describe the same
				// record across the rebuild.
				var before = db.Rows("SELECT * FROM " + table + " ORDER BY Id");
				db.Execute(TestDatabase.Script(script));
				var after = db.Rows("SELECT * FROM " + table + " ORDER BY Id");

				Assert.Equal(2, after.Count);
				for (var row = 0; row < 2; row++)
				{
					foreach (var column in after[row].Keys)
					{
						// The moved column is compared with its old name's value; a column that
						// did not exist before the script must come out as DBNull.
						var source = column == movedTo ? movedFrom : column;
						Assert.Equal(before[row].TryGetValue(source, out var value) ? value : DBNull.Value, after[row][column]);
					}
				}
			}
		}

		[Fact]
		public void CreateTable1094CLeavesTheTableEmpty()
		{
			using (var db = new TestDatabase())
			{
				// A row is inserted first so that the empty result shows the script leaves no
				// rows, not that the table was empty to begin with.
				db.Insert("IrsFormData1094C", ("FilerId", 1), ("FilerContactFirstName", "Ann"));
				db.Execute(QueryBuilder.CreateTable1094C());
				Assert.Empty(db.Rows("SELECT * FROM IrsFormData1094C"));
			}
		}

		// U2
		[Fact]
		public void ViewListsFinishedFormsOnly()
		{
			using (var db = new TestDatabase())
			{
				db.Insert("IrsFormData1099Misc", ("RecipientId", 1), ("AmtRent", 100m), ("IsFinished", 1));
				db.Insert("IrsFormData1099Misc", ("RecipientId", 2), ("AmtRent", 200m), ("IsFinished", 0));
				// The test inserts no filer name, so the expected P_NAME "Entity1" has to come
				// from rows the TestDatabase already holds.
				db.Execute(QueryBuilder.CreateView1099MISC());

				var row = Assert.Single(db.Rows("SELECT * FROM viewForm1099miscPerRecipientPerFiler"));
				Assert.Equal(1L, row["PERSID"]);
				Assert.Equal(100m, row["RENTS"]);
				Assert.Equal("Entity1", row["P_NAME"]);
			}
		}

		// U3: one filer's 1099-MISC totals: e-filed rent 1,000.00 (100.00 withheld) and royalties 250.00,
		// paper nonemployee compensation 600.00; the second filer's form is not counted.
		[Theory]
		[InlineData("0", 2, 1250, 100, 0)]
		[InlineData("1", 1, 600, 0, 1)]
		[InlineData("2", 3, 1850, 100, 1)]
		public void MiscSumsOneFilersFormsByFilingMethod(string filingMethod, long count, decimal total, decimal withheld, long withNec)
		{
			using (var db = new TestDatabase())
			{
				db.Insert("IrsFormData1099Misc", ("RecipientId", 1), ("IsEFile", 1), ("AmtRent", 1000.00m), ("AmtFederalIncomeTaxWithheld", 100.00m));
				db.Insert("IrsFormData1099Misc", ("RecipientId", 2), ("IsEFile", 1), ("AmtRoyalties", 250.00m));
				db.Insert("IrsFormData1099Misc", ("RecipientId", 1), ("IsEFile", 0), ("AmtNonEeCompensation", 600.00m));
				// Recipient 3 is expected to belong to another filer, so its 999.00 is never
				// counted: with "2" the total is 1000 + 250 + 600 = 1850, not 2849, and with "0"
				// it is 1000 + 250 = 1250.
				db.Insert("IrsFormData1099Misc", ("RecipientId", 3), ("IsEFile", 0), ("AmtNonEeCompensation", 999.00m));

				// filingMethod goes in by ref, as the method's signature requires; the query runs
				// with FilerId bound to 1 and must give exactly one row.
				var row = Assert.Single(db.Rows(QueryBuilder.Get1099MiscDataForAll(ref filingMethod), ("FilerId", 1)));
				Assert.Equal(1L, row["Id"]);
				Assert.Equal(count, row["totalForms"]);
				Assert.Equal(total, Convert.ToDecimal(row["TotalAmount"]));
				Assert.Equal(withheld, Convert.ToDecimal(row["FederalIncomeTaxWithheld"]));
				Assert.Equal(withNec, row["WithNEC"]);
			}
		}

		// U3 for every form type: "0" counts the e-filed form, "1" the paper one, anything else both;
		// the other filer's form never.
		[Theory]
		[InlineData(nameof(QueryBuilder.Get1099BDataForAll), "IrsFormData1099b")]
		[InlineData(nameof(QueryBuilder.Get1099CDataForAll), "IrsFormData1099c")]
		[InlineData(nameof(QueryBuilder.Get1099CapDataForAll), "IrsFormData1099CAP")]
		[InlineData(nameof(QueryBuilder.Get1099DivDataForAll), "IrsFormData1099Div")]
		[InlineData(nameof(QueryBuilder.Get1099GDataForAll), "IrsFormData1099G")]
		[InlineData(nameof(QueryBuilder.Get1099IntDataForAll), "IrsFormData1099Int")]
		[InlineData(nameof(QueryBuilder.Get1099LtcDataForAll), "IrsFormData1099Ltc")]
		[InlineData(nameof(QueryBuilder.Get1099MiscDataForAll), "IrsFormData1099Misc")]
		[InlineData(nameof(QueryBuilder.Get1099OidDataForAll), "IrsFormData1099Oid")]
		[InlineData(nameof(QueryBuilder.Get1099PatrDataForAll), "IrsFormData1099PATR")]
		[InlineData(nameof(QueryBuilder.Get1099QDataForAll), "IrsFormData1099Q")]
		public void DataForAllCountsOneFilersFormsByFilingMethod(string query, string table)
		{
			using (var db = new TestDatabase())
			{
				db.Insert(table, ("RecipientId", 1), ("IsEFile", 1));
				db.Insert(table, ("RecipientId", 2), ("IsEFile", 0));
				db.Insert(table, ("RecipientId", 3), ("IsEFile", 1));

				// A null method stands for "anything else" and counts both forms of filer 1
				// (recipients 1 and 2), while "0" and "1" each count one; if recipient 3's e-filed
				// form were counted, "0" would give 2.
				foreach (var (filingMethod, count) in new[] { ("0", 1L), ("1", 1L), (null, 2L) })
				{
					var sql = TestDatabase.Script(query, filingMethod);
					Assert.Equal(count, Assert.Single(db.Rows(sql, ("FilerId", 1)))["totalForms"]);
				}
			}
		}

		// U4: after the table's CreateTable script the check runs; without the column or the table it fails.
		[Theory]
		[InlineData(nameof(QueryBuilder.Check1094Ctable), nameof(QueryBuilder.CreateTable1094C), "IrsFormData1094C")]
		[InlineData(nameof(QueryBuilder.Check1099Ltctable), nameof(QueryBuilder.CreateTable1099Ltc), "IrsFormData1099Ltc")]
		public void CheckSucceedsOnCurrentLayoutOnly(string check, string create, string table)
		{
			using (var db = new TestDatabase())
			{
				// The check must first succeed on the table exactly as the matching CreateTable
				// script builds it.
				db.Execute(TestDatabase.Script(create));
				db.Execute(TestDatabase.Script(check));

				// The table keeps its name but only Id, RecipientId and FilerId, so the columns
				// the check reads are gone and it has to throw SQLiteException.
				db.Execute("DROP TABLE " + table + "; CREATE TABLE " + table + " (Id INTEGER PRIMARY KEY, RecipientId, FilerId)");
				Assert.Throws<SQLiteException>(() => db.Execute(TestDatabase.Script(check)));

				// With the table dropped altogether, the check has to fail as well.
				db.Execute("DROP TABLE " + table);
				Assert.Throws<SQLiteException>(() => db.Execute(TestDatabase.Script(check)));
			}
		}
	}
}
