/*
 * Turns a list of I_1099_MISC records into filled pages of a PDF template embedded in the
 * assembly, then either sends the pages to a printer or returns them as an in-memory PDF. Each
 * record is copied into a Form1099MiscBackerFrVwingData and flattened into named field values.
 * FillFormsData then groups those values into per-page lists and numbers the "#" fields by their
 * slot on the page. Print and PrintToPDF share this path, open the template the same way and apply
 * pages in list order; they differ only in output. Form1099MiscBackerData holds the same values as
 * the source record but yields no field values.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Each page of the template holds one filled form. FORMS_PER_PAGE, which is passed to
    /// FillFormsData, must stay in step with this attribute.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class Print_5111_LMB_1099MISC_2018_Backer_FrVwing
    {
        /// <summary>
        /// Looked up among the executing assembly's manifest resources, where
        /// GetManifestResourceStream returns null if no name matches; GetListOfResources prints the
        /// names that are actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5111-LMB-1099MISC-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// Sets the number of slots per page; with 1, every numbered field ends in 1, so "Rents_#"
        /// becomes "Rents_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts each record, groups the values into pages, opens the template, applies the
        /// pages in list order, saves them with SaveToFiles and passes the result to the renderer.
        /// Generate is built on the template stream, so all of this runs inside the using block
        /// that keeps the stream open. An empty forms list gives no pages, so ApplyDataToPage is
        /// never called.
        /// </summary>
        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var dataList = new List<List<PDFGenerate.FieldData>>();
            foreach(var f in forms)
            {
                // Each record gets its own converter; LoadFromBase dereferences f, so a null entry
                // in forms throws NullReferenceException.
                var convertedForm = new Form1099MiscBackerFrVwingData();
                convertedForm.LoadFromBase(f);
                dataList.Add(convertedForm.ToFieldData());
            }
            // OneRecipientPerPage repeats each record in every slot of its own page; any other
            // FormKind packs consecutive records into the slots.
            var gatheredData = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resource = Assembly.GetExecutingAssembly();
            using (Stream stream = resource.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument tells Generate whether output goes onto pre-printed stock;
                // Render gets the matching pre-printed offsets below.
                var pdfGenerate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach(var pageData in gatheredData)
                {
                    pdfGenerate.ApplyDataToPage(pageData);
                }
                // Every page must be applied before this call, because the saved output is what
                // Render prints.
                var printPagesList = pdfGenerate.SaveToFiles();
                var pdfRender = new PDFRender.Render(printPagesList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRender.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and writes each one to the console,
        /// showing the exact name that RESOURCE_NAME has to match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (var x in names)
            {
                result.Add(x);
                System.Console.WriteLine(x);
            }
            return result;
        }

        /// <summary>
        /// Groups and fills pages the same way as Print, but returns the PDF instead of printing
        /// it. The caller owns the returned MemoryStream and must dispose it. The using block
        /// disposes the template stream on return, and the returned bytes no longer depend on it
        /// because they were already read into memory.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var dataList = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                var convertedForm = new Form1099MiscBackerFrVwingData();
                convertedForm.LoadFromBase(f);
                dataList.Add(convertedForm.ToFieldData());
            }
            var gatheredData = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resource = Assembly.GetExecutingAssembly();
            using (Stream stream = resource.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in gatheredData)
                {
                    pdfGenerate.ApplyDataToPage(pageData);
                }
                // Path.GetTempFileName creates an empty file on disk. Save writes over it, the
                // bytes are read into memory, and the file is deleted before the stream is
                // returned.
                string tempFile = Path.GetTempFileName();
                pdfGenerate.Save(tempFile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
                // The stream is handed back with its read position at the start.
                memoryStream.Position = 0;
                File.Delete(tempFile);
                return memoryStream;
            }
        }

        /// <summary>
        /// Builds one field list per page. With sameRecipientPerPage, each record gets its own page
        /// holding numberOfFormsPerPage copies of its fields; with 2 slots, "Rents_#" appears as
        /// "Rents_#1" and "Rents_#2". Otherwise records fill the slots in order and a page is
        /// emitted when it is full, so 7 records at 3 per page give pages of 3, 3 and 1. An empty
        /// data list returns an empty result in both modes.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var dataSet in data)
                {
                    var pageData = new List<PDFGenerate.FieldData>();
                    for (int formNumber = 1; formNumber <= numberOfFormsPerPage; formNumber++)
                    {
                        foreach (var entry in dataSet)
                        {
                            // The suffix goes onto the clone's name, not onto entry, so each pass
                            // over dataSet starts again from the unsuffixed name.
                            var clone = entry.Clone();
                            // Only names that contain "#" are numbered; a name without it, such as
                            // "FATCA_filiing_requirement", is the same in every slot. The number
                            // is appended, so the "#" stays: "Rents_#" in slot 2 becomes
                            // "Rents_#2".
                            if (clone.Name.Contains("#"))
                                clone.Name = clone.Name + formNumber;
                            pageData.Add(clone);
                        }
                    }
                    result.Add(pageData);
                }
            }
            else
            {
                // cnt is the 1-based slot that the current record takes on the current page.
                int cnt = 1;
                var pageData = new List<PDFGenerate.FieldData>();
                foreach (var dataSet in data)
                {
                    foreach (var entry in dataSet)
                    {
                        var clone = entry.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name = clone.Name + cnt;
                        pageData.Add(clone);
                    }
                    // When the slot just filled is the last one, the page is closed. cnt is set to
                    // 0 so that the increment below starts the next page at slot 1. With one form
                    // per page, a page closes after every record.
                    if (cnt >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        cnt = 0;
                        pageData = new List<PDFGenerate.FieldData>();
                    }
                    cnt++;
                }
                // Adds a partly filled last page. When the record count is an exact multiple of
                // numberOfFormsPerPage, the list was just reset and is empty, so no extra page is
                // added.
                if (pageData.Count > 0)
                    result.Add(pageData);
            }
            return result;
        }
    }
    /// <summary>
    /// Holds one value per property of the source record, all copied by LoadFromBase, and offers
    /// the same ToFieldData, StripLeadingUnderscore and LoadFromBase methods as
    /// Form1099MiscBackerFrVwingData.
    /// </summary>
    [Serializable]
    class Form1099MiscBackerData
    {
        public Boolean? VOID_ { get; set; }

        public Boolean? CORRECTED_ { get; set; }

        public System.String PAYERS_name_1_ { get; set; }

        public Decimal? Rents_ { get; set; }

        public System.String PAYERS_name_2_ { get; set; }

        public Decimal? Royalties_ { get; set; }

        public System.String PAYERS_street_address_ { get; set; }

        public System.String PAYERS_city_ { get; set; }

        public System.String PAYERS_state_ { get; set; }

        public System.String PAYERS_country_ { get; set; }

        public System.String PAYERS_postal_code_ { get; set; }

        public System.String PAYERS_telephone_no_ { get; set; }

        public Decimal? Other_income_ { get; set; }

        public Decimal? Federal_tax_withheld_ { get; set; }

        public System.String PAYERS_TIN_ { get; set; }

        public System.String RECIPIENTS_TIN_ { get; set; }

        public Decimal? Fishing_boat_proceeds_ { get; set; }

        public Decimal? Medical_and_health_ { get; set; }

        public System.String RECIPIENTS_name_1_ { get; set; }

        public System.String RECIPIENTS_name_2_ { get; set; }

        public System.String RECIPIENTS_street_address_1_ { get; set; }

        public Decimal? Nonemployee_compensation_ { get; set; }

        public Decimal? Substitute_payments_ { get; set; }

        public System.String RECIPIENTS_street_address_2_ { get; set; }

        public Boolean? Payer_made_direct_ { get; set; }

        public System.String RECIPIENTS_state_ { get; set; }

        public Decimal? Crop_insurance_proceeds_ { get; set; }

        public System.String RECIPIENTS_city_ { get; set; }

        public System.String RECIPIENTS_country_ { get; set; }

        public System.String RECIPIENTS_postal_code_ { get; set; }

        public System.String Account_number_ { get; set; }
        public Boolean? _2nd_TIN_not_ { get; set; }

        public Decimal? Excess_golden_parachute_ { get; set; }

        public Decimal? Gross_proceeds_paid_ { get; set; }

        public Decimal? State_tax_withheld_A_ { get; set; }

        public System.String StatePayers_state_a1_ { get; set; }
        public Decimal? Section_409A_deferrals_ { get; set; }

        public Decimal? Section_409A_income_ { get; set; }

        public Decimal? State_tax_withheld_B_ { get; set; }

        public System.String StatePayers_state_no_A_ { get; set; }

        public System.String StatePayers_state_b1_ { get; set; }

        public System.String StatePayers_state_no_B_ { get; set; }

        public Decimal? State_tax_withheld_C_ { get; set; }

        public Decimal? State_tax_withheld_D_ { get; set; }

        public System.String StatePayers_state_c1_ { get; set; }

        public System.String StatePayers_state_d1_ { get; set; }

        public System.String StatePayers_state_no_C_ { get; set; }

        public System.String StatePayers_state_no_D_ { get; set; }

        public Boolean? File_Direct_c3_ { get; set; }

        public Boolean? File_Direct_d3_ { get; set; }

        public System.String Select_Payer_ { get; set; }

        public System.String Select_Recipient_ { get; set; }

        public Boolean? FATCA_filing_requirement_ { get; set; }
        public Decimal? State_income_A_ { get; set; }

        public Decimal? State_income_B_ { get; set; }

        public Decimal? State_income_C_ { get; set; }

        public Decimal? State_income_D_ { get; set; }

        /// <summary>
        /// Builds a new list with no entries on every call, so nothing loaded into this object
        /// reaches a PDF field through this method.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var result = new List<PDFGenerate.FieldData>()
            {                      
            };
            return result;
        }

        /// <summary>
        /// Drops the first character only when it is an underscore followed by a digit:
        /// "_2nd_TIN_not_" becomes "2nd_TIN_not_", while "_Rents" and one-character strings come
        /// back unchanged. A null value throws on value.Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Overwrites every property from form, one to one with no conversion; a null form throws
        /// at the first read.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Rents_ = form.Rents_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            Royalties_ = form.Royalties_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Other_income_ = form.Other_income_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            Medical_and_health_ = form.Medical_and_health_;
            RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            Nonemployee_compensation_ = form.Nonemployee_compensation_;
            Substitute_payments_ = form.Substitute_payments_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Payer_made_direct_ = form.Payer_made_direct_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            Account_number_ = form.Account_number_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            Excess_golden_parachute_ = form.Excess_golden_parachute_;
            Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            State_tax_withheld_A_ = form.State_tax_withheld_A_;
            StatePayers_state_a1_ = form.StatePayers_state_a1_;
            Section_409A_deferrals_ = form.Section_409A_deferrals_;
            Section_409A_income_ = form.Section_409A_income_;
            State_tax_withheld_B_ = form.State_tax_withheld_B_;
            StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            StatePayers_state_b1_ = form.StatePayers_state_b1_;
            StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            State_tax_withheld_C_ = form.State_tax_withheld_C_;
            State_tax_withheld_D_ = form.State_tax_withheld_D_;
            StatePayers_state_c1_ = form.StatePayers_state_c1_;
            StatePayers_state_d1_ = form.StatePayers_state_d1_;
            StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            File_Direct_c3_ = form.File_Direct_c3_;
            File_Direct_d3_ = form.File_Direct_d3_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            State_income_A_ = form.State_income_A_;
            State_income_B_ = form.State_income_B_;
            State_income_C_ = form.State_income_C_;
            State_income_D_ = form.State_income_D_;
        }
    }
}
