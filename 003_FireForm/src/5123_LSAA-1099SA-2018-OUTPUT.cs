/*
 * Fills an embedded three-forms-per-page PDF template with data from IForm1099HsaDistribution
 * records. LoadFromBase copies each record into the internal class. ToFieldData turns those values
 * into FieldData entries ending in '#', passing city, state, country and ZIP through one format
 * string each for trustee and recipient. FillFormsData packs these lists into pages of three
 * slots, appending each slot number to the '#' names, and Generate applies one page at a time.
 * Print hands the saved files to Render, while PrintToPDF returns the document as a memory stream.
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
    /// Holds one record's values. The template takes combined address lines, so the separate city,
    /// state, country and ZIP properties feed the two format calls at the end of ToFieldData.
    /// </summary>
    [Serializable]
    internal class _5123_LSAA_1099SA_2018_OUTPUT
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Distribution_code_ { get; set; }
        public decimal? Earnings_on_excess_cont_ { get; set; }
        public decimal? FMV_date_of_death_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_state_country_zip { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }



        /// <summary>
        /// Emits fields in a fixed order, each name ending in '#' for slot numbering. The
        /// address-part properties are not emitted on their own, only through the two combined
        /// lines at the end.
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
            l.Add(new FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            l.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            l.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            // A stripped name of NoSelection prints as an empty field. A null value already
            // becomes an empty string from Nullable ToString, so it takes the else branch with the
            // same empty result.
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
            {
                l.Add(new FieldDataString() { Name = "Type_of_account_#", Value = "" });
            }
            else
            {
                l.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
            l.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ });
            // The placeholders run {0}, {1} {3} {2}, so the ZIP (index 3) comes before the country
            // (index 2). Read as string.Format indexes, city A, state B, country C and ZIP D are
            // laid out as "A, B D C".
            l.Add(new FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_) });
            // The recipient line uses the same layout as the trustee line; keep the two format
            // strings in step if the order changes.
            l.Add(new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) });
            return l;
        }

        /// <summary>
        /// Drops the underscore only when a digit follows it: "_3" becomes "3", while "_x" and ""
        /// come back unchanged.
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
        /// Copies values one to one from the interface, including the separate address parts that
        /// the combined lines need. A property left out here stays null in the output.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
            Type_of_account_ = form.Type_of_account_;
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Gross_distribution_ = form.Gross_distribution_;
            Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            FMV_date_of_death_ = form.FMV_date_of_death_;
            RECIPIENTS_address_ = form.RECIPIENTS_address_;
            Account_number_ = form.Account_number_;
            Distribution_code_ = form.Distribution_code_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
        }
    }

    /// <summary>
    /// FillFormsData pages by FORMS_PER_PAGE, so this attribute's FormsPerPage should stay at 3 to
    /// match it.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5123_LSAA_1099SA_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5123_LSAA-1099SA-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Print PDF with given data.
        /// </summary>
        /// <param name="forms">Forms to be printed.</param>
        /// <param name="parameters">Print settings.</param>
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            // Builds one field list per record first, then groups the lists into pages.
            List<List<FieldData>> allFormsFields = new List<List<FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5123_LSAA_1099SA_2018_OUTPUT single = new _5123_LSAA_1099SA_2018_OUTPUT();
                single.LoadFromBase(form);
                allFormsFields.Add(single.ToFieldData());
            }

            // With 3 slots, OneRecipientPerPage puts three copies of each record on a page of its
            // own. Otherwise five records make two pages, using slots 1 to 3 and then slots 1 to
            // 2.
            List<List<FieldData>> multipleForms = FillFormsData(allFormsFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream and the generator are disposed together once printing finishes.
            using (System.IO.Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(inputPdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (List<FieldData> data in multipleForms)
                {
                    generate.ApplyDataToPage(data);
                }
                // Render receives the saved file paths plus the pre-printed position and size
                // offsets.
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
            // Lists the embedded resource names and echoes each to the console, so a caller can
            // confirm that RESOURCE_NAME exists.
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
        /// Returns the filled PDF in memory rather than printing it; the caller must dispose the
        /// stream.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allFormsFields = new List<List<FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5123_LSAA_1099SA_2018_OUTPUT single = new _5123_LSAA_1099SA_2018_OUTPUT();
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
                // The document is saved to a temporary file, read fully into memory, and the file
                // is deleted before the stream is returned.
                string temp = System.IO.Path.GetTempFileName();
                generate.Save(temp);
                System.IO.MemoryStream memStream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(temp));
                memStream.Position = 0;
                System.IO.File.Delete(temp);

                return memStream;
            }
        }

        /// <summary>
        /// Cloning keeps the suffixing from altering the caller's lists. In same-recipient mode
        /// with 3 slots, "PAYERS_TIN_#" appears on one page as "PAYERS_TIN_#1", "PAYERS_TIN_#2" and
        /// "PAYERS_TIN_#3".
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) 
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> record in data) {
                    List<FieldData> recordData = new List<FieldData>();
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
                // Trace for records A to E: A gets 1, B gets 2 and C gets 3. Then 3 >= 3 adds the
                // page and resets the counter to 0, and the increment gives 1. D gets 1 and E gets
                // 2, and the loop ends with a partial page.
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

                    if (currentFormCount >= numberOfFormsPerPage) {
                        result.Add(recordData);
                        currentFormCount = 0;
                        recordData = new List<FieldData>();
                    }
                    currentFormCount++;
                }
                // Adds that partial page holding D and E; no slot-3 fields are sent for it.
                if (recordData.Count > 0) {
                    result.Add(recordData);
                }
            }
            return result;
        }
    }
}
