/*
 * Turns W-2 form records into filled pages of an embedded 2018 PDF template, then either prints
 * them or returns the PDF as a stream. For each IW2Form, a W2cFormOutput is filled by LoadFromBase
 * and then flattened by ToFieldData into named field values whose names end in "#". FillFormsData
 * groups those lists into pages and replaces each "#" with a slot number, so one page can hold
 * several copies or several records. Print and PrintToPDF share the same steps up to filling the
 * template. Print saves files and renders them to a printer, while PrintToPDF saves one temporary
 * file and hands back its bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Flat, serializable copy of one W-2 record. Nullable amounts and flags stay null when the
	/// source leaves them unset, and they pass to the PDF fields unchanged.
	/// </summary>
	[Serializable]
	class W2cFormOutput
	{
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
		public decimal? Wages_tips_other_ { get; set; }
		public bool? Void_ { get; set; }

		/// <summary>
		/// These separate address parts, not Employers_City_State_Zip_, feed the combined employer
		/// City_State_Zip field built in ToFieldData.
		/// </summary>
		public string Employers_city_ { get; set; }
		public string Employers_state_ { get; set; }
		public string Employers_country_code_ { get; set; }
		public string Employers_ZIP_code_ { get; set; }

		/// <summary>
		/// These parts, not Employees_City_State_Zip_, feed the combined employee City_State_Zip
		/// field in ToFieldData.
		/// </summary>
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
		/// Builds one record's field list for the template. Every name here ends in "#", which
		/// FillFormsData later turns into a slot number, so a name must keep that marker or it will
		/// not get a slot. Only the properties listed in the initializer reach the PDF. Call
		/// LoadFromBase first, or every value is null.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// Each entry's type (decimal, string or bool) follows the C# type of its property, so
			// a field that changes type must change its FieldData class too.
			var toReturn = new List<FieldData>
			{
				new FieldDataDecimal { Name = "12_amt_a_#", Value = this._12_amt_a_},
					new FieldDataDecimal { Name = "12_amt_b_#", Value = this._12_amt_b_},
					new FieldDataDecimal { Name = "12_amt_c_#", Value = this._12_amt_c_},
					new FieldDataDecimal { Name = "12_amt_d_#", Value = this._12_amt_d_},
					new FieldDataString { Name = "12_code_a_#", Value = this._12_code_a_},
					new FieldDataString { Name = "12_code_b_#", Value = this._12_code_b_},
					new FieldDataString { Name = "12_code_c_#", Value = this._12_code_c_},
					new FieldDataString { Name = "12_code_d_#", Value = this._12_code_d_},
					new FieldDataDecimal { Name = "Allocated_tips_#", Value = this.Allocated_tips_},
					new FieldDataString { Name = "Control_number_#", Value = this.Control_number_},
					new FieldDataDecimal { Name = "Dependent_care_benefits_#", Value = this.Dependent_care_benefits_},
					new FieldDataString { Name = "Employee_social_number_#", Value = this.Employee_social_number_},
					new FieldDataString { Name = "Employees_address_1_#", Value = this.Employees_address_1_},
					new FieldDataString { Name = "Employees_address_2_#", Value = this.Employees_address_2_},
					new FieldDataString { Name = "Employees_first_name_#", Value = this.Employees_first_name_},
					new FieldDataString { Name = "Employees_initial_#", Value = this.Employees_initial_},
					new FieldDataString { Name = "Employees_last_name_#", Value = this.Employees_last_name_},
					new FieldDataString { Name = "Employees_suffix_#", Value = this.Employees_suffix_},
					new FieldDataString { Name = "Employer_ID_number_#", Value = this.Employer_ID_number_},
					new FieldDataString { Name = "Employers_address_1_#", Value = this.Employers_address_1_},
					new FieldDataString { Name = "Employers_address_2_#", Value = this.Employers_address_2_},
					new FieldDataString { Name = "Employers_Name_#", Value = this.Employers_Name_},
					new FieldDataString { Name = "Employers_state_ID_no_a_#", Value = this.Employers_state_ID_no_a_},
					new FieldDataString { Name = "Employers_state_ID_no_b_#", Value = this.Employers_state_ID_no_b_},
					new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_},
					new FieldDataDecimal { Name = "Local_income_tax_a_#", Value = this.Local_income_tax_a_},
					new FieldDataDecimal { Name = "Local_income_tax_b_#", Value = this.Local_income_tax_b_},
					new FieldDataDecimal { Name = "Local_wages_tips_a_#", Value = this.Local_wages_tips_a_},
					new FieldDataDecimal { Name = "Local_wages_tips_b_#", Value = this.Local_wages_tips_b_},
					new FieldDataString { Name = "Locality_name_a_#", Value = this.Locality_name_a_},
					new FieldDataString { Name = "Locality_name_b_#", Value = this.Locality_name_b_},
					new FieldDataDecimal { Name = "Medicare_tax_withheld_#", Value = this.Medicare_tax_withheld_},
					new FieldDataDecimal { Name = "Medicare_wages_tips_#", Value = this.Medicare_wages_tips_},
					new FieldDataDecimal { Name = "Nonqualified_457_#", Value = this.Nonqualified_457_},
					new FieldDataString { Name = "Other_a_#", Value = this.Other_a_},
					new FieldDataDecimal { Name = "Other_amt_a_#", Value = this.Other_amt_a_},
					new FieldDataDecimal { Name = "Other_amt_b_#", Value = this.Other_amt_b_},
					new FieldDataDecimal { Name = "Other_amt_c_#", Value = this.Other_amt_c_},
					new FieldDataString { Name = "Other_b_#", Value = this.Other_b_},
					new FieldDataString { Name = "Other_c_#", Value = this.Other_c_},
					new FieldDataBool { Name = "Retirement_plan_#", Value = this.Retirement_plan_},
					new FieldDataDecimal { Name = "Social_security_tips_#", Value = this.Social_security_tips_},
					new FieldDataDecimal { Name = "Social_security_wages_#", Value = this.Social_security_wages_},
					new FieldDataDecimal { Name = "Social_security_withheld_#", Value = this.Social_security_withheld_},
					new FieldDataString { Name = "State_a_#", Value = this.State_a_},
					new FieldDataString { Name = "State_b_#", Value = this.State_b_},
					new FieldDataDecimal { Name = "State_income_tax_a_#", Value = this.State_income_tax_a_},
					new FieldDataDecimal { Name = "State_income_tax_b_#", Value = this.State_income_tax_b_},
					new FieldDataDecimal { Name = "State_wages_tips_a_#", Value = this.State_wages_tips_a_},
					new FieldDataDecimal { Name = "State_wages_tips_b_#", Value = this.State_wages_tips_b_},
					new FieldDataBool { Name = "Statutory_employee_#", Value = this.Statutory_employee_},
					new FieldDataBool { Name = "Thirdparty_sick_pay_#", Value = this.Thirdparty_sick_pay_},
					new FieldDataString { Name = "Verification_code_#", Value = this.Verification_code_},
					new FieldDataDecimal { Name = "Wages_tips_other_#", Value = this.Wages_tips_other_},

					new FieldDataString
					{
						Name = "Employers_City_State_Zip_#",
						Value = "{0}, {1} {3} {2}".Format(this.Employers_city_,this.Employers_state_,this.Employers_country_code_,
						this.Employers_ZIP_code_)	
					},
					new FieldDataString
					{
						Name = "Employees_City_State_Zip_#",
						Value = "{0}, {1} {3} {2}".Format(this.Employees_city_,this.Employees_state_,this.Employees_country_,
						this.Employees_ZIP_code_)	
					},
			};


			return toReturn;
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it. For example, "_12_amt_a_"
		/// becomes "12_amt_a_", while "_a" and one-character strings come back unchanged. A null
		/// argument throws on the Length check.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			return value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]) ? value.Substring(1) : value;
		}

		/// <summary>
		/// Copies every value one to one from the IW2Form. The only exception is the box 12
		/// amounts, which come from the Box12AmountA to Box12AmountD properties rather than from
		/// names matching _12_amt_*.
		/// </summary>
		public void LoadFromBase(IW2Form form)
		{
			Employee_social_number_ = form.Employee_social_number_;
			Employer_ID_number_ = form.Employer_ID_number_;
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
			Control_number_ = form.Control_number_;
			Verification_code_ = form.Verification_code_;
			Dependent_care_benefits_ = form.Dependent_care_benefits_;
			Employees_initial_ = form.Employees_initial_;
			Employees_last_name_ = form.Employees_last_name_;
			Employees_first_name_ = form.Employees_first_name_;
			Employees_suffix_ = form.Employees_suffix_;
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
			// The amounts are read from differently named source properties, while the codes above
			// come from matching names.
			_12_amt_a_ = form.Box12AmountA;
			_12_amt_b_ = form.Box12AmountB;
			_12_amt_c_ = form.Box12AmountC;
			_12_amt_d_ = form.Box12AmountD;
			State_a_ = form.State_a_;
			State_b_ = form.State_b_;
			Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
			Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
			Other_amt_a_ = form.Other_amt_a_;
			Other_amt_b_ = form.Other_amt_b_;
			Other_amt_c_ = form.Other_amt_c_;
			Void_ = form.Void_;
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

	/// <summary>
	/// Print class for the 2018 layout with two forms on each PDF page. The attribute's
	/// FormsPerPage matches FORMS_PER_PAGE, and the template's field slots must run from 1 to that
	/// count.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5203_LW2C_2018_Output 
	{
		/// <summary>
		/// GetManifestResourceStream must be given exactly this manifest resource name. If no
		/// resource has this name, it returns null.
		/// </summary>
		public const string RESOURCE_NAME = "5203_LW2C-2018_Output.pdf";
		public const int FORMS_PER_PAGE = 2;

		/// <summary>
		/// Builds the pages, fills the template and prints. FormKind decides whether each record
		/// fills a whole page by itself or records share pages. IsDraft and the pre-printed flag
		/// pass straight through to Generate.
		/// </summary>
		public void Print(List<IW2Form> forms, PrintParameters parameters)
		{
			// One inner list for each input form, in input order. An empty forms list gives no
			// pages.
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				W2cFormOutput pocoForm = new W2cFormOutput();
				pocoForm.LoadFromBase(form);
				data.Add(pocoForm.ToFieldData());
			}
			// Choosing OneRecipientPerPage repeats each record in every slot of its own page. Any
			// other kind packs consecutive records onto shared pages.
			var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			var myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			var myStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);

			// The template stream is read by Generate, and each call to ApplyDataToPage fills one
			// page from one field list.
			PDFGenerate.Generate generate = new PDFGenerate.Generate(myStream, parameters.IsDraft,
				parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var item in filledData)
			{
				generate.ApplyDataToPage(item);
			}
			// The saved file paths go to Render, together with the offsets for pre-printed stock.
			// PrintPdf then sends them to the printer.
			List<string> filesList = generate.SaveToFiles();
			
			PDFRender.Render render = new PDFRender.Render(filesList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		/// <summary>
		/// Returns every manifest resource name in this class's assembly and also writes each one
		/// to the console. The names returned are the exact strings that GetManifestResourceStream
		/// accepts.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> toReturn = new List<string>();
			var resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var resource in resources)
			{
				toReturn.Add(resource);
				System.Console.WriteLine(resource);
			}
			return toReturn;
		}

		/// <summary>
		/// Same pipeline as Print, but it saves to one PDF and returns it instead of printing. The
		/// caller owns the returned stream and should dispose of it.
		/// </summary>
		public System.IO.Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				W2cFormOutput pocoForm = new W2cFormOutput();
				pocoForm.LoadFromBase(form);
				data.Add(pocoForm.ToFieldData());
			}
			var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			var myStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);

			PDFGenerate.Generate generate = new PDFGenerate.Generate(myStream, parameters.IsDraft,
				parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var item in filledData)
			{
				generate.ApplyDataToPage(item);
			}

			// GetTempFileName creates an empty file and returns its path, which Save then
			// overwrites with the PDF.
			var tempFilePath = System.IO.Path.GetTempFileName();
			generate.Save(tempFilePath);

			// All bytes are read into memory first, so the temporary file can be deleted before
			// returning. The stream is rewound to the start so callers read from the beginning.
			var memStream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempFilePath));
			memStream.Position = 0;
			System.IO.File.Delete(tempFilePath);
			return memStream;
		}

		/// <summary>
		/// Spreads per-record field lists over pages and appends a slot number to every name
		/// containing "#". For example, "Wages_tips_other_#" becomes "Wages_tips_other_#1" or
		/// "Wages_tips_other_#2". Names without "#" are added unchanged, once per slot.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> toReturn = new List<List<FieldData>>();
			// Repeat mode gives one page per record, holding that record numberOfFormsPerPage
			// times.
			if (sameRecipientPerPage)
			{
				foreach (var item in data)
				{
					List<FieldData> form = new List<FieldData>();

					// Slots start at 1. With two forms per page, each record yields fields with
					// "#1" and "#2", so the page has twice as many entries as the record.
					for (int i = 1; i <= numberOfFormsPerPage; ++i)
					{
						foreach (var itemData in item)
						{
							// Renaming is applied to the result of Clone, not to the entry in
							// data, so the same source entry can receive a different suffix for
							// each slot.
							var myClonedItem = itemData.Clone();
							if (myClonedItem.Name.Contains("#"))
							{
								myClonedItem.Name = myClonedItem.Name + i;
							}
							form.Add(myClonedItem);
						}
					}
					toReturn.Add(form);
				}
			}
			else
			{
				// The next slot to fill on the current page, counting from 1.
				int count = 1;
				List<FieldData> form = new List<FieldData>();
				foreach (var item in data)
				{
					foreach (var itemData in item)
					{
						var clonedItem = itemData.Clone();
						if (clonedItem.Name.Contains("#"))
						{
							clonedItem.Name = clonedItem.Name + count;
						}
						form.Add(clonedItem);
					}					
					// A full page is stored and a new one is started. Setting count to 0 and then
					// incrementing it below brings the next record back to slot 1. Tracing three
					// records with two per page: record 1 gets "#1", record 2 gets "#2" and the
					// page is flushed, then record 3 gets "#1".
					if (count >= numberOfFormsPerPage)
					{
						toReturn.Add(form);
						count = 0;
						form = new List<FieldData>();
					}
					++count;
				}
				// Keeps a last page that is only partly filled, such as the third record in the
				// example above. Without this check, that record would be lost. An empty data list
				// adds nothing here.
				if (form.Count > 0)
				{
					toReturn.Add(form);
				}
			}

			return toReturn;
		}
	}

}
