/*
 * Turns a list of I1042SForm records into filled back pages of a 1042-S PDF template stored as an
 * embedded resource, and either sends them to a printer or returns them as a stream.
 * Form1042SBackPage copies one record's values with LoadFromBase and flattens them into named
 * field entries with ToFieldData. Print_5321_L42B_1042S_2018_Backer_FrVwng does that for each
 * record, then FillFormsData groups the entries into pages and appends a slot number to every name
 * containing "#". Each page list is applied to the template through PDFGenerate.Generate, and the
 * result is saved and then either printed through PDFRender.Render or read back into memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Per-record holder for the back-page values: it is filled once by LoadFromBase and read once
    /// by ToFieldData, and it holds no other state. String properties hold text exactly as
    /// received. The bool? and long? properties keep null when the source has no value, because no
    /// default is substituted anywhere in this class.
    /// </summary>
    [Serializable]
    class Form1042SBackPage
    {
        
        //String
        public string _12b_Ch3_status_code_ { get; set; }
        /// <summary>
        /// C# identifiers can't begin with a digit, so properties for numbered boxes carry a
        /// leading underscore. ToFieldData leaves that underscore out of the field name, so
        /// _12c_Ch4_status_code_ becomes "12c_Ch4_status_code_#".
        /// </summary>
        public string _12c_Ch4_status_code_ { get; set; }
        public string _13f_Ch3_status_code_ { get; set; }
        public string _13g_Ch4_status_code_ { get; set; }
        public string _15b_Ch3_status_code_ { get; set; }
        public string _15c_Ch4_status_code_ { get; set; }
        public string _15f_Country_code_ { get; set; }
        public string _16d_Ch3_status_code_ { get; set; }
        public string _16e_Ch4_status_code_ { get; set; }
        public string _3a_Exemption_Code_ { get; set; }
        public string _3b_Tax_rate_ { get; set; }
        public string _4a_Exemption_Code_ { get; set; }
        public string _4b_Tax_rate_ { get; set; }
        public string Amendment_No_ { get; set; }
        public string Chapter_indicator_ { get; set; }
        public string Country_code_ { get; set; }
        public string Foreign_tax_ID_ { get; set; }
        public string Foreign_taxpayer_ID_ { get; set; }
        public string Income_code_ { get; set; }
        public string Intermediary_address1_ { get; set; }
        public string Intermediary_address2_ { get; set; }
        public string Intermediary_city_ { get; set; }
        public string Intermediary_country_ { get; set; }
        public string Intermediary_entitys_EIN_ { get; set; }
        public string Intermediary_entitys_GIIN_ { get; set; }
        public string Intermediary_entitys_name1_ { get; set; }
        public string Intermediary_entitys_name2_ { get; set; }
        public string Intermediary_state_ { get; set; }
        public string Intermediary_zip_code_ { get; set; }
        public string LOB_code_ { get; set; }
        public string Name_of_state_ { get; set; }
        public string Payers_entitys_GIIN_ { get; set; }
        public string Payers_name_ { get; set; }
        public string Payers_state_tax_no_ { get; set; }
        public string Payers_TIN_ { get; set; }
        public string Primary_Witholding_Agents_EIN_ { get; set; }
        public string Primary_Witholding_Agents_name1_ { get; set; }
        public string Primary_Witholding_Agents_name2_ { get; set; }
        public string RECIPIENTS_account_number_ { get; set; }
        public string Recipients_address1_ { get; set; }
        public string Recipients_address2_ { get; set; }
        public string Recipients_City_ { get; set; }
        public string Recipients_country_ { get; set; }
        public string Recipients_country_code_ { get; set; }
        public string RECIPIENTS_day1_ { get; set; }
        public string RECIPIENTS_day2_ { get; set; }
        public string RECIPIENTS_foreign_tax_ID_ { get; set; }
        public string RECIPIENTS_GIIN_ { get; set; }
        public string RECIPIENTS_month1_ { get; set; }
        public string RECIPIENTS_month2_ { get; set; }
        public string Recipients_name1_ { get; set; }
        public string Recipients_name2_ { get; set; }
        public string Recipients_name3_ { get; set; }
        public string Recipients_state_ { get; set; }
        public string RECIPIENTS_US_TIN_ { get; set; }
        public string RECIPIENTS_year1_ { get; set; }
        public string RECIPIENTS_year2_ { get; set; }
        public string RECIPIENTS_year3_ { get; set; }
        public string RECIPIENTS_year4_ { get; set; }
        public string Recipients_zip_code_ { get; set; }
        public string Unique_Identifier_ { get; set; }
        public string Withhodling_agents_GIIN_ { get; set; }
        public string Withholding_Address1_ { get; set; }
        public string Withholding_Address2_ { get; set; }
        public string Withholding_agents_EIN_ { get; set; }
        public string Withholding_agents_name1_ { get; set; }
        public string Withholding_agents_name2_ { get; set; }
        public string Withholding_City_ { get; set; }
        public string Withholding_country_ { get; set; }
        public string Withholding_state_ { get; set; }
        public string Withholding_zip_code_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }

        //Nullable Bool
        public bool? Amended_ { get; set; }
        public bool? Not_deposited_ { get; set; }
        public bool? Pro_rata_basis_reporting_ { get; set; }

        //Nullable Int64
        public long? Federal_tax_withheld_ { get; set; }
        public long? Gross_income_ { get; set; }
        public long? Net_income_ { get; set; }
        public long? Overwitheld_tax_repaid_ { get; set; }
        public long? State_income_tax_withheld_ { get; set; }
        public long? Tax_paid_withholding_agent_ { get; set; }
        public long? Tax_withheld_other_agents_ { get; set; }
        public long? Total_witholding_credit_ { get; set; }
        public long? Withholding_allowance_ { get; set; }

        /// <summary>
        /// Builds a new list with one entry per emitted property. The entry type follows the
        /// property type: string becomes FieldDataString, bool? becomes FieldDataBool, and long?
        /// becomes FieldDataInt. Each name ends in "#", and FillFormsData later appends the page
        /// slot number after it, so "Gross_income_#" becomes "Gross_income_#1" in slot 1. A name
        /// added here without "#" would not be numbered and would carry the same name in every
        /// slot.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Values are handed over as they are, nulls included, and no formatting is applied to
            // the long amounts or the flags here; any rendering of them happens inside the
            // PDFGenerate field types.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString { Name = "12b_Ch3_status_code_#", Value = _12b_Ch3_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "12c_Ch4_status_code_#", Value = _12c_Ch4_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "13f_Ch3_status_code_#", Value = _13f_Ch3_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "13g_Ch4_status_code_#", Value = _13g_Ch4_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "15b_Ch3_status_code_#", Value = _15b_Ch3_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "15c_Ch4_status_code_#", Value = _15c_Ch4_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "15f_Country_code_#", Value = _15f_Country_code_ }, 
                new PDFGenerate.FieldDataString { Name = "16d_Ch3_status_code_#", Value = _16d_Ch3_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "16e_Ch4_status_code_#", Value = _16e_Ch4_status_code_ }, 
                new PDFGenerate.FieldDataString { Name = "3a_Exemption_Code_#", Value = _3a_Exemption_Code_ }, 
                new PDFGenerate.FieldDataString { Name = "3b_Tax_rate_#", Value = _3b_Tax_rate_ }, 
                new PDFGenerate.FieldDataString { Name = "4a_Exemption_Code_#", Value = _4a_Exemption_Code_ }, 
                new PDFGenerate.FieldDataString { Name = "4b_Tax_rate_#", Value = _4b_Tax_rate_ }, 
                new PDFGenerate.FieldDataBool { Name = "Amended_#", Value = Amended_ }, 
                new PDFGenerate.FieldDataString { Name = "Amendment_No_#", Value = Amendment_No_ }, 
                new PDFGenerate.FieldDataString { Name = "Chapter_indicator_#", Value = Chapter_indicator_ }, 
                new PDFGenerate.FieldDataString { Name = "Country_code_#", Value = Country_code_ }, 
                new PDFGenerate.FieldDataInt { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ }, 
                new PDFGenerate.FieldDataString { Name = "Foreign_tax_ID_#", Value = Foreign_tax_ID_ }, 
                new PDFGenerate.FieldDataString { Name = "Foreign_taxpayer_ID_#", Value = Foreign_taxpayer_ID_ }, 
                new PDFGenerate.FieldDataInt { Name = "Gross_income_#", Value = Gross_income_ }, 
                new PDFGenerate.FieldDataString { Name = "Income_code_#", Value = Income_code_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_address1_#", Value = Intermediary_address1_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_address2_#", Value = Intermediary_address2_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_city_#", Value = Intermediary_city_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_country_#", Value = Intermediary_country_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_entitys_EIN_#", Value = Intermediary_entitys_EIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_entitys_GIIN_#", Value = Intermediary_entitys_GIIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_entitys_name1_#", Value = Intermediary_entitys_name1_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_entitys_name2_#", Value = Intermediary_entitys_name2_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_state_#", Value = Intermediary_state_ }, 
                new PDFGenerate.FieldDataString { Name = "Intermediary_zip_code_#", Value = Intermediary_zip_code_ }, 
                new PDFGenerate.FieldDataString { Name = "LOB_code_#", Value = LOB_code_ }, 
                new PDFGenerate.FieldDataString { Name = "Name_of_state_#", Value = Name_of_state_ }, 
                new PDFGenerate.FieldDataInt { Name = "Net_income_#", Value = Net_income_ }, 
                new PDFGenerate.FieldDataBool { Name = "Not_deposited_#", Value = Not_deposited_ }, 
                new PDFGenerate.FieldDataInt { Name = "Overwitheld_tax_repaid_#", Value = Overwitheld_tax_repaid_ }, 
                new PDFGenerate.FieldDataString { Name = "Payers_entitys_GIIN_#", Value = Payers_entitys_GIIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Payers_name_#", Value = Payers_name_ }, 
                new PDFGenerate.FieldDataString { Name = "Payers_state_tax_no_#", Value = Payers_state_tax_no_ }, 
                new PDFGenerate.FieldDataString { Name = "Payers_TIN_#", Value = Payers_TIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Primary_Witholding_Agents_EIN_#", Value = Primary_Witholding_Agents_EIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Primary_Witholding_Agents_name1_#", Value = Primary_Witholding_Agents_name1_ }, 
                new PDFGenerate.FieldDataString { Name = "Primary_Witholding_Agents_name2_#", Value = Primary_Witholding_Agents_name2_ }, 
                new PDFGenerate.FieldDataBool { Name = "Pro_rata_basis_reporting_#", Value = Pro_rata_basis_reporting_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_account_number_#", Value = RECIPIENTS_account_number_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_address1_#", Value = Recipients_address1_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_address2_#", Value = Recipients_address2_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_City_#", Value = Recipients_City_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_country_#", Value = Recipients_country_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_country_code_#", Value = Recipients_country_code_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_day1_#", Value = RECIPIENTS_day1_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_day2_#", Value = RECIPIENTS_day2_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_foreign_tax ID_#", Value = RECIPIENTS_foreign_tax_ID_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_GIIN_#", Value = RECIPIENTS_GIIN_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_month1_#", Value = RECIPIENTS_month1_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_month2_#", Value = RECIPIENTS_month2_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_name1_#", Value = Recipients_name1_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_name2_#", Value = Recipients_name2_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_name3_#", Value = Recipients_name3_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_state_#", Value = Recipients_state_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_US_TIN_#", Value = RECIPIENTS_US_TIN_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_year1_#", Value = RECIPIENTS_year1_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_year2_#", Value = RECIPIENTS_year2_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_year3_#", Value = RECIPIENTS_year3_ }, 
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_year4_#", Value = RECIPIENTS_year4_ }, 
                new PDFGenerate.FieldDataString { Name = "Recipients_zip_code_#", Value = Recipients_zip_code_ }, 
                new PDFGenerate.FieldDataInt { Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_ }, 
                new PDFGenerate.FieldDataInt { Name = "Tax_paid_withholding_agent_#", Value = Tax_paid_withholding_agent_ }, 
                new PDFGenerate.FieldDataInt { Name = "Tax_withheld_other_agents_#", Value = Tax_withheld_other_agents_ }, 
                new PDFGenerate.FieldDataInt { Name = "Total_witholding_credit_#", Value = Total_witholding_credit_ }, 
                new PDFGenerate.FieldDataString { Name = "Unique_Identifier_#", Value = Unique_Identifier_ }, 
                new PDFGenerate.FieldDataString { Name = "Withhodling_agents_GIIN_#", Value = Withhodling_agents_GIIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_Address1_#", Value = Withholding_Address1_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_Address2_#", Value = Withholding_Address2_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_agents_EIN_#", Value = Withholding_agents_EIN_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_agents_name1_#", Value = Withholding_agents_name1_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_agents_name2_#", Value = Withholding_agents_name2_ }, 
                new PDFGenerate.FieldDataInt { Name = "Withholding_allowance_#", Value = Withholding_allowance_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_City_#", Value = Withholding_City_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_country_#", Value = Withholding_country_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_state_#", Value = Withholding_state_ }, 
                new PDFGenerate.FieldDataString { Name = "Withholding_zip_code_#", Value = Withholding_zip_code_ }, 
            };
        }

        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);

            return value;
        }

        /// <summary>
        /// Copies each value from the shared I1042SForm interface into the matching property with
        /// no conversion or validation, so nulls and empty strings pass straight through to
        /// ToFieldData. The form argument is dereferenced on the first line, so passing null throws
        /// a NullReferenceException before any property is set. Call this before ToFieldData;
        /// otherwise every field is emitted as null.
        /// </summary>
        public void LoadFromBase(I1042SForm form)
        {
            // Assignment order doesn't matter: each line reads one source member and writes one
            // target property, and no line depends on another.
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
            Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
            _15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
            _15f_Country_code_ = form._15f_Country_code_;
            Foreign_tax_ID_ = form.Foreign_tax_ID_;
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
            Withholding_agents_name1_ = form.Withholding_agents_name1_;
            Withholding_agents_name2_ = form.Withholding_agents_name2_;
            Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
            Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
            Intermediary_address2_ = form.Intermediary_address2_;
            Intermediary_address1_ = form.Intermediary_address1_;
            _13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
            _13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
        }
    }

    /// <summary>
    /// Print and PrintToPDF read the FORMS_PER_PAGE constant rather than this attribute's
    /// FormsPerPage, so changing one doesn't change the other.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5321_L42B_1042S_2018_Backer_FrVwng
    {
        /// <summary>
        /// Passed unchanged to GetManifestResourceStream, so it must match the manifest name
        /// exactly as GetListOfResources reports it.
        /// </summary>
        public const string RESOURCE_NAME = "5321_L42B-1042S-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// Number of form slots on one template page. With 1, FillFormsData gives each record its
        /// own page and appends "1" to every field name.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Sends one back page per record to the printer. Records are converted in list order,
        /// grouped into pages, written into the embedded template, saved to files and then rendered
        /// with the offsets in parameters. An empty forms list yields no page data, so no page is
        /// applied to the generator.
        /// </summary>
        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {


            // Outer list has one entry per record. Each inner list holds that record's field
            // entries with names still ending in "#".
            var data = new List<List<PDFGenerate.FieldData>>();
            
            foreach (var frm in forms)
            {
                // A fresh Form1042SBackPage for each record keeps one record's values from
                // carrying over into the next.
                var f = new Form1042SBackPage();
                f.LoadFromBase(frm);
                data.Add(f.ToFieldData());
            }

            // OneRecipientPerPage makes FillFormsData repeat each record in every slot of its
            // page. Any other FormKind packs consecutive records into the slots instead.
            var finalData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // GetExecutingAssembly is the assembly containing this class, which is where
            // RESOURCE_NAME is looked up.
            var assembly = Assembly.GetExecutingAssembly();

            // The resource stream is disposed when the block ends, so every use of it, including
            // construction of the generator and applying the pages, has to happen inside this
            // block.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The second argument is the draft flag and the third is true only for
                // PrintTypeEnum.PrePrintedForm; both are passed straight from parameters.
                var gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                // Pages are applied in the order FillFormsData produced them, which follows the
                // order of the forms list.
                foreach (var fd in finalData)
                {
                    gen.ApplyDataToPage(fd);
                }
                // The saved files feed the renderer, which applies PrePrintedOffset and
                // PrePrintedSizeOffset before printing.
                var files = gen.SaveToFiles();
                var pdfRenderer = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRenderer.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this class and writes
        /// each one to the console. These are the exact strings GetManifestResourceStream accepts,
        /// so this is how to find the value RESOURCE_NAME has to take.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var output = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                output.Add(name);
                Console.WriteLine(name);
            }

            return output;
        }

        /// <summary>
        /// Runs the same conversion and page grouping as Print, but saves the filled PDF instead of
        /// printing it and returns it as an in-memory stream. The caller owns the returned
        /// MemoryStream, and nothing is left on disk after the call returns.
        /// </summary>
        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var frm in forms)
            {
                var f = new Form1042SBackPage();
                f.LoadFromBase(frm);
                data.Add(f.ToFieldData());
            }

            //Fill forms per page with same recipient or diferrent format
            var finalData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // Same assembly lookup as in Print, so RESOURCE_NAME has to resolve the same way here.
            var assembly = Assembly.GetExecutingAssembly();

            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Same generator arguments as in Print, so draft and pre-printed settings change
                // the saved file in the same way they change the printed one.
                var gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var fd in finalData)
                {
                    gen.ApplyDataToPage(fd);
                }

                // GetTempFileName creates an empty, uniquely named file. Save writes the PDF into
                // it, and the whole file is read back before it is deleted.
                var tmpFileName = Path.GetTempFileName();
                gen.Save(tmpFileName);

                // ReadAllBytes loads the full file into memory, which is why the temporary file
                // can be deleted right away while the returned stream stays readable.
                var outStream = new MemoryStream(File.ReadAllBytes(tmpFileName));
                // Resetting Position to 0 lets the caller read from the first byte without
                // seeking.
                outStream.Position = 0;
                File.Delete(tmpFileName);
                return outStream;
            }
        }

        /// <summary>
        /// Helper function to match multiple recipients with multiple forms
        /// </summary>
        /// <param name="data"></param>
        /// <param name="numberOfFormsPerPage"></param>
        /// <param name="sameRecipientPerPage"></param>
        /// <returns></returns>
        List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Each inner list in outList becomes one page for ApplyDataToPage. Every field is
            // cloned before its name changes, so the entries in data keep their "#" names. With an
            // empty data list, outList stays empty in both branches.
            var outList = new List<List<PDFGenerate.FieldData>>();

            // Same-recipient mode: each record gets its own page, filled numberOfFormsPerPage
            // times with slot suffixes 1 to n. With 3 slots, "Payers_name_#" appears as
            // "Payers_name_#1", "#2" and "#3", all with the same value.
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var lstFieldData = new List<PDFGenerate.FieldData>();
                    // The loop starts at 1 because the suffix is the slot number itself, so a zero
                    // value would produce names ending in "#0".
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            // A separate clone is needed for each slot, because renaming a shared
                            // instance would leave every slot holding the last suffix.
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name += i;
                            lstFieldData.Add(newField);
                        }
                    }

                    outList.Add(lstFieldData);
                }
            }
            else
            {
                // Packed mode: consecutive records fill slots 1 to numberOfFormsPerPage, and a
                // page is closed when the last slot is used. With 3 slots and 4 records, records 1
                // to 3 get suffixes 1, 2 and 3 on page one, and record 4 gets suffix 1 on page
                // two.
                var counter = 1;
                var lstFieldData = new List<PDFGenerate.FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name += counter;
                        lstFieldData.Add(newField);
                    }

                    // The check runs after the record is added, so the record that fills the last
                    // slot belongs to the page being closed. With 1 slot per page, every record
                    // closes its own page.
                    if (counter >= numberOfFormsPerPage)
                    {
                        outList.Add(lstFieldData);
                        // Setting counter to 0 here, followed by the increment below, makes the
                        // next record start at slot 1 on the new page.
                        counter = 0;
                        lstFieldData = new List<PDFGenerate.FieldData>();
                    }

                    counter++;
                }

                // Adds a final, partly filled page when the record count isn't a multiple of
                // numberOfFormsPerPage. The count check keeps an empty trailing page out when the
                // last record filled a page exactly.
                if (lstFieldData.Count > 0)
                {
                    outList.Add(lstFieldData);
                }
            }
            return outList;
        }
    }
}
