/*
 * Runs end to end against an in-memory SQLite database. Main loads the schema and inserts a
 * country, four business entities, one filer, three recipients and three 1099-MISC rows. It then
 * runs the SQL that QueryBuilder returns and prints what comes back. Every statement goes through
 * Command, which binds name/value pairs; Run, Scalar and Print differ only in how they execute it,
 * and each disposes the command afterwards.
 */
namespace LanraNix.Utilities.Example
{
	using System;
	using System.Data.SQLite;
	using System.IO;

	// Plays the tax software: builds a database from the part's Schema.sql, files a few 1099-MISC
	// forms for one filer, then runs a rebuild script, a view script and the totals query.
	internal static class Program
	{
		private static void Main()
		{
			// The :memory: database lives only as long as this connection, so every step must run
			// on it before the using block ends.
			using (var connection = new SQLiteConnection("Data Source=:memory:"))
			{
				connection.Open();
				// Schema.sql is read from the executable's directory, so it must be copied there
				// with the build.
				Run(connection, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
				// Inserted first so that the 'US' which AddEntity writes as the country code is
				// present in lkupCountry.
				Run(connection, "INSERT INTO lkupCountry (Code) VALUES (@Code)", "@Code", "US");
				AddEntity(connection, 1, "Acme Payroll Inc", null);
				// Entity 1, which has only a business name, becomes filer 1.
				Run(connection, "INSERT INTO Filer (Id, FilerEntityId) VALUES (1, 1)");
				AddEntity(connection, 2, null, "Ann");
				AddEntity(connection, 3, null, "Bob");
				AddEntity(connection, 4, null, "Cid");
				for (var id = 2; id <= 4; id++)
				{
					// The recipient Id and the entity Id are bound to the same @Id, so recipient 2
					// is entity 2 (Ann).
					Run(connection, "INSERT INTO Recipient (Id, FilerId, RecipientEntityId) VALUES (@Id, 1, @Id)", "@Id", id);
				}

				// Ann: rent, e-filed. Bob: nonemployee compensation, on paper. Cid: royalties, e-filed, not finished.
				AddMisc(connection, 2, true, true, "AmtRent", 1000.00m);
				AddMisc(connection, 3, false, true, "AmtNonEeCompensation", 600.00m);
				// The six totals and forms fill only one amount column per row: Ann's rent, Bob's
				// compensation and Cid's royalties.
				AddMisc(connection, 4, true, false, "AmtRoyalties", 250.00m);

				Run(connection, QueryBuilder.CreateTable1099MISC());
				// The count is read after the rebuild script runs, so it reflects whatever that
				// script left in the table.
				Console.WriteLine("CreateTable1099MISC kept " + Scalar(connection, "SELECT COUNT(*) FROM IrsFormData1099Misc") + " forms");

				Run(connection, QueryBuilder.CreateView1099MISC());
				Console.WriteLine("viewForm1099miscPerRecipientPerFiler (finished forms):");
				Print(connection, "SELECT P_NAME, R_FNAME, RENTS, NONEE_COM, ROYALTY FROM viewForm1099miscPerRecipientPerFiler");

				foreach (var method in new[] { "0", "1", "2" })
				{
					// A foreach variable is read-only and cannot be passed by ref, so each method
					// is copied into a local first.
					var filingMethod = method;
					Console.WriteLine("Get1099MiscDataForAll, filing method " + method + " (0 e-file, 1 paper, else both):");
					// The returned SQL is run with @FilerId bound to 1, the only filer inserted.
					Print(connection, QueryBuilder.Get1099MiscDataForAll(ref filingMethod), "@FilerId", 1);
				}
			}
		}

		private static void AddEntity(SQLiteConnection connection, int id, string entityName, string firstName)
		{
			// EntityName1 and PersNameFirst take whichever of the two is not null; a null binds as
			// SQL NULL.
			Run(connection, "INSERT INTO BusinessEntity (Id, EntityName1, PersNameFirst, AddressCountryCode) VALUES (@Id, @Name, @First, 'US')",
				"@Id", id, "@Name", entityName, "@First", firstName);
		}

		private static void AddMisc(SQLiteConnection connection, int recipientId, bool eFile, bool finished, string amountColumn, decimal amount)
		{
			// Only amountColumn is spliced into the SQL, so it must be a column name; all values
			// are bound. Withheld is a tenth of the amount, e.g. 100 for Ann's 1000.00 rent.
			Run(connection, "INSERT INTO IrsFormData1099Misc (RecipientId, " + amountColumn + ", AmtFederalIncomeTaxWithheld, IsFATCA, IsSecondTaxIdNoted, " +
				"IsSoldResaleProducts5000Plus, IsVoid, IsCorrected, TaxYear, IsPrinted, ClientId, IsEFile, IsFinished) " +
				"VALUES (@RecipientId, @Amount, @Withheld, 0, 0, 0, 0, 0, @TaxYear, 0, @ClientId, @EFile, @Finished)",
				"@RecipientId", recipientId, "@Amount", amount, "@Withheld", amount / 10, "@TaxYear", 2019, "@ClientId", "01",
				"@EFile", eFile, "@Finished", finished);
		}

		private static SQLiteCommand Command(SQLiteConnection connection, string sql, object[] parameters)
		{
			var command = new SQLiteCommand(sql, connection);
			// parameters alternates name and value, so it needs an even length: an odd one makes
			// parameters[i + 1] throw IndexOutOfRangeException, and a name that is not a string
			// throws InvalidCastException.
			for (var i = 0; i < parameters.Length; i += 2)
			{
				command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
			}

			return command;
		}

		private static void Run(SQLiteConnection connection, string sql, params object[] parameters)
		{
			using (var command = Command(connection, sql, parameters))
			{
				command.ExecuteNonQuery();
			}
		}

		private static object Scalar(SQLiteConnection connection, string sql)
		{
			// Binds no parameters and returns the first column of the first row.
			using (var command = Command(connection, sql, new object[0]))
			{
				return command.ExecuteScalar();
			}
		}

		private static void Print(SQLiteConnection connection, string sql, params object[] parameters)
		{
			// The reader is disposed before the command, in the reverse order of the using
			// statements.
			using (var command = Command(connection, sql, parameters))
			using (var reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					var line = "  ";
					for (var i = 0; i < reader.FieldCount; i++)
					{
						// Each row becomes one line of name=value pairs separated by two spaces; a
						// NULL column reads as DBNull and prints as nothing, so columns A = 1 and
						// B = NULL give "  A=1  B=  ".
						line += reader.GetName(i) + "=" + reader.GetValue(i) + "  ";
					}

					Console.WriteLine(line);
				}
			}
		}
	}
}
