/*
 * Turns W2G wager form records into named PDF field values and fills a two-per-page template
 * stored as an embedded resource. The result is either sent to a printer or returned as a stream.
 * For each input form, a _5231_LW2GB_W2G_2018_OUTPUT is filled by LoadFromBase and then flattened
 * by ToFieldData, and that order matters because ToFieldData reads only the properties
 * LoadFromBase set. FillFormsData then groups the flat field lists into pages and appends a slot
 * number to every field name holding "#", which places one form's data in the first or second form
 * area on a page. Print and PrintToPDF share this pipeline and differ only in where the generated
 * PDF goes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Per-form holder with one nullable property per form box; null amounts, dates and flags stay
    /// null here rather than turning into zero or false.
    /// </summary>
    [Serializable]
    internal class _5231_LW2GB_W2G_2018_OUTPUT
    {
        public string Cashier_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_won_ { get; set; }
        public Decimal? Federal_income_tax_withheld_ { get; set; }
        public string First_ID_ { get; set; }
        public Decimal? Local_income_tax_withheld_ { get; set; }
        public Decimal? Local_winnings_ { get; set; }
        public string Name_of_Locality_ { get; set; }
        /// <summary>
        /// The combined payer address line sent to the PDF is composed in ToFieldData from
        /// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_, and LoadFromBase
        /// does not assign this property.
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_Federal_TIN_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_Telephone_number_ { get; set; }
        public string Race_ { get; set; }
        public decimal? Reportable_winnings_ { get; set; }
        public string Second_ID_ { get; set; }
        public string State_ { get; set; }
        public string State_identification_no_ { get; set; }
        public Decimal? State_income_tax_withheld_ { get; set; }
        public Decimal? State_winnings_ { get; set; }
        public string Transaction_ { get; set; }
        public string Type_of_wager_ { get; set; }
        public string Window_ { get; set; }
        public string WINNERS_City_State_Zip_ { get; set; }
        public string WINNERS_name1_ { get; set; }
        public string WINNERS_name2_ { get; set; }
        public string WINNERS_street_address_ { get; set; }
        public string Winners_TIN_ { get; set; }
        public Decimal? Winnings_identical_wagers_ { get; set; }
        public bool? VOID_ { get; set; }
        public string WINNERS_city_ { get; set; }
        public string WINNERS_state_ { get; set; }
        public string WINNERS_country_ { get; set; }
        public string WINNERS_ZIP_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Builds one un-numbered field list for a single form, as a new list on each call. Each
        /// name ends in "#" as a slot marker that FillFormsData extends with a digit, so
        /// "Cashier_#" becomes "Cashier_#1" or "Cashier_#2". Renaming a field here changes the name
        /// ApplyDataToPage receives. The two address lines go through Extension.Format with
        /// placeholders "{0}, {1} {3} {2}": city, then state, then postal code (index 3) before
        /// country (index 2).
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var fields = new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString {Name = "Cashier_#", Value = Cashier_},
                new PDFGenerate.FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                new PDFGenerate.FieldDataDate {Name = "Date_won_#", Value = Date_won_},
                new PDFGenerate.FieldDataDecimal {Name = "Federal_income_tax_withheld_#", Value = Federal_income_tax_withheld_},
                new PDFGenerate.FieldDataString {Name = "First_ID_#", Value = First_ID_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_income_tax_withheld_#", Value = Local_income_tax_withheld_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_winnings_#", Value = Local_winnings_},
                new PDFGenerate.FieldDataString {Name = "Name_of_Locality_#", Value = Name_of_Locality_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_Federal_TIN_#", Value = PAYERS_Federal_TIN_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_name1_#", Value = PAYERS_name1_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_name2_#", Value = PAYERS_name2_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_Telephone_number_#", Value = PAYERS_Telephone_number_},
                new PDFGenerate.FieldDataString {Name = "Race_#", Value = Race_},
                new PDFGenerate.FieldDataDecimal {Name = "Reportable_winnings_#", Value = Reportable_winnings_},
                new PDFGenerate.FieldDataString {Name = "Second_ID_#", Value = Second_ID_},
                new PDFGenerate.FieldDataString {Name = "State_#", Value = State_},
                new PDFGenerate.FieldDataString {Name = "State_identification_no_#", Value = State_identification_no_},
                new PDFGenerate.FieldDataDecimal {Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_},
                new PDFGenerate.FieldDataDecimal {Name = "State_winnings_#", Value = State_winnings_},
                new PDFGenerate.FieldDataString {Name = "Transaction_#", Value = Transaction_},
                new PDFGenerate.FieldDataString {Name = "Type_of_wager_#", Value = Type_of_wager_},
                new PDFGenerate.FieldDataString {Name = "Window_#", Value = Window_},
                new PDFGenerate.FieldDataString {Name = "WINNERS_name1_#", Value = WINNERS_name1_},
                new PDFGenerate.FieldDataString {Name = "WINNERS_name2_#", Value = WINNERS_name2_},
                new PDFGenerate.FieldDataString {Name = "WINNERS_street_address_#", Value = WINNERS_street_address_},
                new PDFGenerate.FieldDataString {Name = "Winners_TIN_#", Value = Winners_TIN_},
                new PDFGenerate.FieldDataDecimal {Name = "Winnings_identical_wagers_#", Value = Winnings_identical_wagers_},

                new PDFGenerate.FieldDataString {Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] {PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_})},
                new PDFGenerate.FieldDataString {Name = "WINNERS_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] {WINNERS_city_, WINNERS_state_, WINNERS_country_, WINNERS_ZIP_})}
            };

            return fields;
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it. "_2018" gives "2018", while
        /// "_A1", "_" and "x_1" come back unchanged. A null argument throws NullReferenceException
        /// at the Length check.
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
        /// Copies values from the source form property by property by plain assignment, so nulls
        /// pass through unchanged. It must run before ToFieldData. A null form throws on the first
        /// property read.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
            CORRECTED_ = form.CORRECTED_;
            PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
            PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
            WINNERS_name1_ = form.WINNERS_name1_;
            WINNERS_name2_ = form.WINNERS_name2_;
            WINNERS_street_address_ = form.WINNERS_street_address_;
            Reportable_winnings_ = form.Reportable_winnings_;
            Date_won_ = form.Date_won_;
            Type_of_wager_ = form.Type_of_wager_;
            Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
            Transaction_ = form.Transaction_;
            Race_ = form.Race_;
            Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
            Cashier_ = form.Cashier_;
            Winners_TIN_ = form.Winners_TIN_;
            Window_ = form.Window_;
            First_ID_ = form.First_ID_;
            Second_ID_ = form.Second_ID_;
            State_winnings_ = form.State_winnings_;
            State_income_tax_withheld_ = form.State_income_tax_withheld_;
            Local_winnings_ = form.Local_winnings_;
            Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
            Name_of_Locality_ = form.Name_of_Locality_;
            State_ = form.State_;
            State_identification_no_ = form.State_identification_no_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            VOID_ = form.VOID_;
            WINNERS_city_ = form.WINNERS_city_;
            WINNERS_state_ = form.WINNERS_state_;
            WINNERS_country_ = form.WINNERS_country_;
            WINNERS_ZIP_ = form.WINNERS_ZIP_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
        }
    }

    /// <summary>
    /// Print driver for the 2018 template with two form areas per page, addressed by the slot
    /// digits 1 and 2. The attribute states the same count of 2 as FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5231_LW2GB_W2G_2018_OUTPUT
    {
        /// <summary>
        /// Manifest resource name looked up in the executing assembly; GetManifestResourceStream
        /// returns null when no resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5231_LW2GB-W2G-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;

        /// <summary>
        /// Builds field lists in input order, groups them into pages, and fills the template one
        /// page at a time. It then saves through SaveToFiles and hands the resulting paths to
        /// PDFRender.Render for printing. IsDraft and the pre-printed flag go to the generator,
        /// while the two offsets go only to the renderer.
        /// </summary>
        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            var formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (IW2GWagerForm form in forms)
            {
                var output = new _5231_LW2GB_W2G_2018_OUTPUT();
                output.LoadFromBase(form);
                formsData.Add(output.ToFieldData());
            }

            // OneRecipientPerPage selects the mode where each form fills both slots on its own
            // page; any other FormKind packs two different forms per page.
            var pages = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream template = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> page in pages)
            {
                generator.ApplyDataToPage(page);
            }

            List<string> files = generator.SaveToFiles();
            var renderer = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that defines this type, also
        /// writing each name to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }

            return resources;
        }

        /// <summary>
        /// Same pipeline as Print, but it saves to a single temporary file with Save and returns
        /// the bytes in a MemoryStream that the caller owns.
        /// </summary>
        public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            var formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (IW2GWagerForm form in forms)
            {
                var output = new _5231_LW2GB_W2G_2018_OUTPUT();
                output.LoadFromBase(form);
                formsData.Add(output.ToFieldData());
            }

            var pages = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream template = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> page in pages)
            {
                generator.ApplyDataToPage(page);
            }

            // GetTempFileName creates an empty file with a unique name, and its path is passed to
            // Save as the output target.
            string tempFile = Path.GetTempFileName();
            generator.Save(tempFile);

            // Loading the whole file into memory lets the temporary file be deleted before
            // returning. The stream is set to position 0 so readers start at the first byte.
            var result = new MemoryStream(File.ReadAllBytes(tempFile));
            result.Position = 0L;
            File.Delete(tempFile);
            return result;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists, cloning each field and appending a slot
        /// number from 1 to numberOfFormsPerPage to names containing "#". Names without "#" are
        /// cloned but keep their name. Empty input yields no pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var pages = new List<List<PDFGenerate.FieldData>>();

            // Each form gets its own page carrying numberOfFormsPerPage copies. With 2 per page,
            // form A yields "Cashier_#1" and "Cashier_#2", both holding A's value.
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> formData in data)
                {
                    var page = new List<PDFGenerate.FieldData>();
                    for (int copy = 1; copy <= numberOfFormsPerPage; copy++)
                    {
                        foreach (PDFGenerate.FieldData field in formData)
                        {
                            PDFGenerate.FieldData fieldCopy = field.Clone();
                            if (fieldCopy.Name.Contains("#"))
                            {
                                // The suffix is appended, not substituted: "Race_#" with copy 2
                                // becomes "Race_#2".
                                fieldCopy.Name = fieldCopy.Name + copy;
                            }

                            page.Add(fieldCopy);
                        }
                    }

                    pages.Add(page);
                }
            }
            else
            {
                // The slot counter runs from 1 to numberOfFormsPerPage, and a page is closed once
                // the slot just filled reaches the limit. With 3 forms and 2 per page: A takes
                // slot 1, B takes slot 2 and closes page one, and C takes slot 1 on page two.
                int formIndex = 1;
                var page = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> formData in data)
                {
                    foreach (PDFGenerate.FieldData field in formData)
                    {
                        PDFGenerate.FieldData fieldCopy = field.Clone();
                        if (fieldCopy.Name.Contains("#"))
                        {
                            fieldCopy.Name = fieldCopy.Name + formIndex;
                        }

                        page.Add(fieldCopy);
                    }

                    if (formIndex >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Reset to 0 rather than 1 because formIndex++ below runs for every form,
                        // including the one that just closed a page, bringing the counter back to
                        // 1.
                        formIndex = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }

                    formIndex++;
                }

                // Adds a partly filled last page, such as the one holding only C in the trace
                // above. When the form count is an exact multiple of the page size, the page is
                // empty here and no extra page is added.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }

            return pages;
        }
    }
}
