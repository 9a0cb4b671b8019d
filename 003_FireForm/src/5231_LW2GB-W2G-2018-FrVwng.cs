/*
 * Turns each IW2GWagerForm into a flat list of named PDF field values and writes them onto a PDF
 * template embedded in this assembly, one form per page. W2GFormRecord first copies the source
 * form's values in LoadFromBase, then ToFieldData emits field entries whose names end in "#". The
 * printing class runs these two steps for every record and groups the lists into pages with
 * FillFormsData, which appends a slot number to each "#" name. It then applies each page to the
 * PDF generator. Print sends the result to the printer through Render, while PrintToPDF returns it
 * as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFRender;
using PDFGenerate;
using System.Reflection;
using System.IO;

namespace FireForm
{
	/// <summary>
	/// Serializable snapshot of one W-2G record. LoadFromBase must run before ToFieldData;
	/// otherwise every field value it emits is null.
	/// </summary>
	[Serializable]
	class W2GFormRecord {
		public string Cashier_{ get; set; }
		public bool? CORRECTED_{ get; set; }
		public DateTime? Date_won_{ get; set; }
		public decimal? Federal_income_tax_withheld_{ get; set; }
		public string First_ID_{ get; set; }
		public decimal? Local_income_tax_withheld_{ get; set; }
		public decimal? Local_winnings_{ get; set; }
		public string Name_of_Locality_{ get; set; }
		public string PAYERS_city_state_country_zip{ get; set; }
		public string PAYERS_Federal_TIN_{ get; set; }
		public string PAYERS_name1_{ get; set; }
		public string PAYERS_name2_{ get; set; }
		public string PAYERS_street_address_{ get; set; }
		public string PAYERS_Telephone_number_{ get; set; }
		public string Race_{ get; set; }
		public decimal? Reportable_winnings_{ get; set; }
		public string Second_ID_{ get; set; }
		public string State_{ get; set; }
		public string State_identification_no_{ get; set; }
		public decimal? State_income_tax_withheld_{ get; set; }
		public decimal? State_winnings_{ get; set; }
		public string Transaction_{ get; set; }
		public string Type_of_wager_{ get; set; }
		public string Window_{ get; set; }
		public string WINNERS_City_State_Zip_{ get; set; }
		public string WINNERS_name1_{ get; set; }
		public string WINNERS_name2_{ get; set; }
		public string WINNERS_street_address_{ get; set; }
		public string Winners_TIN_{ get; set; }
		public decimal? Winnings_identical_wagers_{ get; set; }
		public bool? VOID_ { get; set; }

        /// <summary>
        /// The city, state, country and postal code parts kept here are what ToFieldData joins into
        /// the single PAYERS_city_state_country_zip# and WINNERS_City_State_Zip_# field values.
        /// </summary>
        public string WINNERS_city_ { get; set; }

		public string WINNERS_state_ { get; set; }

		public string WINNERS_country_ { get; set; }

		public string WINNERS_ZIP_ { get; set; }

        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }

        public string PAYERS_city_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_country_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Builds one entry per template field, each name ending in "#" so FillFormsData can append
        /// the slot number. The FieldData subclass chosen for each entry follows the property type:
        /// string, bool?, DateTime? or decimal?.
        /// </summary>
        public List<FieldData> ToFieldData()
		{
			// The two address lines are composed from their parts with the placeholders ordered
			// city, state, postal code (index 3), then country (index 2). For example, the parts
			// Springfield, IL, US, 62701 give "Springfield, IL 62701 US".
			return new List<FieldData> {
				new FieldDataString{ Name = "Cashier_#", Value = Cashier_ },
				new FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_ },
				new FieldDataDate{ Name = "Date_won_#", Value = Date_won_ },
				new FieldDataDecimal{ Name = "Federal_income_tax_withheld_#", Value = Federal_income_tax_withheld_ },
				new FieldDataString{ Name = "First_ID_#", Value = First_ID_ },
				new FieldDataDecimal{ Name = "Local_income_tax_withheld_#", Value = Local_income_tax_withheld_ },
				new FieldDataDecimal{ Name = "Local_winnings_#", Value = Local_winnings_ },
				new FieldDataString{ Name = "Name_of_Locality_#", Value = Name_of_Locality_ },
				new FieldDataString{ Name = "PAYERS_Federal_TIN_#", Value = PAYERS_Federal_TIN_ },
				new FieldDataString{ Name = "PAYERS_name1_#", Value = PAYERS_name1_ },
				new FieldDataString{ Name = "PAYERS_name2_#", Value = PAYERS_name2_ },
				new FieldDataString{ Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ },
				new FieldDataString{ Name = "PAYERS_Telephone_number_#", Value = PAYERS_Telephone_number_ },
				new FieldDataString{ Name = "Race_#", Value = Race_ },
				new FieldDataDecimal{ Name = "Reportable_winnings_#", Value = Reportable_winnings_ },
				new FieldDataString{ Name = "Second_ID_#", Value = Second_ID_ },
				new FieldDataString{ Name = "State_#", Value = State_ },
				new FieldDataString{ Name = "State_identification_no_#", Value = State_identification_no_ },
				new FieldDataDecimal{ Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_ },
				new FieldDataDecimal{ Name = "State_winnings_#", Value = State_winnings_ },
				new FieldDataString{ Name = "Transaction_#", Value = Transaction_ },
				new FieldDataString{ Name = "Type_of_wager_#", Value = Type_of_wager_ },
				new FieldDataString{ Name = "Window_#", Value = Window_ },
				new FieldDataString{ Name = "WINNERS_name1_#", Value = WINNERS_name1_ },
				new FieldDataString{ Name = "WINNERS_name2_#", Value = WINNERS_name2_ },
				new FieldDataString{ Name = "WINNERS_street_address_#", Value = WINNERS_street_address_ },
				new FieldDataString{ Name = "Winners_TIN_#", Value = Winners_TIN_ },
				new FieldDataDecimal{ Name = "Winnings_identical_wagers_#", Value = Winnings_identical_wagers_ },

				new FieldDataString{
					Name = "PAYERS_city_state_country_zip#",
					Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)
				},
				new FieldDataString{
					Name = "WINNERS_City_State_Zip_#",
					Value = "{0}, {1} {3} {2}".Format(WINNERS_city_, WINNERS_state_, WINNERS_country_, WINNERS_ZIP_)
				}
			};
		}

		/// <summary>
		/// Copies every value from the source form, including the split address parts that
		/// ToFieldData later joins. The source form is only read, and the record keeps no reference
		/// to it.
		/// </summary>
		public void LoadFromBase(IW2GWagerForm form)
		{
			CORRECTED_ = form.CORRECTED_;
			Reportable_winnings_ = form.Reportable_winnings_;
			Date_won_ = form.Date_won_;
			Type_of_wager_ = form.Type_of_wager_;
			Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
			Transaction_ = form.Transaction_;
			PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
			PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
			Window_ = form.Window_;
			WINNERS_name1_ = form.WINNERS_name1_;
			WINNERS_name2_ = form.WINNERS_name2_;
			Race_ = form.Race_;
			Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
			Cashier_ = form.Cashier_;
			Winners_TIN_ = form.Winners_TIN_;
			Second_ID_ = form.Second_ID_;
			First_ID_ = form.First_ID_;
			WINNERS_street_address_ = form.WINNERS_street_address_;
			State_winnings_ = form.State_winnings_;
			State_income_tax_withheld_ = form.State_income_tax_withheld_;
			Local_winnings_ = form.Local_winnings_;
			Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
			Name_of_Locality_ = form.Name_of_Locality_;
			State_ = form.State_;
			State_identification_no_ = form.State_identification_no_;
			PAYERS_name1_ = form.PAYERS_name1_;
			PAYERS_name2_ = form.PAYERS_name2_;
			PAYERS_street_address_ = form.PAYERS_street_address_;
			VOID_ = form.VOID_;
			WINNERS_city_ = form.WINNERS_city_;
			WINNERS_state_ = form.WINNERS_state_;
			WINNERS_country_ = form.WINNERS_country_;
			WINNERS_ZIP_ = form.WINNERS_ZIP_;
			Select_Recipient_ = form.Select_Recipient_;
			Select_Payer_ = form.Select_Payer_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_ = form.PAYERS_country_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
		}
	}

	/// <summary>
	/// The attribute repeats the year and a forms-per-page count of 1, but FillFormsData reads the
	/// FORMS_PER_PAGE constant, not the attribute.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5231_LW2GB_W2G_2018_FrVwng
	{
		/// <summary>
		/// Looked up with GetManifestResourceStream, which returns null when no embedded resource
		/// has exactly this name. GetListOfResources shows the names actually present.
		/// </summary>
		public const string RESOURCE_NAME = "5231_LW2GB-W2G-2018-FrVwng.pdf";
		/// <summary>
		/// With one form per page both grouping modes give the same result: each record becomes its
		/// own page, and every field name ends in "#1".
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// The steps run in a fixed order: convert every record, group the records into pages, open
		/// the template, apply the pages in list order, then render. An empty forms list reaches
		/// the generator with no pages applied.
		/// </summary>
		public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
		{
			var converted_data = new List<List<FieldData>>();
			foreach (var form in forms) {
				var data = new W2GFormRecord();
				data.LoadFromBase(form);
				converted_data.Add(data.ToFieldData());
			}
			// OneRecipientPerPage selects the mode that repeats a record across every slot of its
			// page. Any other FormKind packs consecutive records into slots.
			var data_to_print = FillFormsData(converted_data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			var resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			// The third argument is true only for the PrePrintedForm print type; the draft flag is
			// passed through unchanged.
			var generator = new PDFGenerate.Generate(resource_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page_data in data_to_print)
			{
				generator.ApplyDataToPage(page_data);
			}
			// The files saved by the generator are handed to Render together with the pre-printed
			// position and size offsets, and PrintPdf prints them.
			var printer = new Render(generator.SaveToFiles(), parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			printer.PrintPdf();
		}

		/// <summary>
		/// Fill the forms and return them as a PDF stream
		/// </summary>
		/// <param name="forms">List of forms to fill with data to be printed</param>
		/// <param name="parameters">Print parameters</param>
		public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
		{
			var converted_data = new List<List<FieldData>>();
			foreach (var form in forms) {
				var data = new W2GFormRecord();
				data.LoadFromBase(form);
				converted_data.Add(data.ToFieldData());
			}
			var data_to_print = FillFormsData(converted_data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			var resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new PDFGenerate.Generate(resource_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page_data in data_to_print)
			{
				generator.ApplyDataToPage(page_data);
			}

			// Save takes a file path, so the PDF passes through a temporary file whose bytes are
			// copied into memory before the file is deleted.
			var tempFilename = Path.GetTempFileName();
			generator.Save(tempFilename);

			var memoryStream = new MemoryStream(File.ReadAllBytes(tempFilename));
			// Rewinding lets the caller read from the first byte of the PDF.
			memoryStream.Position = 0;
			File.Delete(tempFilename);
			return memoryStream;
		}

		/// <summary>
		/// Method to list the resources available in this assembly.
		/// </summary>
		/// <returns></returns>
		public List<string> GetListOfResources()
		{
			var resources = new List<string>();
			// Each name is also written to the console, and the list keeps the order in which
			// GetManifestResourceNames returns the names.
			var rs = GetType().Assembly.GetManifestResourceNames();
			foreach (var r in rs) {
				resources.Add(r);
				Console.WriteLine(r);
			}
			return resources;
		}

		/// <summary>
		/// Method to fill the forms with data to be print
		/// </summary>
		/// <param name="data">List of Forms of data</param>
		/// <param name="numberOfFormsPerPage">Number of forms per page</param>
		/// <param name="sameRecipientPerPage">Option to have the same recipient filled in every form of a page</param>
		/// <returns></returns>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// Returns one inner list per page. An empty data list yields no pages in either mode.
			var output = new List<List<FieldData>>();

			if (sameRecipientPerPage) {
				// In same-recipient mode each record fills every slot of its own page. With
				// numberOfFormsPerPage 2, "Cashier_#" is added twice, as "Cashier_#1" and
				// "Cashier_#2".
				foreach (var form in data) {
					var page_data = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; ++i) {
						foreach (var field in form) {
							// The rename is made on the Clone result because the record's field
							// objects are read again for each slot. Renaming them in place would
							// stack suffixes, e.g. "Cashier_#1" and then "Cashier_#12".
							var field_copy = field.Clone();
							if (field_copy.Name.Contains("#")) {
								field_copy.Name = field_copy.Name + i.ToString();
							}
							page_data.Add(field_copy);
						}
					}
					output.Add(page_data);
				}
			} else {
				// In packing mode, incrementalValue is the 1-based slot the current record takes
				// on the page.
				int incrementalValue = 1;
				var pageData = new List<FieldData>();
				foreach (var form in data) {
					foreach (var field in form) {
						var field_copy = field.Clone();
						if (field_copy.Name.Contains("#")) {
							field_copy.Name = field_copy.Name + incrementalValue.ToString();
						}
						pageData.Add(field_copy);
					}
					// When the last slot is filled, the page is closed. The counter is set to 0 so
					// that the increment below starts the next page at slot 1.
					if (incrementalValue >= numberOfFormsPerPage) {
						output.Add(pageData);
						incrementalValue = 0;
						pageData = new List<FieldData>();
					}
					incrementalValue++;
				}
				// Adds the final, partly filled page. For example, three records at two per page
				// give one page with slots 1 and 2, and one with slot 1 only.
				if (pageData.Count > 0) {
					output.Add(pageData);
				}
			}
			return output;
		}
	}
}
