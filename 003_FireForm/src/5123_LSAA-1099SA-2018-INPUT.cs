/*
 * Fills an embedded PDF template with data from IForm1099HsaDistribution records, one form per
 * page. For each record, LoadFromBase copies the interface's values into the internal class, and
 * ToFieldData flattens them into FieldData entries whose names end in '#'. The print class then
 * groups those lists into pages in FillFormsData, appending a slot number to each '#' name, and
 * passes each page to Generate. Print sends the saved files to Render for printing, while
 * PrintToPDF returns the filled document as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values so ToFieldData can emit one field per template slot. The city,
    /// state, country and ZIP values for trustee and recipient stay separate here and each becomes
    /// its own field.
    /// </summary>
    [Serializable]
    internal class _5123_LSAA_1099SA_2018_INPUT
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Distribution_code_ { get; set; }
        public decimal? Earnings_on_excess_cont_ { get; set; }
        public decimal? FMV_date_of_death_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        /// <summary>
        /// Nullable enum that ToFieldData renders as text; when it has no value, Nullable ToString
        /// gives an empty string.
        /// </summary>
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }

        /// <summary>
        /// Emits one entry per property in a fixed order. Every name ends in '#' so FillFormsData
        /// can append the slot number; null values are passed through unchanged as Value.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> l = new List<FieldData>();
            l.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            l.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            l.Add(new FieldDataString() { Name = "Distribution_code_#", Value = Distribution_code_ });
            l.Add(new FieldDataDecimal { Name = "Earnings_on_excess_cont_#", Value = Earnings_on_excess_cont_ });
            l.Add(new FieldDataDecimal { Name = "FMV_date_of_death_#", Value = FMV_date_of_death_ });
            l.Add(new FieldDataDecimal { Name = "Gross_distribution_#", Value = Gross_distribution_ });
            l.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_address_#", Value = RECIPIENTS_address_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_country_#", Value = RECIPIENTS_country_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_ZIP_#", Value = RECIPIENTS_ZIP_ });
            l.Add(new FieldDataString() { Name = "Select_Payer_Trustee_#", Value = Select_Payer_Trustee_ });
            l.Add(new FieldDataString() { Name = "Select_Recipient_#", Value = Select_Recipient_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_city_#", Value = TRUSTEES_city_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_country_code_#", Value = TRUSTEES_country_code_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_state_#", Value = TRUSTEES_state_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_ZIP_code_#", Value = TRUSTEES_ZIP_code_ });
            // When the stripped enum name is NoSelection, the field is written empty instead of
            // showing the literal name. A null Type_of_account_ gives "" from ToString, which does
            // not equal NoSelection, so it reaches the else branch and also produces an empty
            // value.
            if(StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection")) { 
                l.Add(new FieldDataString() { Name = "Type_of_account_#", Value = ""});
            } else {
                l.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
            l.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ });
            return l;
        }

        /// <summary>
        /// C# identifiers cannot begin with a digit, so only an underscore followed by a digit is
        /// removed: "_5" becomes "5", while "_A" and "5" come back unchanged. Strings shorter than
        /// two characters, including the empty string, are returned as they are.
        /// </summary>
        private String StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                // Strip the first character
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies every value from the interface one to one, and each assignment is independent, so
        /// their order does not matter. A new template field needs a property, an assignment here
        /// and an entry in ToFieldData, or it never reaches the PDF.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Distribution_code_ = form.Distribution_code_;
            Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            FMV_date_of_death_ = form.FMV_date_of_death_;
            Type_of_account_ = form.Type_of_account_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            Gross_distribution_ = form.Gross_distribution_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            RECIPIENTS_address_ = form.RECIPIENTS_address_;
            Account_number_ = form.Account_number_;
        }
    }

    /// <summary>
    /// FillFormsData pages by FORMS_PER_PAGE rather than by this attribute, so the attribute's
    /// FormsPerPage should stay equal to the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5123_LSAA_1099SA_2018_INPUT
    {
        /// <summary>
        /// Looked up by its exact manifest resource name; GetManifestResourceStream returns null
        /// when no embedded resource carries this name.
        /// </summary>
        public const string RESOURCE_NAME = "5123_LSAA-1099SA-2018-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Print PDF with given data.
        /// </summary>
        /// <param name="forms">Forms to be printed.</param>
        /// <param name="parameters">Print settings.</param>
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            // Each record becomes its own field list before any paging, so the same lists serve
            // both layout modes.
            List<List<FieldData>> allFormsFields = new List<List<FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5123_LSAA_1099SA_2018_INPUT single = new _5123_LSAA_1099SA_2018_INPUT();
                single.LoadFromBase(form);
                allFormsFields.Add(single.ToFieldData());
            }

            // OneRecipientPerPage repeats each record in every slot of its page, while the other
            // mode fills slots in sequence. With one slot per page, both modes give one record per
            // page, with every name suffixed 1.
            List<List<FieldData>> multipleForms = FillFormsData(allFormsFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream stays open for the whole lifetime of Generate; both are disposed
            // when the block ends, after printing.
            using (System.IO.Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(inputPdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                // One ApplyDataToPage call per page list, in record order.
                foreach (List<FieldData> data in multipleForms)
                {
                    generate.ApplyDataToPage(data);
                }
                // Render takes the saved file paths together with the pre-printed position and
                // size offsets from the parameters.
                List<string> files = generate.SaveToFiles();
                Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// List available resources int assembly.
        /// 
        /// Utility method used for testing purposes.
        /// </summary>
        /// <returns>List of resource names</returns>
        public List<string> GetListOfResources() 
        {
            // Lets a caller check that RESOURCE_NAME matches a real embedded name; each name is
            // also written to the console.
            List<string> list = new List<string>();
            var assembly = GetType().Assembly;
            var names = assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                list.Add(name);
                System.Console.WriteLine(name);
            }
            return list;
        }

        /// <summary>
        /// Uses the same paging as Print but returns the filled PDF instead of printing it; the
        /// caller owns the returned stream and should dispose it.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allFormsFields = new List<List<FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5123_LSAA_1099SA_2018_INPUT single = new _5123_LSAA_1099SA_2018_INPUT();
                single.LoadFromBase(form);
                allFormsFields.Add(single.ToFieldData());
            }

            List<List<FieldData>> multipleForms = FillFormsData(allFormsFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (System.IO.Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(inputPdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (List<FieldData> data in multipleForms)
                {
                    generate.ApplyDataToPage(data);
                }
                // The document is saved to a temporary file, which is read fully into memory and
                // then deleted before the stream is returned.
                string temp = System.IO.Path.GetTempFileName();
                generate.Save(temp);
                System.IO.MemoryStream memStream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(temp));
                // Rewinds so the caller reads from the first byte.
                memStream.Position = 0;
                System.IO.File.Delete(temp);

                return memStream;
            }
        }

        /// <summary>
        /// Groups per-record field lists into page lists and clones each field, so appending
        /// suffixes leaves the source lists untouched. A name containing '#' gets the slot number
        /// appended, so "VOID_#" in slot 1 becomes "VOID_#1"; names without '#' are copied
        /// unchanged. Empty input yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) 
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> record in data) {
                    List<FieldData> recordData = new List<FieldData>();
                    // In same-recipient mode the record is copied once per slot, so with N slots
                    // the page holds N full sets suffixed 1 to N.
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (FieldData field in record)
                        {
                            FieldData f = field.Clone();
                            if (f.Name.Contains("#")) { 
                                f.Name = f.Name + i;
                            }
                            recordData.Add(f);
                        }
                    }
                    result.Add(recordData);
                }
            } else
            {
                // The slot counter runs from 1 to numberOfFormsPerPage. After a page fills, it is
                // set to 0, and the increment below brings it back to 1.
                int currentFormCount = 1;
                List<FieldData> recordData = new List<FieldData>();
                foreach (List<FieldData> record in data) {
                    foreach (FieldData field in record)
                    {
                        FieldData f = field.Clone();
                        if (f.Name.Contains("#")) { 
                            f.Name = f.Name + currentFormCount;
                        }
                        recordData.Add(f);
                    }

                    // Trace with one slot per page: record A gets suffix 1, and 1 >= 1 closes the
                    // page. The counter goes to 0 and then 1, so record B starts a new page, also
                    // with suffix 1.
                    if (currentFormCount >= numberOfFormsPerPage) {
                        result.Add(recordData);
                        currentFormCount = 0;
                        recordData = new List<FieldData>();
                    }
                    currentFormCount++;
                }
                // Adds a partly filled last page. With one slot per page this list is always empty
                // here, because every record closes its own page.
                if (recordData.Count > 0) {
                    result.Add(recordData);
                }
            }
            return result;
        }
    }
}
