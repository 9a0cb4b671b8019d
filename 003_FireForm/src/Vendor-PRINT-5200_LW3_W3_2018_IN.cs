/*
 * Turns W-3 transmittal records (IW3TransmittalForm) into named PDF field values and fills a PDF
 * template embedded in the assembly with them. It then either sends the result to a printer or
 * returns it as a stream. For each record, Print and PrintToPDF create a _5200_LW3_W3_2018_IN,
 * call LoadFromBase and then ToFieldData, so LoadFromBase must run first or every value stays
 * null. FillFormsData then groups those per-record lists into per-page lists and appends a form
 * index to every field name containing '#'. Each page list goes to Generate.ApplyDataToPage in
 * order, and the saved output is either rendered for printing or read back into memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
    [Serializable]
    class _5200_LW3_W3_2018_IN
    {
		public decimal? Allocated_tips_ { get; set; }
		public string Control_number_ { get; set; }
		public decimal? Deferred_compensation_ { get; set; }
		public decimal? Dependent_care_benefits_ { get; set; }
		public string Employer_ID_number_ { get; set; }
		public string Employers_address_1_ { get; set; }
		public string Employers_address_2_ { get; set; }
		public string Employers_city_ { get; set; }
		public string Employers_code_ { get; set; }
		public string Employers_contact_person_ { get; set; }
		public string Employers_country_ { get; set; }
		public string Employers_email_address_ { get; set; }
		public string Employers_fax_number_ { get; set; }
		public string Employers_name_1_ { get; set; }
		public string Employers_name_2_ { get; set; }
		public string Employers_state_ { get; set; }
		public string Employers_state_ID_ { get; set; }
		public string Employers_telephone_ { get; set; }
		public string Establishment_number_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public decimal? Income_tax_withheld_ { get; set; }
		/// <summary>
		/// Nullable enum; ToFieldData writes the member's name, not its numeric value, into the
		/// PDF.
		/// </summary>
		public eW_3Kind_Of_Employer_? Kind_Of_Employer_ { get; set; }
		public eW_3Kind_Of_Payer_? Kind_Of_Payer_ { get; set; }
		public decimal? Local_income_tips_ { get; set; }
		public decimal? Local_wages_tips_ { get; set; }
		public decimal? Medicare_tax_withheld_ { get; set; }
		public decimal? Medicare_wages_tips_ { get; set; }
		public decimal? Nonqualified_457_ { get; set; }
		public string Other_EIN_ { get; set; }
		public string Select_Payer_ { get; set; }
		public decimal? Social_security_tips_ { get; set; }
		public decimal? Social_security_wages_ { get; set; }
		public decimal? Social_security_withheld_ { get; set; }
		public string State_ { get; set; }
		public decimal? State_income_tax_ { get; set; }
		public decimal? State_wages_tips_ { get; set; }
		public bool? Third_party_sickpay_ { get; set; }
		public string thirdparty_sick_pay_ { get; set; }
		public string Total_number_W2_ { get; set; }
		public decimal? Wages_tips_other_ { get; set; }
        /// <summary>
        /// Builds one FieldData per emitted property in a fixed order, each named after the
        /// property with a trailing '#'. That '#' is the marker FillFormsData looks for when it
        /// appends the form index, so a name without it would keep the same name for every form on
        /// a page. The FieldData subclass (decimal, string or bool) follows the property's type.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> list = new List<FieldData>();

            list.Add(new FieldDataDecimal() { Name = "Allocated_tips_#", Value = Allocated_tips_ });
            list.Add(new FieldDataString() { Name = "Control_number_#", Value = Control_number_ });
            list.Add(new FieldDataDecimal() { Name = "Deferred_compensation_#", Value = Deferred_compensation_ });
            list.Add(new FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ });
            list.Add(new FieldDataString() { Name = "Employer_ID_number_#", Value = Employer_ID_number_ });
            list.Add(new FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_ });
            list.Add(new FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_ });
            list.Add(new FieldDataString() { Name = "Employers_city_#", Value = Employers_city_ });
            list.Add(new FieldDataString() { Name = "Employers_code_#", Value = Employers_code_ });
            list.Add(new FieldDataString() { Name = "Employers_contact_person_#", Value = Employers_contact_person_ });
            list.Add(new FieldDataString() { Name = "Employers_country_#", Value = Employers_country_ });
            list.Add(new FieldDataString() { Name = "Employers_email_address_#", Value = Employers_email_address_ });
            list.Add(new FieldDataString() { Name = "Employers_fax_number_#", Value = Employers_fax_number_ });
            list.Add(new FieldDataString() { Name = "Employers_name_1_#", Value = Employers_name_1_ });
            list.Add(new FieldDataString() { Name = "Employers_name_2_#", Value = Employers_name_2_ });
            list.Add(new FieldDataString() { Name = "Employers_state_#", Value = Employers_state_ });
            list.Add(new FieldDataString() { Name = "Employers_state_ID_#", Value = Employers_state_ID_ });
            list.Add(new FieldDataString() { Name = "Employers_telephone_#", Value = Employers_telephone_ });
            list.Add(new FieldDataString() { Name = "Establishment_number_#", Value = Establishment_number_ });
            list.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ });
            list.Add(new FieldDataDecimal() { Name = "Income_tax_withheld_#", Value = Income_tax_withheld_ });
            // A member named NoSelection is sent as an empty string so the field stays blank, and
            // any other member is sent as its name with a leading underscore removed. A null
            // Kind_Of_Employer_ gives an empty string from Nullable.ToString, which does not equal
            // NoSelection, so it also ends up as an empty value through the else branch.
            if (StripLeadingUnderscore(Kind_Of_Employer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new FieldDataString() { Name = "Kind_Of_Employer_#", Value = "" });
            }
            else
            {
                list.Add(new FieldDataString() { Name = "Kind_Of_Employer_#", Value = StripLeadingUnderscore(Kind_Of_Employer_.ToString()) });
            }
            // Same rule as Kind_Of_Employer_: NoSelection and null both give an empty value, and
            // other members give their stripped name.
            if (StripLeadingUnderscore(Kind_Of_Payer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new FieldDataString() { Name = "Kind_Of_Payer_#", Value = "" });
            }
            else
            {
                list.Add(new FieldDataString() { Name = "Kind_Of_Payer_#", Value = StripLeadingUnderscore(Kind_Of_Payer_.ToString()) });
            }
            list.Add(new FieldDataDecimal() { Name = "Local_income_tips_#", Value = Local_income_tips_ });
            list.Add(new FieldDataDecimal() { Name = "Local_wages_tips_#", Value = Local_wages_tips_ });
            list.Add(new FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ });
            list.Add(new FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ });
            list.Add(new FieldDataDecimal() { Name = "Nonqualified_457_#", Value = Nonqualified_457_ });
            list.Add(new FieldDataString() { Name = "Other_EIN_#", Value = Other_EIN_ });
            list.Add(new FieldDataString() { Name = "Select_Payer_#", Value = Select_Payer_ });
            list.Add(new FieldDataDecimal() { Name = "Social_security_tips_#", Value = Social_security_tips_ });
            list.Add(new FieldDataDecimal() { Name = "Social_security_wages_#", Value = Social_security_wages_ });
            list.Add(new FieldDataDecimal() { Name = "Social_security_withheld_#", Value = Social_security_withheld_ });
            list.Add(new FieldDataString() { Name = "State_#", Value = State_ });
            list.Add(new FieldDataDecimal() { Name = "State_income_tax_#", Value = State_income_tax_ });
            list.Add(new FieldDataDecimal() { Name = "State_wages_tips_#", Value = State_wages_tips_ });
            // The nullable bool and the string with a similar name go out as two separate fields
            // under different names.
            list.Add(new FieldDataBool() { Name = "Third_party_sickpay_#", Value = Third_party_sickpay_ });
            list.Add(new FieldDataString() { Name = "thirdparty_sick_pay_#", Value = thirdparty_sick_pay_ });
            list.Add(new FieldDataString() { Name = "Total_number_W2_#", Value = Total_number_W2_ });
            list.Add(new FieldDataDecimal() { Name = "Wages_tips_other_#", Value = Wages_tips_other_ });
            return list;
        }

        /// <summary>
        /// Removes the underscore only when a digit follows it, which is the form an enum member
        /// name must take to begin with a digit. For example, "_2" becomes "2", while "_A",
        /// "NoSelection" and any string shorter than two characters come back unchanged. Both
        /// callers pass a ToString result, which is never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property of form one to one with no conversion or validation, so nulls pass
        /// through as nulls. A null form throws NullReferenceException at the first read. Must run
        /// before ToFieldData.
        /// </summary>
        public void LoadFromBase(IW3TransmittalForm form)
        {
            Control_number_ = form.Control_number_;
            Total_number_W2_ = form.Total_number_W2_;
            Establishment_number_ = form.Establishment_number_;
            Wages_tips_other_ = form.Wages_tips_other_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Social_security_wages_ = form.Social_security_wages_;
            Social_security_withheld_ = form.Social_security_withheld_;
            Medicare_wages_tips_ = form.Medicare_wages_tips_;
            Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            Social_security_tips_ = form.Social_security_tips_;
            Allocated_tips_ = form.Allocated_tips_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Nonqualified_457_ = form.Nonqualified_457_;
            Deferred_compensation_ = form.Deferred_compensation_;
            Other_EIN_ = form.Other_EIN_;
            thirdparty_sick_pay_ = form.thirdparty_sick_pay_;
            State_ = form.State_;
            Employers_state_ID_ = form.Employers_state_ID_;
            Income_tax_withheld_ = form.Income_tax_withheld_;
            State_wages_tips_ = form.State_wages_tips_;
            State_income_tax_ = form.State_income_tax_;
            Local_wages_tips_ = form.Local_wages_tips_;
            Local_income_tips_ = form.Local_income_tips_;
            Employers_contact_person_ = form.Employers_contact_person_;
            Employers_telephone_ = form.Employers_telephone_;
            Employers_fax_number_ = form.Employers_fax_number_;
            Employers_email_address_ = form.Employers_email_address_;
            Select_Payer_ = form.Select_Payer_;
            Kind_Of_Payer_ = form.Kind_Of_Payer_;
            Kind_Of_Employer_ = form.Kind_Of_Employer_;
            Third_party_sickpay_ = form.Third_party_sickpay_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            Employer_ID_number_ = form.Employer_ID_number_;
            Employers_name_1_ = form.Employers_name_1_;
            Employers_name_2_ = form.Employers_name_2_;
        }
    }

    /// <summary>
    /// The attribute and FillFormsData share FORMS_PER_PAGE, so a change to the constant reaches
    /// both.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5200_LW3_W3_2018_IN
	{
		/// <summary>
		/// Manifest resource name of the blank PDF template. GetManifestResourceStream returns null
		/// when no embedded resource has exactly this name, so it must match a name
		/// GetListOfResources prints.
		/// </summary>
		public const string RESOURCE_NAME = "5200_LW3-W3-2018_IN.pdf";

		/// <summary>
		/// With one form per page, FillFormsData puts each record on its own page with suffix 1 in
		/// either grouping mode, so Allocated_tips_# becomes Allocated_tips_#1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Fills the template and hands the saved files to Render for printing; nothing is
		/// returned. An empty forms list produces no page data, so ApplyDataToPage is never called.
		/// </summary>
		public void Print(List<IW3TransmittalForm> forms, PrintParameters parameters)
		{
			// Prepare each form's data
			List<List<FieldData>> completeFormsData = new List<List<FieldData>>();
            foreach (IW3TransmittalForm form in forms)
            {
                _5200_LW3_W3_2018_IN variation = new _5200_LW3_W3_2018_IN();
                variation.LoadFromBase(form);
                completeFormsData.Add(variation.ToFieldData());
            }

			// The OneRecipientPerPage choice selects FillFormsData's branch that repeats one
			// record across all slots of a page, instead of packing consecutive records onto it.
			List<List<FieldData>> multiFormData = FillFormsData(completeFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);


			// The second argument is the draft flag, and the third is true only for pre-printed
			// form stock. The pre-printed offsets are passed later to Render, not here.
			Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (List<FieldData> formData in multiFormData)
			{
				// One call per page list, in the order FillFormsData built them.
				generator.ApplyDataToPage(formData);
			}
			// SaveToFiles returns a list of paths, which Render receives as a whole.
			List<string> pdfPaths = generator.SaveToFiles();

			Render renderer = new Render(pdfPaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			renderer.PrintPdf();
		}

		/// <summary>
		/// Returns every manifest resource name in this class's assembly and writes each to the
		/// console, showing the exact strings RESOURCE_NAME has to match.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> result = new List<string>();
			string[] fileNames = GetType().Assembly.GetManifestResourceNames();
			for (int i = 0; i < fileNames.Length; i++)
			{
				result.Add(fileNames[i]);
				Console.WriteLine(fileNames[i]);
			}
			return result;
		}

		/// <summary>
		/// Runs the same data and template steps as Print, but saves to one temporary file and
		/// returns its bytes as a MemoryStream instead of printing. The caller owns the returned
		/// stream.
		/// </summary>
		public Stream PrintToPDF(List<IW3TransmittalForm> forms, PrintParameters parameters)
		{
			// Prepare each form's data
			List<List<FieldData>> completeFormsData = new List<List<FieldData>>();
            foreach (IW3TransmittalForm form in forms)
            {
                _5200_LW3_W3_2018_IN variation = new _5200_LW3_W3_2018_IN();
                variation.LoadFromBase(form);
                completeFormsData.Add(variation.ToFieldData());
            }

			List<List<FieldData>> multiFormData = FillFormsData(completeFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);


			Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (List<FieldData> formData in multiFormData)
			{
				generator.ApplyDataToPage(formData);
			}
			// GetTempFileName creates a uniquely named empty file on disk. Save writes the output
			// there, the bytes are read fully into memory, and the file is deleted before
			// returning.
			string destFile = Path.GetTempFileName();
			generator.Save(destFile);
			var ms = new MemoryStream(File.ReadAllBytes(destFile));
			ms.Position = 0;
			File.Delete(destFile);
			return ms;
		}

		/// <summary>
		/// Groups per-record field lists into per-page lists. Each copied field whose name contains
		/// '#' gets its 1-based slot number appended, so slot 2's Allocated_tips_# becomes
		/// Allocated_tips_#2; names without '#' are copied unchanged. The rename is done on the
		/// object Clone returns, not on the item in data. Empty data gives an empty result in both
		/// branches.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> res = new List<List<FieldData>>();
			// Repeat mode: every record yields one page holding numberOfFormsPerPage copies of its
			// fields. With 2 per page, a record gives #1 and #2 copies of the same values.
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> recipientData in data)
				{
					List<FieldData> formData = new List<FieldData>();
					for (int formIndex = 1; formIndex <= numberOfFormsPerPage; formIndex++)
					{
						foreach (FieldData item in recipientData)
						{
							FieldData newItem = item.Clone();
							if (newItem.Name.Contains("#"))
							{
								newItem.Name = newItem.Name + formIndex;
							}
							formData.Add(newItem);
						}
					}
					res.Add(formData);
				}
			}
			else
			{
				// Pack mode: consecutive records fill slots 1 to numberOfFormsPerPage. When the
				// slot reaches the limit, the page is flushed and the counter is set to 0 so the
				// increment below brings it back to 1. With 2 per page and 3 records, records 1
				// and 2 take #1 and #2 on page one, and record 3 takes #1 on page two.
				int copyFormIndex = 1;
				List<FieldData> formData = new List<FieldData>();
				foreach (List<FieldData> recipientData in data)
				{
					foreach (FieldData item in recipientData)
					{
						FieldData newItem = item.Clone();
						if (newItem.Name.Contains("#"))
						{
							newItem.Name = newItem.Name + copyFormIndex;
						}
						formData.Add(newItem);
					}
					if (copyFormIndex >= numberOfFormsPerPage)
					{
						res.Add(formData);
						copyFormIndex = 0;
						formData = new List<FieldData>();
					}
					copyFormIndex++;
				}
				// Adds the last, partly filled page. When the record count is an exact multiple of
				// the per-page count, formData was just reset and is empty, so no blank page is
				// added.
				if (formData.Count > 0)
				{
					res.Add(formData);
				}
			}
			return res;
		}
	}
}
