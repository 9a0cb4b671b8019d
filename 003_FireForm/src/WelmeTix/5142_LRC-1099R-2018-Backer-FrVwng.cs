/*
 * Fills a one-form-per-page PDF template with 1099-R data, then either prints it or returns it as
 * an in-memory PDF stream. The template is embedded as a manifest resource. Print and PrintToPDF
 * follow one path: LoadFromBase copies each IForm1099Retirement into a
 * _5142_LRC_1099R_2018_Backer_FrVwng, and ToFieldData turns that into named field values.
 * FillFormsData then groups those values into pages, appending a slot number to every field name
 * that contains "#". Each page's field list is applied to Generate in order, after which Print
 * hands the saved files to Render and PrintToPDF reads the saved PDF back into memory.
 * LoadFromBase must run before ToFieldData, since ToFieldData reads only the copied properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
using FireForm;

namespace WelmeTix
{
    /// <summary>
    /// The FormsPerPage value in this attribute equals FORMS_PER_PAGE below, which is the number
    /// actually passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5142_LRC_1099R_2018_Backer_FrVwng
    {
        /// <summary>
        /// GetManifestResourceStream looks the template up by this exact name, so it has to match
        /// an embedded resource name as listed by GetListOfResources; a name with no match makes
        /// that call return null.
        /// </summary>
        public const string RESOURCE_NAME = "5142_LRC-1099R-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// Slot count per page; with 1, both grouping modes of FillFormsData put each record on its
        /// own page with every field name ending in "#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Generate and prints PDF and prep files (if appropriate) to match form
        /// </summary>
        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            // Holds one inner list of field values per input form, in input order; an empty forms
            // list leads to no pages being applied.
            var dataList = new List<List<FieldData>>();
           foreach(var frm in forms)
           {
                // A fresh instance per input, so no property value from one record can carry into
                // the next.
                _5142_LRC_1099R_2018_Backer_FrVwng form = new _5142_LRC_1099R_2018_Backer_FrVwng();
                form.LoadFromBase(frm);
                dataList.Add(form.ToFieldData());
            }
           
            // FormKind selects the grouping mode: OneRecipientPerPage repeats each record in every
            // slot of its own page, while any other kind packs consecutive records into the slots.
            var dataToPrint = FillFormsData(dataList, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream is taken from this assembly's resources on each call and passed
            // straight to Generate.
            Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME);
            // The second and third arguments pass through the draft flag and whether the output
            // targets a pre-printed form.
            Generate pdf = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Pages are applied in the order FillFormsData produced them, which follows the order
            // of the forms list.
            foreach (var lItem in dataToPrint)
                pdf.ApplyDataToPage(lItem);
            // Render prints the file names returned here, together with the pre-printed position
            // and size offsets from the parameters.
            List<string> reportNametList = pdf.SaveToFiles();

            Render pdf2 = new Render
                (
                 reportNametList
                 , parameters.PrePrintedOffset
                 , parameters.PrePrintedSizeOffset
                );
            pdf2.PrintPdf();
        }

        /// <summary>
        /// Returns as list of resources in the current file.
        /// Usefaul for debugging
        /// </summary>
        /// <returns>list of resources in the current file</returns>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            // The names come from the assembly that contains this class, the same one Print reads
            // the template from, so the output shows whether RESOURCE_NAME is present.
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                res.Add(name);
                // Each name is also written to the console as it is collected, so calling this has
                // visible output besides the returned list.
                Console.WriteLine(name);
            }
            return res;
        }

        /// <summary>
        /// Generate a PDF base on the data passed (List of the form fields with the data to be passed). No printing.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var dataList = new List<List<FieldData>>();
            foreach (var frm in forms)
            {
                _5142_LRC_1099R_2018_Backer_FrVwng form = new _5142_LRC_1099R_2018_Backer_FrVwng();
                form.LoadFromBase(frm);
                dataList.Add(form.ToFieldData());
            }

            // Uses the same grouping as Print, so the returned PDF has the same pages that Print
            // would send to Render.
            var dataToPrint = FillFormsData(dataList, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdf = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var lItem in dataToPrint)
                pdf.ApplyDataToPage(lItem);
            // GetTempFileName creates an empty file with a unique name, and Save then writes the
            // filled PDF into it.
            var tempFileName = System.IO.Path.GetTempFileName();
            pdf.Save(tempFileName);
            // The whole file is read into memory so the temp file can be deleted before returning;
            // the caller owns the MemoryStream and needs no file on disk.
            var result = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempFileName));
            // Makes the caller start reading at the first byte of the PDF.
            result.Position = 0;
            System.IO.File.Delete(tempFileName);
            return result;
        }

        /// <summary>
        /// Turns one field list per record into one field list per page, renaming every field whose
        /// name contains "#" by appending its slot number, so "Account_number_#" in slot 2 becomes
        /// "Account_number_#2". Names without "#" are copied unchanged. Records and slots keep
        /// input order.
        /// </summary>
        private List<List<FieldData>> FillFormsData(
            List<List<FieldData>> data
            , int numberOfFormsPerPage
            , bool sameRecipientPerPage)
        {
            var res = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                // Each record gets a page of its own, with its fields repeated once per slot.
                // Example with 3 slots: record A yields one page holding A's fields named "...#1",
                // then again as "...#2" and "...#3".
                foreach (var item in data)
                {
                    var res1 = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item1 in item)
                        {
                            // The rename is applied to the value returned by Clone rather than to
                            // item1, so the same source field can be renamed once for each slot.
                            FieldData fieldData = item1.Clone();
                            if (fieldData.Name.Contains("#"))
                                fieldData.Name = fieldData.Name + i;
                            res1.Add(fieldData);
                        }
                    }
                    res.Add(res1);
                }
            }
            else
            {
                // Slot counter for the page being filled; it starts at 1 to match the suffixes
                // used in the other branch.
                int i = 1;
                var res1 = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var item1 in item)
                    {
                        FieldData fieldData = item1.Clone();
                        if (fieldData.Name.Contains("#"))
                            fieldData.Name = fieldData.Name + i;
                        res1.Add(fieldData);
                    }
                    // This condition means the page is full. Example with 3 slots and records A to
                    // E: A, B and C get suffixes 1, 2 and 3 and close the first page. Then i is
                    // set to 0, so the i++ below makes D slot 1 again.
                    if (i >= numberOfFormsPerPage)
                    {
                        res.Add(res1);
                        i = 0;
                        res1 = new List<FieldData>();
                    }
                    i++;
                }
                // Adds the last, partly filled page; in the example above, that is D and E with
                // suffixes 1 and 2. Nothing is added when the record count is an exact multiple of
                // the slot count.
                if (res1.Count > 0)
                    res.Add(res1);
            }
            return res;
        }

    }


    /// <summary>
    /// Holds one record's values as nullable properties, copied in by LoadFromBase and read out by
    /// ToFieldData.
    /// </summary>
    [System.Serializable]
    class _5142_LRC_1099R_2018_Backer_FrVwng
    {
        public System.Nullable<long> _1styear_desig_RothContrib_ { get; set; }
        public string Account_number_ { get; set; }
        public Nullable<decimal> Amt_allocable_IRR_ { get; set; }
        public Nullable<decimal> Capital_gain_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public Nullable<System.DateTime> Date_of_PMT_ { get; set; }
        public string Distribution_codes1_ { get; set; }
        public string Distribution_codes2_ { get; set; }
        public Nullable<decimal> Employee_contributions_ { get; set; }
        public Nullable<bool> FATCA_filiing_requirement_ { get; set; }
        public Nullable<decimal> Federal_income_ { get; set; }
        public Nullable<decimal> Gross_distribution_ { get; set; }
        public Nullable<bool> IRA_SEP_Simple_ { get; set; }
        public Nullable<decimal> local_distribution_a_ { get; set; }
        public Nullable<decimal> local_distribution_b_ { get; set; }
        public Nullable<decimal> Local_tax_withheld_a_ { get; set; }
        public Nullable<decimal> Local_tax_withheld_b_ { get; set; }
        public string name_of_locality_a_ { get; set; }
        public string name_of_locality_b_ { get; set; }
        public Nullable<decimal> Net_unrealized_appreciation_ { get; set; }
        public Nullable<decimal> Other_ { get; set; }
        public string Other_percentage_ { get; set; }
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public Nullable<long> Percentage_of_distribution_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_street_address1_ { get; set; }
        public string RECIPIENTS_street_address2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public Nullable<decimal> State_distribution_a_ { get; set; }
        public Nullable<decimal> State_distribution_b_ { get; set; }
        public string State_ID_a_ { get; set; }
        public string State_ID_b_ { get; set; }
        public string State_No_a_ { get; set; }
        public string State_No_b_ { get; set; }
        public Nullable<decimal> State_tax_withheld_a_ { get; set; }
        public Nullable<decimal> State_tax_withheld_b_ { get; set; }
        public Nullable<decimal> Taxable_amount_ { get; set; }
        public Nullable<bool> Taxable_amount_notDetermined_ { get; set; }
        public Nullable<bool> Total_distribution_ { get; set; }
        public Nullable<decimal> Total_employee_contributions_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }

        public List<FieldData> ToFieldData()
        {
            // Builds the template's field values, one typed FieldData per box, each name ending in
            // "#" so FillFormsData can append the slot number. The two combined address fields are
            // built here from the separate city, state, country and postal code properties, not
            // from the PAYERS_city_state_country_zip and RECIPIENTS_city_state_country_zip
            // properties. In the pattern, index 3 (the postal code) comes before index 2 (the
            // country).
            return new List<FieldData>() {    
  	new FieldDataInt() { Name = "1styear_desig_RothContrib_#", Value = this._1styear_desig_RothContrib_ },
 new FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ },
 new FieldDataDecimal() { Name = "Amt_allocable_IRR_#", Value = this.Amt_allocable_IRR_ },
 new FieldDataDecimal() { Name = "Capital_gain_#", Value = this.Capital_gain_ },
 new FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ },
 new FieldDataDate() { Name = "Date_of_PMT_#", Value = this.Date_of_PMT_ },
 new FieldDataString() { Name = "Distribution_codes1_#", Value = this.Distribution_codes1_ },
 new FieldDataString() { Name = "Distribution_codes2_#", Value = this.Distribution_codes2_ },
 new FieldDataDecimal() { Name = "Employee_contributions_#", Value = this.Employee_contributions_ },
 new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_ },
 new FieldDataDecimal() { Name = "Federal_income_#", Value = this.Federal_income_ },
 new FieldDataDecimal() { Name = "Gross_distribution_#", Value = this.Gross_distribution_ },
 new FieldDataBool() { Name = "IRA_SEP_Simple_#", Value = this.IRA_SEP_Simple_ },
 new FieldDataDecimal() { Name = "local_distribution_a_#", Value = this.local_distribution_a_ },
 new FieldDataDecimal() { Name = "local_distribution_b_#", Value = this.local_distribution_b_ },
 new FieldDataDecimal() { Name = "Local_tax_withheld_a_#", Value = this.Local_tax_withheld_a_ },
 new FieldDataDecimal() { Name = "Local_tax_withheld_b_#", Value = this.Local_tax_withheld_b_ },
 new FieldDataString() { Name = "name_of_locality_a_#", Value = this.name_of_locality_a_ },
 new FieldDataString() { Name = "name_of_locality_b_#", Value = this.name_of_locality_b_ },
 new FieldDataDecimal() { Name = "Net_unrealized_appreciation_#", Value = this.Net_unrealized_appreciation_ },
 new FieldDataDecimal() { Name = "Other_#", Value = this.Other_ },
 new FieldDataString() { Name = "Other_percentage_#", Value = this.Other_percentage_ },
 new FieldDataString() { Name = "PAYERS_name1_#", Value = this.PAYERS_name1_ },
 new FieldDataString() { Name = "PAYERS_name2_#", Value = this.PAYERS_name2_ },
 new FieldDataString() { Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_ },
 new FieldDataString() { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ },
 new FieldDataString() { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ },
 new FieldDataInt() { Name = "Percentage_of_distribution_#", Value = this.Percentage_of_distribution_ },
 new FieldDataString() { Name = "RECIPIENTS_name1_#", Value = this.RECIPIENTS_name1_ },
 new FieldDataString() { Name = "RECIPIENTS_name2_#", Value = this.RECIPIENTS_name2_ },
 new FieldDataString() { Name = "RECIPIENTS_street_address1_#", Value = this.RECIPIENTS_street_address1_ },
 new FieldDataString() { Name = "RECIPIENTS_street_address2_#", Value = this.RECIPIENTS_street_address2_ },
 new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ },
 new FieldDataDecimal() { Name = "State_distribution_a_#", Value = this.State_distribution_a_ },
 new FieldDataDecimal() { Name = "State_distribution_b_#", Value = this.State_distribution_b_ },
 new FieldDataString() { Name = "State_ID_a_#", Value = this.State_ID_a_ },
 new FieldDataString() { Name = "State_ID_b_#", Value = this.State_ID_b_ },
 new FieldDataString() { Name = "State_No_a_#", Value = this.State_No_a_ },
 new FieldDataString() { Name = "State_No_b_#", Value = this.State_No_b_ },
 new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ },
 new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ },
 new FieldDataDecimal() { Name = "Taxable_amount_#", Value = this.Taxable_amount_ },
 new FieldDataBool() { Name = "Taxable_amount_notDetermined_#", Value = this.Taxable_amount_notDetermined_ },
 new FieldDataBool() { Name = "Total_distribution_#", Value = this.Total_distribution_ },
 new FieldDataDecimal() { Name = "Total_employee_contributions_#", Value = this.Total_employee_contributions_ },
 new FieldDataString() { Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PAYERS_city_ ,this.PAYERS_state_ ,this.PAYERS_country_ ,this.PAYERS_postal_code_ }) },
 new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_ ,this.RECIPIENTS_state_ ,this.RECIPIENTS_country_ ,this.RECIPIENTS_ZIP_ }) }};
        }

        /// <summary>
        /// Removes a leading underscore when it is directly followed by a digit.
        /// </summary>
        /// <param name="value">The name to process</param>
        /// <returns>The name without the leading underscore, or the name unchanged</returns>
        private string StripLeadingUnderscore(string value)
        {
            // Example: "_1styear_desig_RothContrib_" has '_' followed by '1', so it becomes
            // "1styear_desig_RothContrib_". "_abc" stays unchanged, and so does "_" because it is
            // shorter than two characters. A null value throws on the Length access.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each per-field property from the source one to one, with no conversion or
        /// defaulting, so nulls stay null. The two combined city_state_country_zip properties are
        /// left unset here; ToFieldData builds those values from the parts. A null form throws on
        /// the first property read.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.Taxable_amount_ = form.Taxable_amount_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
            this.Total_distribution_ = form.Total_distribution_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
            this.RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;
            this.Distribution_codes2_ = form.Distribution_codes2_;
            this.IRA_SEP_Simple_ = form.IRA_SEP_Simple_;
            this.Other_ = form.Other_;
            this.Distribution_codes1_ = form.Distribution_codes1_;
            this.Other_percentage_ = form.Other_percentage_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Percentage_of_distribution_ = form.Percentage_of_distribution_;
            this._1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
            this.Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
            this.Account_number_ = form.Account_number_;
            this.Date_of_PMT_ = form.Date_of_PMT_;
            this.Capital_gain_ = form.Capital_gain_;
            this.Federal_income_ = form.Federal_income_;
            this.Employee_contributions_ = form.Employee_contributions_;
            this.Net_unrealized_appreciation_ = form.Net_unrealized_appreciation_;
            this.Total_employee_contributions_ = form.Total_employee_contributions_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_ID_a_ = form.State_ID_a_;
            this.State_No_a_ = form.State_No_a_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.State_ID_b_ = form.State_ID_b_;
            this.State_No_b_ = form.State_No_b_;
            this.Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
            this.name_of_locality_a_ = form.name_of_locality_a_;
            this.Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
            this.name_of_locality_b_ = form.name_of_locality_b_;
            this.State_distribution_a_ = form.State_distribution_a_;
            this.State_distribution_b_ = form.State_distribution_b_;
            this.local_distribution_a_ = form.local_distribution_a_;
            this.local_distribution_b_ = form.local_distribution_b_;
            this.VOID_ = form.VOID_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_State_a_ = form.Select_State_a_;
            this.Select_State_b_ = form.Select_State_b_;
        }
    }
}
