/*
 * Fills a two-per-page PDF template, stored as an embedded manifest resource, with values from
 * IW2Form records, then either prints it or returns it as a stream. LoadFromBase copies each
 * record into a _5204_LW2D1_2018_Output object. ToFieldData turns that object into named fields
 * ending in "#". FillFormsData groups those fields into pages and appends a slot number to every
 * name. Print and PrintToPDF share this pipeline and differ only in the last step: Print hands
 * saved files to Render, while PrintToPDF returns the saved PDF's bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PDFRender;
using PDFGenerate;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both carry 2, but the paging
	/// code reads only the constant, so changing one does not change the other.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5204_LW2D1_2018_Output
	{
/// <summary>
/// Must match an embedded resource name exactly, because GetManifestResourceStream looks the name
/// up as given and returns null when nothing matches.
/// </summary>
public const string RESOURCE_NAME = "5204_LW2D1-2018_Output.pdf";
/// <summary>
/// Number of numbered field slots on one template page; FillFormsData appends 1 to this value to
/// the field names.
/// </summary>
public const int FORMS_PER_PAGE = 2;
		/// <summary>
		/// Builds pages from the forms, fills the embedded template, and sends the result to Render
		/// for printing. The order of forms in the list decides which page and slot each one lands
		/// in.
		/// </summary>
		public void Print(List<IW2Form> forms, PrintParameters parameters)
		{
			List<List<FieldData>> inputData = new List<List<FieldData>>();

			foreach(var form in forms)
			{
				// A fresh object per form keeps values from one record from leaking into the next.
				// LoadFromBase has to run before ToFieldData, or every field would be null.
				var dataObject = new _5204_LW2D1_2018_Output();
				dataObject.LoadFromBase(form);
				inputData.Add(dataObject.ToFieldData());
			}

			// OneRecipientPerPage makes each form fill every slot of its own page; any other
			// FormKind packs consecutive forms into the slots of shared pages.
			var formsData = FillFormsData(inputData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var resourceAssembly = Assembly.GetExecutingAssembly();
			// GetListOfResources shows the exact resource names to compare against RESOURCE_NAME
			// when this stream comes back null.
			using (Stream basePdfStream = resourceAssembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The third argument is true only for PrintType PrePrintedForm; IsDraft is passed
				// through unchanged.
				var pdfGenerator = new Generate(basePdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			
				// Each list in formsData is one page, applied in order, so page order follows form
				// order.
				foreach (var formData in formsData)
				{
					pdfGenerator.ApplyDataToPage(formData);
				}

				var files = pdfGenerator.SaveToFiles();

				// The pre-printed offsets are passed only to the renderer, not to Generate.
				var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

				/// <summary>
				/// Returns every manifest resource name in this class's assembly and also writes
				/// each one to the console, which helps check the exact spelling RESOURCE_NAME
				/// needs.
				/// </summary>
				public List<string> GetListOfResources()
				{
					var list = new List<string>();

					var resources = GetType().Assembly.GetManifestResourceNames();
					foreach (var resource in resources)
					{
						list.Add(resource);
						Console.WriteLine(resource);
					};

					return list;
				}
				
				/// <summary>
				/// Runs the same pipeline as Print but returns the filled PDF as a MemoryStream
				/// instead of printing. The caller owns the returned stream.
				/// </summary>
				public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
		{	
			List<List<FieldData>> inputData = new List<List<FieldData>>();

			foreach(var form in forms)
			{
				var dataObject = new _5204_LW2D1_2018_Output();
				dataObject.LoadFromBase(form);
				inputData.Add(dataObject.ToFieldData());
			}

			var formsData = FillFormsData(inputData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var resourceAssembly = Assembly.GetExecutingAssembly();
			using (Stream basePdfStream = resourceAssembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdfGenerator = new Generate(basePdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			
				foreach (var formData in formsData)
				{
					pdfGenerator.ApplyDataToPage(formData);
				}

				// GetTempFileName creates an empty file with a unique name, which Save then fills.
				var filePath = Path.GetTempFileName();
				
				pdfGenerator.Save(filePath);
				
				// Copying the whole file into memory lets the temp file be deleted before
				// returning. The stream also stays usable after the using block disposes the
				// template stream.
				var stream = new MemoryStream(File.ReadAllBytes(filePath));
				// Makes sure the caller reads from the first byte.
				stream.Position = 0;
				File.Delete(filePath);
				
				return stream;
			}
		}

		/// <summary>
		/// Turns one field list per form into one field list per page. It appends a slot number to
		/// every name containing "#" so that each page has distinct names. Example with three
		/// forms, two per page and packing: forms one and two become "…#1" and "…#2" on page one,
		/// and form three becomes "…#1" on page two, which stays half full. An empty input yields
		/// no pages.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var retVal = new List<List<FieldData>>();
			// Here each form gets its own page and its fields are repeated once per slot, so two
			// per page gives every field twice, as "Name#1" and "Name#2", with the same value.
			if(sameRecipientPerPage)
			{
				foreach(var dataItemPerPage in data)
				{
					var thisPageData = new List<FieldData>();
					for(var number = 1; number <= numberOfFormsPerPage; number++)
					{
						foreach(var fieldData in dataItemPerPage)
						{
							// The renaming is done on the result of Clone() rather than on
							// fieldData, since the same source item is reused for every slot.
							var thisFieldData = fieldData.Clone();
							if(thisFieldData.Name.Contains("#"))
							{
								thisFieldData.Name += number;
							}
							thisPageData.Add(thisFieldData);
						}
					}
					retVal.Add(thisPageData);
				}
			}
			else
			{
				// currentNumber is the slot the next form fills, running from 1 to
				// numberOfFormsPerPage.
				var currentNumber = 1;
				var thisPageData = new List<FieldData>();
				foreach(var dataItemPerPage in data)
				{
					foreach(var fieldData in dataItemPerPage)
					{
						var thisFieldData = fieldData.Clone();
						if(thisFieldData.Name.Contains("#"))
						{
							thisFieldData.Name += currentNumber;
						}
						thisPageData.Add(thisFieldData);
					}

					// When the last slot is filled, the page is emitted. currentNumber is set to 0
					// so that the increment below makes the next form start at slot 1.
					if(currentNumber >= numberOfFormsPerPage)
					{
						retVal.Add(thisPageData);
						currentNumber = 0;
						thisPageData = new List<FieldData>();
					}
					currentNumber++;
				}
				// Emits a final page that was not filled, such as the single form on page two of
				// the three-form example. An exactly full last page was already added inside the
				// loop and leaves this list empty.
				if(thisPageData.Count > 0)
				{
					retVal.Add(thisPageData);
				}
			}

			return retVal;
		}
	}

	/// <summary>
	/// Flat holder for one form's values. LoadFromBase fills it from an IW2Form, and ToFieldData
	/// turns it into the named field list the paging code consumes.
	/// </summary>
	[Serializable]
	class _5204_LW2D1_2018_Output
	{


		/// <summary>
		/// Amounts and check boxes are nullable, so a value missing from the source stays null
		/// instead of becoming zero or false.
		/// </summary>
		public decimal? _12_amt_a_ { get; set; }
		public decimal? _12_amt_b_ { get; set; }
		public decimal? _12_amt_c_ { get; set; }
		public decimal? _12_amt_d_ { get; set; }
		public string _12_code_a_ { get; set; }
		public string _12_code_b_ { get; set; }
		public string _12_code_c_ { get; set; }
		public string _12_code_d_ { get; set; }
		public decimal? Allocated_tips_ { get; set; }
		public string Control_number_ { get; set; }
		public decimal? Dependent_care_benefits_ { get; set; }
		public string Employee_social_number_ { get; set; }
		public string Employees_address_1_ { get; set; }
		public string Employees_address_2_ { get; set; }
		public string Employees_City_State_Zip_ { get; set; }
		public string Employees_first_name_ { get; set; }
		public string Employees_initial_ { get; set; }
		public string Employees_last_name_ { get; set; }
		public string Employees_suffix_ { get; set; }
		public string Employer_ID_number_ { get; set; }
		public string Employers_address_1_ { get; set; }
		public string Employers_address_2_ { get; set; }
		public string Employers_City_State_Zip_ { get; set; }
		public string Employers_Name_ { get; set; }
		public string Employers_state_ID_no_a_ { get; set; }
		public string Employers_state_ID_no_b_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public decimal? Local_income_tax_a_ { get; set; }
		public decimal? Local_income_tax_b_ { get; set; }
		public decimal? Local_wages_tips_a_ { get; set; }
		public decimal? Local_wages_tips_b_ { get; set; }
		public string Locality_name_a_ { get; set; }
		public string Locality_name_b_ { get; set; }
		public decimal? Medicare_tax_withheld_ { get; set; }
		public decimal? Medicare_wages_tips_ { get; set; }
		public decimal? Nonqualified_457_ { get; set; }
		public string Other_a_ { get; set; }
		public decimal? Other_amt_a_ { get; set; }
		public decimal? Other_amt_b_ { get; set; }
		public decimal? Other_amt_c_ { get; set; }
		public string Other_b_ { get; set; }
		public string Other_c_ { get; set; }
		public bool? Retirement_plan_ { get; set; }
		public decimal? Social_security_tips_ { get; set; }
		public decimal? Social_security_wages_ { get; set; }
		public decimal? Social_security_withheld_ { get; set; }
		public string State_a_ { get; set; }
		public string State_b_ { get; set; }
		public decimal? State_income_tax_a_ { get; set; }
		public decimal? State_income_tax_b_ { get; set; }
		public decimal? State_wages_tips_a_ { get; set; }
		public decimal? State_wages_tips_b_ { get; set; }
		public bool? Statutory_employee_ { get; set; }
		public bool? Thirdparty_sick_pay_ { get; set; }
		public string Verification_code_ { get; set; }
		public bool? Void_ { get; set; }
		public decimal? Wages_tips_other_ { get; set; }
		/// <summary>
		/// ToFieldData builds the two …_City_State_Zip_# fields from these separate city, state,
		/// ZIP and country parts.
		/// </summary>
		public string Employers_city_ { get; set; }
		public string Employers_state_ { get; set; }
		public string Employers_country_code_ { get; set; }
		public string Employers_ZIP_code_ { get; set; }
		public string Employees_city_ { get; set; }
		public string Employees_state_ { get; set; }
		public string Employees_country_ { get; set; }
		public string Employees_ZIP_code_ { get; set; }
		public decimal? State_wages_tips_c_ { get; set; }
		public decimal? State_wages_tips_d_ { get; set; }
		public decimal? State_income_tax_c_ { get; set; }
		public decimal? State_income_tax_d_ { get; set; }
		public decimal? Local_wages_tips_c_ { get; set; }
		public decimal? Local_wages_tips_d_ { get; set; }
		public decimal? Local_income_tax_c_ { get; set; }
		public decimal? Local_income_tax_d_ { get; set; }
		public string Locality_name_c_ { get; set; }
		public string Locality_name_d_ { get; set; }

		public string Select_Payer_ { get; set; }
		public string Select_Recipient_Employee_ { get; set; }
		public string Kind_of_Payer_ { get; set; }
		public string Kind_of_Employer_ { get; set; }
		public bool? Terminating_Business_ { get; set; }
		public string Select_State_a_ { get; set; }
		public string Select_State_b_ { get; set; }
		public string State_c_ { get; set; }
		public string State_d_ { get; set; }
		public string Select_State_c_ { get; set; }
		public string Select_State_d_ { get; set; }
		public string Employers_state_ID_no_c_ { get; set; }
		public string Employers_state_ID_no_d_ { get; set; }
		public bool? File_Direct_a_ { get; set; }
		public bool? File_Direct_b_ { get; set; }
		public bool? File_Direct_c_ { get; set; }
		public bool? File_Direct_d_ { get; set; }

		/// <summary>
		/// Emits one typed field per template field, choosing FieldDataDecimal, FieldDataString or
		/// FieldDataBool to match the property. Every name ends in "#", so FillFormsData appends a
		/// slot number to each one. Properties not listed here never reach the page.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// The address lines are interpolated, and null parts become empty text. City "C",
			// state "S", ZIP "Z" and country "K" give "C, S Z K", while all-null parts still leave
			// the comma and spaces.
			var retVal = new List<FieldData> {
				new FieldDataDecimal { Name = "12_amt_a_#", Value = _12_amt_a_ },
				new FieldDataDecimal { Name = "12_amt_b_#", Value = _12_amt_b_ },
				new FieldDataDecimal { Name = "12_amt_c_#", Value = _12_amt_c_ },
				new FieldDataDecimal { Name = "12_amt_d_#", Value = _12_amt_d_ },
				new FieldDataString { Name = "12_code_a_#", Value = _12_code_a_ },
				new FieldDataString { Name = "12_code_b_#", Value = _12_code_b_ },
				new FieldDataString { Name = "12_code_c_#", Value = _12_code_c_ },
				new FieldDataString { Name = "12_code_d_#", Value = _12_code_d_ },
				new FieldDataDecimal { Name = "Allocated_tips_#", Value = Allocated_tips_ },
				new FieldDataString { Name = "Control_number_#", Value = Control_number_ },
				new FieldDataDecimal { Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ },
				new FieldDataString { Name = "Employee_social_number_#", Value = Employee_social_number_ },
				new FieldDataString { Name = "Employees_address_1_#", Value = Employees_address_1_ },
				new FieldDataString { Name = "Employees_address_2_#", Value = Employees_address_2_ },
				new FieldDataString { Name = "Employees_first_name_#", Value = Employees_first_name_ },
				new FieldDataString { Name = "Employees_initial_#", Value = Employees_initial_ },
				new FieldDataString { Name = "Employees_last_name_#", Value = Employees_last_name_ },
				new FieldDataString { Name = "Employees_suffix_#", Value = Employees_suffix_ },
				new FieldDataString { Name = "Employer_ID_number_#", Value = Employer_ID_number_ },
				new FieldDataString { Name = "Employers_address_1_#", Value = Employers_address_1_ },
				new FieldDataString { Name = "Employers_address_2_#", Value = Employers_address_2_ },
				new FieldDataString { Name = "Employers_Name_#", Value = Employers_Name_ },
				new FieldDataString { Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_ },
				new FieldDataString { Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_ },
				new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
				new FieldDataDecimal { Name = "Local_income_tax_a_#", Value = Local_income_tax_a_ },
				new FieldDataDecimal { Name = "Local_income_tax_b_#", Value = Local_income_tax_b_ },
				new FieldDataDecimal { Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_ },
				new FieldDataDecimal { Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_ },
				new FieldDataString { Name = "Locality_name_a_#", Value = Locality_name_a_ },
				new FieldDataString { Name = "Locality_name_b_#", Value = Locality_name_b_ },
				new FieldDataDecimal { Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ },
				new FieldDataDecimal { Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ },
				new FieldDataDecimal { Name = "Nonqualified_457_#", Value = Nonqualified_457_ },
				new FieldDataString { Name = "Other_a_#", Value = Other_a_ },
				new FieldDataDecimal { Name = "Other_amt_a_#", Value = Other_amt_a_ },
				new FieldDataDecimal { Name = "Other_amt_b_#", Value = Other_amt_b_ },
				new FieldDataDecimal { Name = "Other_amt_c_#", Value = Other_amt_c_ },
				new FieldDataString { Name = "Other_b_#", Value = Other_b_ },
				new FieldDataString { Name = "Other_c_#", Value = Other_c_ },
				new FieldDataBool { Name = "Retirement_plan_#", Value = Retirement_plan_ },
				new FieldDataDecimal { Name = "Social_security_tips_#", Value = Social_security_tips_ },
				new FieldDataDecimal { Name = "Social_security_wages_#", Value = Social_security_wages_ },
				new FieldDataDecimal { Name = "Social_security_withheld_#", Value = Social_security_withheld_ },
				new FieldDataString { Name = "State_a_#", Value = State_a_ },
				new FieldDataString { Name = "State_b_#", Value = State_b_ },
				new FieldDataDecimal { Name = "State_income_tax_a_#", Value = State_income_tax_a_ },
				new FieldDataDecimal { Name = "State_income_tax_b_#", Value = State_income_tax_b_ },
				new FieldDataDecimal { Name = "State_wages_tips_a_#", Value = State_wages_tips_a_ },
				new FieldDataDecimal { Name = "State_wages_tips_b_#", Value = State_wages_tips_b_ },
				new FieldDataBool { Name = "Statutory_employee_#", Value = Statutory_employee_ },
				new FieldDataBool { Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_ },
				new FieldDataString { Name = "Verification_code_#", Value = Verification_code_ },
				new FieldDataBool { Name = "Void_#", Value = Void_ },
				new FieldDataDecimal { Name = "Wages_tips_other_#", Value = Wages_tips_other_ },
				new FieldDataString { Name = "Employers_City_State_Zip_#", Value = $"{Employers_city_}, {Employers_state_} {Employers_ZIP_code_} {Employers_country_code_}" },
				new FieldDataString { Name = "Employees_City_State_Zip_#", Value = $"{Employees_city_}, {Employees_state_} {Employees_ZIP_code_} {Employees_country_}" }
			};

			return retVal;
		}

		/// <summary>
		/// Copies values one property at a time from the source form, passing nulls through. Each
		/// assignment is independent, so their order does not matter.
		/// </summary>
		public void LoadFromBase(IW2Form form)
		{
			
Employee_social_number_ = form.Employee_social_number_;
Void_ = form.Void_;
Wages_tips_other_ = form.Wages_tips_other_;
Federal_tax_withheld_ = form.Federal_tax_withheld_;
Employers_Name_ = form.Employers_Name_;
Social_security_wages_ = form.Social_security_wages_;
Social_security_withheld_ = form.Social_security_withheld_;
Employers_address_1_ = form.Employers_address_1_;
Employers_address_2_ = form.Employers_address_2_;
Medicare_wages_tips_ = form.Medicare_wages_tips_;
Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
Social_security_tips_ = form.Social_security_tips_;
Allocated_tips_ = form.Allocated_tips_;
Verification_code_ = form.Verification_code_;
Dependent_care_benefits_ = form.Dependent_care_benefits_;
Employees_initial_ = form.Employees_initial_;
Employees_last_name_ = form.Employees_last_name_;
Control_number_ = form.Control_number_;
Employees_first_name_ = form.Employees_first_name_;
Employees_suffix_ = form.Employees_suffix_;
Employer_ID_number_ = form.Employer_ID_number_;
Nonqualified_457_ = form.Nonqualified_457_;
Employees_address_1_ = form.Employees_address_1_;
Statutory_employee_ = form.Statutory_employee_;
Retirement_plan_ = form.Retirement_plan_;
Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
Employees_address_2_ = form.Employees_address_2_;
Other_a_ = form.Other_a_;
Other_b_ = form.Other_b_;
Other_c_ = form.Other_c_;
State_wages_tips_a_ = form.State_wages_tips_a_;
State_income_tax_a_ = form.State_income_tax_a_;
Local_wages_tips_a_ = form.Local_wages_tips_a_;
Local_income_tax_a_ = form.Local_income_tax_a_;
Locality_name_a_ = form.Locality_name_a_;
State_wages_tips_b_ = form.State_wages_tips_b_;
State_income_tax_b_ = form.State_income_tax_b_;
Local_wages_tips_b_ = form.Local_wages_tips_b_;
Local_income_tax_b_ = form.Local_income_tax_b_;
Locality_name_b_ = form.Locality_name_b_;
_12_code_a_ = form._12_code_a_;
_12_code_b_ = form._12_code_b_;
_12_code_c_ = form._12_code_c_;
_12_code_d_ = form._12_code_d_;
// The Box 12 amounts come from the Box12AmountA–D members, unlike the codes above, which use names
// matching this class.
_12_amt_a_ = form.Box12AmountA;
_12_amt_b_ = form.Box12AmountB;
_12_amt_c_ = form.Box12AmountC;
_12_amt_d_ = form.Box12AmountD;
Other_amt_a_ = form.Other_amt_a_;
Other_amt_b_ = form.Other_amt_b_;
Other_amt_c_ = form.Other_amt_c_;
State_a_ = form.State_a_;
Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
State_b_ = form.State_b_;
Employers_city_ = form.Employers_city_;
Employers_state_ = form.Employers_state_;
Employers_country_code_ = form.Employers_country_code_;
Employers_ZIP_code_ = form.Employers_ZIP_code_;
Employees_city_ = form.Employees_city_;
Employees_state_ = form.Employees_state_;
Employees_country_ = form.Employees_country_;
Employees_ZIP_code_ = form.Employees_ZIP_code_;
State_wages_tips_c_ = form.State_wages_tips_c_;
State_wages_tips_d_ = form.State_wages_tips_d_;
State_income_tax_c_ = form.State_income_tax_c_;
State_income_tax_d_ = form.State_income_tax_d_;
Local_wages_tips_c_ = form.Local_wages_tips_c_;
Local_wages_tips_d_ = form.Local_wages_tips_d_;
Local_income_tax_c_ = form.Local_income_tax_c_;
Local_income_tax_d_ = form.Local_income_tax_d_;
Locality_name_c_ = form.Locality_name_c_;
Locality_name_d_ = form.Locality_name_d_;
Select_Payer_ = form.Select_Payer_;
Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
Kind_of_Payer_ = form.Kind_of_Payer_;
Kind_of_Employer_ = form.Kind_of_Employer_;
Terminating_Business_ = form.Terminating_Business_;
Select_State_a_ = form.Select_State_a_;
Select_State_b_ = form.Select_State_b_;
State_c_ = form.State_c_;
State_d_ = form.State_d_;
Select_State_c_ = form.Select_State_c_;
Select_State_d_ = form.Select_State_d_;
Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
File_Direct_a_ = form.File_Direct_a_;
File_Direct_b_ = form.File_Direct_b_;
File_Direct_c_ = form.File_Direct_c_;
File_Direct_d_ = form.File_Direct_d_;

		}
	}
}
