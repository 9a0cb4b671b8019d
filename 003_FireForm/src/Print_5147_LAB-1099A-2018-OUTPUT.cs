/*
 * Turns a batch of I1099AForm records into a filled PDF built from an embedded template, and
 * either sends it to the printer or returns it as an in-memory stream. Each record is copied into
 * a _5147_LAB_1099A_2018_OUTPUT by LoadFromBase, and that object's ToFieldData yields named field
 * values whose names end in "#". FillFormsData then groups those lists into pages of three slots,
 * appending the slot number to each "#" name. Print and PrintToPDF share these steps and differ
 * only at the end: one saves to files and hands them to the renderer, the other saves to a temp
 * file and reads it back into memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using PDFGenerate;
using PDFRender;


namespace FireForm
{
    /// <summary>
    /// Holds one record's values in the shape the template needs. LoadFromBase fills it and
    /// ToFieldData reads it, so LoadFromBase has to run first, or every value is still null when
    /// ToFieldData reads it.
    /// </summary>
    [Serializable]
    class _5147_LAB_1099A_2018_OUTPUT
    {
        public string Account_number_ { get; set; }
        public decimal? Balance_principal_ { get; set; }
        public bool? borrower_liable_ { get; set; }
        public string BORROWERS_Address_ { get; set; }
        public string BORROWERS_city_state_country_zip_ { get; set; }
        public string BORROWERS_Name1_ { get; set; }
        public string BORROWERS_Name2_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_closing_ { get; set; }
        public string Description_property_ { get; set; }
        public decimal? Gross_proceeds_ { get; set; }
        public string LENDERS_address1_ { get; set; }
        public string LENDERS_address2_ { get; set; }
        public string LENDERS_city_state_country_zip_ { get; set; }
        public string LENDERS_Name1_ { get; set; }
        public string LENDERS_Name2_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// The four lender and four borrower location parts are not emitted one by one; ToFieldData
        /// joins each group of four into a single combined address entry.
        /// </summary>
        public string LENDERS_city_ {get;set;}
        public string LENDERS_state_ {get;set;}
        public string LENDERS_country_code_ {get;set;}
        public string LENDERS_ZIP_code_ {get;set;}
        public string BORROWERS_city_ {get;set;}
        public string BORROWERS_state_ {get;set;}
        public string BORROWERS_country_ {get;set;}
        public string BORROWERS_ZIP_ {get;set;}

        /// <summary>
        /// Every entry's Name ends in "#", and FillFormsData appends the slot number to it, so
        /// "Account_number_#" becomes "Account_number_#2" for the second form on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The pattern "{0}, {1} {3} {2}" places city, then state, then ZIP, then country. If
            // Extension.Format fills placeholders the way string.Format does, city "Austin", state
            // "TX", country "US" and ZIP "78701" give "Austin, TX 78701 US".
            return new List<FieldData>
            {
                 new FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
                 new FieldDataDecimal { Name = "Balance_principal_#", Value = this.Balance_principal_ },
                 new FieldDataBool { Name = "borrower_liable_#", Value = this.borrower_liable_ },
                 new FieldDataString { Name = "BORROWERS_Address_#", Value = this.BORROWERS_Address_ },
                 new FieldDataString { Name = "BORROWERS_Name1_#", Value = this.BORROWERS_Name1_ },
                 new FieldDataString { Name = "BORROWERS_Name2_#", Value = this.BORROWERS_Name2_ },
                 new FieldDataString { Name = "BORROWERS_TIN_#", Value = this.BORROWERS_TIN_ },
                 new FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
                 new FieldDataDate { Name = "Date_closing_#", Value = this.Date_closing_ },
                 new FieldDataString { Name = "Description_property_#", Value = this.Description_property_ },
                 new FieldDataDecimal { Name = "Gross_proceeds_#", Value = this.Gross_proceeds_ },
                 new FieldDataString { Name = "LENDERS_address1_#", Value = this.LENDERS_address1_ },
                 new FieldDataString { Name = "LENDERS_address2_#", Value = this.LENDERS_address2_ },
                 new FieldDataString { Name = "LENDERS_Name1_#", Value = this.LENDERS_Name1_ },
                 new FieldDataString { Name = "LENDERS_Name2_#", Value = this.LENDERS_Name2_ },
                 new FieldDataString { Name = "LENDERS_telephone_number_#", Value = this.LENDERS_telephone_number_ },
                 new FieldDataString { Name = "LENDERS_TIN_#", Value = this.LENDERS_TIN_ },
                 new FieldDataString { Name = "LENDERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { LENDERS_city_, LENDERS_state_, LENDERS_country_code_, LENDERS_ZIP_code_ }) },
                 new FieldDataString { Name = "BORROWERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_ }) }
            };
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it: "_5" gives "5", while "_x"
        /// and "5" come back unchanged. The length test keeps value[1] in range for one-character
        /// input, and a null value throws because Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            return (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1])) ? value.Substring(1) : value;
        }

        /// <summary>
        /// Copies each value from form one-to-one, with no formatting or checks. The combined
        /// city/state properties are not assigned here, because ToFieldData builds those fields
        /// from the separate parts.
        /// </summary>
        public void LoadFromBase(I1099AForm form)
            {
                this.CORRECTED_ = form.CORRECTED_;
                this.LENDERS_Name1_ = form.LENDERS_Name1_;
                this.LENDERS_Name2_ = form.LENDERS_Name2_;
                this.LENDERS_address1_ = form.LENDERS_address1_;
                this.LENDERS_address2_ = form.LENDERS_address2_;
                this.LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
                this.LENDERS_TIN_ = form.LENDERS_TIN_;
                this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
                this.Date_closing_ = form.Date_closing_;
                this.Balance_principal_ = form.Balance_principal_;
                this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
                 this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
                this.Gross_proceeds_ = form.Gross_proceeds_;
                this.BORROWERS_Address_ = form.BORROWERS_Address_;
                this.borrower_liable_ = form.borrower_liable_;
                this.Account_number_ = form.Account_number_;
                this.Description_property_ = form.Description_property_;
                this.VOID_ = form.VOID_;
                this.LENDERS_city_ = form.LENDERS_city_;
                this.LENDERS_state_ = form.LENDERS_state_;
                this.LENDERS_country_code_ = form.LENDERS_country_code_;
                this.LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
                this.BORROWERS_city_ = form.BORROWERS_city_;
                this.BORROWERS_state_ = form.BORROWERS_state_;
                this.BORROWERS_country_ = form.BORROWERS_country_;
                this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            }
        
    }

    /// <summary>
    /// Year and FormsPerPage here match FORMS_PER_PAGE below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5147_LAB_1099A_2018_OUTPUT
    {
        /// <summary>
        /// Looked up by exact manifest name; GetManifestResourceStream returns null when no
        /// resource has this name, and GetListOfResources shows the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5147_LAB-1099A-2018-OUTPUT.pdf";
        /// <summary>
        /// Number of form slots on one template page; FillFormsData numbers the fields from 1 up to
        /// this value.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Builds the pages and prints them without returning anything. The draft and pre-printed
        /// flags from parameters go to Generate, and the offsets go to Render.
        /// </summary>
        public void Print(List<I1099AForm> forms, PrintParameters parameters)
        {
            // Gets one inner list per input record, kept in input order.
            var fData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form2018 = new _5147_LAB_1099A_2018_OUTPUT();
                form2018.LoadFromBase(form);
                fData.Add(form2018.ToFieldData());
            }
            // OneRecipientPerPage repeats each record across all three slots of its own page; any
            // other kind packs up to three different records onto each page.
            var fd = FillFormsData(fData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            // The template stream is disposed when this block ends, so all generation and
            // rendering take place inside it.
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                // Each item of fd is one page's fields, so pages are applied in the order
                // FillFormsData built them.
                foreach (var form in fd)
                {
                    generate.ApplyDataToPage(form);
                }

                // The files saved by Generate go straight to Render together with the two offset
                // values from parameters.
                var files = generate.SaveToFiles();
                PDFRender.Render renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        //helper function for obtaining stream names from the dll
        public List<string> GetListOfResources()
        {
            // Also writes each name to the console as it collects them, in the order
            // GetManifestResourceNames returns them.
            var resourceReturnValue = new List<string>();
            var resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var resourceName in resourceNames)
            {
                resourceReturnValue.Add(resourceName);
                Console.WriteLine(resourceName);
            }
            return resourceReturnValue;
        }

        /// <summary>
        /// Runs the same record copy, paging and generation as Print, but returns the finished PDF
        /// instead of printing it.
        /// </summary>
        public Stream PrintToPDF(List<I1099AForm> forms, PrintParameters parameters)
        {
            var fData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form2018 = new _5147_LAB_1099A_2018_OUTPUT();
                form2018.LoadFromBase(form);
                fData.Add(form2018.ToFieldData());
            }
            var fd = FillFormsData(fData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in fd)
                {
                    generate.ApplyDataToPage(form);
                }

                // Generate saves to a path, so the PDF goes through a temporary file. Its bytes
                // are loaded into a MemoryStream, which lets the file be deleted before returning;
                // the stream starts at byte zero and the caller owns it.
                var tmpPdfFile = Path.GetTempFileName();
                generate.Save(tmpPdfFile);
                var streamOut = new MemoryStream(File.ReadAllBytes(tmpPdfFile));
                streamOut.Position = 0;
                File.Delete(tmpPdfFile);
                return streamOut;
            }
        }

        /// <summary>
        /// Splits per-record field lists into per-page field lists, making a renamed copy of each
        /// field for its slot. Empty data gives an empty result in both modes.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            //if same person per page then each page consists of the same Payer and numberOfFormsPerPage values
            if (sameRecipientPerPage)
            {
                // Example with numberOfFormsPerPage 3 and two records: the result is two pages,
                // each holding its record's fields three times, named with suffixes 1, 2 and 3,
                // such as "CORRECTED_#1", "CORRECTED_#2" and "CORRECTED_#3".
                foreach (var form in data)
                {
                    var formsInPage = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in form)
                        {
                            // The suffix goes on the clone, which leaves the field in data with
                            // its plain "#" name for the next slot's pass.
                            var tmp = field.Clone();
                            if (tmp.Name.Contains("#"))
                            {
                                tmp.Name += i;
                            }
                            formsInPage.Add(tmp);
                        }
                    }
                    result.Add(formsInPage);
                }
            }
            else
            {
                // counter is the slot for the next record, running from 1 to numberOfFormsPerPage.
                // Trace with five records and 3 per page: records 1 to 3 get suffixes 1, 2 and 3
                // and close page one, then counter goes to 0 and is incremented to 1, so records 4
                // and 5 get 1 and 2.
                int counter = 1;
                var formsInPage = new List<FieldData>();
                foreach (var form in data)
                {
                    foreach (var field in form)
                    {
                        var tmp = field.Clone();
                        if (tmp.Name.Contains("#"))
                        {
                            tmp.Name += counter;
                        }
                        formsInPage.Add(tmp);
                    }
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(formsInPage);
                        // Set to 0 rather than 1 because the counter++ below still runs for this
                        // record.
                        counter = 0;
                        formsInPage = new List<FieldData>();
                    }
                    counter++;
                }
                // Keeps the last, partly filled page; in the five-record trace it holds records 4
                // and 5, and slot 3 gets no fields.
                if (formsInPage.Count > 0)
                    result.Add(formsInPage);
            }

            return result;
        }
    }
}
