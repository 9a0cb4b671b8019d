/*
 * Turns each I1099GForm record into a list of named PDF field values and fills an embedded PDF
 * template with them, then either prints the result or returns it as a stream. The internal class
 * copies a record through LoadFromBase and then builds its field list in ToFieldData, so those two
 * calls must run in that order. The print class collects one field list per record and regroups
 * the lists into pages with FillFormsData, which appends a slot number to every field name. It
 * then gives each page list to Generate. Print and PrintToPDF share that path and differ only in
 * what happens to the filled template.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Holds one record's values in nullable properties, so a value missing in the source stays
	/// null. A new instance has every property null and ToFieldData reads them directly, so
	/// LoadFromBase has to run first.
	/// </summary>
	[Serializable()]
    internal class _5157_LGB_1099G_2018_Backer_FrVwing
    {
        public string Account_number_ { get; set; }
		public decimal? Agriculture_payments_ { get; set; }
		public long? Box2_amount_taxyear_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public decimal? Market_gain_ { get; set; }
		public string PAYERS_address1_ { get; set; }
		public string PAYERS_address2_ { get; set; }
		public string PAYERS_city_state_country_zip_ { get; set; }
		public string PAYERS_Name1_ { get; set; }
		public string PAYERS_Name2_ { get; set; }
		public string PAYERS_telephone_no_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public string RECIPIENTS_address_1_ { get; set; }
		public string RECIPIENTS_address_2_ { get; set; }
		public string RECIPIENTS_city_state_country_zip_ { get; set; }
		public string RECIPIENTS_name_1_ { get; set; }
		public string RECIPIENTS_name_2_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public decimal? RTAA_payments_ { get; set; }
		public string State_a1_ { get; set; }
		public string State_b1_ { get; set; }
		public string State_identification_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public decimal? StateLocal_Tax_RefundsCredits_ { get; set; }
		public decimal? Taxable_grants_ { get; set; }
		public bool? trade_business_income_ { get; set; }
		public decimal? Unemployment_compensation_ { get; set; }
		public bool? VOID_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_code_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_postal_code_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }

		/// <summary>
		/// Builds one field per template slot, and every name ends in '#' so FillFormsData can
		/// append the slot number: 'Market_gain_#' becomes 'Market_gain_#1'. The field type follows
		/// the property type, and the long? box 2 value goes through FieldDataInt. The two city
		/// lines are built from their separate parts, not from the *_city_state_country_zip_
		/// properties.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// The two address lines use the format '{0}, {1} {3} {2}', which puts the postal code
			// before the country: city C, state S, country K and postal P give 'C, S P K'.
			// string.Format renders null arguments as empty, so four null parts give a comma
			// followed by three spaces, not an empty string.
			var result = new List<FieldData>{
			    new FieldDataString { Name = "Account_number_#", Value = Account_number_},
			    new FieldDataDecimal { Name = "Agriculture_payments_#", Value = Agriculture_payments_},
			    new FieldDataInt { Name = "Box2_amount_taxyear_#", Value = Box2_amount_taxyear_},
			    new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_},
			    new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
			    new FieldDataDecimal { Name = "Market_gain_#", Value = Market_gain_},
			    new FieldDataString { Name = "PAYERS_address1_#", Value = PAYERS_address1_},
			    new FieldDataString { Name = "PAYERS_address2_#", Value = PAYERS_address2_},
			    new FieldDataString { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_},
			    new FieldDataString { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_},
			    new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
			    new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
			    new FieldDataString { Name = "RECIPIENTS_address_1_#", Value = RECIPIENTS_address_1_},
			    new FieldDataString { Name = "RECIPIENTS_address_2_#", Value = RECIPIENTS_address_2_},
			    new FieldDataString { Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_},
			    new FieldDataString { Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_},
			    new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
			    new FieldDataDecimal { Name = "RTAA_payments_#", Value = RTAA_payments_},
			    new FieldDataString { Name = "State_a1_#", Value = State_a1_},
			    new FieldDataString { Name = "State_b1_#", Value = State_b1_},
			    new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_},
			    new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_},
			    new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_},
			    new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_},
			    new FieldDataDecimal { Name = "StateLocal_Tax_RefundsCredits_#", Value = StateLocal_Tax_RefundsCredits_},
			    new FieldDataDecimal { Name = "Taxable_grants_#", Value = Taxable_grants_},
			    new FieldDataBool { Name = "trade_business_income_#", Value = trade_business_income_},
			    new FieldDataDecimal { Name = "Unemployment_compensation_#", Value = Unemployment_compensation_},
			    new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_)},
			    new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)}
			};
			return result;
		}

		/// <summary>
		/// Drops the leading underscore only when a digit follows it: '_5157' becomes '5157', while
		/// '_a', '_' and '5' come back unchanged. A null value throws at value.Length.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
		    if (value.Length >= 2
		        && value[0] == '_'
		        && char.IsDigit(value[1]))
		    {
		        return value.Substring(1);
		    }
		    return value;
		}

		/// <summary>
		/// Copies each property from the source record by plain assignment, with no conversion,
		/// defaulting or checks. A null form throws on the first member access.
		/// </summary>
		public void LoadFromBase(I1099GForm form)
		{
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
			RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
			RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
			Account_number_ = form.Account_number_;
			Unemployment_compensation_ = form.Unemployment_compensation_;
			Box2_amount_taxyear_ = form.Box2_amount_taxyear_;
			Taxable_grants_ = form.Taxable_grants_;
			RTAA_payments_ = form.RTAA_payments_;
			CORRECTED_ = form.CORRECTED_;
			Agriculture_payments_ = form.Agriculture_payments_;
			Market_gain_ = form.Market_gain_;
			State_a1_ = form.State_a1_;
			State_identification_a_ = form.State_identification_a_;
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			State_b1_ = form.State_b1_;
			State_identification_b_ = form.State_identification_b_;
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
			RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
			PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			PAYERS_Name2_ = form.PAYERS_Name2_;
			PAYERS_Name1_ = form.PAYERS_Name1_;
			PAYERS_address1_ = form.PAYERS_address1_;
			PAYERS_address2_ = form.PAYERS_address2_;
			StateLocal_Tax_RefundsCredits_ = form.StateLocal_Tax_RefundsCredits_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			trade_business_income_ = form.trade_business_income_;
			VOID_ = form.VOID_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_code_ = form.PAYERS_country_code_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			Select_Payer_ = form.Select_Payer_;
			Select_Recipient_ = form.Select_Recipient_;
		}
    }

    /// <summary>
    /// FormVariation records the year and FORMS_PER_PAGE. With one slot per page, both branches of
    /// FillFormsData give one page per record, with every numbered field suffixed '1'.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5157_LGB_1099G_2018_Backer_FrVwing
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no embedded resource has exactly this name.
        /// GetListOfResources shows the names that are actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5157_LGB-1099G-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Maps each record to its field list in input order and groups the lists into page data.
        /// It then fills the template once per page list and hands the saved files to Render
        /// together with the two preprinted offsets from the parameters.
        /// </summary>
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
        	List<List<FieldData>> data = new List<List<FieldData>>();
			foreach(I1099GForm form in forms)
			{
				_5157_LGB_1099G_2018_Backer_FrVwing printForm = new _5157_LGB_1099G_2018_Backer_FrVwing();
				printForm.LoadFromBase(form);
				data.Add(printForm.ToFieldData());
			}
			// OneRecipientPerPage selects the branch of FillFormsData that repeats a record on its
			// own page. Any other FormKind packs records into consecutive slots.
			var dataForPrinting = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
            var assembly = Assembly.GetExecutingAssembly();
            // The template stream stays open for the whole fill and print and is disposed when the
            // block ends.
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				// Pages are applied one at a time, in the order FillFormsData produced them.
				foreach(var formData in dataForPrinting)
					g.ApplyDataToPage(formData);
				var filesToPrint = g.SaveToFiles();
                var render = new Render(filesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
            }
        }
		
		/// <summary>
		/// Returns every manifest resource name in this class's assembly and writes each one to the
		/// console, which helps when checking RESOURCE_NAME.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var result = new List<string>();
			
			var manifestResourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach(var m in manifestResourceNames)
			{
				result.Add(m);
				Console.WriteLine(m);
			}
			
			return result;
		}

        /// <summary>
        /// Does the same mapping, pagination and fill as Print. The filled PDF is saved to a
        /// temporary file, read fully into memory and the file deleted, so the caller gets a
        /// MemoryStream positioned at 0, holding no file handle, which the caller disposes.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
        	List<List<FieldData>> data = new List<List<FieldData>>();
			foreach(I1099GForm form in forms)
			{
				_5157_LGB_1099G_2018_Backer_FrVwing printForm = new _5157_LGB_1099G_2018_Backer_FrVwing();
				printForm.LoadFromBase(form);
				data.Add(printForm.ToFieldData());
			}
			var dataForPrinting = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var formData in dataForPrinting)
					g.ApplyDataToPage(formData);
				// GetTempFileName creates an empty file with a unique name, and g.Save then writes
				// to that path.
				string filePath = Path.GetTempFileName();
				g.Save(filePath);
				var mem = new MemoryStream(File.ReadAllBytes(filePath));
				mem.Position = 0;
				// The bytes are already held by the MemoryStream, so deleting the file does not
				// affect the returned stream.
				File.Delete(filePath);
				return mem;
            }
        }

        /// <summary>
        /// Turns per-record field lists into per-page lists by appending a slot number to each
        /// field name that contains '#'. With sameRecipientPerPage, each record gets its own page
        /// and is repeated in slots 1 to numberOfFormsPerPage. Otherwise records fill slots in
        /// order, and a page closes when its last slot is used. An empty data list gives no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> dataForPrinting = new List<List<FieldData>>();
			if(sameRecipientPerPage)
			{
				foreach(var formData in data)
				{
					List<FieldData> formDataForPrinting = new List<FieldData>();
					// Repeats the whole record once per slot: with 3 slots, 'Market_gain_#'
					// appears as '#1', '#2' and '#3' on one page.
					for(int i=1; i<=numberOfFormsPerPage; i++)
						foreach(var f in formData)
						{
							FieldData clone = f.Clone();
							// Only names containing '#' are numbered; any other name is added to
							// every slot unchanged.
							if(clone.Name.Contains("#"))
								clone.Name = clone.Name + i.ToString();
							formDataForPrinting.Add(clone);
						}
					dataForPrinting.Add(formDataForPrinting);
				}
			}
			else
			{
				// nextToFill is the 1-based slot for the next record. With 3 slots and 4 records,
				// records go to slots 1, 2 and 3, and the page closes. The counter is reset to 0
				// and incremented to 1, and the fourth record lands in slot 1 of a second page.
				int nextToFill = 1;
				List<FieldData> formDataForPrinting = new List<FieldData>();
				foreach(var formData in data)
				{
					foreach(var f in formData)
					{
						FieldData clone = f.Clone();
						if(clone.Name.Contains("#"))
							clone.Name = clone.Name + nextToFill.ToString();
						formDataForPrinting.Add(clone);
					}
					if(nextToFill >= numberOfFormsPerPage)
					{
						dataForPrinting.Add(formDataForPrinting);
						nextToFill = 0;
						formDataForPrinting = new List<FieldData>();
					}
					nextToFill++;
				}
				// Adds the last, partly filled page. When the record count is an exact multiple of
				// the slot count, this list is empty here and no blank page is added.
				if(formDataForPrinting.Count > 0)
					dataForPrinting.Add(formDataForPrinting);
			}
			return dataForPrinting;
		}
    }
}
