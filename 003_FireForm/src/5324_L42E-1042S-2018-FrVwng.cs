/*
 * Turns tax-form records into filled PDF pages, using a PDF template embedded in the assembly.
 * Print and PrintToPDF follow the same path for each record. First LoadFromBase copies the
 * I1042SForm values into a Form1042S2018Fields. Then ToFieldData turns them into named field
 * values, and FillFormsData groups those lists into pages, appending the slot number on the page
 * to each name. The shared template stream and Generate object then get one ApplyDataToPage call
 * per page. Print saves the result to files and hands them to Render for printing, while
 * PrintToPDF returns the saved PDF as an in-memory stream.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using iTextSharp.text.pdf;


namespace FireForm
{
	/// <summary>
	/// A class which represents the Form1042S2018Fields form.
	/// </summary>
    [Serializable()]
	internal class Form1042S2018Fields
	{
		/// <summary>
		/// Properties that start with a digit-led box label carry a leading underscore so they are
		/// legal C# identifiers. ToFieldData writes the PDF field name without it, so
		/// _12b_Ch3_status_code_ is sent as "12b_Ch3_status_code_#".
		/// </summary>
		public string _12b_Ch3_status_code_ {get; set;}
		public string _12c_Ch4_status_code_ {get; set;}
		public string _13f_Ch3_status_code_ {get; set;}
		public string _13g_Ch4_status_code_ {get; set;}
		public string _15b_Ch3_status_code_ {get; set;}
		public string _15c_Ch4_status_code_ {get; set;}
		public string _15f_Country_code_ {get; set;}
		public string _16d_Ch3_status_code_ {get; set;}
		public string _16e_Ch4_status_code_ {get; set;}
		public string _3a_Exemption_Code_ {get; set;}
		public string _3b_Tax_rate_ {get; set;}
		public string _4a_Exemption_Code_ {get; set;}
		public string _4b_Tax_rate_ {get; set;}
		/// <summary>
		/// Nullable flags are passed unchanged to FieldDataBool, so a null here reaches the field
		/// writer as null rather than false.
		/// </summary>
		public Boolean? Amended_ {get; set;}
		public string Amendment_No_ {get; set;}
		public string Chapter_indicator_ {get; set;}
		public string Country_code_ {get; set;}
		/// <summary>
		/// Money amounts are nullable longs and are passed unchanged to FieldDataInt, so an unset
		/// amount stays null instead of becoming zero.
		/// </summary>
		public long? Federal_tax_withheld_ {get; set;}
		public string Foreign_tax_ID_ {get; set;}
		public string Foreign_taxpayer_ID_ {get; set;}
		public long? Gross_income_ {get; set;}
		public string Income_code_ {get; set;}
		public string Intermediary_address1_ {get; set;}
		public string Intermediary_address2_ {get; set;}
		public string Intermediary_city_ {get; set;}
		public string Intermediary_country_ {get; set;}
		public string Intermediary_entitys_EIN_ {get; set;}
		public string Intermediary_entitys_GIIN_ {get; set;}
		public string Intermediary_entitys_name1_ {get; set;}
		public string Intermediary_entitys_name2_ {get; set;}
		public string Intermediary_state_ {get; set;}
		public string Intermediary_zip_code_ {get; set;}
		public string LOB_code_ {get; set;}
		public string Name_of_state_ {get; set;}
		public long? Net_income_ {get; set;}
		public Boolean? Not_deposited_ {get; set;}
		public long? Overwitheld_tax_repaid_ {get; set;}
		public string Payers_entitys_GIIN_ {get; set;}
		public string Payers_name_ {get; set;}
		public string Payers_state_tax_no_ {get; set;}
		public string Payers_TIN_ {get; set;}
		public string Primary_Witholding_Agents_EIN_ {get; set;}
		public string Primary_Witholding_Agents_name1_ {get; set;}
		public string Primary_Witholding_Agents_name2_ {get; set;}
		public Boolean? Pro_rata_basis_reporting_ {get; set;}
		public string RECIPIENTS_account_number_ {get; set;}
		public string Recipients_address1_ {get; set;}
		public string Recipients_address2_ {get; set;}
		public string Recipients_City_ {get; set;}
		public string Recipients_country_ {get; set;}
		public string Recipients_country_code_ {get; set;}
		public string RECIPIENTS_day1_ {get; set;}
		public string RECIPIENTS_day2_ {get; set;}
		public string RECIPIENTS_foreign_tax_ID_ {get; set;}
		public string RECIPIENTS_GIIN_ {get; set;}
		public string RECIPIENTS_month1_ {get; set;}
		public string RECIPIENTS_month2_ {get; set;}
		public string Recipients_name1_ {get; set;}
		public string Recipients_name2_ {get; set;}
		public string Recipients_name3_ {get; set;}
		public string Recipients_state_ {get; set;}
		public string RECIPIENTS_US_TIN_ {get; set;}
		public string RECIPIENTS_year1_ {get; set;}
		public string RECIPIENTS_year2_ {get; set;}
		public string RECIPIENTS_year3_ {get; set;}
		public string RECIPIENTS_year4_ {get; set;}
		public string Recipients_zip_code_ {get; set;}
		public long? State_income_tax_withheld_ {get; set;}
		public long? Tax_paid_withholding_agent_ {get; set;}
		public long? Tax_withheld_other_agents_ {get; set;}
		public long? Total_witholding_credit_ {get; set;}
		public string Unique_Identifier_ {get; set;}
		public string Withhodling_agents_GIIN_ {get; set;}
		public string Withholding_Address1_ {get; set;}
		public string Withholding_Address2_ {get; set;}
		public string Withholding_agents_EIN_ {get; set;}
		public string Withholding_agents_name1_ {get; set;}
		public string Withholding_agents_name2_ {get; set;}
		public long? Withholding_allowance_ {get; set;}
		public string Withholding_City_ {get; set;}
		public string Withholding_country_ {get; set;}
		public string Withholding_state_ {get; set;}
		public string Withholding_zip_code_ {get; set;}
		public string Select_Recipient_ {get; set;}
		public string Select_Payer_ {get; set;}

		
		/// <summary>
		/// Builds one FieldData per mapped property, choosing FieldDataString, FieldDataBool or
		/// FieldDataInt to match the property's type. Values are passed as they are, including
		/// null. Every name ends in '#', and FillFormsData relies on that marker to append the slot
		/// number, so a new entry without '#' would keep its bare name on every slot. The name
		/// strings must match the template's field names exactly, because the property names are
		/// not used to find them.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			return new List<FieldData>
			{
				new FieldDataString(){Name = "12b_Ch3_status_code_#", Value = this._12b_Ch3_status_code_},
				new FieldDataString(){Name = "12c_Ch4_status_code_#", Value = this._12c_Ch4_status_code_},
				new FieldDataString(){Name = "13f_Ch3_status_code_#", Value = this._13f_Ch3_status_code_},
				new FieldDataString(){Name = "13g_Ch4_status_code_#", Value = this._13g_Ch4_status_code_},
				new FieldDataString(){Name = "15b_Ch3_status_code_#", Value = this._15b_Ch3_status_code_},
				new FieldDataString(){Name = "15c_Ch4_status_code_#", Value = this._15c_Ch4_status_code_},
				new FieldDataString(){Name = "15f_Country_code_#", Value = this._15f_Country_code_},
				new FieldDataString(){Name = "16d_Ch3_status_code_#", Value = this._16d_Ch3_status_code_},
				new FieldDataString(){Name = "16e_Ch4_status_code_#", Value = this._16e_Ch4_status_code_},
				new FieldDataString(){Name = "3a_Exemption_Code_#", Value = this._3a_Exemption_Code_},
				new FieldDataString(){Name = "3b_Tax_rate_#", Value = this._3b_Tax_rate_},
				new FieldDataString(){Name = "4a_Exemption_Code_#", Value = this._4a_Exemption_Code_},
				new FieldDataString(){Name = "4b_Tax_rate_#", Value = this._4b_Tax_rate_},
				new FieldDataBool(){Name = "Amended_#", Value = this.Amended_},
				new FieldDataString(){Name = "Amendment_No_#", Value = this.Amendment_No_},
				new FieldDataString(){Name = "Chapter_indicator_#", Value = this.Chapter_indicator_},
				new FieldDataString(){Name = "Country_code_#", Value = this.Country_code_},
				new FieldDataInt(){Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_},
				new FieldDataString(){Name = "Foreign_tax_ID_#", Value = this.Foreign_tax_ID_},
				new FieldDataString(){Name = "Foreign_taxpayer_ID_#", Value = this.Foreign_taxpayer_ID_},
				new FieldDataInt(){Name = "Gross_income_#", Value = this.Gross_income_},
				new FieldDataString(){Name = "Income_code_#", Value = this.Income_code_},
				new FieldDataString(){Name = "Intermediary_address1_#", Value = this.Intermediary_address1_},
				new FieldDataString(){Name = "Intermediary_address2_#", Value = this.Intermediary_address2_},
				new FieldDataString(){Name = "Intermediary_city_#", Value = this.Intermediary_city_},
				new FieldDataString(){Name = "Intermediary_country_#", Value = this.Intermediary_country_},
				new FieldDataString(){Name = "Intermediary_entitys_EIN_#", Value = this.Intermediary_entitys_EIN_},
				new FieldDataString(){Name = "Intermediary_entitys_GIIN_#", Value = this.Intermediary_entitys_GIIN_},
				new FieldDataString(){Name = "Intermediary_entitys_name1_#", Value = this.Intermediary_entitys_name1_},
				new FieldDataString(){Name = "Intermediary_entitys_name2_#", Value = this.Intermediary_entitys_name2_},
				new FieldDataString(){Name = "Intermediary_state_#", Value = this.Intermediary_state_},
				new FieldDataString(){Name = "Intermediary_zip_code_#", Value = this.Intermediary_zip_code_},
				new FieldDataString(){Name = "LOB_code_#", Value = this.LOB_code_},
				new FieldDataString(){Name = "Name_of_state_#", Value = this.Name_of_state_},
				new FieldDataInt(){Name = "Net_income_#", Value = this.Net_income_},
				new FieldDataBool(){Name = "Not_deposited_#", Value = this.Not_deposited_},
				new FieldDataInt(){Name = "Overwitheld_tax_repaid_#", Value = this.Overwitheld_tax_repaid_},
				new FieldDataString(){Name = "Payers_entitys_GIIN_#", Value = this.Payers_entitys_GIIN_},
				new FieldDataString(){Name = "Payers_name_#", Value = this.Payers_name_},
				new FieldDataString(){Name = "Payers_state_tax_no_#", Value = this.Payers_state_tax_no_},
				new FieldDataString(){Name = "Payers_TIN_#", Value = this.Payers_TIN_},
				new FieldDataString(){Name = "Primary_Witholding_Agents_EIN_#", Value = this.Primary_Witholding_Agents_EIN_},
				new FieldDataString(){Name = "Primary_Witholding_Agents_name1_#", Value = this.Primary_Witholding_Agents_name1_},
				new FieldDataString(){Name = "Primary_Witholding_Agents_name2_#", Value = this.Primary_Witholding_Agents_name2_},
				new FieldDataBool(){Name = "Pro_rata_basis_reporting_#", Value = this.Pro_rata_basis_reporting_},
				new FieldDataString(){Name = "RECIPIENTS_account_number_#", Value = this.RECIPIENTS_account_number_},
				new FieldDataString(){Name = "Recipients_address1_#", Value = this.Recipients_address1_},
				new FieldDataString(){Name = "Recipients_address2_#", Value = this.Recipients_address2_},
				new FieldDataString(){Name = "Recipients_City_#", Value = this.Recipients_City_},
				new FieldDataString(){Name = "Recipients_country_#", Value = this.Recipients_country_},
				new FieldDataString(){Name = "Recipients_country_code_#", Value = this.Recipients_country_code_},
				new FieldDataString(){Name = "RECIPIENTS_day1_#", Value = this.RECIPIENTS_day1_},
				new FieldDataString(){Name = "RECIPIENTS_day2_#", Value = this.RECIPIENTS_day2_},
				new FieldDataString(){Name = "RECIPIENTS_foreign_tax ID_#", Value = this.RECIPIENTS_foreign_tax_ID_},
				new FieldDataString(){Name = "RECIPIENTS_GIIN_#", Value = this.RECIPIENTS_GIIN_},
				new FieldDataString(){Name = "RECIPIENTS_month1_#", Value = this.RECIPIENTS_month1_},
				new FieldDataString(){Name = "RECIPIENTS_month2_#", Value = this.RECIPIENTS_month2_},
				new FieldDataString(){Name = "Recipients_name1_#", Value = this.Recipients_name1_},
				new FieldDataString(){Name = "Recipients_name2_#", Value = this.Recipients_name2_},
				new FieldDataString(){Name = "Recipients_name3_#", Value = this.Recipients_name3_},
				new FieldDataString(){Name = "Recipients_state_#", Value = this.Recipients_state_},
				new FieldDataString(){Name = "RECIPIENTS_US_TIN_#", Value = this.RECIPIENTS_US_TIN_},
				new FieldDataString(){Name = "RECIPIENTS_year1_#", Value = this.RECIPIENTS_year1_},
				new FieldDataString(){Name = "RECIPIENTS_year2_#", Value = this.RECIPIENTS_year2_},
				new FieldDataString(){Name = "RECIPIENTS_year3_#", Value = this.RECIPIENTS_year3_},
				new FieldDataString(){Name = "RECIPIENTS_year4_#", Value = this.RECIPIENTS_year4_},
				new FieldDataString(){Name = "Recipients_zip_code_#", Value = this.Recipients_zip_code_},
				new FieldDataInt(){Name = "State_income_tax_withheld_#", Value = this.State_income_tax_withheld_},
				new FieldDataInt(){Name = "Tax_paid_withholding_agent_#", Value = this.Tax_paid_withholding_agent_},
				new FieldDataInt(){Name = "Tax_withheld_other_agents_#", Value = this.Tax_withheld_other_agents_},
				new FieldDataInt(){Name = "Total_witholding_credit_#", Value = this.Total_witholding_credit_},
				new FieldDataString(){Name = "Unique_Identifier_#", Value = this.Unique_Identifier_},
				new FieldDataString(){Name = "Withhodling_agents_GIIN_#", Value = this.Withhodling_agents_GIIN_},
				new FieldDataString(){Name = "Withholding_Address1_#", Value = this.Withholding_Address1_},
				new FieldDataString(){Name = "Withholding_Address2_#", Value = this.Withholding_Address2_},
				new FieldDataString(){Name = "Withholding_agents_EIN_#", Value = this.Withholding_agents_EIN_},
				new FieldDataString(){Name = "Withholding_agents_name1_#", Value = this.Withholding_agents_name1_},
				new FieldDataString(){Name = "Withholding_agents_name2_#", Value = this.Withholding_agents_name2_},
				new FieldDataInt(){Name = "Withholding_allowance_#", Value = this.Withholding_allowance_},
				new FieldDataString(){Name = "Withholding_City_#", Value = this.Withholding_City_},
				new FieldDataString(){Name = "Withholding_country_#", Value = this.Withholding_country_},
				new FieldDataString(){Name = "Withholding_state_#", Value = this.Withholding_state_},
				new FieldDataString(){Name = "Withholding_zip_code_#", Value = this.Withholding_zip_code_}
			};
		}

		/// <summary>
		/// Removes the first character only when the string starts with an underscore followed by a
		/// digit, so "_12b_Ch3" becomes "12b_Ch3". "_Amended" and "_" come back unchanged. A null
		/// argument throws at value.Length.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// PDF field names cannot start with numbers
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			{
				// Substring(1) drops only that one underscore, so "__1" is not matched at all,
				// because its second character is not a digit.
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Copies every value one-to-one from the interface with no conversion, trimming or
		/// validation, and overwrites whatever this object held before. A null form throws a
		/// NullReferenceException on the first property read. The assignment order does not matter,
		/// because no assignment reads another property of this object.
		/// </summary>
		public void LoadFromBase(I1042SForm form)
		{
			// The nullable bool and long properties are copied straight across here, so nulls in
			// the source stay null in the PDF data.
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
			// These two selections are copied along with the rest. They are the only properties
			// that ToFieldData does not turn into a PDF field.
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Select_Payer_ = form.Select_Payer_;
		}
	}

	/// <summary>
	/// A class which manages printing for the Form1042S2018Fields form.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5324_L42E_1042S_2018_FrVwng
	{
		/// <summary>
		/// The resource name of the PDF file within the C# DLL
		/// </summary>
		public const string RESOURCE_NAME = @"5324_L42E-1042S-2018-FrVwng.pdf";

        /// <summary>
        /// Passed to FillFormsData as the number of form slots on one template page, and it matches
        /// the FormsPerPage value in the class attribute. With 1, each page holds one record and
        /// every '#' name gets the suffix "1", for example "Payers_name_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Builds the page data, fills the embedded template and sends the saved output to the
		/// printer through Render. The order is fixed: all pages must be applied to generate before
		/// SaveToFiles, and Render only sees what SaveToFiles returned. An empty forms list still
		/// opens the template and saves it with no data applied.
		/// </summary>
		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			// Holds one FieldData list per input record, in the same order as forms.
			var data = new List<List<FieldData>>();
			foreach (var f in forms)
			{
				// A fresh Form1042S2018Fields is created for each record so no value carries over
				// from the previous one.
				var formData = new Form1042S2018Fields();
				formData.LoadFromBase(f);
				data.Add(formData.ToFieldData());
			}

            // If we should be printing multiple copies on a page
		    var dataCopiesDuplicated = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			// The resource is looked up by the exact name in RESOURCE_NAME.
			// GetManifestResourceStream returns null when no resource has that name, and the null
			// would then be handed to Generate.
			var assembly = Assembly.GetExecutingAssembly();
			// Both the resource stream and the Generate object are disposed when the block ends,
			// after Render has finished printing.
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			using (var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
			{
				// Each element is one page's worth of suffixed fields, so this applies one page
				// per element in the order FillFormsData produced.
				foreach (var formData in dataCopiesDuplicated)
					generate.ApplyDataToPage(formData);

				// SaveToFiles returns the names of the files it wrote, and these are the only
				// input Render is given besides the pre-printed offsets.
				var saveFileNames = generate.SaveToFiles();
				// PrePrintedOffset and PrePrintedSizeOffset go only to Render, so they affect
				// printed placement but not the field data written into the PDF.
				using (var render = new Render(saveFileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
					render.PrintPdf();
			}
		}

		/// <summary>
		/// Returns every manifest resource name in the assembly and also writes each one to the
		/// console. GetManifestResourceStream accepts only these names, so RESOURCE_NAME has to
		/// equal one of them exactly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var retval = new List<string>();
			// Uses the assembly that declares this type, which is the same assembly that Print and
			// PrintToPDF read the template from with GetExecutingAssembly.
			string[] res = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string r in res)
			{
				retval.Add(r);
				Console.WriteLine(r);
			}
			return retval;
		}

		/// <summary>
		/// Follows the same data and page-filling steps as Print, but saves to a single temporary
		/// file instead of printing. It then reads the whole file into memory and deletes it before
		/// returning. The caller owns the returned MemoryStream and reads it from the start.
		/// </summary>
		public System.IO.Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			// Built exactly as in Print, so any field mapping change in ToFieldData affects both
			// outputs the same way.
			var data = new List<List<FieldData>>();
			foreach (var f in forms)
			{
				var formData = new Form1042S2018Fields();
				formData.LoadFromBase(f);
				data.Add(formData.ToFieldData());
			}

		    // If we should be printing multiple copies on a page
		    var dataCopiesDuplicated = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // The template is read from the same embedded resource as Print, with the same draft
            // and pre-printed flags passed to Generate.
            var assembly = Assembly.GetExecutingAssembly();
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			using (var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
			{
				// Pages are applied in FillFormsData order, which is the page order in the saved
				// PDF.
				foreach (var formData in dataCopiesDuplicated)
					generate.ApplyDataToPage(formData);

				// GetTempFileName creates an empty file with a unique name, which Save then writes
				// the PDF into.
				string tempFileName = Path.GetTempFileName();
				generate.Save(tempFileName);
				// The whole file is read into a byte array so the stream stays usable after the
				// temporary file is deleted and after generate is disposed.
				MemoryStream retval = new MemoryStream(System.IO.File.ReadAllBytes(tempFileName));
				// Places the read position at the first byte so the caller can read the PDF
				// without seeking.
				retval.Position = 0;
				// The file is removed only after its bytes are copied into memory.
				System.IO.File.Delete(tempFileName);
				// Returning from inside the using blocks still disposes generate and the resource
				// stream before the caller receives the MemoryStream.
				return retval;
			}
		}
		#region Private Methods
		/// <summary>
		/// Groups the per-record lists into per-page lists and appends a slot number (1 to
		/// numberOfFormsPerPage) to every field name containing '#'. In same-recipient mode, each
		/// record fills every slot of its own page. With 2 slots, "Payers_name_#" appears as both
		/// "Payers_name_#1" and "Payers_name_#2". In the other mode, records are packed into
		/// consecutive slots. With 2 slots and records A, B and C, page one has A in slot 1 and B
		/// in slot 2, and page two has C in slot 1. Empty input returns an empty list in both
		/// modes.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> retval = new List<List<FieldData>>();

            // Same recipient per page.
            if (sameRecipientPerPage)
            {
                // Produces exactly one page per record, so the page count equals data.Count.
                foreach (var formData in data)
                {
                    // A new list per record keeps one record's repeated fields from mixing into
                    // another record's page.
                    List<FieldData> newData = new List<FieldData>();
                    // The slot counter starts at 1 so the suffixes line up with the template's
                    // numbered fields "#1", "#2" and so on.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in formData)
                        {
                            // The suffix is applied to the clone, not to the entry in formData, so
                            // each slot gets its own name and the source list keeps its unsuffixed
                            // names.
                            var fieldData = field.Clone();
                            // Only names containing '#' are numbered, and any other name is added
                            // unchanged once per slot.
                            if (fieldData.Name.Contains(@"#"))
                            {
                                // Appends the slot number as text, so "Gross_income_#" becomes
                                // "Gross_income_#1" in slot 1.
                                fieldData.Name = fieldData.Name + @i;
                            }
                            newData.Add(fieldData);
                        }
                    }
                    // The page is complete once every slot is filled with this record's fields.
                    retval.Add(newData);
                }

            }

            // Different recipients per page
            else
            {
                // Slot numbering for packed pages starts at 1 and wraps back to 1 at the start of
                // each new page.
                int formOnPage = 1;
                // Collects the fields of every record placed on the current page until that page
                // is full.
                List<FieldData> newData = new List<FieldData>();
                // Records are placed in input order, so records next to each other in forms share
                // a page when more than one slot exists.
                foreach (var formData in data)
                {
                    foreach (FieldData field in formData)
                    {
                        // Cloning here too keeps the source lists unsuffixed while each placed
                        // copy gets the slot number of the page it lands on.
                        var fieldData = field.Clone();
                        if (fieldData.Name.Contains(@"#"))
                        {
                            // Uses the current slot number, so the second record on a page gets
                            // names ending in "#2".
                            fieldData.Name = fieldData.Name + @formOnPage;
                        }
                        newData.Add(fieldData);
                    }
                    // The page is complete once its last slot has been filled. With
                    // numberOfFormsPerPage set to 1, this is true after every record.
                    if (formOnPage >= numberOfFormsPerPage)
                    {
                        // Add all the fields to the data
                        retval.Add(newData);
                        // Set to 0 rather than 1 because the increment below runs on every pass,
                        // bringing the next record back to slot 1.
                        formOnPage = 0;
                        // A new list starts the next page, so later records are not added to the
                        // page already stored in retval.
                        newData = new List<FieldData>();
                    }
                    // Moves to the next slot for the next record, whether or not a page was just
                    // closed.
                    formOnPage++;
                }
                // Adds a final page that is only partly filled, such as record C alone in the
                // three-record, two-slot example. Its unused slots receive no data. The check is
                // false when the last page was already closed or when data was empty.
                if(newData.Count > 0) {
                    retval.Add(newData);
                }
            }
			// Each element of the result is passed to one ApplyDataToPage call by Print and
			// PrintToPDF.
			return retval;
		}
		#endregion
	}
}
