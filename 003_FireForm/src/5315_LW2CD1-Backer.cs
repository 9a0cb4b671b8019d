/*
 * Lays a list of IW2CorrectionForm records onto the embedded 5315_LW2CD1-Backer.pdf template, then
 * either prints the result or returns it as a PDF stream. For each record, _5315_LW2CD1_Backer
 * copies the values in through LoadFromBase and returns them as a field list from ToFieldData.
 * FillFormsData then groups those lists into one list per page, adding the form's slot on its page
 * to each field name that contains '#'. Print and PrintToPDF share this first half and differ only
 * at the end: one saves through Generate to files that Render prints, the other saves to a temp
 * file and reads it back into memory. Neither class keeps state between calls.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using PDFGenerate;
using PDFRender;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// Holds one correction record for serialization. Values come in pairs ending _prev_ and
    /// _corr_, with lettered sets: a to d for the _12_ codes and amounts, a and b for the state and
    /// local lines, and a to c for the other lines.
    /// </summary>
    [Serializable]
    class _5315_LW2CD1_Backer
    {
        public string Employers_name_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }
        public string Employers_FED_EIN_ { get; set; }
        /// <summary>
        /// Amounts are decimal? and check marks are bool?, so a box left unset on the source stays
        /// null here rather than becoming 0 or false.
        /// </summary>
        public decimal? Wages_tips_prev_ { get; set; }
        public decimal? Wages_tips_corr_ { get; set; }
        public decimal? Federal_tax_withheld_prev_ { get; set; }
        public decimal? Federal_tax_withheld_corr_ { get; set; }
        public decimal? Social_security_wages_prev_ { get; set; }
        public decimal? Social_security_wages_corr_ { get; set; }
        public decimal? Social_security_withheld_prev_ { get; set; }
        public decimal? Social_security_withheld_corr_ { get; set; }
        public string Tax_year_ { get; set; }
        public string Employees_SSN_ { get; set; }
        public string Employees_prev_SSN_ { get; set; }
        public string Employees_prev_name_ { get; set; }
        public string Employees_name_initial_ { get; set; }
        public string Employees_last_ { get; set; }
        public string Suff_ { get; set; }
        public decimal? Medicare_wages_prev_ { get; set; }
        public decimal? Medicare_wages_corr_ { get; set; }
        public decimal? Social_security_tips_prev_ { get; set; }
        public decimal? Social_security_tips_corr_ { get; set; }
        public decimal? Medicare_tax_withheld_prev_ { get; set; }
        public decimal? Medicare_tax_withheld_corr_ { get; set; }
        public decimal? Allocated_tips_prev_ { get; set; }
        public decimal? Allocated_tips_corr_ { get; set; }
        public decimal? Dependent_care_prev_ { get; set; }
        public decimal? Dependent_care_corr_ { get; set; }
        public decimal? Nonqualified_457_prev_ { get; set; }
        public decimal? Nonqualified_457_corr_ { get; set; }
        public string _12_code_a_prev_ { get; set; }
        public string _12_code_b_prev_ { get; set; }
        public string _12_code_c_prev_ { get; set; }
        public string _12_code_d_prev_ { get; set; }
        public decimal? _12_prev_amt_a_ { get; set; }
        public decimal? _12_prev_amt_b_ { get; set; }
        public decimal? _12_prev_amt_c_ { get; set; }
        public decimal? _12_prev_amt_d_ { get; set; }
        public string Select_State_prev_a_ { get; set; }
        public string State_prev_a_ { get; set; }
        public string Select_State_corr_a_ { get; set; }
        public string State_corr_a_ { get; set; }
        public string Select_State_prev_b_ { get; set; }
        public string State_prev_b_ { get; set; }
        public string Select_State_corr_b_ { get; set; }
        public string State_corr_b_ { get; set; }
        public string Employers_state_ID_prev_no_a_ { get; set; }
        public string Employers_state_ID_prev_no_b_ { get; set; }
        public string Employers_state_ID_corr_no_a_ { get; set; }
        public string Employers_state_ID_corr_no_b_ { get; set; }
        public decimal? State_wages_tips_prev_a_ { get; set; }
        public decimal? State_wages_tips_prev_b_ { get; set; }
        public decimal? State_wages_tips_corr_a_ { get; set; }
        public decimal? State_wages_tips_corr_b_ { get; set; }
        public decimal? State_income_tax_prev_a_ { get; set; }
        public decimal? State_income_tax_prev_b_ { get; set; }
        public decimal? State_income_tax_corr_a_ { get; set; }
        public decimal? State_income_tax_corr_b_ { get; set; }
        public decimal? Local_wages_tips_prev_a_ { get; set; }
        public decimal? Local_wages_tips_prev_b_ { get; set; }
        public decimal? Local_wages_tips_corr_a_ { get; set; }
        public decimal? Local_wages_tips_corr_b_ { get; set; }
        public decimal? Local_income_tax_prev_a_ { get; set; }
        public decimal? Local_income_tax_prev_b_ { get; set; }
        public decimal? Local_income_tax_corr_a_ { get; set; }
        public decimal? Local_income_tax_corr_b_ { get; set; }
        public string Locality_name_prev_a_ { get; set; }
        public string Locality_name_prev_b_ { get; set; }
        public string Locality_name_corr_a_ { get; set; }
        public string Locality_name_corr_b_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        public string Other_prev_a_ { get; set; }
        public string Other_prev_b_ { get; set; }
        public string Other_prev_c_ { get; set; }
        public string Other_corr_a_ { get; set; }
        public string Other_corr_b_ { get; set; }
        public string Other_corr_c_ { get; set; }
        public decimal? Other_amt_prev_a_ { get; set; }
        public decimal? Other_amt_prev_b_ { get; set; }
        public decimal? Other_amt_prev_c_ { get; set; }
        public decimal? Other_amt_corr_a_ { get; set; }
        public decimal? Other_amt_corr_b_ { get; set; }
        public decimal? Other_amt_corr_c_ { get; set; }
        public bool? Corrected_SSN_ { get; set; }
        public bool? Statutory_employee_prev_ { get; set; }
        public bool? Retirement_plan_prev_ { get; set; }
        public bool? Thirdparty_sick_pay_prev_ { get; set; }
        public bool? Statutory_employee_corr_ { get; set; }
        public bool? Retirement_plan_corr_ { get; set; }
        public bool? Thirdparty_sick_pay_corr_ { get; set; }
        public string Employees_address_ZIP_ { get; set; }
        public decimal? _12_corr_amt_a_ { get; set; }
        public decimal? _12_corr_amt_b_ { get; set; }
        public decimal? _12_corr_amt_c_ { get; set; }
        public decimal? _12_corr_amt_d_ { get; set; }
        public string _12_code_a_corr_ { get; set; }
        public string _12_code_b_corr_ { get; set; }
        public string _12_code_c_corr_ { get; set; }
        public string _12_code_d_corr_ { get; set; }

        /// <summary>
        /// Builds the field list for one record; the printer classes pass one such list per record
        /// into FillFormsData.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var data = new List<FieldData>();

            return data;
        }
		
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}
		
		/// <summary>
		/// Overwrites every property with the property of the same name on form, one to one, with
		/// no conversion or checks. The form must not be null: the first read would throw
		/// NullReferenceException before anything here changes.
		/// </summary>
		public void LoadFromBase(IW2CorrectionForm form)
		{
			Employers_name_ = form.Employers_name_;
			Employers_address_1_ = form.Employers_address_1_;
			Employers_address_2_ = form.Employers_address_2_;
			Employers_city_ = form.Employers_city_;
			Employers_state_ = form.Employers_state_;
			Employers_country_ = form.Employers_country_;
			Employers_code_ = form.Employers_code_;
			Employers_FED_EIN_ = form.Employers_FED_EIN_;
			Wages_tips_prev_ = form.Wages_tips_prev_;
			Wages_tips_corr_ = form.Wages_tips_corr_;
			Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
			Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
			Social_security_wages_prev_ = form.Social_security_wages_prev_;
			Social_security_wages_corr_ = form.Social_security_wages_corr_;
			Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
			Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
			Tax_year_ = form.Tax_year_;
			Employees_SSN_ = form.Employees_SSN_;
			Employees_prev_SSN_ = form.Employees_prev_SSN_;
			Employees_prev_name_ = form.Employees_prev_name_;
			Employees_name_initial_ = form.Employees_name_initial_;
			Employees_last_ = form.Employees_last_;
			Suff_ = form.Suff_;
			Medicare_wages_prev_ = form.Medicare_wages_prev_;
			Medicare_wages_corr_ = form.Medicare_wages_corr_;
			Social_security_tips_prev_ = form.Social_security_tips_prev_;
			Social_security_tips_corr_ = form.Social_security_tips_corr_;
			Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
			Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
			Allocated_tips_prev_ = form.Allocated_tips_prev_;
			Allocated_tips_corr_ = form.Allocated_tips_corr_;
			Dependent_care_prev_ = form.Dependent_care_prev_;
			Dependent_care_corr_ = form.Dependent_care_corr_;
			Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
			Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
			_12_code_a_prev_ = form._12_code_a_prev_;
			_12_code_b_prev_ = form._12_code_b_prev_;
			_12_code_c_prev_ = form._12_code_c_prev_;
			_12_code_d_prev_ = form._12_code_d_prev_;
			_12_prev_amt_a_ = form._12_prev_amt_a_;
			_12_prev_amt_b_ = form._12_prev_amt_b_;
			_12_prev_amt_c_ = form._12_prev_amt_c_;
			_12_prev_amt_d_ = form._12_prev_amt_d_;
			Select_State_prev_a_ = form.Select_State_prev_a_;
			State_prev_a_ = form.State_prev_a_;
			Select_State_corr_a_ = form.Select_State_corr_a_;
			State_corr_a_ = form.State_corr_a_;
			Select_State_prev_b_ = form.Select_State_prev_b_;
			State_prev_b_ = form.State_prev_b_;
			Select_State_corr_b_ = form.Select_State_corr_b_;
			State_corr_b_ = form.State_corr_b_;
			Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
			Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
			Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
			Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
			State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
			State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
			State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
			State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
			State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
			State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
			State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
			State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
			Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
			Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
			Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
			Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
			Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
			Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
			Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
			Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
			Locality_name_prev_a_ = form.Locality_name_prev_a_;
			Locality_name_prev_b_ = form.Locality_name_prev_b_;
			Locality_name_corr_a_ = form.Locality_name_corr_a_;
			Locality_name_corr_b_ = form.Locality_name_corr_b_;
			Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
			Select_Payer_ = form.Select_Payer_;
			Kind_of_Payer_ = form.Kind_of_Payer_;
			Kind_of_Employer_ = form.Kind_of_Employer_;
			Other_prev_a_ = form.Other_prev_a_;
			Other_prev_b_ = form.Other_prev_b_;
			Other_prev_c_ = form.Other_prev_c_;
			Other_corr_a_ = form.Other_corr_a_;
			Other_corr_b_ = form.Other_corr_b_;
			Other_corr_c_ = form.Other_corr_c_;
			Other_amt_prev_a_ = form.Other_amt_prev_a_;
			Other_amt_prev_b_ = form.Other_amt_prev_b_;
			Other_amt_prev_c_ = form.Other_amt_prev_c_;
			Other_amt_corr_a_ = form.Other_amt_corr_a_;
			Other_amt_corr_b_ = form.Other_amt_corr_b_;
			Other_amt_corr_c_ = form.Other_amt_corr_c_;
			Corrected_SSN_ = form.Corrected_SSN_;
			Statutory_employee_prev_ = form.Statutory_employee_prev_;
			Retirement_plan_prev_ = form.Retirement_plan_prev_;
			Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
			Statutory_employee_corr_ = form.Statutory_employee_corr_;
			Retirement_plan_corr_ = form.Retirement_plan_corr_;
			Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
			Employees_address_ZIP_ = form.Employees_address_ZIP_;
			_12_corr_amt_a_ = form._12_corr_amt_a_;
			_12_corr_amt_b_ = form._12_corr_amt_b_;
			_12_corr_amt_c_ = form._12_corr_amt_c_;
			_12_corr_amt_d_ = form._12_corr_amt_d_;
			_12_code_a_corr_ = form._12_code_a_corr_;
			_12_code_b_corr_ = form._12_code_b_corr_;
			_12_code_c_corr_ = form._12_code_c_corr_;
			// Nothing copies by reflection, so a property added to the class also needs its own
			// line here; without it the property stays null.
			_12_code_d_corr_ = form._12_code_d_corr_;			
		}
    }
    

    /// <summary>
    /// The attribute repeats the year and the per-page count, but the methods in this class read
    /// only the FORMS_PER_PAGE constant, not the attribute.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5315_LW2CD1_Backer
    {
        /// <summary>
        /// Must match a manifest resource name exactly. GetManifestResourceStream returns null for
        /// a name it cannot find, and that null is then passed to Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5315_LW2CD1-Backer.pdf";
		/// <summary>
		/// Passed to FillFormsData as the number of form slots on each page.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds one field list per record, groups the lists into pages, fills the template page
        /// by page, then hands the saved files to Render with the pre-printed offsets and prints.
        /// The template stream sits inside using, so it is disposed once printing ends or if any
        /// step throws.
        /// </summary>
        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
			List<List<FieldData>> listOfData = new List<List<FieldData>>();
			// Records are converted in list order, so the page order follows the order of forms.
			foreach(var form in forms)
			{
				var data = new _5315_LW2CD1_Backer();
				data.LoadFromBase(form);
				listOfData.Add(data.ToFieldData());
			}

            // OneRecipientPerPage selects the mode where each record gets its own page, repeated
            // in every slot; any other FormKind packs records onto pages in turn.
            List<List<FieldData>> data2 = FillFormsData(listOfData,FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The third argument is true only when PrintType is PrePrintedForm.
                var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				// One ApplyDataToPage call per page list, in the order FillFormsData produced
				// them.
				foreach (var formData in data2)
				{
					pdfGenerate.ApplyDataToPage(formData);
				}
                var formTempFiles = pdfGenerate.SaveToFiles();
                // The files from SaveToFiles go to Render together with both pre-printed offsets
                // taken from parameters.
                var pdfRender = new Render(formTempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRender.PrintPdf();
            }
        }

		/// <summary>
		/// Returns every manifest resource name in the assembly that declares this class and writes
		/// each name to the console as it goes. These are the exact strings a RESOURCE_NAME value
		/// has to match.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var resources = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			
			foreach (var name in names)
			{
				resources.Add(name);
				Console.WriteLine(name);
			}
				
			return resources;
		}
		
		/// <summary>
		/// Does the same conversion, paging and filling as Print, but returns the finished PDF as a
		/// stream instead of printing it. The caller owns that stream and disposes it.
		/// </summary>
		public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
			List<List<FieldData>> listOfData = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var data = new _5315_LW2CD1_Backer();
				data.LoadFromBase(form);
				listOfData.Add(data.ToFieldData());
			}

            List<List<FieldData>> data2 = FillFormsData(listOfData,FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);
			

			var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var formData in data2)
				{
					pdfGenerate.ApplyDataToPage(formData);
				}
				
				// GetTempFileName creates an empty file and returns its path, and Save then writes
				// the PDF into it.
				string tempPath = System.IO.Path.GetTempFileName();
                pdfGenerate.Save(tempPath);
				
				// The whole file is read into memory before the delete, so the returned stream
				// depends neither on the temp file nor on the template stream that using closes.
				// If Save or the read throws, the delete is not reached and the temp file stays on
				// disk.
				var memoryStream = new MemoryStream(System.IO.File.ReadAllBytes(tempPath));
				memoryStream.Position = 0;
				File.Delete(tempPath);
				return memoryStream;
            }
        }
		
        /// <summary>
        /// Returns one field list per page. A field whose name contains '#' gets its slot number
        /// appended, so the template can hold several copies of that field on one page. Other names
        /// are kept as they are. The new name is set on the result of Clone, not on the field
        /// object inside data.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) 
        {
            var result = new List<List<FieldData>>();
			// one recipient per page
            if (sameRecipientPerPage)
            {
				// Each record becomes one page holding numberOfFormsPerPage copies of its fields.
				// For example, with 2 slots a field named Box# appears on that page as Box#1 and
				// as Box#2.
				foreach (var fields in data)
				{
					var pageData = new List<FieldData>();
					for(int iForm = 1; iForm<=numberOfFormsPerPage; iForm ++)
					{
						foreach(var field in fields)
						{
							var newData = field.Clone();
							if (newData.Name.Contains('#'))
								newData.Name = newData.Name + iForm;
							pageData.Add(newData);
						}
					}
					result.Add(pageData);
				}
            }
            else  // fill forms
            {
                // Records are packed in order, numberOfFormsPerPage to a page. With 3 slots and 7
                // records, the pages hold records 1-3, 4-6 and 7, and each page numbers its '#'
                // fields 1, 2, 3 again from the start.
                var formIndex = 1;
				var pageData = new List<FieldData>();
				
				foreach (var fields in data)
				{
					foreach(var field in fields)
					{
						var newData = field.Clone();
						if (newData.Name.Contains('#'))
							newData.Name = newData.Name + formIndex;
						pageData.Add(newData);
					}
                    if (formIndex >= numberOfFormsPerPage)
                    {
						result.Add(pageData);
						// Set to 0 because the increment below runs next, so the next record
						// starts at slot 1.
						formIndex = 0;
						pageData = new List<FieldData>();
                    }
                    formIndex++;
                }
				// Adds the last, partly filled page; an empty data list gives an empty result. A
				// record with no fields adds nothing to pageData, so if only such records follow
				// the last full page, no extra page appears.
				if (pageData.Count > 0)
				{
					result.Add(pageData);
				}
            }

            return result;
        }
    }
}
