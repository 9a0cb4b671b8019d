/*
 * Fills a 1042-S PDF template stored as an embedded resource with data from I1042SForm objects,
 * then either prints the result or returns it as a stream. Each input form is copied into a fresh
 * Form1042SData4 by LoadFromBase. ToFieldData turns it into a list of named FieldData values whose
 * names end in "#". FillFormsData groups those lists into pages and appends a slot number after
 * each "#". Generate then applies every page list to the template. Print saves the output to files
 * and sends them to Render, while PrintToPDF saves to a temporary file and hands the bytes back in
 * a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;



// ReSharper disable All
namespace FireForm
{
	/// <summary>
	/// Flat, serializable holder for one 1042-S record. Its properties mirror the I1042SForm
	/// members that LoadFromBase copies, and it is the only source ToFieldData reads from. Names
	/// that start with a digit carry a leading underscore because a C# identifier cannot begin with
	/// a digit.
	/// </summary>
	[Serializable]
	internal class Form1042SData4 
	{
	         
	         

	         /// <summary>
	         /// The underscore-prefixed properties map to PDF fields whose names have no
	         /// underscore, so "_12b_Ch3_status_code_" fills "12b_Ch3_status_code_#".
	         /// </summary>
	         public string _12b_Ch3_status_code_ { get;set; }
	         public string _12c_Ch4_status_code_ { get;set; }
	         public string _13f_Ch3_status_code_ { get;set; }
	         public string _13g_Ch4_status_code_ { get;set; }
	         public string _15b_Ch3_status_code_ { get;set; }
	         public string _15c_Ch4_status_code_ { get;set; }
	         public string _15f_Country_code_ { get;set; }
	         public string _16d_Ch3_status_code_ { get;set; }
	         public string _16e_Ch4_status_code_ { get;set; }
	         public string _3a_Exemption_Code_ { get;set; }
	         public string _3b_Tax_rate_ { get;set; }
	         public string _4a_Exemption_Code_ { get;set; }
	         public string _4b_Tax_rate_ { get;set; }
	         /// <summary>
	         /// Nullable flags are passed to FieldDataBool unchanged, so null stays distinct from
	         /// false when the field is written.
	         /// </summary>
	         public bool? Amended_ { get;set; }
	         public string Amendment_No_ { get;set; }
	         public string Chapter_indicator_ { get;set; }
	         public string Country_code_ { get;set; }
	         /// <summary>
	         /// Amounts are nullable longs and are handed to FieldDataInt as they are, with no
	         /// conversion or rounding in this class.
	         /// </summary>
	         public long? Federal_tax_withheld_ { get;set; }
	         public string Foreign_tax_ID_ { get;set; }
	         public string Foreign_taxpayer_ID_ { get;set; }
	         public long? Gross_income_ { get;set; }
	         public string Income_code_ { get;set; }
	         public string Intermediary_address1_ { get;set; }
	         public string Intermediary_address2_ { get;set; }
	         public string Intermediary_city_ { get;set; }
	         public string Intermediary_country_ { get;set; }
	         public string Intermediary_entitys_EIN_ { get;set; }
	         public string Intermediary_entitys_GIIN_ { get;set; }
	         public string Intermediary_entitys_name1_ { get;set; }
	         public string Intermediary_entitys_name2_ { get;set; }
	         public string Intermediary_state_ { get;set; }
	         public string Intermediary_zip_code_ { get;set; }
	         public string LOB_code_ { get;set; }
	         public string Name_of_state_ { get;set; }
	         public long? Net_income_ { get;set; }
	         public bool? Not_deposited_ { get;set; }
	         public long? Overwitheld_tax_repaid_ { get;set; }
	         public string Payers_entitys_GIIN_ { get;set; }
	         public string Payers_name_ { get;set; }
	         public string Payers_state_tax_no_ { get;set; }
	         public string Payers_TIN_ { get;set; }
	         public string Primary_Witholding_Agents_EIN_ { get;set; }
	         public string Primary_Witholding_Agents_name1_ { get;set; }
	         public string Primary_Witholding_Agents_name2_ { get;set; }
	         public bool? Pro_rata_basis_reporting_ { get;set; }
	         public string RECIPIENTS_account_number_ { get;set; }
	         public string Recipients_address1_ { get;set; }
	         public string Recipients_address2_ { get;set; }
	         public string Recipients_City_ { get;set; }
	         public string Recipients_country_ { get;set; }
	         public string Recipients_country_code_ { get;set; }
	         public string RECIPIENTS_day1_ { get;set; }
	         public string RECIPIENTS_day2_ { get;set; }
	         public string RECIPIENTS_foreign_tax_ID_ { get;set; }
	         public string RECIPIENTS_GIIN_ { get;set; }
	         public string RECIPIENTS_month1_ { get;set; }
	         public string RECIPIENTS_month2_ { get;set; }
	         public string Recipients_name1_ { get;set; }
	         public string Recipients_name2_ { get;set; }
	         public string Recipients_name3_ { get;set; }
	         public string Recipients_state_ { get;set; }
	         public string RECIPIENTS_US_TIN_ { get;set; }
	         public string RECIPIENTS_year1_ { get;set; }
	         public string RECIPIENTS_year2_ { get;set; }
	         public string RECIPIENTS_year3_ { get;set; }
	         public string RECIPIENTS_year4_ { get;set; }
	         public string Recipients_zip_code_ { get;set; }
	         public long? State_income_tax_withheld_ { get;set; }
	         public long? Tax_paid_withholding_agent_ { get;set; }
	         public long? Tax_withheld_other_agents_ { get;set; }
	         public long? Total_witholding_credit_ { get;set; }
	         public string Unique_Identifier_ { get;set; }
	         public string Withhodling_agents_GIIN_ { get;set; }
	         public string Withholding_Address1_ { get;set; }
	         public string Withholding_Address2_ { get;set; }
	         public string Withholding_agents_EIN_ { get;set; }
	         public string Withholding_agents_name1_ { get;set; }
	         public string Withholding_agents_name2_ { get;set; }
	         public long? Withholding_allowance_ { get;set; }
	         public string Withholding_City_ { get;set; }
	         public string Withholding_country_ { get;set; }
	         public string Withholding_state_ { get;set; }
	         public string Withholding_zip_code_ { get;set; }
	         public string Select_Recipient_ { get;set; }
	         public string Select_Payer_ { get;set; }

		
	/// <summary>
	/// Builds one FieldData per printable property, choosing the FieldData subtype from the
	/// property type: string to FieldDataString, bool? to FieldDataBool and long? to FieldDataInt.
	/// Every name ends in "#", which is the marker FillFormsData looks for when it appends the slot
	/// number on the page. Null values are placed in the list as they are. The list is a new
	/// instance on each call.
	/// </summary>
	public List<FieldData> ToFieldData()
	{
		// Each Name must match a field in the PDF template exactly after the slot number is
		// appended. Most are the property name without a leading underscore, but
		// "RECIPIENTS_foreign_tax ID_#" has a space where the property name has an underscore.
		return new List<FieldData>
		{
					new FieldDataString { Name = "12b_Ch3_status_code_#", Value = _12b_Ch3_status_code_},
					new FieldDataString { Name = "12c_Ch4_status_code_#", Value = _12c_Ch4_status_code_},
					new FieldDataString { Name = "13f_Ch3_status_code_#", Value = _13f_Ch3_status_code_},
					new FieldDataString { Name = "13g_Ch4_status_code_#", Value = _13g_Ch4_status_code_},
					new FieldDataString { Name = "15b_Ch3_status_code_#", Value = _15b_Ch3_status_code_},
					new FieldDataString { Name = "15c_Ch4_status_code_#", Value = _15c_Ch4_status_code_},
					new FieldDataString { Name = "15f_Country_code_#", Value = _15f_Country_code_},
					new FieldDataString { Name = "16d_Ch3_status_code_#", Value = _16d_Ch3_status_code_},
					new FieldDataString { Name = "16e_Ch4_status_code_#", Value = _16e_Ch4_status_code_},
					new FieldDataString { Name = "3a_Exemption_Code_#", Value = _3a_Exemption_Code_},
					new FieldDataString { Name = "3b_Tax_rate_#", Value = _3b_Tax_rate_},
					new FieldDataString { Name = "4a_Exemption_Code_#", Value = _4a_Exemption_Code_},
					new FieldDataString { Name = "4b_Tax_rate_#", Value = _4b_Tax_rate_},
					new FieldDataBool { Name = "Amended_#", Value = Amended_},
					new FieldDataString { Name = "Amendment_No_#", Value = Amendment_No_},
					new FieldDataString { Name = "Chapter_indicator_#", Value = Chapter_indicator_},
					new FieldDataString { Name = "Country_code_#", Value = Country_code_},
					new FieldDataInt { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
					new FieldDataString { Name = "Foreign_tax_ID_#", Value = Foreign_tax_ID_},
					new FieldDataString { Name = "Foreign_taxpayer_ID_#", Value = Foreign_taxpayer_ID_},
					new FieldDataInt { Name = "Gross_income_#", Value = Gross_income_},
					new FieldDataString { Name = "Income_code_#", Value = Income_code_},
					new FieldDataString { Name = "Intermediary_address1_#", Value = Intermediary_address1_},
					new FieldDataString { Name = "Intermediary_address2_#", Value = Intermediary_address2_},
					new FieldDataString { Name = "Intermediary_city_#", Value = Intermediary_city_},
					new FieldDataString { Name = "Intermediary_country_#", Value = Intermediary_country_},
					new FieldDataString { Name = "Intermediary_entitys_EIN_#", Value = Intermediary_entitys_EIN_},
					new FieldDataString { Name = "Intermediary_entitys_GIIN_#", Value = Intermediary_entitys_GIIN_},
					new FieldDataString { Name = "Intermediary_entitys_name1_#", Value = Intermediary_entitys_name1_},
					new FieldDataString { Name = "Intermediary_entitys_name2_#", Value = Intermediary_entitys_name2_},
					new FieldDataString { Name = "Intermediary_state_#", Value = Intermediary_state_},
					new FieldDataString { Name = "Intermediary_zip_code_#", Value = Intermediary_zip_code_},
					new FieldDataString { Name = "LOB_code_#", Value = LOB_code_},
					new FieldDataString { Name = "Name_of_state_#", Value = Name_of_state_},
					new FieldDataInt { Name = "Net_income_#", Value = Net_income_},
					new FieldDataBool { Name = "Not_deposited_#", Value = Not_deposited_},
					new FieldDataInt { Name = "Overwitheld_tax_repaid_#", Value = Overwitheld_tax_repaid_},
					new FieldDataString { Name = "Payers_entitys_GIIN_#", Value = Payers_entitys_GIIN_},
					new FieldDataString { Name = "Payers_name_#", Value = Payers_name_},
					new FieldDataString { Name = "Payers_state_tax_no_#", Value = Payers_state_tax_no_},
					new FieldDataString { Name = "Payers_TIN_#", Value = Payers_TIN_},
					new FieldDataString { Name = "Primary_Witholding_Agents_EIN_#", Value = Primary_Witholding_Agents_EIN_},
					new FieldDataString { Name = "Primary_Witholding_Agents_name1_#", Value = Primary_Witholding_Agents_name1_},
					new FieldDataString { Name = "Primary_Witholding_Agents_name2_#", Value = Primary_Witholding_Agents_name2_},
					new FieldDataBool { Name = "Pro_rata_basis_reporting_#", Value = Pro_rata_basis_reporting_},
					new FieldDataString { Name = "RECIPIENTS_account_number_#", Value = RECIPIENTS_account_number_},
					new FieldDataString { Name = "Recipients_address1_#", Value = Recipients_address1_},
					new FieldDataString { Name = "Recipients_address2_#", Value = Recipients_address2_},
					new FieldDataString { Name = "Recipients_City_#", Value = Recipients_City_},
					new FieldDataString { Name = "Recipients_country_#", Value = Recipients_country_},
					new FieldDataString { Name = "Recipients_country_code_#", Value = Recipients_country_code_},
					new FieldDataString { Name = "RECIPIENTS_day1_#", Value = RECIPIENTS_day1_},
					new FieldDataString { Name = "RECIPIENTS_day2_#", Value = RECIPIENTS_day2_},
					new FieldDataString { Name = "RECIPIENTS_foreign_tax ID_#", Value = RECIPIENTS_foreign_tax_ID_},
					new FieldDataString { Name = "RECIPIENTS_GIIN_#", Value = RECIPIENTS_GIIN_},
					new FieldDataString { Name = "RECIPIENTS_month1_#", Value = RECIPIENTS_month1_},
					new FieldDataString { Name = "RECIPIENTS_month2_#", Value = RECIPIENTS_month2_},
					new FieldDataString { Name = "Recipients_name1_#", Value = Recipients_name1_},
					new FieldDataString { Name = "Recipients_name2_#", Value = Recipients_name2_},
					new FieldDataString { Name = "Recipients_name3_#", Value = Recipients_name3_},
					new FieldDataString { Name = "Recipients_state_#", Value = Recipients_state_},
					new FieldDataString { Name = "RECIPIENTS_US_TIN_#", Value = RECIPIENTS_US_TIN_},
					new FieldDataString { Name = "RECIPIENTS_year1_#", Value = RECIPIENTS_year1_},
					new FieldDataString { Name = "RECIPIENTS_year2_#", Value = RECIPIENTS_year2_},
					new FieldDataString { Name = "RECIPIENTS_year3_#", Value = RECIPIENTS_year3_},
					new FieldDataString { Name = "RECIPIENTS_year4_#", Value = RECIPIENTS_year4_},
					new FieldDataString { Name = "Recipients_zip_code_#", Value = Recipients_zip_code_},
					new FieldDataInt { Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_},
					new FieldDataInt { Name = "Tax_paid_withholding_agent_#", Value = Tax_paid_withholding_agent_},
					new FieldDataInt { Name = "Tax_withheld_other_agents_#", Value = Tax_withheld_other_agents_},
					new FieldDataInt { Name = "Total_witholding_credit_#", Value = Total_witholding_credit_},
					new FieldDataString { Name = "Unique_Identifier_#", Value = Unique_Identifier_},
					new FieldDataString { Name = "Withhodling_agents_GIIN_#", Value = Withhodling_agents_GIIN_},
					new FieldDataString { Name = "Withholding_Address1_#", Value = Withholding_Address1_},
					new FieldDataString { Name = "Withholding_Address2_#", Value = Withholding_Address2_},
					new FieldDataString { Name = "Withholding_agents_EIN_#", Value = Withholding_agents_EIN_},
					new FieldDataString { Name = "Withholding_agents_name1_#", Value = Withholding_agents_name1_},
					new FieldDataString { Name = "Withholding_agents_name2_#", Value = Withholding_agents_name2_},
					new FieldDataInt { Name = "Withholding_allowance_#", Value = Withholding_allowance_},
					new FieldDataString { Name = "Withholding_City_#", Value = Withholding_City_},
					new FieldDataString { Name = "Withholding_country_#", Value = Withholding_country_},
					new FieldDataString { Name = "Withholding_state_#", Value = Withholding_state_},
					new FieldDataString { Name = "Withholding_zip_code_#", Value = Withholding_zip_code_},
		};
	}
	
	//go from the value if there is some prefix that starts the value with "_" such as "_12a" and will return "12a" (without the "_")
	//we need the "_" because it is not allowed to start a field name in a json with a number
	private string StripLeadingUnderscore(string value)
	{
		// The length check guarantees that value[1] exists before it is read. For example, "_12b"
		// returns "12b", while "_ab", "12b" and "_" come back unchanged. A null value throws when
		// Length is read.
		if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
		{
			return value.Substring(1);
		}

		return value;
	}
	
			

		/// <summary>
		/// Copies each value from the interface into the matching property, one assignment per
		/// member, so this object holds its own references to the source values afterwards. The
		/// assignments are independent of each other, and their order has no effect. A null form
		/// throws NullReferenceException on the first member access.
		/// </summary>
		public void LoadFromBase(I1042SForm form)
		{
		 
	
				Unique_Identifier_ = form.Unique_Identifier_;
 
	
				Amended_ = form.Amended_;
 
	
				Amendment_No_ = form.Amendment_No_;
 
	
				Income_code_ = form.Income_code_;
 
	
				Gross_income_ = form.Gross_income_;
 
	
				Chapter_indicator_ = form.Chapter_indicator_;
 
	
				RECIPIENTS_US_TIN_ = form.RECIPIENTS_US_TIN_;
 
	
				_3a_Exemption_Code_ = form._3a_Exemption_Code_;
 
	
				_4a_Exemption_Code_ = form._4a_Exemption_Code_;
 
	
				_3b_Tax_rate_ = form._3b_Tax_rate_;
 
	
				_4b_Tax_rate_ = form._4b_Tax_rate_;
 
	
				Withholding_allowance_ = form.Withholding_allowance_;
 
	
				Net_income_ = form.Net_income_;
 
	
				RECIPIENTS_GIIN_ = form.RECIPIENTS_GIIN_;
 
	
				RECIPIENTS_foreign_tax_ID_ = form.RECIPIENTS_foreign_tax_ID_;
 
	
				LOB_code_ = form.LOB_code_;
 
	
				Federal_tax_withheld_ = form.Federal_tax_withheld_;
 
	
				RECIPIENTS_account_number_ = form.RECIPIENTS_account_number_;
 
	
				Not_deposited_ = form.Not_deposited_;
 
	
				Tax_withheld_other_agents_ = form.Tax_withheld_other_agents_;
 
	
				RECIPIENTS_month1_ = form.RECIPIENTS_month1_;
 
	
				RECIPIENTS_month2_ = form.RECIPIENTS_month2_;
 
	
				RECIPIENTS_day1_ = form.RECIPIENTS_day1_;
 
	
				RECIPIENTS_day2_ = form.RECIPIENTS_day2_;
 
	
				RECIPIENTS_year1_ = form.RECIPIENTS_year1_;
 
	
				RECIPIENTS_year2_ = form.RECIPIENTS_year2_;
 
	
				RECIPIENTS_year3_ = form.RECIPIENTS_year3_;
 
	
				RECIPIENTS_year4_ = form.RECIPIENTS_year4_;
 
	
				Overwitheld_tax_repaid_ = form.Overwitheld_tax_repaid_;
 
	
				Primary_Witholding_Agents_name1_ = form.Primary_Witholding_Agents_name1_;
 
	
				Total_witholding_credit_ = form.Total_witholding_credit_;
 
	
				Primary_Witholding_Agents_name2_ = form.Primary_Witholding_Agents_name2_;
 
	
				Primary_Witholding_Agents_EIN_ = form.Primary_Witholding_Agents_EIN_;
 
	
				Pro_rata_basis_reporting_ = form.Pro_rata_basis_reporting_;
 
	
				Tax_paid_withholding_agent_ = form.Tax_paid_withholding_agent_;
 
	
				Intermediary_entitys_EIN_ = form.Intermediary_entitys_EIN_;
 
	
				Withholding_agents_EIN_ = form.Withholding_agents_EIN_;
 
	
				Withhodling_agents_GIIN_ = form.Withhodling_agents_GIIN_;
 
	
				_15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
 
	
				Country_code_ = form.Country_code_;
 
	
				Foreign_taxpayer_ID_ = form.Foreign_taxpayer_ID_;
 
	
				Withholding_Address1_ = form.Withholding_Address1_;
 
	
				Withholding_Address2_ = form.Withholding_Address2_;
 
	
				Intermediary_city_ = form.Intermediary_city_;
 
	
				Intermediary_state_ = form.Intermediary_state_;
 
	
				Intermediary_country_ = form.Intermediary_country_;
 
	
				Intermediary_zip_code_ = form.Intermediary_zip_code_;
 
	
				Withholding_City_ = form.Withholding_City_;
 
	
				Withholding_zip_code_ = form.Withholding_zip_code_;
 
	
				Payers_TIN_ = form.Payers_TIN_;
 
	
				Recipients_name1_ = form.Recipients_name1_;
 
	
				Recipients_name2_ = form.Recipients_name2_;
 
	
				Recipients_country_code_ = form.Recipients_country_code_;
 
	
				Payers_entitys_GIIN_ = form.Payers_entitys_GIIN_;
 
	
				_16d_Ch3_status_code_ = form._16d_Ch3_status_code_;
 
	
				Recipients_name3_ = form.Recipients_name3_;
 
	
				Recipients_address2_ = form.Recipients_address2_;
 
	
				State_income_tax_withheld_ = form.State_income_tax_withheld_;
 
	
				Payers_state_tax_no_ = form.Payers_state_tax_no_;
 
	
				Name_of_state_ = form.Name_of_state_;
 
	
				Recipients_City_ = form.Recipients_City_;
 
	
				Recipients_state_ = form.Recipients_state_;
 
	
				Recipients_zip_code_ = form.Recipients_zip_code_;
 
	
				Recipients_address1_ = form.Recipients_address1_;
 
	
				Recipients_country_ = form.Recipients_country_;
 
	
				Withholding_state_ = form.Withholding_state_;
 
	
				Withholding_country_ = form.Withholding_country_;
 
	
				_16e_Ch4_status_code_ = form._16e_Ch4_status_code_;
 
	
				_15c_Ch4_status_code_ = form._15c_Ch4_status_code_;
 
	
				Payers_name_ = form.Payers_name_;
 
	
				_12b_Ch3_status_code_ = form._12b_Ch3_status_code_;
 
	
				_12c_Ch4_status_code_ = form._12c_Ch4_status_code_;
 
	
				Withholding_agents_name2_ = form.Withholding_agents_name2_;
 
	
				Withholding_agents_name1_ = form.Withholding_agents_name1_;
 
	
				Foreign_tax_ID_ = form.Foreign_tax_ID_;
 
	
				_15f_Country_code_ = form._15f_Country_code_;
 
	
				Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
 
	
				Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
 
	
				Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
 
	
				Intermediary_address1_ = form.Intermediary_address1_;
 
	
				Intermediary_address2_ = form.Intermediary_address2_;
 
	
				_13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
 
	
				_13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
 
	
				Select_Recipient_ = form.Select_Recipient_;
 
	
				Select_Payer_ = form.Select_Payer_;
		}
	}

	/// <summary>
	/// The attribute records the year and the forms-per-page count for this layout. Print and
	/// PrintToPDF do not read it: they pass the FORMS_PER_PAGE constant to FillFormsData, so the
	/// two values have to be kept equal by hand.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5323_L42D_1042S_2018_FrVwng
	{
		/// <summary>
		/// This must equal the manifest resource name of the embedded PDF template.
		/// GetManifestResourceStream returns null when no resource has this name, and that null is
		/// then passed straight to Generate.
		/// </summary>
		public const string RESOURCE_NAME = "5323_L42D-1042S-2018-FrVwng.pdf";

		/// <summary>
		/// The number of slots on one template page. FillFormsData uses it both as the repeat count
		/// and as the point at which a page is closed, so with 1 every form gets its own page and
		/// every field name ends in "#1".
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Runs the whole pipeline. It converts the forms to field lists, groups them into pages,
		/// fills the template page by page, saves the result to files and prints those files
		/// through Render. The FormKind parameter chooses the grouping mode, and the PrintType
		/// parameter says whether the output is meant for pre-printed paper.
		/// </summary>
		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			//setup the data
			List<List<FieldData>> listToPrint = new List<List<FieldData>>();
			
			// A new Form1042SData4 is created for each form, so no value from one record can carry
			// over into the next. The order of the input list becomes the page order.
			foreach (var form in forms)
			{
				var customFormData = new Form1042SData4();				
				customFormData.LoadFromBase(form);
				listToPrint.Add(customFormData.ToFieldData());
			}

			//handle multiple forms in a page, should return a list with the number of forms per page
			List<List<FieldData>> listAccordingFormsPerPage = FillFormsData(listToPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();

			// The stream is opened from the assembly that holds this code and passed to Generate.
			// This method does not dispose it.
			Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			{
				// The draft flag and the pre-printed-form flag are passed into Generate when it is
				// created, so they apply to every page it produces.
				Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var item in listAccordingFormsPerPage)
				{
					// Each call takes one page's worth of fields, with names already carrying
					// their slot numbers, and applies it to a page of the template. The calls run
					// in the order FillFormsData produced the pages.
					generate.ApplyDataToPage(item);
				}

				// SaveToFiles must come after every ApplyDataToPage call, because Render works
				// only on the files it returns. The pre-printed offsets move the printed content
				// to line up with the paper.
				var files = generate.SaveToFiles();
				Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();

			}
		}

		/// <summary>
		/// Returns every manifest resource name in this class's assembly and also writes each one
		/// to the console. This makes it possible to check that RESOURCE_NAME matches an embedded
		/// file.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var resources = this.GetType().Assembly.GetManifestResourceNames();

			foreach (var item in resources)
			{
				list.Add(item);
				Console.WriteLine(item);
			}

			return list;
		}

   
		/// <summary>
		/// If there are multipule forms per page, each form will have the same data but a different # at the end
		/// </summary>
		/// <param name="data"></param>
		/// <param name="numberOfFormsPerPage"></param>
		/// <returns></returns>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// Returns one list per output page. Each list contains clones of the input fields,
			// with the slot number appended to every name that contains "#". The input lists are
			// never modified. An empty data list gives an empty result in both modes.
			var listAccordingFormsPerPage = new List<List<FieldData>>();
			// In one-recipient-per-page mode, each form gets its own page and its fields are
			// repeated numberOfFormsPerPage times. With two slots, for example, "Payers_name_#"
			// appears as both "Payers_name_#1" and "Payers_name_#2", holding the same value.
			if (sameRecipientPerPage)
			{
				foreach (var item in data)
				{
					//list with size number of forms per page
					var list = new List<FieldData>();
					//fill the list with the same field data but different number after the #
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in item)
						{
							// Cloning is needed because the same source field is renamed once for
							// each slot. Renaming the original would stack suffixes, turning "#1"
							// into "#12", and would also change the caller's list.
							var newField = field.Clone();
							// A field whose name has no "#" is copied without a suffix, so it
							// keeps the same name in every slot.
							if (newField.Name.Contains("#")) newField.Name = newField.Name + i;
							list.Add(newField);
						}
					}

					listAccordingFormsPerPage.Add(list);
				}
			}
			else
			{
				//every form gets its own slot on the page, numbered after the #
				int currentPageIndex = 1;
				// In this branch forms share pages and fill the slots in order. Trace with two
				// slots and three forms: form 1 takes slot 1 and the index moves to 2. Form 2
				// takes slot 2, the page is added, and the index resets to 0 and then rises to 1.
				// Form 3 takes slot 1 on a new page, which the check after the loop adds. The
				// result is two pages: [form 1 at #1, form 2 at #2] and [form 3 at #1].
				var list = new List<FieldData>();
				foreach (var item in data)
				{
					foreach (var field in item)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#")) newField.Name = newField.Name + currentPageIndex;
						list.Add(newField);
					}

					//add the page to the final pdf
					if (currentPageIndex >= numberOfFormsPerPage)
					{
						listAccordingFormsPerPage.Add(list);
						// The index is reset to 0 rather than 1 because the increment below runs
						// right after, so the next form starts at slot 1.
						currentPageIndex = 0;
						list = new List<FieldData>();
					}

					currentPageIndex++;
				}
				//if one of the pages already started to fill but it wasnt finished, and it wasnt added to the final result
				if (list.Count > 0) listAccordingFormsPerPage.Add(list);
			}

			// In the shared-page branch the last page can hold fewer forms than there are slots.
			// Slots that get no data stay as the template has them.
			return listAccordingFormsPerPage;
		}

		/// <summary>
		/// This function will also add the fields to the pdf doc and return it as a stream
		/// </summary>
		/// <param name="forms"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
		   

			//setup the data
			List<List<FieldData>> listToPrint = new List<List<FieldData>>();

			// Prepares the data exactly as Print does: one Form1042SData4 per form, in input
			// order, and grouping chosen by FormKind.
			foreach (var form in forms)
			{
				var customFormData = new Form1042SData4();				
				customFormData.LoadFromBase(form);
				listToPrint.Add(customFormData.ToFieldData());
			}

			//handle multiple forms in a page, should return a list with the number of forms per page
			List<List<FieldData>> listAccordingFormsPerPage = FillFormsData(listToPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();

			Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			{
				// The same Generate setup as in Print. Here the output goes to a single file
				// instead of through SaveToFiles and Render.
				Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var item in listAccordingFormsPerPage)
				{
					generate.ApplyDataToPage(item);
				}

				// GetTempFileName creates an empty file with a unique name. Save then writes the
				// filled PDF into that file.
				var tempPDF = System.IO.Path.GetTempFileName();
				generate.Save(tempPDF);

				//Open it based on an existing file

				var mem = new MemoryStream(File.ReadAllBytes(tempPDF));
				// The caller gets the stream positioned at the first byte of the PDF, ready to
				// read or copy.
				mem.Position = 0;
				//Delete the file
				File.Delete(tempPDF);
				// The returned stream holds the whole PDF in memory, so it stays usable after the
				// temporary file is deleted. The caller owns it and is responsible for disposing
				// it.
				return mem;
			}
		}


	}


     
}
