/*
 * Turns each I1042SForm record into filled pages of one PDF template embedded in this assembly,
 * then either prints them or returns them as an in-memory PDF. For each record, a Form1042SBacker3
 * copies the record's values (LoadFromBase) and flattens them into a list of named FieldData
 * entries whose names end in "#" (ToFieldData). Print and PrintToPDF both pass those lists through
 * FillFormsData, which appends a slot number to each "#" name and groups entries into pages. Each
 * page is then applied to a PDFGenerate.Generate built on the template stream. Because
 * FORMS_PER_PAGE is 1, every page holds one record and every suffix is 1.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace FireForm
{
    #region FormData
    /// <summary>
    /// Flat holder for one record's values on this template. Property names mirror the I1042SForm
    /// members one for one, so LoadFromBase is a plain copy. Names whose form label starts with a
    /// digit carry a leading underscore, because a C# identifier cannot begin with a digit.
    /// </summary>
    [Serializable]
    class Form1042SBacker3
    {
        /// <summary>
        /// ToFieldData writes these names without the leading underscore, for example
        /// "12b_Ch3_status_code_#", so the emitted field name is not simply the property name.
        /// </summary>
        public string _12b_Ch3_status_code_ { get; set; }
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
        /// <summary>
        /// Nullable flags are emitted as FieldDataBool, so null stays distinct from false when the
        /// value reaches the page.
        /// </summary>
        public bool? Amended_ { get; set; }
        public string Amendment_No_ { get; set; }
        public string Chapter_indicator_ { get; set; }
        public string Country_code_ { get; set; }
        /// <summary>
        /// Money amounts are long? and are emitted as FieldDataInt entries. A null amount is passed
        /// through unchanged rather than being turned into zero here.
        /// </summary>
        public long? Federal_tax_withheld_ { get; set; }
        public string Foreign_tax_ID_ { get; set; }
        public string Foreign_taxpayer_ID_ { get; set; }
        public long? Gross_income_ { get; set; }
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
        public long? Net_income_ { get; set; }
        public bool? Not_deposited_ { get; set; }
        public long? Overwitheld_tax_repaid_ { get; set; }
        public string Payers_entitys_GIIN_ { get; set; }
        public string Payers_name_ { get; set; }
        public string Payers_state_tax_no_ { get; set; }
        public string Payers_TIN_ { get; set; }
        public string Primary_Witholding_Agents_EIN_ { get; set; }
        public string Primary_Witholding_Agents_name1_ { get; set; }
        public string Primary_Witholding_Agents_name2_ { get; set; }
        public bool? Pro_rata_basis_reporting_ { get; set; }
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
        public long? State_income_tax_withheld_ { get; set; }
        public long? Tax_paid_withholding_agent_ { get; set; }
        public long? Tax_withheld_other_agents_ { get; set; }
        public long? Total_witholding_credit_ { get; set; }
        /// <summary>
        /// Copied from the record in LoadFromBase and emitted like any other string field.
        /// </summary>
        public string Unique_Identifier_ { get; set; }
        public string Withhodling_agents_GIIN_ { get; set; }
        public string Withholding_Address1_ { get; set; }
        public string Withholding_Address2_ { get; set; }
        public string Withholding_agents_EIN_ { get; set; }
        public string Withholding_agents_name1_ { get; set; }
        public string Withholding_agents_name2_ { get; set; }
        public long? Withholding_allowance_ { get; set; }
        public string Withholding_City_ { get; set; }
        public string Withholding_country_ { get; set; }
        public string Withholding_state_ { get; set; }
        public string Withholding_zip_code_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        /// <summary>
        /// Converts object to list of field data
        /// </summary>
        /// <returns>Fields data</returns>
        public List<FieldData> ToFieldData()
        {
            // Builds a new list on every call, in fixed order, with one entry per emitted
            // property. Each name is a literal string, not derived by reflection, so renaming a
            // property does not change the field it fills. Every name ends in "#", which is the
            // marker FillFormsData looks for when it appends the slot number. One literal,
            // "RECIPIENTS_foreign_tax ID_#", has a space before ID, unlike its property name.
            return new List<FieldData>() {
                new FieldDataString() {Name = "12b_Ch3_status_code_#", Value = _12b_Ch3_status_code_},
                new FieldDataString() {Name = "12c_Ch4_status_code_#", Value = _12c_Ch4_status_code_},
                new FieldDataString() {Name = "13f_Ch3_status_code_#", Value = _13f_Ch3_status_code_},
                new FieldDataString() {Name = "13g_Ch4_status_code_#", Value = _13g_Ch4_status_code_},
                new FieldDataString() {Name = "15b_Ch3_status_code_#", Value = _15b_Ch3_status_code_},
                new FieldDataString() {Name = "15c_Ch4_status_code_#", Value = _15c_Ch4_status_code_},
                new FieldDataString() {Name = "15f_Country_code_#", Value = _15f_Country_code_},
                new FieldDataString() {Name = "16d_Ch3_status_code_#", Value = _16d_Ch3_status_code_},
                new FieldDataString() {Name = "16e_Ch4_status_code_#", Value = _16e_Ch4_status_code_},
                new FieldDataString() {Name = "3a_Exemption_Code_#", Value = _3a_Exemption_Code_},
                new FieldDataString() {Name = "3b_Tax_rate_#", Value = _3b_Tax_rate_},
                new FieldDataString() {Name = "4a_Exemption_Code_#", Value = _4a_Exemption_Code_},
                new FieldDataString() {Name = "4b_Tax_rate_#", Value = _4b_Tax_rate_},
                new FieldDataBool() {Name = "Amended_#", Value = Amended_},
                new FieldDataString() {Name = "Amendment_No_#", Value = Amendment_No_},
                new FieldDataString() {Name = "Chapter_indicator_#", Value = Chapter_indicator_},
                new FieldDataString() {Name = "Country_code_#", Value = Country_code_},
                new FieldDataInt() {Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
                new FieldDataString() {Name = "Foreign_tax_ID_#", Value = Foreign_tax_ID_},
                new FieldDataString() {Name = "Foreign_taxpayer_ID_#", Value = Foreign_taxpayer_ID_},
                new FieldDataInt() {Name = "Gross_income_#", Value = Gross_income_},
                new FieldDataString() {Name = "Income_code_#", Value = Income_code_},
                new FieldDataString() {Name = "Intermediary_address1_#", Value = Intermediary_address1_},
                new FieldDataString() {Name = "Intermediary_address2_#", Value = Intermediary_address2_},
                new FieldDataString() {Name = "Intermediary_city_#", Value = Intermediary_city_},
                new FieldDataString() {Name = "Intermediary_country_#", Value = Intermediary_country_},
                new FieldDataString() {Name = "Intermediary_entitys_EIN_#", Value = Intermediary_entitys_EIN_},
                new FieldDataString() {Name = "Intermediary_entitys_GIIN_#", Value = Intermediary_entitys_GIIN_},
                new FieldDataString() {Name = "Intermediary_entitys_name1_#", Value = Intermediary_entitys_name1_},
                new FieldDataString() {Name = "Intermediary_entitys_name2_#", Value = Intermediary_entitys_name2_},
                new FieldDataString() {Name = "Intermediary_state_#", Value = Intermediary_state_},
                new FieldDataString() {Name = "Intermediary_zip_code_#", Value = Intermediary_zip_code_},
                new FieldDataString() {Name = "LOB_code_#", Value = LOB_code_},
                new FieldDataString() {Name = "Name_of_state_#", Value = Name_of_state_},
                new FieldDataInt() {Name = "Net_income_#", Value = Net_income_},
                new FieldDataBool() {Name = "Not_deposited_#", Value = Not_deposited_},
                new FieldDataInt() {Name = "Overwitheld_tax_repaid_#", Value = Overwitheld_tax_repaid_},
                new FieldDataString() {Name = "Payers_entitys_GIIN_#", Value = Payers_entitys_GIIN_},
                new FieldDataString() {Name = "Payers_name_#", Value = Payers_name_},
                new FieldDataString() {Name = "Payers_state_tax_no_#", Value = Payers_state_tax_no_},
                new FieldDataString() {Name = "Payers_TIN_#", Value = Payers_TIN_},
                new FieldDataString() {Name = "Primary_Witholding_Agents_EIN_#", Value = Primary_Witholding_Agents_EIN_},
                new FieldDataString() {Name = "Primary_Witholding_Agents_name1_#", Value = Primary_Witholding_Agents_name1_},
                new FieldDataString() {Name = "Primary_Witholding_Agents_name2_#", Value = Primary_Witholding_Agents_name2_},
                new FieldDataBool() {Name = "Pro_rata_basis_reporting_#", Value = Pro_rata_basis_reporting_},
                new FieldDataString() {Name = "RECIPIENTS_account_number_#", Value = RECIPIENTS_account_number_},
                new FieldDataString() {Name = "Recipients_address1_#", Value = Recipients_address1_},
                new FieldDataString() {Name = "Recipients_address2_#", Value = Recipients_address2_},
                new FieldDataString() {Name = "Recipients_City_#", Value = Recipients_City_},
                new FieldDataString() {Name = "Recipients_country_#", Value = Recipients_country_},
                new FieldDataString() {Name = "Recipients_country_code_#", Value = Recipients_country_code_},
                new FieldDataString() {Name = "RECIPIENTS_day1_#", Value = RECIPIENTS_day1_},
                new FieldDataString() {Name = "RECIPIENTS_day2_#", Value = RECIPIENTS_day2_},
                new FieldDataString() {Name = "RECIPIENTS_foreign_tax ID_#", Value = RECIPIENTS_foreign_tax_ID_},
                new FieldDataString() {Name = "RECIPIENTS_GIIN_#", Value = RECIPIENTS_GIIN_},
                new FieldDataString() {Name = "RECIPIENTS_month1_#", Value = RECIPIENTS_month1_},
                new FieldDataString() {Name = "RECIPIENTS_month2_#", Value = RECIPIENTS_month2_},
                new FieldDataString() {Name = "Recipients_name1_#", Value = Recipients_name1_},
                new FieldDataString() {Name = "Recipients_name2_#", Value = Recipients_name2_},
                new FieldDataString() {Name = "Recipients_name3_#", Value = Recipients_name3_},
                new FieldDataString() {Name = "Recipients_state_#", Value = Recipients_state_},
                new FieldDataString() {Name = "RECIPIENTS_US_TIN_#", Value = RECIPIENTS_US_TIN_},
                new FieldDataString() {Name = "RECIPIENTS_year1_#", Value = RECIPIENTS_year1_},
                new FieldDataString() {Name = "RECIPIENTS_year2_#", Value = RECIPIENTS_year2_},
                new FieldDataString() {Name = "RECIPIENTS_year3_#", Value = RECIPIENTS_year3_},
                new FieldDataString() {Name = "RECIPIENTS_year4_#", Value = RECIPIENTS_year4_},
                new FieldDataString() {Name = "Recipients_zip_code_#", Value = Recipients_zip_code_},
                new FieldDataInt() {Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_},
                new FieldDataInt() {Name = "Tax_paid_withholding_agent_#", Value = Tax_paid_withholding_agent_},
                new FieldDataInt() {Name = "Tax_withheld_other_agents_#", Value = Tax_withheld_other_agents_},
                new FieldDataInt() {Name = "Total_witholding_credit_#", Value = Total_witholding_credit_},
                new FieldDataString() {Name = "Unique_Identifier_#", Value = Unique_Identifier_},
                new FieldDataString() {Name = "Withhodling_agents_GIIN_#", Value = Withhodling_agents_GIIN_},
                new FieldDataString() {Name = "Withholding_Address1_#", Value = Withholding_Address1_},
                new FieldDataString() {Name = "Withholding_Address2_#", Value = Withholding_Address2_},
                new FieldDataString() {Name = "Withholding_agents_EIN_#", Value = Withholding_agents_EIN_},
                new FieldDataString() {Name = "Withholding_agents_name1_#", Value = Withholding_agents_name1_},
                new FieldDataString() {Name = "Withholding_agents_name2_#", Value = Withholding_agents_name2_},
                new FieldDataInt() {Name = "Withholding_allowance_#", Value = Withholding_allowance_},
                new FieldDataString() {Name = "Withholding_City_#", Value = Withholding_City_},
                new FieldDataString() {Name = "Withholding_country_#", Value = Withholding_country_},
                new FieldDataString() {Name = "Withholding_state_#", Value = Withholding_state_},
                new FieldDataString() {Name = "Withholding_zip_code_#", Value = Withholding_zip_code_},
            };
        }
        /// <summary>
        /// Drops the first character only when it is an underscore followed by a digit. For
        /// example, "_12b_Ch3" becomes "12b_Ch3", while "_abc" and "Payers_name_" are returned
        /// unchanged. A null argument throws, because Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check comes first so that value[1] is never read on an empty or
            // one-character string.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }
        /// <summary>
        /// Overwrites every property with the matching member of form. The assignments are
        /// independent of one another, so their order does not matter. Strings and nullable values
        /// are assigned as they are, with no trimming or validation. A null form throws on the
        /// first member access.
        /// </summary>
        public void LoadFromBase( I1042SForm form)
        {
            Unique_Identifier_ =  form.Unique_Identifier_;
            Amended_ =  form.Amended_;
            Amendment_No_ =  form.Amendment_No_;
            Income_code_ =  form.Income_code_;
            Gross_income_ =  form.Gross_income_;
            Chapter_indicator_ =  form.Chapter_indicator_;
            RECIPIENTS_US_TIN_ =  form.RECIPIENTS_US_TIN_;
            _3a_Exemption_Code_ =  form._3a_Exemption_Code_;
            _4a_Exemption_Code_ =  form._4a_Exemption_Code_;
            _3b_Tax_rate_ =  form._3b_Tax_rate_;
            _4b_Tax_rate_ =  form._4b_Tax_rate_;
            Withholding_allowance_ =  form.Withholding_allowance_;
            Net_income_ =  form.Net_income_;
            RECIPIENTS_GIIN_ =  form.RECIPIENTS_GIIN_;
            RECIPIENTS_foreign_tax_ID_ =  form.RECIPIENTS_foreign_tax_ID_;
            LOB_code_ =  form.LOB_code_;
            Federal_tax_withheld_ =  form.Federal_tax_withheld_;
            RECIPIENTS_account_number_ =  form.RECIPIENTS_account_number_;
            Not_deposited_ =  form.Not_deposited_;
            Tax_withheld_other_agents_ =  form.Tax_withheld_other_agents_;
            RECIPIENTS_month1_ =  form.RECIPIENTS_month1_;
            RECIPIENTS_month2_ =  form.RECIPIENTS_month2_;
            RECIPIENTS_day1_ =  form.RECIPIENTS_day1_;
            RECIPIENTS_day2_ =  form.RECIPIENTS_day2_;
            RECIPIENTS_year1_ =  form.RECIPIENTS_year1_;
            RECIPIENTS_year2_ =  form.RECIPIENTS_year2_;
            RECIPIENTS_year3_ =  form.RECIPIENTS_year3_;
            RECIPIENTS_year4_ =  form.RECIPIENTS_year4_;
            Overwitheld_tax_repaid_ =  form.Overwitheld_tax_repaid_;
            Primary_Witholding_Agents_name1_ =  form.Primary_Witholding_Agents_name1_;
            Total_witholding_credit_ =  form.Total_witholding_credit_;
            Primary_Witholding_Agents_name2_ =  form.Primary_Witholding_Agents_name2_;
            Primary_Witholding_Agents_EIN_ =  form.Primary_Witholding_Agents_EIN_;
            Pro_rata_basis_reporting_ =  form.Pro_rata_basis_reporting_;
            Tax_paid_withholding_agent_ =  form.Tax_paid_withholding_agent_;
            Intermediary_entitys_EIN_ =  form.Intermediary_entitys_EIN_;
            Withholding_agents_EIN_ =  form.Withholding_agents_EIN_;
            Withhodling_agents_GIIN_ =  form.Withhodling_agents_GIIN_;
            _15b_Ch3_status_code_ =  form._15b_Ch3_status_code_;
            Country_code_ =  form.Country_code_;
            Foreign_taxpayer_ID_ =  form.Foreign_taxpayer_ID_;
            Withholding_Address1_ =  form.Withholding_Address1_;
            Withholding_Address2_ =  form.Withholding_Address2_;
            Intermediary_city_ =  form.Intermediary_city_;
            Intermediary_state_ =  form.Intermediary_state_;
            Intermediary_country_ =  form.Intermediary_country_;
            Intermediary_zip_code_ =  form.Intermediary_zip_code_;
            Withholding_City_ =  form.Withholding_City_;
            Withholding_zip_code_ =  form.Withholding_zip_code_;
            Payers_TIN_ =  form.Payers_TIN_;
            Recipients_name1_ =  form.Recipients_name1_;
            Recipients_name2_ =  form.Recipients_name2_;
            Recipients_country_code_ =  form.Recipients_country_code_;
            Payers_entitys_GIIN_ =  form.Payers_entitys_GIIN_;
            _16d_Ch3_status_code_ =  form._16d_Ch3_status_code_;
            Recipients_name3_ =  form.Recipients_name3_;
            Recipients_address2_ =  form.Recipients_address2_;
            State_income_tax_withheld_ =  form.State_income_tax_withheld_;
            Payers_state_tax_no_ =  form.Payers_state_tax_no_;
            Name_of_state_ =  form.Name_of_state_;
            Recipients_City_ =  form.Recipients_City_;
            Recipients_state_ =  form.Recipients_state_;
            Recipients_zip_code_ =  form.Recipients_zip_code_;
            Recipients_address1_ =  form.Recipients_address1_;
            Recipients_country_ =  form.Recipients_country_;
            Withholding_state_ =  form.Withholding_state_;
            Withholding_country_ =  form.Withholding_country_;
            _16e_Ch4_status_code_ =  form._16e_Ch4_status_code_;
            _15c_Ch4_status_code_ =  form._15c_Ch4_status_code_;
            Payers_name_ =  form.Payers_name_;
            _12b_Ch3_status_code_ =  form._12b_Ch3_status_code_;
            _12c_Ch4_status_code_ =  form._12c_Ch4_status_code_;
            Withholding_agents_name2_ =  form.Withholding_agents_name2_;
            Withholding_agents_name1_ =  form.Withholding_agents_name1_;
            Foreign_tax_ID_ =  form.Foreign_tax_ID_;
            _15f_Country_code_ =  form._15f_Country_code_;
            Intermediary_entitys_GIIN_ =  form.Intermediary_entitys_GIIN_;
            Intermediary_entitys_name2_ =  form.Intermediary_entitys_name2_;
            Intermediary_entitys_name1_ =  form.Intermediary_entitys_name1_;
            Intermediary_address1_ =  form.Intermediary_address1_;
            Intermediary_address2_ =  form.Intermediary_address2_;
            _13f_Ch3_status_code_ =  form._13f_Ch3_status_code_;
            _13g_Ch4_status_code_ =  form._13g_Ch4_status_code_;
            Select_Recipient_ =  form.Select_Recipient_;
            Select_Payer_ =  form.Select_Payer_;
        }

    }
    #endregion
    /// <summary>
    /// The attribute declares year 2018 and one form per page. The methods below read the
    /// FORMS_PER_PAGE constant, not this attribute, so the two values have to be changed together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5323_L42D_1042S_2018_Backer_FrVwng
    {
        /// <summary>
        /// Must equal a manifest resource name in this assembly exactly. GetManifestResourceStream
        /// returns null when no resource matches, and GetListOfResources shows the actual names.
        /// </summary>
        public const string RESOURCE_NAME = "5323_L42D-1042S-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// Passed to FillFormsData as the slot count. With 1, each page carries one record, and
        /// every "#" field gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Printing path. Records are converted in input order, grouped into pages, and applied to
        /// the template. Generate writes the result to files, and PDFRender sends them to the
        /// printer with the pre-printed offsets. An empty list produces no pages before SaveToFiles
        /// is called.
        /// </summary>
        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                // A fresh instance per record keeps each record's field list separate, because the
                // list returned by ToFieldData is added to data and kept.
                var form = new Form1042SBacker3();
                
                form.LoadFromBase(item);
                data.Add(form.ToFieldData());
            }
            // Only the OneRecipientPerPage kind selects the per-record page branch. Every other
            // kind packs records onto pages in sequence.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // The executing assembly is the one containing this class, which is where
            // RESOURCE_NAME is looked up.
            var assembly = Assembly.GetExecutingAssembly();
            // The template stream stays open through generation, saving and printing, and is
            // disposed only after PrintPdf returns.
            using (var fs = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate instance;
                // The draft flag and whether the output targets pre-printed stock are fixed at
                // construction and apply to every page added afterwards.
                instance = new PDFGenerate.Generate(fs, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in filledData)
                {
                    // Pages are applied in the order FillFormsData produced them, which follows
                    // the order of the input records.
                    instance.ApplyDataToPage(form);
                }
                var files = instance.SaveToFiles();
                // The offsets are passed to the renderer together with the saved files. They are
                // not used anywhere else in this class.
                var printer = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printer.PrintPdf();
            }
        }

        /// <summary>
        /// Returns list of resources in this assembly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> listOfResources = new List<string>();
            var assembly = this.GetType().Assembly;
            var allResourceNames = assembly.GetManifestResourceNames();
            foreach (string name in allResourceNames)
            {
                listOfResources.Add(name);
                Console.WriteLine(name);
            }
            return listOfResources;
        }
        /// <summary>
        /// Same pipeline as Print up to filling the pages. It then saves one PDF to a temporary
        /// file and returns its contents as a MemoryStream. The caller owns and should dispose the
        /// returned stream. Nothing is sent to a printer.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var form = new Form1042SBacker3();
                
                form.LoadFromBase(item);
                data.Add(form.ToFieldData());
            }
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var fs = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate instance;
                instance = new PDFGenerate.Generate(fs, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in filledData)
                {
                    instance.ApplyDataToPage(form);
                }
                // GetTempFileName creates a uniquely named empty file and returns its path, which
                // Save then writes to.
                string fileName = System.IO.Path.GetTempFileName();
                instance.Save(fileName);
                // Reading the whole file into memory lets the returned stream outlive the
                // temporary file, which is deleted two lines later.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName));
                // Ensures the caller starts reading at the first byte of the PDF.
                ms.Position = 0;
                System.IO.File.Delete(fileName);
                return ms;
            }
        }

        /// <summary>
        /// Fills form data to form for each page.
        /// </summary>
        /// <param name="data">data that will be used to fill the forms</param>
        /// <param name="numberOfFormsPerPage">number of forms that each page shoud have</param>
        /// <param name="sameRecipientPerPage">if parameters is true then each page will have forms of same recipient, if false each page will be filled with different form</param>
        /// <returns>filled form pages</returns>

        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Each element of retval is one output page: a flat list of fields from one or more
            // records, with slot-numbered names.
            List<List<FieldData>> retval = new List<List<FieldData>>();
            // Per-record mode gives each record its own page and repeats its fields once per slot.
            // For example, with n = 2, "Payers_name_#" appears as both "Payers_name_#1" and
            // "Payers_name_#2", so every copy on the page shows the same record.
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            // The clone is renamed instead of the entry in item, because the same
                            // item is read again for each slot and must keep its bare "#" name.
                            FieldData f = field.Clone() ;
                            // Only names containing "#" get a slot suffix. Every name that
                            // ToFieldData produces contains one.
                            if (f.Name.Contains("#"))
                            {
                                f.Name = f.Name + i;
                            }
                            page.Add(f);
                        }
                    }
                    retval.Add(page);
                }
            }
            else
            {
                // Despite its name, isNewPage is the current slot number, running from 1 to
                // numberOfFormsPerPage. For example, with n = 2 and three records, record 1 takes
                // slot 1, record 2 takes slot 2 and closes the page, and record 3 takes slot 1 of
                // a second page.
                var isNewPage = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        // Cloning before renaming leaves the entries in data unchanged, so the
                        // same lists could be grouped again.
                        FieldData f = field.Clone();
                        if (f.Name.Contains("#"))
                        {
                            f.Name = f.Name + isNewPage;
                        }
                        page.Add(f);
                    }
                    // When the last slot is filled, the page is stored and the counter is set to
                    // 0. The increment below then makes it 1 for the next record.
                    if (isNewPage >= numberOfFormsPerPage)
                    {
                        retval.Add(page);
                        isNewPage = 0;
                        page = new List<FieldData>();
                    }
                    isNewPage++;
                }
                // Keeps a final page that ended with unused slots. With empty data, page stays
                // empty, so nothing is added.
                if(page.Count > 0)
                {
                    retval.Add(page);
                }
            }

            // With an empty data list, both branches return an empty list, and the callers apply
            // no pages.
            return retval;
        }
    }




     
}
