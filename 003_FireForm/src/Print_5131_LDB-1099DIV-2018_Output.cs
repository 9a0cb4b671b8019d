/*
 * Turns 1099-DIV source records into filled PDF pages. Each I_1099_DIV is copied into an
 * Ldb1099DivOutput2018, which flattens it into FieldData entries whose names all end in "#".
 * FillFormsData then appends a slot number after each "#" so that the two form slots on one
 * template page get separate values. A page holds either one recipient repeated in every slot or
 * consecutive recipients packed FORMS_PER_PAGE to a page. The per-page lists are applied to a
 * Generate built from the embedded PDF resource, and the result is either printed through Render
 * or returned as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using System.Reflection;
using System.IO;
using iTextSharp.text.pdf;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values for the 2018 substitute layout; LoadFromBase fills it from the
    /// source form and ToFieldData turns it into template entries.
    /// </summary>
    [Serializable]
    class Ldb1099DivOutput2018
    {
        public string Account_number_ { get; set; }
        public decimal? bond_Interest_dividends_ { get; set; }
        public decimal? capital_gain_distr_ { get; set; }
        public decimal? Cash_liquidation_distributions_ { get; set; }
        public decimal? Collectibles_gain_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Exempt_Interest_dividends_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }
        public decimal? Foreign_tax_paid_ { get; set; }
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Noncash_liquidation_distributions_ { get; set; }
        public decimal? Nondividend_distributions_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public decimal? Qualified_dividends_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Section_1202_gain_ { get; set; }
        public decimal? Section_199A_dividends_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? Total_ordinary_dividends_ { get; set; }
        public decimal? Urecap_Sec_1250_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// The separate address parts are copied by LoadFromBase and joined by ToFieldData into the
        /// single city/state/country/zip line of each party.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }



        /// <summary>
        /// Each entry pairs a template field name with a typed value, and the order of entries is
        /// the order FillFormsData copies them into a page. The trailing "#" is a marker:
        /// FillFormsData appends the slot number after it, so "Account_number_#" becomes
        /// "Account_number_#1" or "Account_number_#2". The two address lines are built from the
        /// separate parts, passed as city, state, country, postal code; the pattern "{0}, {1} {3}
        /// {2}" places the postal code (index 3) before the country (index 2).
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>()
            {
                new FieldDataString() { Name="Account_number_#", Value=Account_number_},
                new FieldDataDecimal() { Name="bond_Interest_dividends_#", Value=bond_Interest_dividends_},
                new FieldDataDecimal() { Name="capital_gain_distr_#", Value=capital_gain_distr_},
                new FieldDataDecimal() { Name="Cash_liquidation_distributions_#", Value=Cash_liquidation_distributions_},
                new FieldDataDecimal() { Name="Collectibles_gain_#", Value=Collectibles_gain_},
                new FieldDataBool() { Name="CORRECTED_#", Value=CORRECTED_},
                new FieldDataDecimal() { Name="Exempt_Interest_dividends_#", Value=Exempt_Interest_dividends_},
                new FieldDataBool() { Name="FATCA_filiing_requirement_#", Value=FATCA_filiing_requirement_},
                new FieldDataDecimal() { Name="Federal_tax_withheld_#", Value=Federal_tax_withheld_},
                new FieldDataString() { Name="Foreign_country_USPossession_#", Value=Foreign_country_USPossession_},
                new FieldDataDecimal() { Name="Foreign_tax_paid_#", Value=Foreign_tax_paid_},
                new FieldDataDecimal() { Name="Investment_expenses_#", Value=Investment_expenses_},
                new FieldDataDecimal() { Name="Noncash_liquidation_distributions_#", Value=Noncash_liquidation_distributions_},
                new FieldDataDecimal() { Name="Nondividend_distributions_#", Value=Nondividend_distributions_},
                new FieldDataString() { Name="PAYERS_name_1_#", Value=PAYERS_name_1_},
                new FieldDataString() { Name="PAYERS_name_2_#", Value=PAYERS_name_2_},
                new FieldDataString() { Name="PAYERS_street_address_1_#", Value=PAYERS_street_address_1_},
                new FieldDataString() { Name="PAYERS_street_address_2_#", Value=PAYERS_street_address_2_},
                new FieldDataString() { Name="PAYERS_telephone_no_#", Value=PAYERS_telephone_no_},
                new FieldDataString() { Name="PAYERS_TIN_#", Value=PAYERS_TIN_},
                new FieldDataDecimal() { Name="Qualified_dividends_#", Value=Qualified_dividends_},
                new FieldDataString() { Name="RECIPIENTS_first_name_#", Value=RECIPIENTS_first_name_},
                new FieldDataString() { Name="RECIPIENTS_last_name_#", Value=RECIPIENTS_last_name_},
                new FieldDataString() { Name="RECIPIENTS_street_address_1_#", Value=RECIPIENTS_street_address_1_},
                new FieldDataString() { Name="RECIPIENTS_street_address_2_#", Value=RECIPIENTS_street_address_2_},
                new FieldDataString() { Name="RECIPIENTS_TIN_#", Value=RECIPIENTS_TIN_},
                new FieldDataDecimal() { Name="Section_1202_gain_#", Value=Section_1202_gain_},
                new FieldDataDecimal() { Name="Section_199A_dividends_#", Value=Section_199A_dividends_},
                new FieldDataString() { Name="State_a1_#", Value=State_a1_},
                new FieldDataString() { Name="State_b1_#", Value=State_b1_},
                new FieldDataString() { Name="State_identification_a_#", Value=State_identification_a_},
                new FieldDataString() { Name="State_identification_b_#", Value=State_identification_b_},
                new FieldDataDecimal() { Name="State_tax_withheld_a_#", Value=State_tax_withheld_a_},
                new FieldDataDecimal() { Name="State_tax_withheld_b_#", Value=State_tax_withheld_b_},
                new FieldDataDecimal() { Name="Total_ordinary_dividends_#", Value=Total_ordinary_dividends_},
                new FieldDataDecimal() { Name="Urecap_Sec_1250_#", Value=Urecap_Sec_1250_},

                new FieldDataString() { Name="PAYERS_city_state_country_zip_#", Value=Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ })},
                new FieldDataString() { Name="RECIPIENTS_city_state_country_zip_#", Value=Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ })},
            };
        }



        /// <summary>
        /// Removes one leading underscore, but only when a digit follows it: "_2nd" gives "2nd",
        /// while "_x", "_" and "abc" come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check makes sure value[1] exists before it is read; a null value throws
            // on value.Length.
            if (value.Length >= 2
                && value[0] == '_'
                && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// Copies the source form property by property with no conversion, so nulls pass through as
        /// nulls and a null form throws on the first access. The combined
        /// ..._city_state_country_zip_ properties are not set here; ToFieldData builds those lines
        /// from the separate parts instead.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            capital_gain_distr_ = form.capital_gain_distr_;
            Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
            Qualified_dividends_ = form.Qualified_dividends_;
            Section_1202_gain_ = form.Section_1202_gain_;
            Collectibles_gain_ = form.Collectibles_gain_;
            Nondividend_distributions_ = form.Nondividend_distributions_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Investment_expenses_ = form.Investment_expenses_;
            Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
            Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
            bond_Interest_dividends_ = form.bond_Interest_dividends_;
            Account_number_ = form.Account_number_;
            State_a1_ = form.State_a1_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_b1_ = form.State_b1_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            CORRECTED_ = form.CORRECTED_;
            Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
            Section_199A_dividends_ = form.Section_199A_dividends_;
            Foreign_tax_paid_ = form.Foreign_tax_paid_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            State_identification_b_ = form.State_identification_b_;
            State_identification_a_ = form.State_identification_a_;
            VOID_ = form.VOID_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
        }
    }

    /// <summary>
    /// Prints the 2018 layout, which has two forms on each page of the template; the attribute and
    /// FORMS_PER_PAGE both carry that count.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5131_LDB_1099DIV_2018_Output
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream, which returns null when no embedded resource
        /// has exactly this name; GetListOfResources shows the names that are actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5131_LDB-1099DIV-2018_Output.pdf";
        /// <summary>
        /// Fixes how many slot suffixes (1 and 2) FillFormsData appends, so it must match the
        /// number of form copies on each page of the template.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        /// <summary>
        /// Converts the forms, arranges them into pages according to parameters.FormKind, applies
        /// each page to the template and sends the saved files to Render for printing.
        /// </summary>
        public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            //Transfer data from Original Form to Substitute Form
            var substitutes = new List<List<FieldData>>();
            // Builds one substitute per input form, keeping the input order, which decides which
            // slot and page each recipient lands on.
            foreach (var formData in forms)
            {
                var substituteFormData = new Ldb1099DivOutput2018();
                substituteFormData.LoadFromBase(formData);
                substitutes.Add(substituteFormData.ToFieldData());
            }

            //Fill form with data
            var dataFilled = FillFormsData(substitutes, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            //Print PDF
            Assembly a = Assembly.GetExecutingAssembly();
            // The template stream comes from this assembly's embedded resources rather than from
            // disk.
            Stream stream = a.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and the pre-printed-form choice are passed to the generator, which
            // uses them for every page added below.
            Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Each inner list is one page's worth of suffixed fields.
            foreach (var formDataFilled in dataFilled)
            {
                generator.ApplyDataToPage(formDataFilled);
            }
            // The file names from SaveToFiles go to Render together with the pre-printed position
            // and size offsets from parameters.
            var fileNames = generator.SaveToFiles();
            Render render = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }


        /// <summary>
        /// Get list of all resources in assembly
        /// </summary>
        public List<string> GetListOfResources()
        {
            // Collects every manifest resource name of the assembly holding this class and also
            // writes each name to the console, which helps when checking RESOURCE_NAME.
            List<string> result = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                result.Add(resource);
                Console.WriteLine(resource);
            }
            return result;
        }

        /// <summary>
        /// Runs the same conversion and page filling as Print, but saves to one temporary file and
        /// returns its contents instead of printing; the caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            //Transfer data from Original Form to Substitute Form
            var substitutes = new List<List<FieldData>>();
            foreach (var formData in forms)
            {
                var substituteFormData = new Ldb1099DivOutput2018();
                substituteFormData.LoadFromBase(formData);
                substitutes.Add(substituteFormData.ToFieldData());
            }

            //Fill form with data
            var dataFilled = FillFormsData(substitutes, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            //Print PDF
            Assembly a = Assembly.GetExecutingAssembly();
            Stream stream = a.GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formDataFilled in dataFilled)
            {
                generator.ApplyDataToPage(formDataFilled);
            }

            // GetTempFileName creates an empty file with a unique name, which Save then writes to.
            string fileName = System.IO.Path.GetTempFileName();
            generator.Save(fileName);
            // The bytes are read fully into memory so the temporary file can be deleted before
            // returning.
            var memoryStream = new MemoryStream(File.ReadAllBytes(fileName));
            // Resets the stream to its start so the caller reads the PDF from its first byte.
            memoryStream.Position = 0;
            File.Delete(fileName);
            return memoryStream;
        }

        /// <summary>
        /// Groups per-recipient field lists into pages and makes each page's field names unique by
        /// appending a slot number to every name that contains "#". An empty data list gives an
        /// empty result in both modes.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // One page per recipient: the recipient's fields are repeated once for each slot. With
            // 3 recipients and 2 slots the result is 3 pages, each holding "#1" and "#2" copies of
            // the same recipient.
            if (sameRecipientPerPage)
            {
                var result = new List<List<FieldData>>();
                foreach (var recipientForms in data)
                {
                    var recipientResult = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var formData in recipientForms)
                        {
                            // The name is changed on the clone, not on the entry in data, so each
                            // slot adds its own suffix to the original "#" name.
                            var modifiedFormData = formData.Clone();
                            // Names without "#" are copied unchanged into every slot.
                            if (modifiedFormData.Name.Contains("#")) modifiedFormData.Name += i;
                            recipientResult.Add(modifiedFormData);
                        }
                    }
                    result.Add(recipientResult);
                }
                return result;
            }
            else
            {
                // Packs consecutive recipients into the slots of shared pages.
                var result = new List<List<FieldData>>();
                // counter is the slot the next recipient goes into.
                int counter = 1; //start from first form on the page
                var tempResult = new List<FieldData>();
                foreach (var recipientForms in data)
                {
                    foreach (var formData in recipientForms)
                    {
                        var modifiedFormData = formData.Clone();
                        if (modifiedFormData.Name.Contains("#")) modifiedFormData.Name += counter;
                        tempResult.Add(modifiedFormData);
                    }
                    // Once the last slot is filled, the page is closed. Trace with 2 slots and 3
                    // recipients: r1 gets "#1" and counter becomes 2; r2 gets "#2", the page is
                    // closed and counter is reset to 0 and then raised to 1; r3 gets "#1". The
                    // result is pages [r1, r2] and [r3]. With a slot count of 1 or less, every
                    // recipient gets "#1" and closes its own page.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(tempResult);
                        // Set to 0 rather than 1 because the increment below runs for every
                        // recipient, so the next page starts at slot 1.
                        counter = 0;
                        tempResult = new List<FieldData>();
                    }
                    counter++;
                }
                // A final page that is only partly filled, such as [r3] above, would be lost
                // without this step; an empty tempResult is skipped, so no blank page is added
                // when the count divides evenly.
                if (tempResult.Count > 0) result.Add(tempResult); //add remaining items 
                return result;
            }
        }

    }
}
