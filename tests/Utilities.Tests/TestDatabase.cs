/*
 * Builds a throwaway SQLite database for the utility tests and gives them small helpers to run
 * statements, insert rows and read results. The constructor opens the in-memory connection, runs
 * the schema script and seeds the rows; every later call uses the same connection, so the data
 * lasts exactly as long as the instance. Execute, Insert and Rows all build their commands through
 * Command, which binds each named value as an @-prefixed parameter.
 */
namespace LanraNix.Utilities.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Data.SQLite;
	using System.IO;

	// An in-memory database made from the part's Schema.sql, with one filer (Id 1, recipients 1 and 2)
	// and a second filer (Id 2, recipient 3).
	internal sealed class TestDatabase : IDisposable
	{
		private readonly SQLiteConnection connection = new SQLiteConnection("Data Source=:memory:");

		public TestDatabase()
		{
			// The connection must be open before the schema runs, and an in-memory SQLite database
			// exists only while this connection stays open, so Dispose discards all data.
			connection.Open();
			// Schema.sql is read from the test's output folder, so it has to be copied there; the
			// whole script is passed as one command text.
			Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
			// The entities inserted below use this code as their AddressCountryCode.
			Execute("INSERT INTO lkupCountry (Code) VALUES ('US')");
			// Entities 1 and 2 become the filers and 3 and 4 the recipients; entity 4 is a
			// recipient of both filers.
			for (var id = 1; id <= 4; id++)
			{
				Insert("BusinessEntity", ("Id", id), ("EntityName1", "Entity" + id), ("AddressCountryCode", "US"));
			}

			Insert("Filer", ("Id", 1), ("FilerEntityId", 1));
			Insert("Filer", ("Id", 2), ("FilerEntityId", 2));
			Insert("Recipient", ("Id", 1), ("FilerId", 1), ("RecipientEntityId", 3));
			Insert("Recipient", ("Id", 2), ("FilerId", 1), ("RecipientEntityId", 4));
			Insert("Recipient", ("Id", 3), ("FilerId", 2), ("RecipientEntityId", 4));
		}

		// Runs a QueryBuilder method by name and returns its SQL.
		public static string Script(string name, params object[] args) =>
			(string)typeof(QueryBuilder).GetMethod(name).Invoke(null, args);

		public void Execute(string sql, params (string Name, object Value)[] parameters)
		{
			using (var command = Command(sql, parameters))
			{
				command.ExecuteNonQuery();
			}
		}

		public void Insert(string table, params (string Name, object Value)[] values)
		{
			var names = new List<string>();
			foreach (var value in values)
			{
				names.Add(value.Name);
			}

			// Table and column names are joined into the text while only values are bound, so
			// ("Id", 1), ("FilerId", 2) on table t gives INSERT INTO t (Id, FilerId) VALUES (@Id,
			// @FilerId).
			Execute("INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")", values);
		}

		public List<Dictionary<string, object>> Rows(string sql, params (string Name, object Value)[] parameters)
		{
			var rows = new List<Dictionary<string, object>>();
			using (var command = Command(sql, parameters))
			using (var reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					// Keys ignore case; if two result columns share a name, the later one
					// overwrites the earlier.
					var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
					for (var i = 0; i < reader.FieldCount; i++)
					{
						row[reader.GetName(i)] = reader.GetValue(i);
					}

					rows.Add(row);
				}
			}

			return rows;
		}

		public void Dispose() => connection.Dispose();

		private SQLiteCommand Command(string sql, (string Name, object Value)[] parameters)
		{
			// The caller owns the returned command and disposes it.
			var command = new SQLiteCommand(sql, connection);
			foreach (var parameter in parameters)
			{
				command.Parameters.AddWithValue("@" + parameter.Name, parameter.Value);
			}

			return command;
		}
	}
}
