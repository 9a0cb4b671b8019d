/*
 * Builds three 1099-S form objects, prints them through one Print_ layout into a PDF stream and
 * copies that stream to the output file. The same forms and parameters can then go to the printer.
 */
namespace FireForm.Example
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	// Plays the tax software: one filer's three 1099-S forms, three to a page (layout 5162, Copy C),
	// written to the PDF named on the command line and, with --print, sent to the default printer.
	internal static class Program
	{
		private static int Main(string[] args)
		{
			// Without an output path, it writes the usage to stderr and exits with 2; a successful
			// run returns 0.
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: FireFormExample.exe out.pdf [--print]");
				return 2;
			}

			// The three sales differ in buyer's real estate tax: one positive amount, one null and
			// one negative.
			var forms = new List<IForm1099RealEstateSale>
			{
				Sale("111-11-1111", "Ann Archer", "12 Elm St", 250000.00m, 1800.25m, new DateTime(2018, 3, 9)),
				Sale("222-22-2222", "Bob Baker", "40 Oak Ave", 189500.50m, null, new DateTime(2018, 6, 21)),
				Sale("333-33-3333", "Cid Carter", "7 Pine Rd", 420000.00m, -312.40m, new DateTime(2018, 11, 2)),
			};
			// The other options keep their defaults: not a draft, and both pre-printed offsets at
			// Point.Empty.
			var parameters = new PrintParameters
			{
				FormKind = PrintParameters.FormKindEnum.OneRecipientPerForm,
				PrintType = PrintParameters.PrintTypeEnum.PlainPaper,
			};

			var layout = new Print_5162_LSC_1099S_2018_OUTPUT();
			using (var pdf = layout.PrintToPDF(forms, parameters))
			using (var file = File.Create(args[0]))
			{
				// The PDF is written before any printing, so the file exists even if printing then
				// fails.
				pdf.CopyTo(file);
			}
			Console.WriteLine("wrote " + args[0]);

			// Only an exact second argument of --print counts; any other extra argument is
			// ignored.
			if (args.Length > 1 && args[1] == "--print")
			{
				layout.Print(forms, parameters);
				Console.WriteLine("sent to the default printer");
			}
			return 0;
		}

		private static Form1099S Sale(string tin, string name, string address, decimal proceeds, decimal? buyersTax, DateTime closing)
		{
			// Every filer field is constant, so all forms share one filer; only the transferor's
			// TIN, name, address, amounts and closing date vary.
			return new Form1099S
			{
				FILERS_Name1_ = "Acme Title Co",
				FILERS_address1_ = "1 Main St",
				FILERS_city_ = "Springfield",
				FILERS_state_ = "IL",
				FILERS_country_code_ = "US",
				FILERS_ZIP_code_ = "62701",
				FILERS_federal_ID_no_ = "12-3456789",
				FILERS_telephone_number_ = "217-555-0100",
				TRANSFERORS_TIN_ = tin,
				TRANSFERORS_Name1_ = name,
				TRANSFERORS_Address_ = address,
				TRANSFERORS_city_ = "Springfield",
				TRANSFERORS_state_ = "IL",
				TRANSFERORS_country_ = "US",
				TRANSFERORS_ZIP_ = "62704",
				Address_legal_description_ = address + ", Springfield IL",
				Date_closing_ = closing,
				Gross_proceeds_ = proceeds,
				Buyers_realestate_tax_ = buyersTax,
				transferor_received_property_ = false,
				transferor_foreign_person_ = false,
			};
		}
	}
}
