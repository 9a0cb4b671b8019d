/*
 * Turns a list of I1042SForm records into filled copies of a PDF template embedded in the
 * assembly, and either prints them or returns the PDF as a stream. Each record is copied into a
 * Form1042SData3, which flattens it into named FieldData entries whose names end in "#".
 * FillFormsData then groups those lists into pages and appends a slot number to every "#" name, so
 * each field lands in one form slot on its page. Print and PrintToPDF follow the same path and
 * differ only at the end: Print saves page files and hands them to Render, while PrintToPDF saves
 * to a temporary file and reads it back into memory.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFRender;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Serializable holder for one form's printable values. The nullable bool and long properties
	/// let an unset value travel as null instead of false or 0, and ToFieldData passes each value
	/// on unchanged.
	/// </summary>
	[Serializable]
	class Form1042SData3
	{
		/// <summary>
		/// Each property here maps to the template field with the same name plus "#". A bool?
		/// becomes a FieldDataBool, a long? becomes a FieldDataInt, and every string becomes a
		/// FieldDataString.
		/// </summary>
		public bool? Amended_ { get; set; }
		public string Amendment_No_ { get; set; }
		public string Chapter_indicator_ { get; set; }
		public string Country_code_ { get; set; }
		public long? Federal_tax_withheld_ { get; set; }
		public string Foreign_tax_ID_ { get; set; }
		public string Foreign_taxpayer_ID_ { get; set; }
		public long? Gross_income_ { get; set; }
		public string Income_code_ { get; set; }
		public string Intermediary_address1_ { get; set; }
		public string Intermediary_address2_ { get; set; }
		public string Intermediary_city_ { get; set; }
		public string Intermediary_country_ { get; set; }
		public string Intermediary_entitys_EIN_ { get; set; }
		public string Intermediary_entitys_GIIN_ { get; set; }
		public string Intermediary_entitys_name1_ { get; set; }
		public string Intermediary_entitys_name2_ { get; set; }
		public string Intermediary_state_ { get; set; }
		public string Intermediary_zip_code_ { get; set; }
		public string LOB_code_ { get; set; }
		public string Name_of_state_ { get; set; }
		public long? Net_income_ { get; set; }
		public bool? Not_deposited_ { get; set; }
		public long? Overwitheld_tax_repaid_ { get; set; }
		public string Payers_entitys_GIIN_ { get; set; }
		public string Payers_name_ { get; set; }
		public string Payers_state_tax_no_ { get; set; }
		public string Payers_TIN_ { get; set; }
		public string Primary_Witholding_Agents_EIN_ { get; set; }
		public string Primary_Witholding_Agents_name1_ { get; set; }
		public string Primary_Witholding_Agents_name2_ { get; set; }
		public bool? Pro_rata_basis_reporting_ { get; set; }
		public string RECIPIENTS_account_number_ { get; set; }
		public string Recipients_address1_ { get; set; }
		public string Recipients_address2_ { get; set; }
		public string Recipients_City_ { get; set; }
		public string Recipients_country_ { get; set; }
		public string Recipients_country_code_ { get; set; }
		public string RECIPIENTS_day1_ { get; set; }
		public string RECIPIENTS_day2_ { get; set; }
		public string RECIPIENTS_foreign_tax_ID_ { get; set; }
		public string RECIPIENTS_GIIN_ { get; set; }
		public string RECIPIENTS_month1_ { get; set; }
		public string RECIPIENTS_month2_ { get; set; }
		public string Recipients_name1_ { get; set; }
		public string Recipients_name2_ { get; set; }
		public string Recipients_name3_ { get; set; }
		public string Recipients_state_ { get; set; }
		public string RECIPIENTS_US_TIN_ { get; set; }
		public string RECIPIENTS_year1_ { get; set; }
		public string RECIPIENTS_year2_ { get; set; }
		public string RECIPIENTS_year3_ { get; set; }
		public string RECIPIENTS_year4_ { get; set; }
		public string Recipients_zip_code_ { get; set; }
		public long? State_income_tax_withheld_ { get; set; }
		public long? Tax_paid_withholding_agent_ { get; set; }
		public long? Tax_withheld_other_agents_ { get; set; }
		public long? Total_witholding_credit_ { get; set; }
		public string Unique_Identifier_ { get; set; }
		public string Withhodling_agents_GIIN_ { get; set; }
		public string Withholding_Address1_ { get; set; }
		public string Withholding_Address2_ { get; set; }
		public string Withholding_agents_EIN_ { get; set; }
		public string Withholding_agents_name1_ { get; set; }
		public string Withholding_agents_name2_ { get; set; }
		public long? Withholding_allowance_ { get; set; }
		public string Withholding_City_ { get; set; }
		public string Withholding_country_ { get; set; }
		public string Withholding_state_ { get; set; }
		public string Withholding_zip_code_ { get; set; }

		/// <summary>
		/// Field names that start with a digit can't be C# identifiers, so these properties carry a
		/// leading underscore that ToFieldData leaves out of the field name: _12b_Ch3_status_code_
		/// is emitted as "12b_Ch3_status_code_#".
		/// </summary>
		public string _12b_Ch3_status_code_ { get; set; }
		public string _12c_Ch4_status_code_ { get; set; }
		public string _13f_Ch3_status_code_ { get; set; }
		public string _13g_Ch4_status_code_ { get; set; }
		public string _15b_Ch3_status_code_ { get; set; }
		public string _15c_Ch4_status_code_ { get; set; }
		public string _15f_Country_code_ { get; set; }
		public string _16d_Ch3_status_code_ { get; set; }
		public string _16e_Ch4_status_code_ { get; set; }
		public string _3a_Exemption_Code_ { get; set; }
		public string _3b_Tax_rate_ { get; set; }
		public string _4a_Exemption_Code_ { get; set; }
		public string _4b_Tax_rate_ { get; set; }

		public string Select_Recipient_ { get; set; }
		public string Select_Payer_ { get; set; }

		/// <summary>
		/// Builds one entry per printable property in a new list on each call. Each entry is named
		/// after its template field and ends in "#", and FillFormsData later appends the slot
		/// number to that name: "Gross_income_#" becomes "Gross_income_#1" in slot 1. Values are
		/// passed through as they are, null included. When a property is added, it needs an entry
		/// here as well as an assignment in LoadFromBase.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			return new List<FieldData>() {
                new FieldDataString() { Name = "12b_Ch3_status_code_#", Value = this._12b_Ch3_status_code_ },
                new FieldDataString() { Name = "12c_Ch4_status_code_#", Value = this._12c_Ch4_status_code_ },
                new FieldDataString() { Name = "13f_Ch3_status_code_#", Value = this._13f_Ch3_status_code_ },
                new FieldDataString() { Name = "13g_Ch4_status_code_#", Value = this._13g_Ch4_status_code_ },
                new FieldDataString() { Name = "15b_Ch3_status_code_#", Value = this._15b_Ch3_status_code_ },
                new FieldDataString() { Name = "15c_Ch4_status_code_#", Value = this._15c_Ch4_status_code_ },
                new FieldDataString() { Name = "15f_Country_code_#", Value = this._15f_Country_code_ },
                new FieldDataString() { Name = "16d_Ch3_status_code_#", Value = this._16d_Ch3_status_code_ },
                new FieldDataString() { Name = "16e_Ch4_status_code_#", Value = this._16e_Ch4_status_code_ },
                new FieldDataString() { Name = "3a_Exemption_Code_#", Value = this._3a_Exemption_Code_ },
                new FieldDataString() { Name = "3b_Tax_rate_#", Value = this._3b_Tax_rate_ },
                new FieldDataString() { Name = "4a_Exemption_Code_#", Value = this._4a_Exemption_Code_ },
                new FieldDataString() { Name = "4b_Tax_rate_#", Value = this._4b_Tax_rate_ },
                new FieldDataBool() { Name = "Amended_#", Value = this.Amended_ },
                new FieldDataString() { Name = "Amendment_No_#", Value = this.Amendment_No_ },
                new FieldDataString() { Name = "Chapter_indicator_#", Value = this.Chapter_indicator_ },
                new FieldDataString() { Name = "Country_code_#", Value = this.Country_code_ },
                new FieldDataInt() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ },
                new FieldDataString() { Name = "Foreign_tax_ID_#", Value = this.Foreign_tax_ID_ },
                new FieldDataString() { Name = "Foreign_taxpayer_ID_#", Value = this.Foreign_taxpayer_ID_ },
                new FieldDataInt() { Name = "Gross_income_#", Value = this.Gross_income_ },
                new FieldDataString() { Name = "Income_code_#", Value = this.Income_code_ },
                new FieldDataString() { Name = "Intermediary_address1_#", Value = this.Intermediary_address1_ },
                new FieldDataString() { Name = "Intermediary_address2_#", Value = this.Intermediary_address2_ },
                new FieldDataString() { Name = "Intermediary_city_#", Value = this.Intermediary_city_ },
                new FieldDataString() { Name = "Intermediary_country_#", Value = this.Intermediary_country_ },
                new FieldDataString() { Name = "Intermediary_entitys_EIN_#", Value = this.Intermediary_entitys_EIN_ },
                new FieldDataString() { Name = "Intermediary_entitys_GIIN_#", Value = this.Intermediary_entitys_GIIN_ },
                new FieldDataString() { Name = "Intermediary_entitys_name1_#", Value = this.Intermediary_entitys_name1_ },
                new FieldDataString() { Name = "Intermediary_entitys_name2_#", Value = this.Intermediary_entitys_name2_ },
                new FieldDataString() { Name = "Intermediary_state_#", Value = this.Intermediary_state_ },
                new FieldDataString() { Name = "Intermediary_zip_code_#", Value = this.Intermediary_zip_code_ },
                new FieldDataString() { Name = "LOB_code_#", Value = this.LOB_code_ },
                new FieldDataString() { Name = "Name_of_state_#", Value = this.Name_of_state_ },
                new FieldDataInt() { Name = "Net_income_#", Value = this.Net_income_ },
                new FieldDataBool() { Name = "Not_deposited_#", Value = this.Not_deposited_ },
                new FieldDataInt() { Name = "Overwitheld_tax_repaid_#", Value = this.Overwitheld_tax_repaid_ },
                new FieldDataString() { Name = "Payers_entitys_GIIN_#", Value = this.Payers_entitys_GIIN_ },
                new FieldDataString() { Name = "Payers_name_#", Value = this.Payers_name_ },
                new FieldDataString() { Name = "Payers_state_tax_no_#", Value = this.Payers_state_tax_no_ },
                new FieldDataString() { Name = "Payers_TIN_#", Value = this.Payers_TIN_ },
                new FieldDataString() { Name = "Primary_Witholding_Agents_EIN_#", Value = this.Primary_Witholding_Agents_EIN_ },
                new FieldDataString() { Name = "Primary_Witholding_Agents_name1_#", Value = this.Primary_Witholding_Agents_name1_ },
                new FieldDataString() { Name = "Primary_Witholding_Agents_name2_#", Value = this.Primary_Witholding_Agents_name2_ },
                new FieldDataBool() { Name = "Pro_rata_basis_reporting_#", Value = this.Pro_rata_basis_reporting_ },
                new FieldDataString() { Name = "RECIPIENTS_account_number_#", Value = this.RECIPIENTS_account_number_ },
                new FieldDataString() { Name = "Recipients_address1_#", Value = this.Recipients_address1_ },
                new FieldDataString() { Name = "Recipients_address2_#", Value = this.Recipients_address2_ },
                new FieldDataString() { Name = "Recipients_City_#", Value = this.Recipients_City_ },
                new FieldDataString() { Name = "Recipients_country_#", Value = this.Recipients_country_ },
                new FieldDataString() { Name = "Recipients_country_code_#", Value = this.Recipients_country_code_ },
                new FieldDataString() { Name = "RECIPIENTS_day1_#", Value = this.RECIPIENTS_day1_ },
                new FieldDataString() { Name = "RECIPIENTS_day2_#", Value = this.RECIPIENTS_day2_ },
                new FieldDataString() { Name = "RECIPIENTS_foreign_tax ID_#", Value = this.RECIPIENTS_foreign_tax_ID_ },
                new FieldDataString() { Name = "RECIPIENTS_GIIN_#", Value = this.RECIPIENTS_GIIN_ },
                new FieldDataString() { Name = "RECIPIENTS_month1_#", Value = this.RECIPIENTS_month1_ },
                new FieldDataString() { Name = "RECIPIENTS_month2_#", Value = this.RECIPIENTS_month2_ },
                new FieldDataString() { Name = "Recipients_name1_#", Value = this.Recipients_name1_ },
                new FieldDataString() { Name = "Recipients_name2_#", Value = this.Recipients_name2_ },
                new FieldDataString() { Name = "Recipients_name3_#", Value = this.Recipients_name3_ },
                new FieldDataString() { Name = "Recipients_state_#", Value = this.Recipients_state_ },
                new FieldDataString() { Name = "RECIPIENTS_US_TIN_#", Value = this.RECIPIENTS_US_TIN_ },
                new FieldDataString() { Name = "RECIPIENTS_year1_#", Value = this.RECIPIENTS_year1_ },
                new FieldDataString() { Name = "RECIPIENTS_year2_#", Value = this.RECIPIENTS_year2_ },
                new FieldDataString() { Name = "RECIPIENTS_year3_#", Value = this.RECIPIENTS_year3_ },
                new FieldDataString() { Name = "RECIPIENTS_year4_#", Value = this.RECIPIENTS_year4_ },
                new FieldDataString() { Name = "Recipients_zip_code_#", Value = this.Recipients_zip_code_ },
                new FieldDataInt() { Name = "State_income_tax_withheld_#", Value = this.State_income_tax_withheld_ },
                new FieldDataInt() { Name = "Tax_paid_withholding_agent_#", Value = this.Tax_paid_withholding_agent_ },
                new FieldDataInt() { Name = "Tax_withheld_other_agents_#", Value = this.Tax_withheld_other_agents_ },
                new FieldDataInt() { Name = "Total_witholding_credit_#", Value = this.Total_witholding_credit_ },
                new FieldDataString() { Name = "Unique_Identifier_#", Value = this.Unique_Identifier_ },
                new FieldDataString() { Name = "Withhodling_agents_GIIN_#", Value = this.Withhodling_agents_GIIN_ },
                new FieldDataString() { Name = "Withholding_Address1_#", Value = this.Withholding_Address1_ },
                new FieldDataString() { Name = "Withholding_Address2_#", Value = this.Withholding_Address2_ },
                new FieldDataString() { Name = "Withholding_agents_EIN_#", Value = this.Withholding_agents_EIN_ },
                new FieldDataString() { Name = "Withholding_agents_name1_#", Value = this.Withholding_agents_name1_ },
                new FieldDataString() { Name = "Withholding_agents_name2_#", Value = this.Withholding_agents_name2_ },
                new FieldDataInt() { Name = "Withholding_allowance_#", Value = this.Withholding_allowance_ },
                new FieldDataString() { Name = "Withholding_City_#", Value = this.Withholding_City_ },
                new FieldDataString() { Name = "Withholding_country_#", Value = this.Withholding_country_ },
                new FieldDataString() { Name = "Withholding_state_#", Value = this.Withholding_state_ },
                new FieldDataString() { Name = "Withholding_zip_code_#", Value = this.Withholding_zip_code_ },
            };
		}

		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);

			return value;
		}

		/// <summary>
		/// Copies the values from the interface one property at a time, with no conversion,
		/// trimming or null checks. A null form throws NullReferenceException at the first read.
		/// The assignments don't depend on each other, so their order has no effect.
		/// </summary>
		public void LoadFromBase(I1042SForm form)
		{
			this.Unique_Identifier_ = form.Unique_Identifier_;
			this.Amended_ = form.Amended_;
			this.Amendment_No_ = form.Amendment_No_;
			this.Income_code_ = form.Income_code_;
			this.Gross_income_ = form.Gross_income_;
			this.Chapter_indicator_ = form.Chapter_indicator_;
			this.RECIPIENTS_US_TIN_ = form.RECIPIENTS_US_TIN_;
			this._3a_Exemption_Code_ = form._3a_Exemption_Code_;
			this._4a_Exemption_Code_ = form._4a_Exemption_Code_;
			this._3b_Tax_rate_ = form._3b_Tax_rate_;
			this._4b_Tax_rate_ = form._4b_Tax_rate_;
			this.Withholding_allowance_ = form.Withholding_allowance_;
			this.Net_income_ = form.Net_income_;
			this.RECIPIENTS_GIIN_ = form.RECIPIENTS_GIIN_;
			this.RECIPIENTS_foreign_tax_ID_ = form.RECIPIENTS_foreign_tax_ID_;
			this.LOB_code_ = form.LOB_code_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.RECIPIENTS_account_number_ = form.RECIPIENTS_account_number_;
			this.Not_deposited_ = form.Not_deposited_;
			this.Tax_withheld_other_agents_ = form.Tax_withheld_other_agents_;
			this.RECIPIENTS_month1_ = form.RECIPIENTS_month1_;
			this.RECIPIENTS_month2_ = form.RECIPIENTS_month2_;
			this.RECIPIENTS_day1_ = form.RECIPIENTS_day1_;
			this.RECIPIENTS_day2_ = form.RECIPIENTS_day2_;
			this.RECIPIENTS_year1_ = form.RECIPIENTS_year1_;
			this.RECIPIENTS_year2_ = form.RECIPIENTS_year2_;
			this.RECIPIENTS_year3_ = form.RECIPIENTS_year3_;
			this.RECIPIENTS_year4_ = form.RECIPIENTS_year4_;
			this.Overwitheld_tax_repaid_ = form.Overwitheld_tax_repaid_;
			this.Primary_Witholding_Agents_name1_ = form.Primary_Witholding_Agents_name1_;
			this.Total_witholding_credit_ = form.Total_witholding_credit_;
			this.Primary_Witholding_Agents_name2_ = form.Primary_Witholding_Agents_name2_;
			this.Primary_Witholding_Agents_EIN_ = form.Primary_Witholding_Agents_EIN_;
			this.Pro_rata_basis_reporting_ = form.Pro_rata_basis_reporting_;
			this.Tax_paid_withholding_agent_ = form.Tax_paid_withholding_agent_;
			this.Intermediary_entitys_EIN_ = form.Intermediary_entitys_EIN_;
			this.Withholding_agents_EIN_ = form.Withholding_agents_EIN_;
			this.Withhodling_agents_GIIN_ = form.Withhodling_agents_GIIN_;
			this._15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
			this.Country_code_ = form.Country_code_;
			this.Foreign_taxpayer_ID_ = form.Foreign_taxpayer_ID_;
			this.Withholding_Address1_ = form.Withholding_Address1_;
			this.Withholding_Address2_ = form.Withholding_Address2_;
			this.Intermediary_city_ = form.Intermediary_city_;
			this.Intermediary_state_ = form.Intermediary_state_;
			this.Intermediary_country_ = form.Intermediary_country_;
			this.Intermediary_zip_code_ = form.Intermediary_zip_code_;
			this.Withholding_City_ = form.Withholding_City_;
			this.Withholding_zip_code_ = form.Withholding_zip_code_;
			this.Payers_TIN_ = form.Payers_TIN_;
			this.Recipients_name1_ = form.Recipients_name1_;
			this.Recipients_name2_ = form.Recipients_name2_;
			this.Recipients_country_code_ = form.Recipients_country_code_;
			this.Payers_entitys_GIIN_ = form.Payers_entitys_GIIN_;
			this._16d_Ch3_status_code_ = form._16d_Ch3_status_code_;
			this.Recipients_name3_ = form.Recipients_name3_;
			this.Recipients_address2_ = form.Recipients_address2_;
			this.State_income_tax_withheld_ = form.State_income_tax_withheld_;
			this.Payers_state_tax_no_ = form.Payers_state_tax_no_;
			this.Name_of_state_ = form.Name_of_state_;
			this.Recipients_City_ = form.Recipients_City_;
			this.Recipients_state_ = form.Recipients_state_;
			this.Recipients_zip_code_ = form.Recipients_zip_code_;
			this.Recipients_address1_ = form.Recipients_address1_;
			this.Recipients_country_ = form.Recipients_country_;
			this.Withholding_state_ = form.Withholding_state_;
			this.Withholding_country_ = form.Withholding_country_;
			this._16e_Ch4_status_code_ = form._16e_Ch4_status_code_;
			this._15c_Ch4_status_code_ = form._15c_Ch4_status_code_;
			this.Payers_name_ = form.Payers_name_;
			this._12b_Ch3_status_code_ = form._12b_Ch3_status_code_;
			this._12c_Ch4_status_code_ = form._12c_Ch4_status_code_;
			this.Withholding_agents_name2_ = form.Withholding_agents_name2_;
			this.Withholding_agents_name1_ = form.Withholding_agents_name1_;
			this.Foreign_tax_ID_ = form.Foreign_tax_ID_;
			this._15f_Country_code_ = form._15f_Country_code_;
			this.Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
			this.Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
			this.Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
			this.Intermediary_address1_ = form.Intermediary_address1_;
			this.Intermediary_address2_ = form.Intermediary_address2_;
			this._13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
			this._13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Select_Payer_ = form.Select_Payer_;
		}
	}

	/// <summary>
	/// Printer for the one-form-per-page layout. The attribute's FormsPerPage and the
	/// FORMS_PER_PAGE constant both hold 1, but only the constant is passed to FillFormsData by the
	/// code below.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5322_L42C_1042S_2018_FrVwng
	{
		/// <summary>
		/// GetManifestResourceStream matches this name exactly against the assembly's manifest
		/// resource names and returns null when none matches. GetListOfResources shows the names
		/// the assembly really holds.
		/// </summary>
		public const string RESOURCE_NAME = "5322_L42C-1042S-2018-FrVwng.pdf";
		/// <summary>
		/// With a value of 1, both grouping modes in FillFormsData give one page per form, with
		/// every field name suffixed by 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Fills one template page for each group that FillFormsData returns, then prints the saved
		/// page files through Render. FormKind chooses how forms are grouped, while IsDraft and the
		/// pre-printed flag are only passed on to Generate.
		/// </summary>
		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			// One field list per input form, kept in input order.
			List<List<FieldData>> dataForEachForm = new List<List<FieldData>>();
			foreach (I1042SForm form in forms)
			{
				// A fresh object for each form keeps the forms' values apart. LoadFromBase has to
				// run before ToFieldData, or every value in the list would be null.
				Form1042SData3 actualForm = new Form1042SData3();
				actualForm.LoadFromBase(form);

				dataForEachForm.Add(actualForm.ToFieldData());
			}

			// OneRecipientPerPage selects the branch that repeats a single form in every slot of
			// its page. Any other FormKind packs consecutive forms into the slots.
			List<List<FieldData>> dataForEachPage = FillFormsData(dataForEachForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly asm = Assembly.GetExecutingAssembly();
			// Generation and saving both happen inside this using block, because the generator is
			// built on the template stream and the stream is disposed when the block ends.
			using (Stream stream = asm.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The third argument is true only for PrintTypeEnum.PrePrintedForm.
				Generate pdfGenerator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				// ApplyDataToPage runs once per grouped page, in order; an empty forms list means
				// it is never called.
				foreach (List<FieldData> pageData in dataForEachPage)
					pdfGenerator.ApplyDataToPage(pageData);

				// SaveToFiles returns the file names that Render then prints.
				List<string> printedPdfPages = pdfGenerator.SaveToFiles();

				// The pre-printed offsets are passed to Render whatever the print type.
				Render pdfRender = new Render(printedPdfPages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				pdfRender.PrintPdf();
			}
		}

		/// <summary>
		/// Diagnostic listing of every manifest resource name in this class's assembly, written to
		/// the console and also returned. It is useful for checking that RESOURCE_NAME matches an
		/// entry exactly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> actualResources = new List<string>();
			string[] resourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach (var resource in resourceNames)
			{
				actualResources.Add(resource);
				Console.WriteLine(resource);
			}
			return actualResources;
		}

		/// <summary>
		/// Same steps as Print up to generation, but the whole document is returned as an in-memory
		/// stream instead of being printed. The caller owns the returned stream.
		/// </summary>
		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> dataForEachForm = new List<List<FieldData>>();
			foreach (I1042SForm form in forms)
			{
				Form1042SData3 actualForm = new Form1042SData3();
				actualForm.LoadFromBase(form);

				dataForEachForm.Add(actualForm.ToFieldData());
			}

			// The grouping is the same as in Print, so both outputs lay out pages in the same way.
			List<List<FieldData>> dataForEachPage = FillFormsData(dataForEachForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly asm = Assembly.GetExecutingAssembly();
			using (Stream stream = asm.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate pdfGenerator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> pageData in dataForEachPage)
					pdfGenerator.ApplyDataToPage(pageData);

				// GetTempFileName creates an empty file and returns its path, and Save then writes
				// the finished document into it.
				string printedPdfFile = Path.GetTempFileName();
				pdfGenerator.Save(printedPdfFile);
				// Reading all the bytes into memory before deleting the file lets the returned
				// stream outlive the temporary file.
				MemoryStream ms = new MemoryStream(File.ReadAllBytes(printedPdfFile));
				// Rewinding to the start lets the caller read the PDF from its first byte.
				ms.Position = 0;
				File.Delete(printedPdfFile);

				// Returning from inside the using block still disposes the template stream, but it
				// doesn't dispose ms.
				return ms;
			}
		}

		/// <summary>
		/// Regroups the per-form field lists into per-page lists and appends the slot number to
		/// each name that contains "#". The ApplyDataToPage loops call ApplyDataToPage once per
		/// returned list, so the result's order is the page order.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				// Each form gets a page of its own that holds numberOfFormsPerPage copies of its
				// fields, and copy k gets the suffix k. With 2 per page, "Payers_name_#" appears
				// as "Payers_name_#1" and "Payers_name_#2" with the same value.
				foreach (List<FieldData> pageData in data)
				{
					List<FieldData> newPageData = new List<FieldData>();

					for (int formNum = 1; formNum <= numberOfFormsPerPage; ++formNum)
					{
						foreach (FieldData fieldData in pageData)
						{
							// The suffix is added to the object Clone returns, not to the entry in
							// data. The same source list is walked once per slot, so renaming a
							// shared Name in place would turn "#1" into "#12" on the second pass.
							FieldData fieldDataClone = fieldData.Clone();

							// Only names with a "#" are numbered, and every name ToFieldData
							// builds has one. Entries without a "#" would be copied with their
							// names unchanged.
							if (fieldDataClone.Name.Contains("#"))
								fieldDataClone.Name = fieldDataClone.Name + formNum;

							newPageData.Add(fieldDataClone);
						}
					}

					result.Add(newPageData);
				}
			}
			else
			{
				// Packs consecutive forms onto a page, each one in the next slot. formCount is the
				// slot of the form being added, starting at 1.
				int formCount = 1;
				List<FieldData> newPageData = new List<FieldData>();
				foreach (List<FieldData> pageData in data)
				{
					foreach (FieldData fieldData in pageData)
					{
						// Cloning before renaming leaves the caller's lists untouched by the added
						// suffixes.
						FieldData fieldDataClone = fieldData.Clone();

						if (fieldDataClone.Name.Contains("#"))
							fieldDataClone.Name = fieldDataClone.Name + formCount;

						newPageData.Add(fieldDataClone);
					}

					// The page is full once the current form has filled the last slot. It is then
					// emitted, and a new list is started for the next page.
					if (formCount >= numberOfFormsPerPage)
					{
						result.Add(newPageData);
						// Resetting to 0 just before the increment below makes the next form start
						// at slot 1 instead of 2.
						formCount = 0;
						newPageData = new List<FieldData>();
					}

					formCount++;
				}

				// Keeps a last page that isn't full. With 3 forms and 2 per page, the pages are
				// [form1 as #1, form2 as #2] and [form3 as #1]. Empty data adds nothing here.
				if (newPageData.Count > 0)
					result.Add(newPageData);
			}

			// Empty input gives an empty list in both branches, so no page is filled.
			return result;
		}
	}
}
