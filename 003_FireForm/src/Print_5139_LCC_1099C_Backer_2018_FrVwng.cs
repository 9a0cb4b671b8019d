/*
 * Fills a one-slot PDF template with creditor and debtor data from I1099CForm records, then either
 * prints the result or returns it as an in-memory PDF. Each input form goes through the internal
 * holder (LoadFromBase, then ToFieldData), FillFormsData appends slot numbers to the '#' field
 * names and groups the fields into pages, and Generate applies those pages to the embedded
 * template. With one slot per page, both packing modes produce the same pages: each form sits
 * alone on its own page, with names ending in '#1'. Calls share no state; each one creates its own
 * holders, generator and streams.
 */
namespace FireForm
{
    using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
/// <summary>
/// 5139_LCC_1099C_Backer_2018_FrVwng class
/// </summary>
[Serializable]
internal class _5139_LCC_1099C_Backer_2018_FrVwng
{
        /// <summary>
        /// Each property is filled from the I1099CForm member of the same name in LoadFromBase;
        /// nullable values allow a box with no value.
        /// </summary>
        public string Account_number_ { get; set; }
        public Nullable<decimal> Amount_debt_discharged_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public string CREDITORS_address1_ { get; set; }
        public string CREDITORS_address2_ { get; set; }
        public string CREDITORS_city_state_country_zip_ { get; set; }  // Special
        public string CREDITORS_federal_ID_no_ { get; set; }
        public string CREDITORS_Name1_ { get; set; }
        public string CREDITORS_Name2_ { get; set; }
        public string CREDITORS_telephone_number_ { get; set; }
        public Nullable<System.DateTime> Date_identifiable_ { get; set; }
        public string Debt_description1_ { get; set; }
        public Nullable<bool> Debtor_liable_ { get; set; }
        public string DEBTORS_Address_ { get; set; }
        public string DEBTORS_city_state_country_zip_ { get; set; }  // Special
        public string DEBTORS_Name1_ { get; set; }
        public string DEBTORS_Name2_ { get; set; }
        public string DEBTORS_TIN_ { get; set; }
        public Nullable<decimal> Fair_market_value_ { get; set; }
        public string Identifiable_event_code_ { get; set; }
        public Nullable<decimal> Interest_included_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        /// <summary>
        /// ToFieldData combines these address parts into each party's single city, state, country
        /// and ZIP field, instead of reading the combined properties declared above.
        /// </summary>
        public string CREDITORS_city_ { get; set; }
        public string CREDITORS_state_ { get; set; }
        public string CREDITORS_country_code_ { get; set; }
        public string CREDITORS_ZIP_code_ { get; set; }
        public string DEBTORS_city_ { get; set; }
        public string DEBTORS_state_ { get; set; }
        public string DEBTORS_country_ { get; set; }
        public string DEBTORS_ZIP_ { get; set; }
        public string Select_Payer_Creditor_ { get; set; }
        public string Select_Recipient_Debtor_ { get; set; }

