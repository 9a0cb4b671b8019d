/*
 * Turns 1099-INT records into fillable-PDF field values and either prints them or returns them as
 * a PDF stream. Each I1099IntForm is copied into a Form1099IntCopy2Data, which emits a list of
 * FieldData whose names end in "#". FillFormsData groups those lists into pages and appends a slot
 * number to every "#" name, so each value lands in the matching numbered field of the embedded
 * template. Print and PrintToPDF share that pipeline and differ only at the end: rendering to a
 * printer with offsets, or saving to a temp file that is read back into memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;
using FireForm;

/// <summary>
/// Flat holder for one record's values as they appear on this form copy; LoadFromBase fills it and
/// ToFieldData reads it, so it is used in that order.
/// </summary>
[Serializable]
class Form1099IntCopy2Data
{
    public string Account_number_ { get; set; }
    public decimal? bond_interest_ { get; set; }
    public decimal? Bond_premium_ { get; set; }
    public decimal? Bond_tax_exempt_bond_ { get; set; }
    public decimal? Bond_treasury_obligations_ { get; set; }
    public bool? CORRECTED_ { get; set; }
    public decimal? Early_withdrawal_penalty_ { get; set; }
    public bool? FATCA_filiing_requirement_ { get; set; }
    public decimal? Federal_tax_withheld_ { get; set; }
    public string Foreign_country_USPossession_ { get; set; }
    public decimal? Foreign_tax_paid_ { get; set; }
    public decimal? Interest_income_ { get; set; }
    public decimal? Interest_US_Savings_ { get; set; }
    public decimal? Investment_expenses_ { get; set; }
    public decimal? Market_discount_ { get; set; }
    public string PAYERS_city_state_country_zip_ { get; set; }
    public string PAYERS_name_1_ { get; set; }
    public string PAYERS_name_2_ { get; set; }
    public string Payers_RTN_a_ { get; set; }
    public string Payers_RTN_b_ { get; set; }
    public string PAYERS_street_address_1_ { get; set; }
    public string PAYERS_street_address_2_ { get; set; }
    public string PAYERS_telephone_no_ { get; set; }
    public string PAYERS_TIN_ { get; set; }
    public string RECIPIENTS_city_state_country_zip_ { get; set; }
    public string RECIPIENTS_first_name_ { get; set; }
    public string RECIPIENTS_last_name_ { get; set; }
    public string RECIPIENTS_street_address_1_ { get; set; }
    public string RECIPIENTS_street_address_2_ { get; set; }
    public string RECIPIENTS_TIN_ { get; set; }
    public string State_a1_ { get; set; }
    public string State_b1_ { get; set; }
    public string State_identification_a_ { get; set; }
    public string State_identification_b_ { get; set; }
    public decimal? State_tax_withheld_a_ { get; set; }
    public decimal? State_tax_withheld_b_ { get; set; }
    public string Tax_exempt_credit_CUSIP_ { get; set; }
    public decimal? Tax_exempt_interest_ { get; set; }
    public bool? VOID_ { get; set; }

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
    /// Builds one FieldData per template field, typed as string, decimal or bool so the generator
    /// can format each kind. Every name here ends in "#" and must match the template's field name
    /// exactly (including the space in "Interest_US Savings_#") once FillFormsData appends the slot
    /// number.
    /// </summary>
    public List<FieldData> ToFieldData()
    {
        // The list holds 38 entries; the two address lines at the end are composed from the
        // separate city, state, postal code and country parts rather than taken from a single
        // property.
        return new List<FieldData>
        {

            new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
            new FieldDataDecimal { Name = "bond_interest_#", Value = bond_interest_ },
            new FieldDataDecimal { Name = "Bond_premium_#", Value = Bond_premium_ },
            new FieldDataDecimal { Name = "Bond_tax_exempt_bond_#", Value = Bond_tax_exempt_bond_ },
            new FieldDataDecimal { Name = "Bond_treasury_obligations_#", Value = Bond_treasury_obligations_ },
            new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
            new FieldDataDecimal { Name = "Early_withdrawal_penalty_#", Value = Early_withdrawal_penalty_ },
            new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
            new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
            new FieldDataString { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
            new FieldDataDecimal { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
            new FieldDataDecimal { Name = "Interest_income_#", Value = Interest_income_ },
            new FieldDataDecimal { Name = "Interest_US Savings_#", Value = Interest_US_Savings_ },
            new FieldDataDecimal { Name = "Investment_expenses_#", Value = Investment_expenses_ },
            new FieldDataDecimal { Name = "Market_discount_#", Value = Market_discount_ },
            new FieldDataString { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
            new FieldDataString { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
            new FieldDataString { Name = "Payers_RTN_a_#", Value = Payers_RTN_a_ },
            new FieldDataString { Name = "Payers_RTN_b_#", Value = Payers_RTN_b_ },
            new FieldDataString { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
            new FieldDataString { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
            new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
            new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
            new FieldDataString { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
            new FieldDataString { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
            new FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
            new FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
            new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
            new FieldDataString { Name = "State_a1_#", Value = State_a1_ },
            new FieldDataString { Name = "State_b1_#", Value = State_b1_ },
            new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_ },
            new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_ },
            new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
            new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
            new FieldDataString { Name = "Tax_exempt_credit_CUSIP_#", Value =  Tax_exempt_credit_CUSIP_ },
            new FieldDataDecimal { Name = "Tax_exempt_interest_#", Value = Tax_exempt_interest_ },
            new FieldDataString {
                Name = "PAYERS_city_state_country_zip_#",
                Value = $"{PAYERS_city_}, {PAYERS_state_} {PAYERS_postal_code_} {PAYERS_country_}"
            }, new FieldDataString {
                Name = "RECIPIENTS_city_state_country_zip_#",
                Value = $"{RECIPIENTS_city_}, {RECIPIENTS_state_} {RECIPIENTS_postal_code_} {RECIPIENTS_country_}"
            }
        };
    }
    
    /// <summary>
    /// Removes a leading underscore only when a digit follows it, so "_2nd" becomes "2nd" while
    /// "_x" and a one-character string stay unchanged; a null value throws on the Length check.
    /// </summary>
    string StripLeadingUnderscore(string value)
    {
        // The length test comes first so that value[1] is never read on a string shorter than two
        // characters.
        if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
        {
            return value.Substring(1);
        }
        return value;
    }

    /// <summary>
    /// Copies every property from the interface one to one with no conversion or validation, so
    /// null amounts and flags stay null; a null form throws on the first read.
    /// </summary>
    public void LoadFromBase(I1099IntForm form)
    {
        CORRECTED_ = form.CORRECTED_;
        PAYERS_name_1_ = form.PAYERS_name_1_;
        Payers_RTN_a_ = form.Payers_RTN_a_;
        Payers_RTN_b_ = form.Payers_RTN_b_;
        PAYERS_name_2_ = form.PAYERS_name_2_;
        PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
        PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
        Interest_income_ = form.Interest_income_;
        PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
        Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
        PAYERS_TIN_ = form.PAYERS_TIN_;
        RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
        Interest_US_Savings_ = form.Interest_US_Savings_;
        RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
        Federal_tax_withheld_ = form.Federal_tax_withheld_;
        Investment_expenses_ = form.Investment_expenses_;
        RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
        Foreign_tax_paid_ = form.Foreign_tax_paid_;
        Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
        RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
        RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
        Tax_exempt_interest_ = form.Tax_exempt_interest_;
        bond_interest_ = form.bond_interest_;
        Market_discount_ = form.Market_discount_;
        Bond_premium_ = form.Bond_premium_;
        FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
        Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
        Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
        Account_number_ = form.Account_number_;
        State_a1_ = form.State_a1_;
        State_identification_a_ = form.State_identification_a_;
        State_tax_withheld_a_ = form.State_tax_withheld_a_;
        Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
        State_b1_ = form.State_b1_;
        State_identification_b_ = form.State_identification_b_;
        State_tax_withheld_b_ = form.State_tax_withheld_b_;
        VOID_ = form.VOID_;

        // These separate address parts feed the composed city/state/postal/country lines in
        // ToFieldData, so they must be loaded before that method runs.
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
} // Form1099IntCopy2Data

namespace WelmeTix
{
    /// <summary>
    /// Attribute values mirror FORMS_PER_PAGE below; the slot numbers FillFormsData produces only
    /// reach as high as this count.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1099INT_COPY2_FrVwing
    {

        /// <summary>
        /// Looked up by GetManifestResourceStream with this exact string; GetListOfResources shows
        /// the names actually embedded when this needs checking.
        /// </summary>
        public const string RESOURCE_NAME = "1099INT-COPY2-FrVwing.pdf";
        /// <summary>
        /// With one form per page both page-building modes give one record per page, and every
        /// field name ends in "#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts every record, lays the records out into pages, fills the template page by page,
        /// then hands the saved files to the renderer with the pre-printed offsets. An empty forms
        /// list yields no pages to apply.
        /// </summary>
        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> files = new List<List<FieldData>>();
            foreach (I1099IntForm i1099int in forms)
            {
                Form1099IntCopy2Data form = new Form1099IntCopy2Data();
                form.LoadFromBase(i1099int);
                files.Add(form.ToFieldData());
            }

            // OneRecipientPerPage selects the mode that repeats one record in every slot of its
            // page; any other FormKind packs different records side by side.
            var dataPerPages = FillFormsData(files, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // The template stream is open only while the generator fills and saves, and is
            // disposed when the block ends.
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and whether the output targets pre-printed stock are passed
                // through to the generator, which decides how to use them.
                PDFGenerate.Generate generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType ==  PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> data in dataPerPages)
                {
                    generate.ApplyDataToPage( data);
                }
                // SaveToFiles must come after all pages have been applied, since the renderer
                // receives only what was saved.
                var files2 = generate.SaveToFiles();

                PDFRender.Render render = new PDFRender.Render(files2, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            string[] manifests = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in manifests)
            {
                list.Add(item);
                Console.WriteLine(item);
            }
            return list;
        }

        /// <summary>
        /// Same conversion and page filling as Print, but the result is returned instead of
        /// printed. The caller owns the returned MemoryStream and should dispose it.
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> files = new List<List<FieldData>>();
            foreach (I1099IntForm i1099int in forms)
            {
                Form1099IntCopy2Data form = new Form1099IntCopy2Data();
                form.LoadFromBase(i1099int);
                files.Add(form.ToFieldData());
            }

            var dataPerPages = FillFormsData(files, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> data in dataPerPages)
                {
                    generate.ApplyDataToPage(data);
                }

                // The generator is saved to a path here, so a temporary file is created, read
                // completely into memory and then deleted.
                string toFile = System.IO.Path.GetTempFileName();
                generate.Save(toFile);
                // The MemoryStream wraps a copied byte array, so it stays usable after the temp
                // file is deleted and the template stream is disposed.
                MemoryStream memory = new MemoryStream(File.ReadAllBytes(toFile));
                // Rewinding ensures a reader starts at the first byte of the PDF.
                memory.Position = 0;
                File.Delete(toFile);

                return memory;
            }
        }


        /// <summary>
        /// Produces one flat field list per page. Each field is cloned before its name is changed,
        /// so the record lists from ToFieldData are never altered and one record can be repeated
        /// with different suffixes. Empty input gives an empty result in either mode.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> oneFormPerPage = new List<FieldData>();
                    // Each record fills every slot of its own page; with 3 slots, "PAYERS_TIN_#"
                    // becomes "PAYERS_TIN_#1", "#2" and "#3" on the same page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item2 in item)
                        {
                            var newFieldData = item2.Clone();
                            // Only names carrying "#" get the slot number; other names would be
                            // added unchanged.
                            if (newFieldData.Name.Contains("#"))
                            {
                                newFieldData.Name += i;
                            }
                            oneFormPerPage.Add(newFieldData);
                        }
                    }
                    result.Add(oneFormPerPage);
                }
            }
            else // multiple different recipient per page
            {
                // i is the 1-based slot of the current record on the page being built.
                int i = 1;
                List<FieldData> newPage = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (FieldData item2 in item)
                    {
                        var newFieldData = item2.Clone();
                        if (newFieldData.Name.Contains("#"))
                        {
                            newFieldData.Name += i;
                        }
                        newPage.Add(newFieldData);
                    }
                    // When the last slot is filled, the page is closed. Resetting to 0 followed by
                    // the increment below makes the next record slot 1. With 3 slots and 5
                    // records: records 1 to 3 form page one with suffixes 1, 2, 3, and records 4
                    // and 5 start page two with suffixes 1 and 2.
                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(newPage);
                        i = 0;
                        newPage = new List<FieldData>();
                    }
                    i++;
                    
                }
                // Don't forget the orphan last page
                if (newPage.Count > 0)
                {
                    // A partly filled final page, such as the two-record page in the example
                    // above, is added here; its unused slots receive no data.
                    result.Add(newPage);
                }
            }

            // Each inner list is later passed to ApplyDataToPage as one page.
            return result;
        }
    } // Print_1099INT_COPY2_FrVwing
}
