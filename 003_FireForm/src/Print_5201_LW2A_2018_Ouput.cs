/*
 * Turns W-2 style records into filled pages of an embedded PDF template that holds two forms per
 * page, and either sends the pages to a renderer for printing or returns them as a PDF stream.
 * LoadFromBase copies each IW2Form into a _5201_LW2A_2018_Ouput. ToFieldData then flattens it into
 * named field values whose names end in "#". FillFormsData groups those lists into one list per
 * page and appends a slot number to each "#" name, so each field lands in the first or second form
 * on that sheet. Print and PrintToPDF share this pipeline and differ only in how the output leaves
 * Generate.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm
{
	/// <summary>
	/// Flat holder for one recipient's values. Nullable amounts and flags let a missing value stay
	/// null instead of becoming zero or false. It is filled through LoadFromBase and read through
	/// ToFieldData.
	/// </summary>
	[Serializable]
	class _5201_LW2A_2018_Ouput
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
		public bool? Void_ { get; set; }
		public decimal? Wages_tips_other_ { get; set; }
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
		/// Builds the field list for one form. Each name is the template field name without its
		/// slot number, which FillFormsData appends after the "#". Decimal, string and bool values
		/// go into matching FieldData subclasses, so each keeps its type.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// The two City_State_Zip fields are composed here from the separate city, state,
			// country and ZIP parts rather than taken from the City_State_Zip properties. The
			// placeholder order {0}, {1} {3} {2} puts the ZIP before the country, e.g. city
			// "Austin", state "TX", country "US", ZIP "78701" gives "Austin, TX 78701 US".
			var data = new List<PDFGenerate.FieldData>()
			{
				new FieldDataDecimal  () { Name = "12_amt_a_#", Value = _12_amt_a_ },
				new FieldDataDecimal () { Name = "12_amt_b_#", Value = _12_amt_b_ },
				new FieldDataDecimal () { Name = "12_amt_c_#", Value = _12_amt_c_ },
				new FieldDataDecimal () { Name = "12_amt_d_#", Value = _12_amt_d_ },
				new FieldDataString () { Name = "12_code_a_#", Value = _12_code_a_ },
				new FieldDataString () { Name = "12_code_b_#", Value = _12_code_b_ },
				new FieldDataString () { Name = "12_code_c_#", Value = _12_code_c_ },
				new FieldDataString () { Name = "12_code_d_#", Value = _12_code_d_ },
				new FieldDataDecimal () { Name = "Allocated_tips_#", Value = Allocated_tips_ },
				new FieldDataString () { Name = "Control_number_#", Value = Control_number_ },
				new FieldDataDecimal () { Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ },
				new FieldDataString () { Name = "Employee_social_number_#", Value = Employee_social_number_ },
				new FieldDataString () { Name = "Employees_address_1_#", Value = Employees_address_1_ },
				new FieldDataString () { Name = "Employees_address_2_#", Value = Employees_address_2_ },
				new FieldDataString () { Name = "Employees_first_name_#", Value = Employees_first_name_ },
				new FieldDataString () { Name = "Employees_initial_#", Value = Employees_initial_ },
				new FieldDataString () { Name = "Employees_last_name_#", Value = Employees_last_name_ },
				new FieldDataString () { Name = "Employees_suffix_#", Value = Employees_suffix_ },
				new FieldDataString () { Name = "Employer_ID_number_#", Value = Employer_ID_number_ },
				new FieldDataString () { Name = "Employers_address_1_#", Value = Employers_address_1_ },
				new FieldDataString () { Name = "Employers_address_2_#", Value = Employers_address_2_ },
				new FieldDataString () { Name = "Employers_Name_#", Value = Employers_Name_ },
				new FieldDataString () { Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_ },
				new FieldDataString () { Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_ },
				new FieldDataDecimal () { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
				new FieldDataDecimal () { Name = "Local_income_tax_a_#", Value = Local_income_tax_a_ },
				new FieldDataDecimal () { Name = "Local_income_tax_b_#", Value = Local_income_tax_b_ },
				new FieldDataDecimal () { Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_ },
				new FieldDataDecimal () { Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_ },
				new FieldDataString () { Name = "Locality_name_a_#", Value = Locality_name_a_ },
				new FieldDataString () { Name = "Locality_name_b_#", Value = Locality_name_b_ },
				new FieldDataDecimal () { Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ },
				new FieldDataDecimal () { Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ },
				new FieldDataDecimal () { Name = "Nonqualified_457_#", Value = Nonqualified_457_ },
				new FieldDataString () { Name = "Other_a_#", Value = Other_a_ },
				new FieldDataDecimal () { Name = "Other_amt_a_#", Value = Other_amt_a_ },
				new FieldDataDecimal () { Name = "Other_amt_b_#", Value = Other_amt_b_ },
				new FieldDataDecimal () { Name = "Other_amt_c_#", Value = Other_amt_c_ },
				new FieldDataString () { Name = "Other_b_#", Value = Other_b_ },
				new FieldDataString () { Name = "Other_c_#", Value = Other_c_ },
				new FieldDataBool () { Name = "Retirement_plan_#", Value = Retirement_plan_ },
				new FieldDataDecimal () { Name = "Social_security_tips_#", Value = Social_security_tips_ },
				new FieldDataDecimal () { Name = "Social_security_wages_#", Value = Social_security_wages_ },
				new FieldDataDecimal () { Name = "Social_security_withheld_#", Value = Social_security_withheld_ },
				new FieldDataString () { Name = "State_a_#", Value = State_a_ },
				new FieldDataString () { Name = "State_b_#", Value = State_b_ },
				new FieldDataDecimal () { Name = "State_income_tax_a_#", Value = State_income_tax_a_ },
				new FieldDataDecimal () { Name = "State_income_tax_b_#", Value = State_income_tax_b_ },
				new FieldDataDecimal () { Name = "State_wages_tips_a_#", Value = State_wages_tips_a_ },
				new FieldDataDecimal () { Name = "State_wages_tips_b_#", Value = State_wages_tips_b_ },
				new FieldDataBool () { Name = "Statutory_employee_#", Value = Statutory_employee_ },
				new FieldDataBool () { Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_ },
				new FieldDataString () { Name = "Verification_code_#", Value = Verification_code_ },
				new FieldDataBool () { Name = "Void_#", Value = Void_ },
				new FieldDataDecimal () { Name = "Wages_tips_other_#", Value = Wages_tips_other_ },
				new FieldDataString { Name = "Employers_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format( Employers_city_, Employers_state_,Employers_country_code_,Employers_ZIP_code_)} ,
				new FieldDataString { Name = "Employees_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format( Employees_city_, Employees_state_,Employees_country_,Employees_ZIP_code_)}
			};
			return data;

		}

		/// <summary>
		/// Copies one source form's values into this object field by field. The form must not be
		/// null, since every line dereferences it.
		/// </summary>
		public void LoadFromBase(IW2Form form)
		{
			Employee_social_number_ = form.Employee_social_number_;
			Void_ = form.Void_;
			Wages_tips_other_ = form.Wages_tips_other_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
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
			Employers_Name_ = form.Employers_Name_;
			Employer_ID_number_ = form.Employer_ID_number_;
			_12_code_a_ = form._12_code_a_;
			_12_code_b_ = form._12_code_b_;
			_12_code_c_ = form._12_code_c_;
			_12_code_d_ = form._12_code_d_;
			// The box 12 amounts come from the source's Box12Amount properties rather than from
			// same-named ones, unlike the code fields just above.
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
			// The separate address parts loaded here are what ToFieldData combines into the two
			// City_State_Zip fields. The combined properties themselves are not assigned in this
			// method.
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
	/// Entry point for this template. The attribute's FormsPerPage and the FORMS_PER_PAGE constant
	/// hold the same value, and the paging code below reads only the constant, so the two must be
	/// changed together.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5201_LW2A_2018_Ouput
	{
		/// <summary>
		/// Looked up by exact manifest resource name. GetListOfResources lists the names actually
		/// embedded, so this value can be checked against them.
		/// </summary>
		public const string RESOURCE_NAME = "5201_LW2A-2018-Ouput.pdf";

		/// <summary>
		/// Number of form slots on one template page. FillFormsData numbers field suffixes from 1
		/// up to this value.
		/// </summary>
		public const int FORMS_PER_PAGE = 2;

		/// <summary>
		/// Sends the filled pages toward a printer. It uses the executing assembly's embedded
		/// template, applies one page list per ApplyDataToPage call in order, then saves files and
		/// passes them to Render together with the pre-printed offsets.
		/// </summary>
		public void Print(List<IW2Form> forms, PrintParameters parameters)
		{

			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new _5201_LW2A_2018_Ouput();
				frm.LoadFromBase(form);
				// One field list per input form, kept in the order of the forms list.
				data.Add(frm.ToFieldData());
			}




			// With OneRecipientPerPage, each recipient fills every slot of its own page. Otherwise
			// recipients are packed FORMS_PER_PAGE to a page in input order.
			var dataSource = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// GetManifestResourceStream returns null when no resource has exactly this name. The
			// template stream stays open for the whole generation and is disposed when this block
			// ends.
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{


				// Whether the output is a draft and whether it targets pre-printed stock are fixed
				// here for every page of the run.
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm
					);

				// Pages are applied in the order FillFormsData built them, which follows the order
				// of the forms list.
				foreach (var record in dataSource)
				{
					gen.ApplyDataToPage(record);
				}

				var files = gen.SaveToFiles();
				// The offsets from the parameters are only passed on to Render. The field data
				// itself is not shifted.
				var renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				renderer.PrintPdf();
			}
		}

		/// <summary>
		/// This is utility method that is used to help identify the the resource names that I need to 
		/// use. This is something that we will use while testing.
		/// </summary>
		public List<string> GetListOfResources()
		{
			// Returns the embedded resource names and also writes each one to the console.
			var data = new List<string>();
			var resources = GetType().Assembly.GetManifestResourceNames();
			foreach (string str in resources)
			{
				data.Add(str);
				Console.WriteLine(str);
			}
			return data;
		}

		/// <summary>
		/// Builds the same pages as Print but returns the resulting PDF as a MemoryStream instead
		/// of rendering it. The caller receives and owns the returned stream.
		/// </summary>
		public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters
			)
		{


			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new _5201_LW2A_2018_Ouput();
				frm.LoadFromBase(form);
				data.Add(frm.ToFieldData());
			}



			var dataSource = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm
					);

				foreach (var record in dataSource)
				{
					gen.ApplyDataToPage(record);
				}

				// Generate is saved to a path here, so a temporary file serves as the intermediate
				// and is then read back whole into memory.
				var fileName = Path.GetTempFileName();

				gen.Save(fileName);
				// The whole PDF is held in memory as a byte array. Deleting the temp file right
				// after is possible because the bytes have already been read.
				var ms = new MemoryStream(File.ReadAllBytes(fileName));
				ms.Position = 0;
				File.Delete(fileName);

				// Returning inside the using block still disposes the template stream. The memory
				// stream is built from its own byte array, so closing the template does not affect
				// it.
				return ms;
			}
		}


		/// <summary>
		/// Regroups per-recipient field lists into per-page field lists, renaming each field that
		/// contains "#" by appending its slot number. Returns an empty list when data is empty.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var ret = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var record in data)
				{
					var currentRecord = new List<FieldData>();
					// Worked example with two slots: a record's "Void_#" is cloned twice, as
					// "Void_#1" and "Void_#2", so one recipient fills both forms on its page.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var item in record)
						{
							var newItem = item.Clone();
							// Names without "#" would be cloned unchanged into every slot. Every
							// name built by ToFieldData contains it.
							if (newItem.Name.Contains("#"))
							{
								newItem.Name = "{0}{1}".Format(newItem.Name, i);
							}
							currentRecord.Add(newItem);
						}
					}
					ret.Add(currentRecord);
				}
			}
			else
			{ // Recipients per page.
				// pageIndex is the slot the next record fills, counting from 1. currentRecord
				// collects the fields of the page being filled.
				var pageIndex = 1;
				var currentRecord = new List<FieldData>();
				foreach (var record in data)
				{
					foreach (var item in record)
					{
						var newItem = item.Clone();
						if (newItem.Name.Contains("#"))
						{
							newItem.Name = "{0}{1}".Format(newItem.Name, pageIndex);
						}

						currentRecord.Add(newItem);

					}

					// Worked example with three records and two slots: record 1 fills slot 1,
					// record 2 fills slot 2 and closes page one, and record 3 fills slot 1 of a
					// new page.
					if (pageIndex >= numberOfFormsPerPage)
					{
						ret.Add(currentRecord);
						// Reset to 0 because the pageIndex++ below runs for every record, which
						// brings the next record back to slot 1.
						pageIndex = 0;
						currentRecord = new List<FieldData>();
					}
					pageIndex++;
				}
				// Adds a final, partly filled page when the record count is not a multiple of the
				// slots per page. In the three-record example, it holds only the "#1" names and no
				// "#2" names.
				if (currentRecord.Count > 0)
				{
					ret.Add(currentRecord);
				}
			}
			// Each entry is one page, ready for a single ApplyDataToPage call.
			return ret;
		}
	}
}