        /// <summary>
        /// Produces one form's fields with names ending in '#', which FillFormsData turns into '#1'
        /// here because there is only one slot per page. Each entry's FieldData subclass follows
        /// its property's type.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two combined address entries pass city, state, country and ZIP at indexes 0 to 3
            // with the pattern '{0}, {1} {3} {2}', so the ZIP comes before the country: city,
            // state ZIP country.
            return new List<FieldData>
            {
                new FieldDataString{ Name = "Account_number_#", Value = this.Account_number_},
                new FieldDataDecimal{ Name = "Amount_debt_discharged_#", Value = this.Amount_debt_discharged_},
                new FieldDataBool{ Name = "CORRECTED_#", Value = this.CORRECTED_},
                new FieldDataString{ Name = "CREDITORS_address1_#", Value = this.CREDITORS_address1_},
                new FieldDataString{ Name = "CREDITORS_address2_#", Value = this.CREDITORS_address2_},
                new FieldDataString{ Name = "CREDITORS_federal_ID_no_#", Value = this.CREDITORS_federal_ID_no_},
                new FieldDataString{ Name = "CREDITORS_Name1_#", Value = this.CREDITORS_Name1_},
                new FieldDataString{ Name = "CREDITORS_Name2_#", Value = this.CREDITORS_Name2_},
                new FieldDataString{ Name = "CREDITORS_telephone_number_#", Value = this.CREDITORS_telephone_number_},
                new FieldDataDate{ Name = "Date_identifiable_#", Value = this.Date_identifiable_},
                new FieldDataString{ Name = "Debt_description1_#", Value = this.Debt_description1_},
                new FieldDataBool{ Name = "Debtor_liable_#", Value = this.Debtor_liable_},
                new FieldDataString{ Name = "DEBTORS_Address_#", Value = this.DEBTORS_Address_},
                new FieldDataString{ Name = "DEBTORS_Name1_#", Value = this.DEBTORS_Name1_},
                new FieldDataString{ Name = "DEBTORS_Name2_#", Value = this.DEBTORS_Name2_},
                new FieldDataString{ Name = "DEBTORS_TIN_#", Value = this.DEBTORS_TIN_},
                new FieldDataDecimal{ Name = "Fair_market_value_#", Value = this.Fair_market_value_},
                new FieldDataString{ Name = "Identifiable_event_code_#", Value = this.Identifiable_event_code_},
                new FieldDataDecimal{ Name = "Interest_included_#", Value = this.Interest_included_},
                new FieldDataBool{ Name = "VOID_#", Value = this.VOID_},
                new FieldDataString { Name = "CREDITORS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.CREDITORS_city_, this.CREDITORS_state_, this.CREDITORS_country_code_, this.CREDITORS_ZIP_code_ }) },  // Special
                new FieldDataString { Name = "DEBTORS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.DEBTORS_city_, this.DEBTORS_state_, this.DEBTORS_country_, this.DEBTORS_ZIP_ }) }  // Special
            };
        }

        /// <summary>
        /// Drops a single leading underscore only when the next character is a digit, so '_2018'
        /// gives '2018' and 'abc' is returned unchanged; a null value throws because its Length is
        /// read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each source member into the holder; the assignments do not depend on one another,
        /// so their order makes no difference, and a null form fails on the first member read.
        /// </summary>
        public void LoadFromBase(I1099CForm form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.CREDITORS_Name1_ = form.CREDITORS_Name1_;
            this.Date_identifiable_ = form.Date_identifiable_;
            this.CREDITORS_address1_ = form.CREDITORS_address1_;
            this.CREDITORS_address2_ = form.CREDITORS_address2_;
            this.Amount_debt_discharged_ = form.Amount_debt_discharged_;
            this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            this.Interest_included_ = form.Interest_included_;
            this.CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
            this.DEBTORS_TIN_ = form.DEBTORS_TIN_;
            this.DEBTORS_Name1_ = form.DEBTORS_Name1_;
            this.DEBTORS_Name2_ = form.DEBTORS_Name2_;
            this.Debt_description1_ = form.Debt_description1_;
            this.DEBTORS_Address_ = form.DEBTORS_Address_;
            this.Debtor_liable_ = form.Debtor_liable_;
            this.Account_number_ = form.Account_number_;
            this.Identifiable_event_code_ = form.Identifiable_event_code_;
            this.Fair_market_value_ = form.Fair_market_value_;
            this.VOID_ = form.VOID_;
            this.CREDITORS_Name2_ = form.CREDITORS_Name2_;
            // These parts are the inputs that ToFieldData formats into the combined address lines.
            this.CREDITORS_city_ = form.CREDITORS_city_;
            this.CREDITORS_state_ = form.CREDITORS_state_;
            this.CREDITORS_country_code_ = form.CREDITORS_country_code_;
            this.CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;
            this.DEBTORS_city_ = form.DEBTORS_city_;
            this.DEBTORS_state_ = form.DEBTORS_state_;
            this.DEBTORS_country_ = form.DEBTORS_country_;
            this.DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
            this.Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            this.Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
        }
}

/// <summary>
/// 5139_LCC-1099C-Backer-2018-FrVwng class
/// </summary>
[FormVariation(Year = 2018, FormsPerPage = 1)]
public class Print_5139_LCC_1099C_Backer_2018_FrVwng 
{
    /// <summary>
    /// Manifest resource name of the embedded template; it must match exactly for the template
    /// stream to be found.
    /// </summary>
    public const string RESOURCE_NAME = "5139_LCC-1099C-Backer-2018-FrVwng.pdf";
    /// <summary>
    /// One slot per page, which the FormVariation attribute repeats as its own literal; keep the
    /// two in step.
    /// </summary>
    public const int FORMS_PER_PAGE = 1;

