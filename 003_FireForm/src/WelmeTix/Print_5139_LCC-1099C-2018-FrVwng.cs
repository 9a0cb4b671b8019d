/*
 * Fills the template named by RESOURCE_NAME with one form per page. LoadFromBase copies each
 * I1099CForm into a DebtCancellationFrontView. Its ToFieldData then emits one typed FieldData per
 * printed field, with every name ending in "#". FillFormsData groups those lists into pages and
 * appends a slot number after the "#". Generate applies each page's list to the template, and the
 * result is either saved to files and printed through Render, or returned as an in-memory PDF
 * stream.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;
using FireForm;

namespace WelmeTix
{
	/// <summary>
	/// Flat holder for one form's values, with nullable types keeping blanks as null. The separate
	/// city, state, country and ZIP properties reach the page only through the two address lines
	/// built in ToFieldData.
	/// </summary>
	[global::System.Serializable]
	internal class DebtCancellationFrontView
	{
		#region Fields
		///<summary>Account number (see instructions)</summary>
		public string Account_number_{ get; set; }
		
		///<summary>Amount of debt discharged</summary>
		public decimal? Amount_debt_discharged_{ get; set; }
		
		///<summary>CORRECTED?</summary>
		public bool? CORRECTED_{ get; set; }
		
		///<summary>CREDITORS_address1_</summary>
		public string CREDITORS_address1_{ get; set; }
		
		///<summary>CREDITORS_address2_</summary>
		public string CREDITORS_address2_{ get; set; }
		///<summary>CREDITORS_city_state_country_zip_</summary>
		public string CREDITORS_city_state_country_zip_{ get; set; }
		
		///<summary>CREDITORS_federal_ID_no_</summary>
		public string CREDITORS_federal_ID_no_{ get; set; }
		
		///<summary>CREDITORS_Name1_</summary>
		public string CREDITORS_Name1_{ get; set; }
		
		///<summary>CREDITORS_Name2_</summary>
		public string CREDITORS_Name2_{ get; set; }
		
		///<summary>CREDITORS_telephone_number_</summary>
		public string CREDITORS_telephone_number_{ get; set; }
		
		///<summary>Date of identifiable event</summary>
		public DateTime? Date_identifiable_{ get; set; }
		
		///<summary>Debt_description1_</summary>
		public string Debt_description1_{ get; set; }
		
		///<summary>Was the debtor personally liable for repayment of the debt?</summary>
		public bool? Debtor_liable_{ get; set; }
		
		///<summary>DEBTORS_Address_</summary>
		public string DEBTORS_Address_{ get; set; }
		///<summary>DEBTORS_city_state_country_zip_</summary>
		public string DEBTORS_city_state_country_zip_{ get; set; }
		
		///<summary>DEBTORS_Name1_</summary>
		public string DEBTORS_Name1_{ get; set; }
		
		///<summary>DEBTORS_Name2_</summary>
		public string DEBTORS_Name2_{ get; set; }
		
		///<summary>DEBTORS_TIN_</summary>
		public string DEBTORS_TIN_{ get; set; }
		
		///<summary>Fair market value of property</summary>
		public decimal? Fair_market_value_{ get; set; }
		
		///<summary>Identifiable event code2</summary>
		public string Identifiable_event_code_{ get; set; }
		
		///<summary>Interest_included_</summary>
		public decimal? Interest_included_{ get; set; }
		
		///<summary>VOID?</summary>
		public bool? VOID_{ get; set; }

		///<summary>1 - CREDITORS_city_</summary>
		public string CREDITORS_city_{ get; set; }
		
		///<summary>1 - CREDITORS_state_</summary>
		public string CREDITORS_state_{ get; set; }
		
		///<summary>6 - CREDITORS_country_code_</summary>
		public string CREDITORS_country_code_{ get; set; }
		
		///<summary>6 - CREDITORS_ZIP_code_</summary>
		public string CREDITORS_ZIP_code_{ get; set; }

		///<summary>1 - DEBTORS_city_</summary>
		public string DEBTORS_city_{ get; set; }
		
		///<summary>1 - DEBTORS_state_</summary>
		public string DEBTORS_state_{ get; set; }
		
		///<summary>1 - DEBTORS_country_</summary>
		public string DEBTORS_country_{ get; set; }
		
		///<summary>1 - DEBTORS_ZIP_</summary>
		public string DEBTORS_ZIP_{ get; set; }	
		
		///<summary>Select_Payer_Creditor_</summary>
		public string Select_Payer_Creditor_{ get; set; }
		
		///<summary>Select Recipient/Debtor</summary>
		public string Select_Recipient_Debtor_{ get; set; }		
		
		#endregion
		
		#region Methods
		/// <summary>
		/// Builds the field list in a fixed order, choosing the FieldData subtype to match each
		/// property's type: string, decimal, bool or DateTime. Every name ends in "#", the marker
		/// FillFormsData looks for before appending a slot number, so any field added here needs
		/// that suffix to be numbered.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// The two address lines are joined as "city, state ZIP country". For example,
			// Springfield, IL, 62701 and US give "Springfield, IL 62701 US". Null parts print as
			// empty text, leaving the comma and spaces in place.
			List<FieldData> data = new List<FieldData>(){
				new FieldDataString() { Name = "Account_number_#", Value = Account_number_ }
				, new FieldDataDecimal() { Name = "Amount_debt_discharged_#", Value = Amount_debt_discharged_ }
				, new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ }
				, new FieldDataString() { Name = "CREDITORS_address1_#", Value = CREDITORS_address1_ }
				, new FieldDataString() { Name = "CREDITORS_address2_#", Value = CREDITORS_address2_ }
				, new FieldDataString() { Name = "CREDITORS_federal_ID_no_#", Value = CREDITORS_federal_ID_no_ }
				, new FieldDataString() { Name = "CREDITORS_Name1_#", Value = CREDITORS_Name1_ }
				, new FieldDataString() { Name = "CREDITORS_Name2_#", Value = CREDITORS_Name2_ }
				, new FieldDataString() { Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_ }
				, new FieldDataDate() { Name = "Date_identifiable_#", Value = Date_identifiable_ }
				, new FieldDataString() { Name = "Debt_description1_#", Value = Debt_description1_ }
				, new FieldDataBool() { Name = "Debtor_liable_#", Value = Debtor_liable_ }
				, new FieldDataString() { Name = "DEBTORS_Address_#", Value = DEBTORS_Address_ }
				, new FieldDataString() { Name = "DEBTORS_Name1_#", Value = DEBTORS_Name1_ }
				, new FieldDataString() { Name = "DEBTORS_Name2_#", Value = DEBTORS_Name2_ }
				, new FieldDataString() { Name = "DEBTORS_TIN_#", Value = DEBTORS_TIN_ }
				, new FieldDataDecimal() { Name = "Fair_market_value_#", Value = Fair_market_value_ }
				, new FieldDataString() { Name = "Identifiable_event_code_#", Value = Identifiable_event_code_ }
				, new FieldDataDecimal() { Name = "Interest_included_#", Value = Interest_included_ }
				, new FieldDataBool() { Name = "VOID_#", Value = VOID_ }
				, new FieldDataString() { Name = "CREDITORS_city_state_country_zip_#", Value = $"{CREDITORS_city_}, {CREDITORS_state_} {CREDITORS_ZIP_code_} {CREDITORS_country_code_}"}
				, new FieldDataString() { Name = "DEBTORS_city_state_country_zip_#", Value = $"{DEBTORS_city_}, {DEBTORS_state_} {DEBTORS_ZIP_} {DEBTORS_country_}"}
			};

			return data;
		}

		// Check if the value starts with an underscore and a digit
		private string StripLeadingUnderscore(string value)
		{
		    // Drops the underscore only when the next character is a digit: "_12" gives "12",
		    // while "_x" and "_" are returned as they are. The length test keeps value[1] in
		    // range, and a null value throws at .Length.
		    if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
		    {
				return value.Substring(1);
		    }
		    return value;
		}

		
		/// <summary>
		/// Copies the form's values into the matching properties without conversion. The order of
		/// assignments doesn't matter because no property is derived from another. A null form
		/// throws at its first read.
		/// </summary>
		public void LoadFromBase(I1099CForm form)
		{
			CORRECTED_ = form.CORRECTED_;
			CREDITORS_Name1_ = form.CREDITORS_Name1_;
			Date_identifiable_ = form.Date_identifiable_;
			CREDITORS_address1_ = form.CREDITORS_address1_;
			CREDITORS_address2_ = form.CREDITORS_address2_;
			Amount_debt_discharged_ = form.Amount_debt_discharged_;
			CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
			Interest_included_ = form.Interest_included_;
			CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
			DEBTORS_TIN_ = form.DEBTORS_TIN_;
			DEBTORS_Name1_ = form.DEBTORS_Name1_;
			DEBTORS_Name2_ = form.DEBTORS_Name2_;
			Debt_description1_ = form.Debt_description1_;
			DEBTORS_Address_ = form.DEBTORS_Address_;
			Debtor_liable_ = form.Debtor_liable_;
			Account_number_ = form.Account_number_;
			Identifiable_event_code_ = form.Identifiable_event_code_;
			Fair_market_value_ = form.Fair_market_value_;
			VOID_ = form.VOID_;
			CREDITORS_Name2_ = form.CREDITORS_Name2_;
			CREDITORS_city_ = form.CREDITORS_city_;
			CREDITORS_state_ = form.CREDITORS_state_;
			CREDITORS_country_code_ = form.CREDITORS_country_code_;
			CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;
			DEBTORS_city_ = form.DEBTORS_city_;
			DEBTORS_state_ = form.DEBTORS_state_;
			DEBTORS_country_ = form.DEBTORS_country_;
			DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
			Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
			Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
		}		
		#endregion
	}

	/// <summary>
	/// The attribute's FormsPerPage equals FORMS_PER_PAGE, and the print methods pass the constant,
	/// not the attribute, to FillFormsData.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5139_LCC_1099C_2018_FrVwng
	{
		/// <summary>
		/// Must equal the manifest resource name exactly. GetManifestResourceStream returns null
		/// for an unknown name, and that null is handed to Generate without a check.
		/// </summary>
		public const string RESOURCE_NAME = "5139_LCC-1099C-2018-FrVwng.pdf";
		/// <summary>
		/// With 1, both FillFormsData branches give the same pages: each form alone, with every "#"
		/// name ending in 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Fills every page and prints. SaveToFiles returns the names of the files it wrote, and
		/// Render prints them using PrePrintedOffset and PrePrintedSizeOffset from the parameters.
		/// </summary>
		public void Print(List<I1099CForm> forms, PrintParameters parameters)
		{
			//Parameters for FillFormsData: (... , <number of recipients per page>, <same recipient per page(true, false)>)
			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach (I1099CForm form in forms)
			{
				DebtCancellationFrontView formPage = new DebtCancellationFrontView();
				formPage.LoadFromBase(form);
				data.Add(formPage.ToFieldData());
			}
			// The boolean picks the one-recipient branch when FormKind is OneRecipientPerPage.
			// Since FORMS_PER_PAGE is 1 here, the pages come out identical whichever branch runs.
			List<List<FieldData>> fillData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
			Assembly assembly = Assembly.GetExecutingAssembly();
			// The template comes from the executing assembly. This is the same assembly
			// GetListOfResources inspects, so its output shows the names valid here.
			Stream stream = assembly.GetManifestResourceStream(Print_5139_LCC_1099C_2018_FrVwng.RESOURCE_NAME);
			Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			// Pages are applied in list order, which follows the order of forms in the input list.
			foreach (List<FieldData> pageData in fillData)
			{
				generator.ApplyDataToPage(pageData);
			}
			List<string> file_names = generator.SaveToFiles();

			// Build the print render
			Render print_render = new Render(file_names, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			print_render.PrintPdf();
		}

		// Get a list of resource names from the manifest
		public List<string> GetListOfResources()
		{
			List<string> listOfResources = new List<string>();
			// GetType().Assembly is the assembly defining this class, where the print methods also
			// look for the template.
			string[] resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var item in resources)
			{
				listOfResources.Add(item);
				Console.WriteLine(item);
			}
			return listOfResources;
		}

		// Returns the filled PDF as a stream that can be piped into other data processes
		public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters)
		{
			//Parameters for FillFormsData: (... , <number of recipients per page>, <same recipient per page(true, false)>)
			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach (I1099CForm form in forms)
			{
				DebtCancellationFrontView formPage = new DebtCancellationFrontView();
				formPage.LoadFromBase(form);
				data.Add(formPage.ToFieldData());
			}
			List<List<FieldData>> fillData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream stream = assembly.GetManifestResourceStream(Print_5139_LCC_1099C_2018_FrVwng.RESOURCE_NAME);
			Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (List<FieldData> pageData in fillData)
			{
				generator.ApplyDataToPage(pageData);
			}
			// Save writes the filled PDF to the temporary path. The bytes are then read into
			// memory and the file removed, so the returned stream no longer depends on disk and
			// the caller owns it.
			string tempPath = Path.GetTempFileName();
			generator.Save(tempPath);
			MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tempPath));
			// Starting at position 0 lets a consumer read the whole PDF without seeking first.
			memoryStream.Position = 0;
			File.Delete(tempPath);
			return memoryStream;
		}

		/// <summary>
		/// Splits per-form lists into pages and numbers the "#" fields. With sameRecipientPerPage,
		/// each form gets its own page holding numberOfFormsPerPage copies, slots 1 to n. Otherwise
		/// forms fill pages in turn: with 3 per page and five forms, forms one to three take slots
		/// 1 to 3 and close page one. Forms four and five take slots 1 and 2 and become the last
		/// page through the leftover check. Empty input gives an empty list in both branches.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> outputData = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				// Every recipient will be on theirs own page. Counter appended ...
				foreach (List<FieldData> dataset in data)
				{
					List<FieldData> pageData = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (FieldData field in dataset)
						{
							FieldData newField = field.Clone();
							if (newField.Name.Contains("#"))
							{
								// Appended after the "#", so "DEBTORS_TIN_#" becomes
								// "DEBTORS_TIN_#1" for the first copy and "DEBTORS_TIN_#2" for the
								// second.
								newField.Name = $"{newField.Name}{i}";
							}
							pageData.Add(newField);
						}
					}
					outputData.Add(pageData);
				}
				return outputData;
			}
			// Several recipients per page. Counter appended ...
			else
			{
				Int32 counter = 1;
				List<FieldData> pageData = new List<FieldData>();
				foreach (List<FieldData> dataset in data)
				{
					foreach (FieldData field in dataset)
					{
						FieldData newField = field.Clone();
						if (newField.Name.Contains("#"))
						{
							newField.Name = $"{newField.Name}{counter}";
						}
						pageData.Add(newField);
					}
					// Closes the page once it holds numberOfFormsPerPage forms. The counter then
					// drops to 0 and is raised to 1 below, ready for the next page's first form.
					if (counter >= numberOfFormsPerPage)
					{
						outputData.Add(pageData);
						counter = 0;
						pageData = new List<FieldData>();
					}
					counter += 1;
				}
				// If there are still forms left to print after the iteration has completed
				// This will append the sub list to outputData, ensuring all forms are printed
				if (pageData.Count > 0)
					outputData.Add(pageData);
				return outputData;
			}
		}
	}
}
