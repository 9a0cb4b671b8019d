/*
 * Fills a PDF template that holds two 1099-MISC forms per page and either prints it or returns it
 * as a stream. Print and PrintToPDF take the same path: each I_1099_MISC is copied into a
 * _5111_LMB_1099MISC_2018_Output through LoadFromBase, and ToFieldData turns it into a list of
 * named field values. FillFormsData then groups those lists into pages and appends a slot number
 * to every name containing '#', so each value lands in slot 1 or slot 2 of a page. The pages are
 * applied to the template read from the assembly's embedded resources. Print saves the result to
 * files and hands them to the renderer, while PrintToPDF returns the bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Flat holder for one form's values, filled by LoadFromBase and read by ToFieldData. Create a
    /// new instance per form, as both print methods do, so no values carry over between recipients.
    /// </summary>
    [Serializable]
    internal class _5111_LMB_1099MISC_2018_Output
    {
        public String Account_number_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public Decimal? Crop_insurance_proceeds_ { get; set; }
        public Decimal? Excess_golden_parachute_ { get; set; }
        public Boolean? FATCA_filing_requirement_ { get; set; }
        public Decimal? Federal_tax_withheld_ { get; set; }
        public Decimal? Fishing_boat_proceeds_ { get; set; }
        public Decimal? Gross_proceeds_paid_ { get; set; }
        public Decimal? Medical_and_health_ { get; set; }
        public Decimal? Nonemployee_compensation_ { get; set; }
        public Decimal? Other_income_ { get; set; }
        public Boolean? Payer_made_direct_ { get; set; }
        public String PAYERS_city_state_country_zip_ { get; set; }
        public String PAYERS_name_1_ { get; set; }
        public String PAYERS_name_2_ { get; set; }
        public String PAYERS_street_address_ { get; set; }
        public String PAYERS_telephone_no_ { get; set; }
        public String PAYERS_TIN_ { get; set; }
        public String RECIPIENTS_city_state_country_zip_ { get; set; }
        public String RECIPIENTS_name_1_ { get; set; }
        public String RECIPIENTS_name_2_ { get; set; }
        public String RECIPIENTS_street_address_1_ { get; set; }
        public String RECIPIENTS_street_address_2_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        public Decimal? Rents_ { get; set; }
        public Decimal? Royalties_ { get; set; }
        public Decimal? Section_409A_deferrals_ { get; set; }
        public Decimal? Section_409A_income_ { get; set; }
        public Decimal? State_income_A_ { get; set; }
        public Decimal? State_income_B_ { get; set; }
        public Decimal? State_tax_withheld_A_ { get; set; }
        public Decimal? State_tax_withheld_B_ { get; set; }
        public String StatePayers_state_a1_ { get; set; }
        public String StatePayers_state_b1_ { get; set; }
        public String StatePayers_state_no_A_ { get; set; }
        public String StatePayers_state_no_B_ { get; set; }
        public Decimal? Substitute_payments_ { get; set; }
        public Boolean? VOID_ { get; set; }
        /// <summary>
        /// The separate address parts are what ToFieldData writes to the combined
        /// city/state/country/zip field of the template.
        /// </summary>
        public String PAYERS_city_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }

        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_postal_code_ { get; set; }

        public Boolean? _2nd_TIN_not_ { get; set; }

        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Each name ends in '#', a placeholder that FillFormsData completes with the slot
            // number, so "Rents_#" becomes "Rents_#1" or "Rents_#2". The field class for each
            // entry follows the property's type, so strings, nullable booleans and nullable
            // decimals are each passed to the generator as their own kind.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString() {Name = "Account_number_#", Value = Account_number_},
                new PDFGenerate.FieldDataBool() {Name = "CORRECTED_#", Value = CORRECTED_},
                new PDFGenerate.FieldDataDecimal() {Name = "Crop_insurance_proceeds_#", Value = Crop_insurance_proceeds_},
                new PDFGenerate.FieldDataDecimal() {Name = "Excess_golden_parachute_#", Value = Excess_golden_parachute_},
                new PDFGenerate.FieldDataBool() {Name = "FATCA_filing_requirement_#", Value = FATCA_filing_requirement_},
                new PDFGenerate.FieldDataDecimal() {Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
                new PDFGenerate.FieldDataDecimal() {Name = "Fishing_boat_proceeds_#", Value = Fishing_boat_proceeds_},
                new PDFGenerate.FieldDataDecimal() {Name = "Gross_proceeds_paid_#", Value = Gross_proceeds_paid_},
                new PDFGenerate.FieldDataDecimal() {Name = "Medical_and_health_#", Value = Medical_and_health_},
                new PDFGenerate.FieldDataDecimal() {Name = "Nonemployee_compensation_#", Value = Nonemployee_compensation_},
                new PDFGenerate.FieldDataDecimal() {Name = "Other_income_#", Value = Other_income_},
                new PDFGenerate.FieldDataBool() {Name = "Payer_made_direct_#", Value = Payer_made_direct_},
                new PDFGenerate.FieldDataString() {Name = "PAYERS_name_1_#", Value = PAYERS_name_1_},
                new PDFGenerate.FieldDataString() {Name = "PAYERS_name_2_#", Value = PAYERS_name_2_},
                new PDFGenerate.FieldDataString() {Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new PDFGenerate.FieldDataString() {Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
                new PDFGenerate.FieldDataString() {Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
                new PDFGenerate.FieldDataDecimal() {Name = "Rents_#", Value = Rents_},
                new PDFGenerate.FieldDataDecimal() {Name = "Royalties_#", Value = Royalties_},
                new PDFGenerate.FieldDataDecimal() {Name = "Section_409A_deferrals_#", Value = Section_409A_deferrals_},
                new PDFGenerate.FieldDataDecimal() {Name = "Section_409A_income_#", Value = Section_409A_income_},
                new PDFGenerate.FieldDataDecimal() {Name = "State_income_A_#", Value = State_income_A_},
                new PDFGenerate.FieldDataDecimal() {Name = "State_income_B_#", Value = State_income_B_},
                new PDFGenerate.FieldDataDecimal() {Name = "State_tax_withheld_A_#", Value = State_tax_withheld_A_},
                new PDFGenerate.FieldDataDecimal() {Name = "State_tax_withheld_B_#", Value = State_tax_withheld_B_},
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_a1_#", Value = StatePayers_state_a1_},
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_b1_#", Value = StatePayers_state_b1_},
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_no_A_#", Value = StatePayers_state_no_A_},
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_no_B_#", Value = StatePayers_state_no_B_},
                new PDFGenerate.FieldDataDecimal() {Name = "Substitute_payments_#", Value = Substitute_payments_},
                new PDFGenerate.FieldDataString() {Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ })},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ })},
            };
        }

        /// <summary>
        /// Returns the value without its first character only when that character is '_' and the
        /// second is a digit. For example, "_2nd" becomes "2nd", while "_a", "_" and "2nd" come
        /// back unchanged. A null value throws, because Length is read before any check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value one-to-one, including the C and D state fields declared further down,
        /// with no validation or formatting. A null form throws on the first read.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.Rents_ = form.Rents_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.Royalties_ = form.Royalties_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.Other_income_ = form.Other_income_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            this.Medical_and_health_ = form.Medical_and_health_;
            this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.Nonemployee_compensation_ = form.Nonemployee_compensation_;
            this.Substitute_payments_ = form.Substitute_payments_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.Payer_made_direct_ = form.Payer_made_direct_;
            this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            this.Account_number_ = form.Account_number_;
            this.Excess_golden_parachute_ = form.Excess_golden_parachute_;
            this.Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            this.State_tax_withheld_A_ = form.State_tax_withheld_A_;
            this.StatePayers_state_a1_ = form.StatePayers_state_a1_;
            this.Section_409A_deferrals_ = form.Section_409A_deferrals_;
            this.Section_409A_income_ = form.Section_409A_income_;
            this.State_tax_withheld_B_ = form.State_tax_withheld_B_;
            this.StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            this.StatePayers_state_b1_ = form.StatePayers_state_b1_;
            this.StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            this.State_income_A_ = form.State_income_A_;
            this.State_income_B_ = form.State_income_B_;
            this.VOID_ = form.VOID_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_tax_withheld_C_ = form.State_tax_withheld_C_;
            this.State_tax_withheld_D_ = form.State_tax_withheld_D_;
            this.StatePayers_state_c1_ = form.StatePayers_state_c1_;
            this.StatePayers_state_d1_ = form.StatePayers_state_d1_;
            this.StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            this.StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            this.File_Direct_c3_ = form.File_Direct_c3_;
            this.File_Direct_d3_ = form.File_Direct_d3_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.State_income_C_ = form.State_income_C_;
            this.State_income_D_ = form.State_income_D_;
        }

        /// <summary>
        /// These properties are declared after LoadFromBase, but that method fills them along with
        /// the rest.
        /// </summary>
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public Decimal? State_income_C_ { get; set; }
        public Decimal? State_income_D_ { get; set; }
        public Decimal? State_tax_withheld_C_ { get; set; }
        public Decimal? State_tax_withheld_D_ { get; set; }
        public String StatePayers_state_c1_ { get; set; }
        public String StatePayers_state_d1_ { get; set; }
        public String StatePayers_state_no_C_ { get; set; }
        public String StatePayers_state_no_D_ { get; set; }
        public Boolean? File_Direct_c3_ { get; set; }
        public Boolean? File_Direct_d3_ { get; set; }
    }



    /// <summary>
    /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both give the page layout. They
    /// need to agree with each other and with the number of slots the template holds, since slot
    /// numbers become part of field names.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5111_LMB_1099MISC_2018_Output
    {
        /// <summary>
        /// Looked up by exact manifest name. GetManifestResourceStream returns null when no
        /// embedded resource has this name, and GetListOfResources shows the names actually
        /// present.
        /// </summary>
        public const string RESOURCE_NAME = "5111_LMB-1099MISC-2018_Output.pdf";
        public const int FORMS_PER_PAGE = 2;

        /// <summary>
        /// Builds one field list per form in input order, arranges the lists into pages, fills the
        /// template page by page, and then prints the saved files.
        /// </summary>
        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var pdfData = new _5111_LMB_1099MISC_2018_Output();
                pdfData.LoadFromBase(form);
                data.Add(pdfData.ToFieldData());
            }

            // In OneRecipientPerPage mode, each form fills every slot of its own page. Otherwise,
            // consecutive forms share a page.
            List<List<PDFGenerate.FieldData>> fillFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assm = Assembly.GetExecutingAssembly();
            using (var manifestResource = assm.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and whether the target is pre-printed stock are passed straight
                // to the generator, which decides what they change.
                using (var pdf = new PDFGenerate.Generate(manifestResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
                {
                    foreach (var formData in fillFormsData)
                    {
                        // One call per page list, so the pages of the output follow the order
                        // FillFormsData produced.
                        pdf.ApplyDataToPage(formData);
                    }

                    // The saved file paths are passed on with the pre-printed position and size
                    // offsets from the parameters, and the renderer prints them.
                    List<String> paths = pdf.SaveToFiles();
                    var render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                    render.PrintPdf();
                }
            }
        }

        /// <summary>
        /// Returns every embedded resource name in the assembly and writes each one to the console,
        /// which helps when checking RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var names = new List<String>();

            var list = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in list)
            {
                names.Add(item);
                System.Console.WriteLine(item);
            }
            return names;
        }

        /// <summary>
        /// Follows the same steps as Print, but returns the filled PDF as a stream instead of
        /// printing it. The caller owns the returned MemoryStream, and no temporary file remains
        /// after a normal return.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var pdfData = new _5111_LMB_1099MISC_2018_Output();
                pdfData.LoadFromBase(form);
                data.Add(pdfData.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> fillFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assm = Assembly.GetExecutingAssembly();
            using (var manifestResource = assm.GetManifestResourceStream(RESOURCE_NAME))
            {
                using (var pdf = new PDFGenerate.Generate(manifestResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
                {
                    foreach (var formData in fillFormsData)
                    {
                        pdf.ApplyDataToPage(formData);
                    }
                    // GetTempFileName creates an empty file with a unique name, which Save then
                    // writes the PDF into.
                    string filename = System.IO.Path.GetTempFileName();
                    pdf.Save(filename);
                    // The whole file is read into memory before it is deleted, so the stream does
                    // not depend on the file.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(filename));
                    // The stream is returned positioned at its start, ready for the caller to
                    // read.
                    stream.Position = 0;
                    // If Save or ReadAllBytes throws, this line is not reached and the temporary
                    // file stays on disk.
                    System.IO.File.Delete(filename);
                    return stream;
                }
            }
        }


        /// <summary>
        /// Produces one list of fields per output page. With sameRecipientPerPage, every form gets
        /// its own page and is repeated in slots 1 through numberOfFormsPerPage. Otherwise, forms
        /// fill slots in order and start a new page once a page is full.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, Int32 numberOfFormsPerPage, Boolean sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> result = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var loadedData in data)
                {
                    List<PDFGenerate.FieldData> pageData = new List<PDFGenerate.FieldData>();
                    // With two forms per page and three input forms, this gives three pages, each
                    // carrying the same values under both the "#1" and "#2" names.
                    for (var index = 1; index <= numberOfFormsPerPage; index++)
                    {
                        foreach (var display in loadedData)
                        {
                            // The slot number is added to the clone's name, not to display's. The
                            // same display objects are reused for every slot, so renaming them in
                            // place would turn "Rents_#" into "Rents_#12" on slot 2. This relies
                            // on Clone returning a separate object.
                            var displayData = display.Clone();
                            // Names without '#' keep their exact text and would be added once per
                            // slot. Every name from ToFieldData contains '#'.
                            if (displayData.Name.Contains("#"))
                                displayData.Name = displayData.Name + index;

                            pageData.Add(displayData);
                        }
                    }
                    result.Add(pageData);
                }
            }
            else
            {
                // Slot number for the next form on the current page, running from 1 to
                // numberOfFormsPerPage.
                Int32 fillForm = 1;
                List<PDFGenerate.FieldData> pageData = new List<PDFGenerate.FieldData>();
                foreach (var loadedData in data)
                {
                    foreach (var display in loadedData)
                    {
                        var displayData = display.Clone();
                        if (displayData.Name.Contains("#"))
                            displayData.Name = displayData.Name + fillForm;

                        pageData.Add(displayData);
                    }

                    // Trace with two per page and forms A, B, C. A takes slot 1 and the counter
                    // goes to 2. B takes slot 2, the page is closed, and the counter is reset and
                    // incremented back to 1. C then starts a new page in slot 1.
                    if (fillForm >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        // Set to 0 rather than 1 because the increment below runs on every pass,
                        // including this one.
                        fillForm = 0;
                        pageData = new List<PDFGenerate.FieldData>();
                    }
                    fillForm++;
                }

                // Adds a last, partly filled page. In the A, B, C trace, this is the page holding
                // only C, with slot 2 left unfilled. With no input forms, nothing is added and the
                // result is empty.
                if (pageData.Count > 0)
                    result.Add(pageData);

            }

            return result;
        }
    }
}