    /// <summary>
    /// Builds field lists from the forms, packs them into one-form pages, fills the embedded
    /// template and prints the files that the generator saves. The OneRecipientPerPage check still
    /// chooses the packing branch, but with one slot both branches give identical pages.
    /// </summary>
    public void Print(List<I1099CForm> forms, PrintParameters parameters)
    {
        List<List<FieldData>> lines = new List<List<FieldData>>();
        foreach (I1099CForm form in forms)
        {
            _5139_LCC_1099C_Backer_2018_FrVwng temp = new _5139_LCC_1099C_Backer_2018_FrVwng();
            temp.LoadFromBase(form);
            lines.Add(temp.ToFieldData());
        }
        // Example: three forms produce three pages, each with field names such as
        // 'DEBTORS_TIN_#1'.
        List<List<FieldData>> newData = this.FillFormsData(lines, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
        Assembly asm = Assembly.GetExecutingAssembly();
        // The template stream is null if no embedded resource has this name; it is disposed when
        // this block exits, after printing has finished.
        using (Stream resource = asm.GetManifestResourceStream(RESOURCE_NAME))
        {
            // The draft flag and the pre-printed print type are passed to the generator unchanged.
            Generate generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> line in newData)
            {
                generator.ApplyDataToPage(line);
            }

            List<string> filenameList = generator.SaveToFiles();

            // Render receives the saved file names and the pre-printed offsets, and it is disposed
            // right after PrintPdf returns.
            using (PDFRender.Render render = new Render(filenameList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
            {
                render.PrintPdf();
            }
        }
    }

    /// <summary>
    /// Lists the manifest resource names of this class's assembly and also writes them to the
    /// console, which helps confirm RESOURCE_NAME.
    /// </summary>
    public List<string> GetListOfResources()
    {
        var results = new List<string>();
        string[] resources = this.GetType().Assembly.GetManifestResourceNames();
        foreach (var item in resources)
        {
            results.Add(item);
            Console.WriteLine(item);
        }

        return results;
    }

    /// <summary>
    /// Fills the pages the same way Print does, but returns the document as a MemoryStream rather
    /// than printing it; the caller must dispose that stream.
    /// </summary>
    public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters)
    {
        List<List<FieldData>> lines = new List<List<FieldData>>();
        foreach (I1099CForm form in forms)
        {
            _5139_LCC_1099C_Backer_2018_FrVwng temp = new _5139_LCC_1099C_Backer_2018_FrVwng();
            temp.LoadFromBase(form);
            lines.Add(temp.ToFieldData());
        }
        List<List<FieldData>> newData = this.FillFormsData(lines, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
        Assembly asm = Assembly.GetExecutingAssembly();
        using (Stream resource = asm.GetManifestResourceStream(RESOURCE_NAME))
        {
            Generate generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> line in newData)
            {
                generator.ApplyDataToPage(line);
            }

            // Save As 
            string filename;
            // The temporary file is created empty, written by Save, read fully into memory and
            // then deleted, so the stream outlives the file.
            filename = Path.GetTempFileName();
            generator.Save(filename);
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(filename));
            // Leaves the stream at its start, ready for the caller to read.
            ms.Position = 0;
            File.Delete(filename);
            return ms;
        }
    }

    /// <summary>
    /// Copy data with ordinal value
    /// </summary>
    /// <param name="data">Data to copy</param>
    /// <param name="numberOfFormsPerPage">Number of desired forms on 1 page</param>
    /// <param name="sameRecipientPerPage">Option: "Select_Payer" or "Select_Recipient</param>
    /// <returns>List of Forms on Pages</returns>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
    {
        // One inner list per output page, holding every field for that page.
        List<List<FieldData>> newData = new List<List<FieldData>>();

        // In repeat mode each form gets its own page with one copy per slot; at one slot this is
        // exactly one copy suffixed '1'.
        if (sameRecipientPerPage)
        {
            foreach (List<FieldData> page in data)
            {
                List<FieldData> copiedPage = new List<FieldData>();
                for (int content = 1; content <= numberOfFormsPerPage; content++)
                {
                    foreach (FieldData line in page)
                    {
                        FieldData copyLine = line.Clone();
                        // Only names containing '#' get the slot number, and it is appended to the
                        // object that Clone returns.
                        if (copyLine.Name.Contains("#"))
                        {
                            copyLine.Name += content;
                        }
                        copiedPage.Add(copyLine);
                    }
                }
                newData.Add(copiedPage);
            }
        }
        else
        {
            // Shared mode: fillPage counts the slot for the next form, starting at 1.
            int fillPage = 1;
            List<FieldData> newFilledPage = new List<FieldData>();

            foreach (List<FieldData> page in data)
            {
                foreach (FieldData line in page)
                {
                    FieldData copyLine = line.Clone();
                    if (copyLine.Name.Contains("#"))
                    {
                        copyLine.Name += fillPage;
                    }
                    newFilledPage.Add(copyLine);
                }
                // At one slot this test is true for every form: the page is closed at once and
                // fillPage goes to 0, and the increment below brings it back to 1.
                if (fillPage >= numberOfFormsPerPage)
                {
                    newData.Add(newFilledPage);
                    fillPage = 0;
                    newFilledPage = new List<FieldData>();
                }
                fillPage++;
            }
            // Adds a final partly filled page if there is one, which never happens at one slot; an
            // empty form list returns an empty result.
            if (newFilledPage.Count > 0)
            {
                newData.Add(newFilledPage);
            }
        }
        return newData;
    }
}

}
