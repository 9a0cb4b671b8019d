/*
 * Fills the PDF template named by RESOURCE_NAME from a list of I1099CForm objects. Each form is
 * copied into a DebtCancellationBacker, turned into a list of FieldData, and those lists are
 * grouped into pages by FillFormsData. The pages are then applied one by one to the template,
 * which is read from this assembly's embedded resources by a Generate object. Print saves the
 * result to files and hands their names to Render for printing. PrintToPDF saves to a temporary
 * file instead and returns the bytes as an in-memory stream.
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
	/// Holds one form's values in nullable properties, so a blank amount, date or check box stays
	/// null instead of becoming zero, false or a default date.
	/// </summary>
	[global::System.Serializable]
	internal class DebtCancellationBacker
	{
		#region Fields
		///<summary>1 - VOID_</summary>
		public bool? VOID_{ get; set; }
		
		///<summary>1 - CORRECTED_</summary>
		public bool? CORRECTED_{ get; set; }
		
		///<summary>2 - CREDITORS_Name1_</summary>
		public string CREDITORS_Name1_{ get; set; }
		
		///<summary>3 - Date of identifiable event</summary>
		public DateTime? Date_identifiable_{ get; set; }
		
		///<summary>4 - CREDITORS_address1_</summary>
		public string CREDITORS_address1_{ get; set; }
		
		///<summary>5 - Amount of debt discharged</summary>
		public decimal? Amount_debt_discharged_{ get; set; }
		
		///<summary>6 - CREDITORS_address2_</summary>
		public string CREDITORS_address2_{ get; set; }
		
		///<summary>6 - CREDITORS_city_</summary>
		public string CREDITORS_city_{ get; set; }
		
		///<summary>6 - CREDITORS_state_</summary>
		public string CREDITORS_state_{ get; set; }
		
		///<summary>6 - CREDITORS_country_code_</summary>
		public string CREDITORS_country_code_{ get; set; }
		
		///<summary>6 - CREDITORS_ZIP_code_</summary>
		public string CREDITORS_ZIP_code_{ get; set; }
		
		///<summary>6 - CREDITORS_telephone_number_</summary>
		public string CREDITORS_telephone_number_{ get; set; }
		
		///<summary>7 - CREDITORS_federal_ID_no_</summary>
		public string CREDITORS_federal_ID_no_{ get; set; }
		
		///<summary>8 - DEBTORS_TIN_</summary>
		public string DEBTORS_TIN_{ get; set; }
		
		///<summary>9 - Debt_description1_</summary>
		public string Debt_description1_{ get; set; }
		
		///<summary>10 - DEBTORS_Name1_</summary>
		public string DEBTORS_Name1_{ get; set; }
		
		///<summary>11 - DEBTORS_Name2_</summary>
		public string DEBTORS_Name2_{ get; set; }
		
		///<summary>12 - DEBTORS_Address_</summary>
		public string DEBTORS_Address_{ get; set; }
		
		///<summary>14 - DEBTORS_city_</summary>
		public string DEBTORS_city_{ get; set; }
		
		///<summary>14 - DEBTORS_state_</summary>
		public string DEBTORS_state_{ get; set; }
		
		///<summary>14 - DEBTORS_country_code_</summary>
		public string DEBTORS_country_{ get; set; }
		
		///<summary>14 - DEBTORS_ZIP_code_</summary>
		public string DEBTORS_ZIP_{ get; set; }
		
		///<summary>15 - Account number (see instructions)</summary>
		public string Account_number_{ get; set; }
		
		///<summary>16 - Was the debtor personally liable for repayment of the debt?</summary>
		public bool? Debtor_liable_{ get; set; }
		
		///<summary>17 - Identifiable event code2</summary>
		public string Identifiable_event_code_{ get; set; }
		
		///<summary>18 - Fair market value of property</summary>
		public decimal? Fair_market_value_{ get; set; }
		
		///<summary>19 - Select_Payer_Creditor_</summary>
		public string Select_Payer_Creditor_{ get; set; }
		
		///<summary>20 - Select Recipient/Debtor</summary>
		public string Select_Recipient_Debtor_{ get; set; }
		
		///<summary>21 - Interest_included_</summary>
		public decimal? Interest_included_{ get; set; }
		
		///<summary>4 - CREDITORS_Name2_</summary>
		public string CREDITORS_Name2_{ get; set; }

		
		#endregion
		
		#region Methods
		public List<FieldData> ToFieldData()
		{
			List<FieldData> data = new List<FieldData>();
			return data;
		}

		// Check if the value starts with an underscore and a digit
		private string StripLeadingUnderscore(string value)
		{
		    // Removes the underscore only when a digit follows it, so "_5A" becomes "5A" while
		    // "_A" and "_" come back unchanged. The length test runs first so value[1] is never
		    // read out of range, but a null value throws at .Length.
		    if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
		    {
				return value.Substring(1);
		    }
		    return value;
		}

		
		/// <summary>
		/// Copies each value from the form into the property of the same name, one for one, with no
		/// conversion or checking, so nulls pass straight through. A null form throws at the first
		/// read.
		/// </summary>
		public void LoadFromBase(I1099CForm form)
		{
			
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			CREDITORS_Name1_ = form.CREDITORS_Name1_;
			Date_identifiable_ = form.Date_identifiable_;
			CREDITORS_address1_ = form.CREDITORS_address1_;
			Amount_debt_discharged_ = form.Amount_debt_discharged_;
			CREDITORS_address2_ = form.CREDITORS_address2_;
			CREDITORS_city_ = form.CREDITORS_city_;
			CREDITORS_state_ = form.CREDITORS_state_;
			CREDITORS_country_code_ = form.CREDITORS_country_code_;
			CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;
			CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
			CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
			DEBTORS_TIN_ = form.DEBTORS_TIN_;
			Debt_description1_ = form.Debt_description1_;
			DEBTORS_Name1_ = form.DEBTORS_Name1_;
			DEBTORS_Name2_ = form.DEBTORS_Name2_;
			DEBTORS_Address_ = form.DEBTORS_Address_;
			DEBTORS_city_ = form.DEBTORS_city_;
			DEBTORS_state_ = form.DEBTORS_state_;
			DEBTORS_country_ = form.DEBTORS_country_;
			DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
			Account_number_ = form.Account_number_;
			Debtor_liable_ = form.Debtor_liable_;
			Identifiable_event_code_ = form.Identifiable_event_code_;
			Fair_market_value_ = form.Fair_market_value_;
			Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
			Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
			Interest_included_ = form.Interest_included_;
			CREDITORS_Name2_ = form.CREDITORS_Name2_;
		}
		#endregion
	}

	/// <summary>
	/// The attribute's FormsPerPage matches FORMS_PER_PAGE, but only the constant is passed to
	/// FillFormsData, so change both together.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5139_LCC_1099C_2018_Backer
	{
		/// <summary>
		/// GetManifestResourceStream must match this string exactly. For an unknown name it returns
		/// null, and that null goes to Generate unchecked.
		/// </summary>
		public const string RESOURCE_NAME = "5139_LCC-1099C-2018-Backer.pdf";
		/// <summary>
		/// With 0, the one-recipient branch of FillFormsData runs its copy loop zero times and adds
		/// an empty page per form. The other branch, because counter 1 &gt;= 0, closes a page after
		/// every form.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;

		/// <summary>
		/// Order of work: build one field list per form, group the lists into pages, apply each
		/// page to the template, write the output with SaveToFiles, then print those files through
		/// Render using the pre-printed offsets.
		/// </summary>
		public void Print(List<I1099CForm> forms, PrintParameters parameters)
		{
			//Parameters for FillFormsData: (... , <number of recipients per page>, <same recipient per page(true, false)>)
			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach (I1099CForm form in forms)
			{
				DebtCancellationBacker formPage = new DebtCancellationBacker();
				formPage.LoadFromBase(form);
				data.Add(formPage.ToFieldData());
			}
			// When FormKind is OneRecipientPerPage, each recipient's fields are repeated on a page
			// of their own. Any other kind packs successive recipients onto shared pages.
			List<List<FieldData>> fillData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream stream = assembly.GetManifestResourceStream(Print_5139_LCC_1099C_2018_Backer.RESOURCE_NAME);
			Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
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
			string[] resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var item in resources)
			{
				listOfResources.Add(item);
				// Writing each name to the console shows the exact string that RESOURCE_NAME has
				// to equal.
				Console.WriteLine(item);
			}
			return listOfResources;
		}

		/// <summary>
		/// Runs the same fill steps as Print but does not print. Generate.Save writes to a
		/// temporary file, those bytes are copied into a MemoryStream, and the file is deleted
		/// before returning, so the caller gets a self-contained stream.
		/// </summary>
		public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters)
		{
			//Parameters for FillFormsData: (... , <number of recipients per page>, <same recipient per page(true, false)>)
			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach (I1099CForm form in forms)
			{
				DebtCancellationBacker formPage = new DebtCancellationBacker();
				formPage.LoadFromBase(form);
				data.Add(formPage.ToFieldData());
			}
			List<List<FieldData>> fillData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream stream = assembly.GetManifestResourceStream(Print_5139_LCC_1099C_2018_Backer.RESOURCE_NAME);
			Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (List<FieldData> pageData in fillData)
			{
				generator.ApplyDataToPage(pageData);
			}
			string tempPath = Path.GetTempFileName();
			generator.Save(tempPath);
			MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tempPath));
			memoryStream.Position = 0;
			File.Delete(tempPath);
			return memoryStream;
		}

		/// <summary>
		/// Turns per-form field lists into per-page lists and appends a slot number to each field
		/// name containing "#", so copies on one page get distinct names. In the
		/// sameRecipientPerPage branch, each form gets its own page repeated numberOfFormsPerPage
		/// times, with slots 1, 2 and so on. Otherwise forms share pages: with 2 per page and three
		/// forms, forms one and two take slots 1 and 2 and close a page, and form three takes slot
		/// 1 in the final partial page.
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
								// The number goes after the whole name, "#" included, so "VOID_#"
								// becomes "VOID_#1", not "VOID_1".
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
					if (counter >= numberOfFormsPerPage)
					{
						outputData.Add(pageData);
						// Reset to 0 because the increment below runs next, which gives the next
						// page's first form slot 1.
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
