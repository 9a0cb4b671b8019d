/*
 * Fills an embedded 1099-SA template that holds three copies of the form per page, either for
 * printing or for return as an in-memory PDF. Form1099SAOutputView receives one
 * IForm1099HsaDistribution through LoadFromBase and exposes its values through ToFieldData as
 * FieldData entries named with a trailing '#'. FillFormsData arranges those lists into three-slot
 * pages and appends 1, 2 or 3 to each '#' name, and Generate applies the pages in order. Print
 * hands Generate's saved files to Render, while PrintToPDF returns the saved document as a
 * MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Holds one distribution record's values between LoadFromBase, which sets them, and
    /// ToFieldData, which reads them.
    /// </summary>
    [Serializable]
    class Form1099SAOutputView
    {
        public String Account_number_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public String Distribution_code_ { get; set; }
        public Decimal? Earnings_on_excess_cont_ { get; set; }
        public Decimal? FMV_date_of_death_ { get; set; }
        public Decimal? Gross_distribution_ { get; set; }
        public String PAYERS_TIN_ { get; set; }
        public String RECIPIENTS_address_ { get; set; }
        public String RECIPIENTS_city_state_country_zip { get; set; }
        public String RECIPIENTS_Name1_ { get; set; }
        public String RECIPIENTS_Name2_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        public String TRUSTEES_address_1_ { get; set; }
        public String TRUSTEES_address_2_ { get; set; }
        public String TRUSTEES_city_state_country_zip { get; set; }
        public String TRUSTEES_Name1_ { get; set; }
        public String TRUSTEES_Name2_ { get; set; }
        public String TRUSTEES_telephone_number_ { get; set; }
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public String TRUSTEES_city_ { get; set; }
        public String TRUSTEES_state_ { get; set; }
        public String TRUSTEES_country_code_ { get; set; }
        public String TRUSTEES_ZIP_code_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_ZIP_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public String Select_Payer_Trustee_ { get; set; }

        /// <summary>
        /// Produces the field list for a single record. Each name ends in '#' so that FillFormsData
        /// can add the slot number, e.g. 'RECIPIENTS_TIN_#' in the second slot becomes
        /// 'RECIPIENTS_TIN_#2'.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var fields = new List<FieldData>();
            fields.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            fields.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            fields.Add(new FieldDataString() { Name = "Distribution_code_#", Value = Distribution_code_ });
            fields.Add(new FieldDataDecimal() { Name = "Earnings_on_excess_cont_#", Value = Earnings_on_excess_cont_ });
            fields.Add(new FieldDataDecimal() { Name = "FMV_date_of_death_#", Value = FMV_date_of_death_ });
            fields.Add(new FieldDataDecimal() { Name = "Gross_distribution_#", Value = Gross_distribution_ });
            fields.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_address_#", Value = RECIPIENTS_address_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            // NoSelection becomes an empty field, and other members become their names without a
            // leading underscore-before-digit. A null property also gives an empty field, because
            // Nullable ToString returns an empty string.
            var _Type_of_account_ = Type_of_account_;
            if (this.StripLeadingUnderscore(_Type_of_account_.ToString()).Equals("NoSelection"))
            {
                fields.Add(new FieldDataString() { Name = "Type_of_account_#", Value = "" });
            }
            else
            {
                fields.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(_Type_of_account_.ToString()) });
            }
            // Builds the address line from its parts, e.g. Denver, CO, 80202, US gives 'Denver, CO
            // 80202 US'. When all parts are null, only the comma and spaces are left.
            fields.Add(new FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = $"{TRUSTEES_city_}, {TRUSTEES_state_} {TRUSTEES_ZIP_code_} {TRUSTEES_country_code_}" });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = $"{RECIPIENTS_city_}, {RECIPIENTS_state_} {RECIPIENTS_ZIP_} {RECIPIENTS_country_}" });
            return fields;
        }

        /// <summary>
        /// Turns enum names such as '_2', whose underscore exists only because C# identifiers
        /// cannot start with a digit, into '2'. Anything else, including '_B' and strings shorter
        /// than two characters, is returned unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Transfers the source values into this view as they are; no checks or formatting take
        /// place until ToFieldData.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
            this.Type_of_account_ = form.Type_of_account_;
            this.CORRECTED_ = form.CORRECTED_;
            this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            this.FMV_date_of_death_ = form.FMV_date_of_death_;
            this.RECIPIENTS_address_ = form.RECIPIENTS_address_;
            this.Account_number_ = form.Account_number_;
            this.Distribution_code_ = form.Distribution_code_;
            this.VOID_ = form.VOID_; 
            this.TRUSTEES_city_ = form.TRUSTEES_city_; 
            this.TRUSTEES_state_ = form.TRUSTEES_state_; 
            this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_; 
            this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_; 
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_; 
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_; 
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_; 
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_; 
            this.Select_Recipient_ = form.Select_Recipient_; 
            this.Select_Payer_Trustee_ = form.Select_Payer_Trustee_; 
        }
    }

    /// <summary>
    /// FormsPerPage on the attribute reuses FORMS_PER_PAGE, keeping it equal to the slot count
    /// FillFormsData uses.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5124_LSAA_B_1099SA_2018_OUTPUT
    {
        /// <summary>
        /// Looked up by exact manifest name; GetManifestResourceStream returns null when nothing
        /// matches.
        /// </summary>
        public const string RESOURCE_NAME = "5124_LSAA_B-1099SA-2018-OUTPUT.pdf";
        /// <summary>
        /// Three slots per page. In packed mode, seven records make pages of three, three and one.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Converts and pages the records, fills the template page by page, saves through Generate
        /// and prints with Render using the pre-printed offsets. IsDraft and the pre-printed choice
        /// are set once on Generate and affect every page.
        /// </summary>
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var form = new Form1099SAOutputView();
                form.LoadFromBase(item);
                
                fieldsData.Add(form.ToFieldData());
            }

            // In OneRecipientPerPage mode, each record occupies all three slots of its own page;
            // otherwise consecutive records share pages.
            var formsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream template = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fields in formsData)
            {
                generate.ApplyDataToPage(fields);
            }
            var files = generate.SaveToFiles();
            var r = new Render(files, parameters.PrePrintedOffset,parameters.PrePrintedSizeOffset);
            r.PrintPdf();
        }

        /// <summary>
        /// Lists and prints every embedded resource name in this class's assembly, which shows the
        /// exact names RESOURCE_NAME can take.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            String[] resources = this.GetType().Assembly.GetManifestResourceNames();

            foreach (var resource in resources)
            {
                list.Add(resource);
                Console.WriteLine(resource);
            }
            return list;
        }

        /// <summary>
        /// Follows the same steps as Print up to saving, then writes to a temporary file, copies
        /// its bytes into a MemoryStream and removes the file. The returned stream starts at
        /// position 0 and lives entirely in memory.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var form = new Form1099SAOutputView();
                form.LoadFromBase(item);   
                fieldsData.Add(form.ToFieldData());
            }

            var formsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream template = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fields in formsData)
            {
                generate.ApplyDataToPage(fields);
            }
            var outputFile = Path.GetTempFileName();
            generate.Save(outputFile);

            var outStream = new MemoryStream(File.ReadAllBytes(outputFile));
            outStream.Position = 0;
            File.Delete(outputFile);
            return outStream;
        }

        /// <summary>
        /// Splits record field lists into pages and suffixes '#' names with the slot index. In
        /// same-recipient mode, one record with fields 'A#' and 'B#' becomes a single page 'A#1,
        /// B#1, A#2, B#2, A#3, B#3'. In packed mode, records take slots 1, 2, 3 and then start a
        /// new page. No records means no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> newData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var fieldData in data)
                {
                    var list = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                        foreach (var item in fieldData)
                        {
                            // The clone is renamed so the item in data keeps its bare '#' name.
                            // This loop reuses each item for all three slots, so in-place edits
                            // would produce '#1', then '#12', then '#123'.
                            var newItem = item.Clone();
                            if (newItem.Name.Contains("#"))
                                newItem.Name += i;
                            list.Add(newItem);
                        }
                    newData.Add(list);
                }
            }
            else
            {
                // Slot counter for packed mode; the first record on every page gets 1.
                int k = 1;
                var list = new List<FieldData>();
                foreach (var fieldData in data)
                {
                    foreach (var item in fieldData)
                    {
                        var newItem = item.Clone();
                        if (newItem.Name.Contains("#"))
                            newItem.Name += k;
                        list.Add(newItem);
                    }
                    // After the third record the page is closed. k drops to 0 so that the
                    // following increment starts the next page at slot 1.
                    if (k >= numberOfFormsPerPage)
                    {
                        newData.Add(list);
                        k = 0;
                        list = new List<FieldData>();
                    }
                    k++;
                }
                // Adds the last page when it holds fewer than three records, e.g. record seven of
                // seven lands alone on page three with suffix 1.
                if (list.Count > 0)
                    newData.Add(list);
            }
            return newData;
        }
    }
}
