/*
 * Turns a list of I1042SForm records into filled pages of a PDF template embedded in the assembly,
 * then either prints them or returns them as an in-memory PDF. Each record is copied into a flat
 * _5321_L42B_1042S_2018_Backer object by LoadFromBase and turned into a FieldData list by
 * ToFieldData. FillFormsData then groups those lists into pages. Print and PrintToPDF follow the
 * same steps until the filled generator is saved: Print saves to files and hands their paths to
 * Render, while PrintToPDF saves to one temporary file and reads it back into memory. How records
 * are grouped into pages depends on FORMS_PER_PAGE and on whether the caller asked for one
 * recipient per page.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values as a flat set of properties named exactly like those of
    /// I1042SForm, so LoadFromBase can copy them one to one; Serializable lets instances pass
    /// through formatters that require the attribute.
    /// </summary>
    [Serializable]
    class _5321_L42B_1042S_2018_Backer
    {
		public string Unique_Identifier_ { get; set; }
		/// <summary>
		/// Nullable bool and long properties keep a value the form did not supply as null, distinct
		/// from false or zero.
		/// </summary>
		public bool? Amended_ { get; set; }
		public string Amendment_No_ { get; set; }
		public string Chapter_indicator_ { get; set; }
		public long? Withholding_allowance_ { get; set; }
		public long? Net_income_ { get; set; }
		public long? Federal_tax_withheld_ { get; set; }
		public long? Tax_withheld_other_agents_ { get; set; }
		public long? Overwitheld_tax_repaid_ { get; set; }
		public long? Tax_paid_withholding_agent_ { get; set; }
		public string Withhodling_agents_GIIN_ { get; set; }
		public string RECIPIENTS_foreign_tax_ID_ { get; set; }
		public string RECIPIENTS_account_number_ { get; set; }
		/// <summary>
		/// The date is held as separate string pieces (two for month, two for day, four for year),
		/// each copied on its own from the form.
		/// </summary>
		public string RECIPIENTS_month1_ { get; set; }
		public string RECIPIENTS_month2_ { get; set; }
		public string RECIPIENTS_day1_ { get; set; }
		public string RECIPIENTS_day2_ { get; set; }
		public string RECIPIENTS_year1_ { get; set; }
		public string RECIPIENTS_year2_ { get; set; }
		public string RECIPIENTS_year3_ { get; set; }
		public string RECIPIENTS_year4_ { get; set; }
		public bool? Not_deposited_ { get; set; }
		public bool? Pro_rata_basis_reporting_ { get; set; }
		public string LOB_code_ { get; set; }
		public string RECIPIENTS_GIIN_ { get; set; }
		public string Intermediary_entitys_EIN_ { get; set; }
		public string Foreign_tax_ID_ { get; set; }
		public string Intermediary_entitys_GIIN_ { get; set; }
		public string Intermediary_city_ { get; set; }
		public string Withholding_Address1_ { get; set; }
		public string Withholding_Address2_ { get; set; }
		public string Withholding_City_ { get; set; }
		public string Recipients_name1_ { get; set; }
		public string Recipients_name2_ { get; set; }
		public string Recipients_name3_ { get; set; }
		public string Recipients_address1_ { get; set; }
		public string Recipients_address2_ { get; set; }
		public string Withholding_state_ { get; set; }
		public string Withholding_country_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Foreign_taxpayer_ID_ { get; set; }
		public string Country_code_ { get; set; }
		public string Recipients_state_ { get; set; }
		public string Recipients_country_ { get; set; }
		public string Recipients_City_ { get; set; }
		public string Recipients_zip_code_ { get; set; }
		public string Intermediary_state_ { get; set; }
		public string Intermediary_country_ { get; set; }
		public string Intermediary_zip_code_ { get; set; }
		public string Withholding_agents_EIN_ { get; set; }
		public string Payers_TIN_ { get; set; }
		public long? Total_witholding_credit_ { get; set; }
		public string Income_code_ { get; set; }
		public long? Gross_income_ { get; set; }
		/// <summary>
		/// Tax rates are strings, so they are copied as given with no numeric conversion or
		/// rounding.
		/// </summary>
		public string _3b_Tax_rate_ { get; set; }
		public string _4b_Tax_rate_ { get; set; }
		public string Primary_Witholding_Agents_EIN_ { get; set; }
		public string RECIPIENTS_US_TIN_ { get; set; }
		public string _3a_Exemption_Code_ { get; set; }
		public string _4a_Exemption_Code_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Recipients_country_code_ { get; set; }
		public string Withholding_zip_code_ { get; set; }
		public string Payers_entitys_GIIN_ { get; set; }
		public string _16e_Ch4_status_code_ { get; set; }
		public string _16d_Ch3_status_code_ { get; set; }
		public string _15b_Ch3_status_code_ { get; set; }
		public string _15c_Ch4_status_code_ { get; set; }
		public string Payers_state_tax_no_ { get; set; }
		public string Name_of_state_ { get; set; }
		public long? State_income_tax_withheld_ { get; set; }
		public string _15f_Country_code_ { get; set; }
		public string _12c_Ch4_status_code_ { get; set; }
		public string Primary_Witholding_Agents_name2_ { get; set; }
		public string Primary_Witholding_Agents_name1_ { get; set; }
		public string Payers_name_ { get; set; }
		public string Intermediary_entitys_name1_ { get; set; }
		public string Intermediary_entitys_name2_ { get; set; }
		public string Withholding_agents_name1_ { get; set; }
		public string Withholding_agents_name2_ { get; set; }
		public string Intermediary_address1_ { get; set; }
		public string Intermediary_address2_ { get; set; }
		public string _12b_Ch3_status_code_ { get; set; }
		public string _13f_Ch3_status_code_ { get; set; }
		public string _13g_Ch4_status_code_ { get; set; }

		public List<FieldData> ToFieldData()
		{
			var response = new List<FieldData>();
			
			return response;
		}

		string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Copies each property from the form by name, one assignment per property. A property
		/// added to both this class and I1042SForm needs its own line here, or it keeps its default
		/// value. A null form throws NullReferenceException at the first read.
		/// </summary>
		public void LoadFromBase(I1042SForm form) {
			Unique_Identifier_ = form.Unique_Identifier_;
			Amended_ = form.Amended_;
			Amendment_No_ = form.Amendment_No_;
			Chapter_indicator_ = form.Chapter_indicator_;
			Withholding_allowance_ = form.Withholding_allowance_;
			Net_income_ = form.Net_income_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			Tax_withheld_other_agents_ = form.Tax_withheld_other_agents_;
			Overwitheld_tax_repaid_ = form.Overwitheld_tax_repaid_;
			Tax_paid_withholding_agent_ = form.Tax_paid_withholding_agent_;
			Withhodling_agents_GIIN_ = form.Withhodling_agents_GIIN_;
			RECIPIENTS_foreign_tax_ID_ = form.RECIPIENTS_foreign_tax_ID_;
			RECIPIENTS_account_number_ = form.RECIPIENTS_account_number_;
			RECIPIENTS_month1_ = form.RECIPIENTS_month1_;
			RECIPIENTS_month2_ = form.RECIPIENTS_month2_;
			RECIPIENTS_day1_ = form.RECIPIENTS_day1_;
			RECIPIENTS_day2_ = form.RECIPIENTS_day2_;
			RECIPIENTS_year1_ = form.RECIPIENTS_year1_;
			RECIPIENTS_year2_ = form.RECIPIENTS_year2_;
			RECIPIENTS_year3_ = form.RECIPIENTS_year3_;
			RECIPIENTS_year4_ = form.RECIPIENTS_year4_;
			Not_deposited_ = form.Not_deposited_;
			Pro_rata_basis_reporting_ = form.Pro_rata_basis_reporting_;
			LOB_code_ = form.LOB_code_;
			RECIPIENTS_GIIN_ = form.RECIPIENTS_GIIN_;
			Intermediary_entitys_EIN_ = form.Intermediary_entitys_EIN_;
			Foreign_tax_ID_ = form.Foreign_tax_ID_;
			Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
			Intermediary_city_ = form.Intermediary_city_;
			Withholding_Address1_ = form.Withholding_Address1_;
			Withholding_Address2_ = form.Withholding_Address2_;
			Withholding_City_ = form.Withholding_City_;
			Recipients_name1_ = form.Recipients_name1_;
			Recipients_name2_ = form.Recipients_name2_;
			Recipients_name3_ = form.Recipients_name3_;
			Recipients_address1_ = form.Recipients_address1_;
			Recipients_address2_ = form.Recipients_address2_;
			Withholding_state_ = form.Withholding_state_;
			Withholding_country_ = form.Withholding_country_;
			Select_Recipient_ = form.Select_Recipient_;
			Foreign_taxpayer_ID_ = form.Foreign_taxpayer_ID_;
			Country_code_ = form.Country_code_;
			Recipients_state_ = form.Recipients_state_;
			Recipients_country_ = form.Recipients_country_;
			Recipients_City_ = form.Recipients_City_;
			Recipients_zip_code_ = form.Recipients_zip_code_;
			Intermediary_state_ = form.Intermediary_state_;
			Intermediary_country_ = form.Intermediary_country_;
			Intermediary_zip_code_ = form.Intermediary_zip_code_;
			Withholding_agents_EIN_ = form.Withholding_agents_EIN_;
			Payers_TIN_ = form.Payers_TIN_;
			Total_witholding_credit_ = form.Total_witholding_credit_;
			Income_code_ = form.Income_code_;
			Gross_income_ = form.Gross_income_;
			_3b_Tax_rate_ = form._3b_Tax_rate_;
			_4b_Tax_rate_ = form._4b_Tax_rate_;
			Primary_Witholding_Agents_EIN_ = form.Primary_Witholding_Agents_EIN_;
			RECIPIENTS_US_TIN_ = form.RECIPIENTS_US_TIN_;
			_3a_Exemption_Code_ = form._3a_Exemption_Code_;
			_4a_Exemption_Code_ = form._4a_Exemption_Code_;
			Select_Payer_ = form.Select_Payer_;
			Recipients_country_code_ = form.Recipients_country_code_;
			Withholding_zip_code_ = form.Withholding_zip_code_;
			Payers_entitys_GIIN_ = form.Payers_entitys_GIIN_;
			_16e_Ch4_status_code_ = form._16e_Ch4_status_code_;
			_16d_Ch3_status_code_ = form._16d_Ch3_status_code_;
			_15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
			_15c_Ch4_status_code_ = form._15c_Ch4_status_code_;
			Payers_state_tax_no_ = form.Payers_state_tax_no_;
			Name_of_state_ = form.Name_of_state_;
			State_income_tax_withheld_ = form.State_income_tax_withheld_;
			_15f_Country_code_ = form._15f_Country_code_;
			_12c_Ch4_status_code_ = form._12c_Ch4_status_code_;
			Primary_Witholding_Agents_name2_ = form.Primary_Witholding_Agents_name2_;
			Primary_Witholding_Agents_name1_ = form.Primary_Witholding_Agents_name1_;
			Payers_name_ = form.Payers_name_;
			Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
			Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
			Withholding_agents_name1_ = form.Withholding_agents_name1_;
			Withholding_agents_name2_ = form.Withholding_agents_name2_;
			Intermediary_address1_ = form.Intermediary_address1_;
			Intermediary_address2_ = form.Intermediary_address2_;
			_12b_Ch3_status_code_ = form._12b_Ch3_status_code_;
			_13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
			_13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
		}
	}

	/// <summary>
	/// The attribute's FormsPerPage and the FORMS_PER_PAGE constant are both zero; FillFormsData
	/// reads only the constant.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5321_L42B_1042S_2018_Backer
    {
        /// <summary>
        /// GetManifestResourceStream looks up this exact string and returns null when no embedded
        /// resource has that name; GetListOfResources shows the names that actually exist.
        /// </summary>
        public const string RESOURCE_NAME = "5321_L42B-1042S-2018-Backer.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of record slots on one page; see that method for
        /// how zero is handled.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds one field list per form, groups the lists into pages, and fills the template one
        /// page at a time. It then saves the generator's output to files and prints them through
        /// Render, using the pre-printed offsets from parameters. The using block keeps the
        /// template stream open until printing returns.
        /// </summary>
        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new _5321_L42B_1042S_2018_Backer();
                formData.LoadFromBase(form);
                data.Add(formData.ToFieldData());
            }
            
            // OneRecipientPerPage selects the FillFormsData branch that repeats one recipient
            // across every slot of a page, instead of packing different recipients onto the same
            // page.
            var allFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The generator is told whether this is a draft and whether the output goes onto
                // pre-printed stock.
                var generator = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                
                foreach (var formData in allFormsData)
                {
                    // Each call receives one page's field list, in the order FillFormsData
                    // produced them.
                    generator.ApplyDataToPage(formData);
                }

                var pathList = generator.SaveToFiles();

                var pdfPrinter = new Render(pathList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfPrinter.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this class's assembly and also writes each name
        /// to the console, which helps check that RESOURCE_NAME matches a real resource.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var retList = new List<string>();
            var assembly = GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                retList.Add(resource);
                Console.WriteLine(resource);
            }
            return retList;
        }

        /// <summary>
        /// Same filling steps as Print, but returns the PDF instead of printing it. The caller owns
        /// the returned MemoryStream and must dispose it.
        /// </summary>
        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new _5321_L42B_1042S_2018_Backer();
                formData.LoadFromBase(form);
                data.Add(formData.ToFieldData());
            }
            
            var allFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in allFormsData)
                {
                    generator.ApplyDataToPage(formData);
                }

                // GetTempFileName creates an empty file with a unique name, and Save then writes
                // the PDF into it.
                var tempFileName = Path.GetTempFileName();
                generator.Save(tempFileName);
                // All bytes are read into memory before the delete, so the returned stream stays
                // usable after the file is gone. If Save or the read throws, the delete line is
                // not reached and the temporary file remains.
                var result = new MemoryStream(File.ReadAllBytes(tempFileName));
                // Sets the read position to the start, so callers read from the first byte.
                result.Position = 0;
                File.Delete(tempFileName);
                return result;
            }
        }

        /// <summary>
        /// Splits the per-record field lists into page lists. Any field whose name contains '#'
        /// gets the slot number appended, so the same template field can address each slot on a
        /// page. Example with 2 slots per page, packing mode and records A, B, C: A's field "Name#"
        /// becomes "Name#1" and B's becomes "Name#2", which closes page one. C's becomes "Name#1"
        /// on a second page, which is added after the loop. Fields without '#' keep their names.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retList = new List<List<FieldData>>();
            // Same-recipient branch: each record becomes its own page, and its fields are cloned
            // once per slot with suffixes 1 to numberOfFormsPerPage. With 2 slots, "Name#" appears
            // as "Name#1" and "Name#2". With zero slots the inner loop never runs, so every page
            // list is empty.
            if (sameRecipientPerPage)
            {
                foreach (var dataRecipient in data)
                {
                    var newList = new List<FieldData>();
                    for (int recipCounter = 1; recipCounter <= numberOfFormsPerPage; recipCounter++)
                    {
                        foreach (var field in dataRecipient)
                        {
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + recipCounter;
                            }
                            newList.Add(newField);
                        }
                    }
                    retList.Add(newList);
                }
            }
            else
            {
                // counter is the slot number the current record fills on the page being built,
                // starting at 1.
                int counter = 1;
                var newList = new List<FieldData>();
                foreach (var dataRecipient in data)
                {
                    foreach (var field in dataRecipient)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + counter;
                        }
                        newList.Add(newField);
                    }

                    // When the slot just filled reaches the page capacity, the page is closed.
                    // counter is set to 0 so the increment below makes the next record slot 1.
                    // With a capacity of zero, 1 >= 0 holds for every record, so each record gets
                    // its own page and suffix 1.
                    if (counter >= numberOfFormsPerPage)
                    {
                        retList.Add(newList);
                        counter = 0;
                        newList = new List<FieldData>();
                    }

                    counter++;
                }

                // Adds the last, partly filled page. Empty input leaves newList empty, so the
                // result is an empty list.
                if (newList.Count > 0)
                {
                    retList.Add(newList);
                }
            }

            return retList;
        }
    }
}
