/*
 * Fills an embedded PDF template that holds one form per page with data from a list of
 * IForm1099Qualified records, then either prints the result or returns it as a stream. Each record
 * is copied into a fresh _5196_LQC_1099Q_2018_FrVwng by LoadFromBase and flattened by ToFieldData
 * into fields whose names end in "#". FillFormsData groups these lists into pages and appends a
 * slot number to each "#" name. PDFGenerate.Generate applies one group per page. Print then sends
 * the saved files to PDFRender, while PrintToPDF copies a temporary file into a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FireForm;

namespace FireForm
{
    /// <summary>
    /// Only FORMS_PER_PAGE, not this attribute's FormsPerPage, reaches FillFormsData inside this
    /// class.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5196_LQC_1099Q_2018_FrVwng
    {
        /// <summary>
        /// Must equal the embedded manifest resource name exactly, because
        /// GetManifestResourceStream returns null when no resource has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5196_LQC-1099Q-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;
        
        /// <summary>
        /// Converts every form, groups the fields into pages, fills the template and prints through
        /// PDFRender using the two offsets from parameters; nothing is returned.
        /// </summary>
        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            // One inner list per form, kept in the order of forms.
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                // A new instance per form stops values of one record from carrying into the next.
                var output = new _5196_LQC_1099Q_2018_FrVwng();
                output.LoadFromBase(form);

                data.Add(output.ToFieldData());
            }

            // FORMS_PER_PAGE must agree with the attribute.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);

            // The template is read from the assembly that contains this code.
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Load resource from embedded
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The second argument is the draft flag; the third is true only when PrintType is
            // PrePrintedForm.
            var pdfgen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Each group from FillFormsData fills one page, in order.
            foreach (var formData in filledData)
            {
                pdfgen.ApplyDataToPage(formData);
            }

            var files = pdfgen.SaveToFiles();

            // Both offset values from parameters are passed to the renderer unchanged.
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and also writes each one
        /// to the console, so the list can be compared with RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var retVal = new List<string>();

            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                retVal.Add(res);
                Console.WriteLine(res);
            }

            return retVal;
        }

        /// <summary>
        /// Does the same conversion and page filling as Print but returns the PDF. The generator
        /// saves to a temporary file, its bytes are copied into memory and the file is deleted.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var output = new _5196_LQC_1099Q_2018_FrVwng();
                output.LoadFromBase(form);

                data.Add(output.ToFieldData());
            }
            var filledData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Load resource from embedded
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdfgen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var formData in filledData)
            {
                pdfgen.ApplyDataToPage(formData);
            }

            // Path.GetTempFileName creates an empty file with a unique name, which Save then
            // writes to.
            var temp = Path.GetTempFileName();
            pdfgen.Save(temp);

            // All bytes are read before File.Delete, so the returned stream stays usable after the
            // file is gone.
            var memoryStream = new MemoryStream(File.ReadAllBytes(temp));
            // The caller reads from the start of the stream.
            memoryStream.Position = 0;

            File.Delete(temp);

            return memoryStream;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists. Every field name that contains "#" gets
        /// its slot number appended, so "Basis_#" becomes "Basis_#1" in slot 1. Each field is
        /// cloned before its name changes.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<PDFGenerate.FieldData>>();

            // In same-recipient mode each record gets its own page and is repeated once per slot;
            // with 1 slot that is a single copy with "#1" names.
            if (sameRecipientPerPage)
            {
                foreach (var record in data)
                {
                    var pageRecord = new List<PDFGenerate.FieldData>();

                    // Slots are numbered from 1, so suffixes run from 1 to numberOfFormsPerPage.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var formData in record)
                        {
                            var newFormData = formData.Clone();
                            // Names without "#" are added unchanged, once for each slot.
                            if (newFormData.Name.Contains("#"))
                                newFormData.Name += i;

                            pageRecord.Add(newFormData);
                        }
                    }

                    retVal.Add(pageRecord);
                }
            }
            else
            {
                // In packing mode, records fill consecutive slots and a page closes when count
                // reaches numberOfFormsPerPage. With 1, every record closes its own page with "#1"
                // names, so both modes give the same pages.
                int count = 1;
                var pageRecord = new List<PDFGenerate.FieldData>();

                foreach (var record in data)
                {
                    foreach (var formData in record)
                    {
                        var newFormData = formData.Clone();
                        if (newFormData.Name.Contains("#"))
                            newFormData.Name += count;

                        pageRecord.Add(newFormData);
                    }

                    // Setting count to 0 here, followed by the increment below, starts the next
                    // record at slot 1.
                    if (count >= numberOfFormsPerPage)
                    {
                        retVal.Add(pageRecord);

                        count = 0;
                        pageRecord = new List<PDFGenerate.FieldData>();
                    }

                    count++;
                }
                // Keeps a partly filled last page. With one form per page, and when data is empty,
                // pageRecord is empty here, so no page is added.
                if (pageRecord.Count > 0)
                    retVal.Add(pageRecord);
            }

            return retVal;
        }

    }

    /// <summary>
    /// Holds one form record under the template's field names. LoadFromBase must run before
    /// ToFieldData, or every value is still null.
    /// </summary>
    [Serializable]
    internal class _5196_LQC_1099Q_2018_FrVwng
    {
        public string Account_number_ { get; set; }
        public decimal? Basis_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public bool? Designated_beneficiary_ { get; set; }
        public e_1099_QDistribution_from_? Distribution_from_ { get; set; }
        public decimal? Earnings_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TRUSTEES_TIN_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public bool? Trustee_trustee_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_ZIP_code_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public decimal? Fair_market_value_ { get; set; }
        public string Distribution_code_ { get; set; }

        /// <summary>
        /// Builds the field list in a fixed order, with each name ending in "#" for FillFormsData
        /// to number. Null values go into the typed FieldData objects unchanged.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var retVal = new List<PDFGenerate.FieldData>();

            retVal.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            retVal.Add(new PDFGenerate.FieldDataDecimal() { Name = "Basis_#", Value = Basis_ });
            retVal.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            retVal.Add(new PDFGenerate.FieldDataBool() { Name = "Designated_beneficiary_#", Value = Designated_beneficiary_ });
            // A null Distribution_from_ gives "" from Nullable.ToString, and
            // StripLeadingUnderscore leaves that unchanged, so the field is empty. The NoSelection
            // member is also written as empty text.
            if (StripLeadingUnderscore(this.Distribution_from_.ToString()).Equals("NoSelection"))
            {
                retVal.Add(new PDFGenerate.FieldDataString() { Name = "Distribution_from_#", Value = "" });
            }
            else
            {
                retVal.Add(new PDFGenerate.FieldDataString() { Name = "Distribution_from_#", Value = StripLeadingUnderscore(this.Distribution_from_.ToString()) });
            }
            retVal.Add(new PDFGenerate.FieldDataDecimal() { Name = "Earnings_#", Value = Earnings_ });
            retVal.Add(new PDFGenerate.FieldDataDecimal() { Name = "Gross_distribution_#", Value = Gross_distribution_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address1_#", Value = PAYERS_address1_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address2_#", Value = PAYERS_address2_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_TRUSTEES_TIN_#", Value = PAYERS_TRUSTEES_TIN_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            retVal.Add(new PDFGenerate.FieldDataBool() { Name = "Trustee_trustee_#", Value = Trustee_trustee_ });
            retVal.Add(new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_ });
            // The indexes take city, state, ZIP ({3}) and then country code ({2}), so the ZIP is
            // placed ahead of the country.
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_ }) });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ }) });
            
            return retVal;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it, so "_1A" becomes "1A" while
        /// "_A" stays as it is. Strings shorter than two characters are returned unchanged. An enum
        /// member name cannot begin with a digit, so such names carry the prefix.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each property one to one from the interface. No property depends on another, so
        /// the order of the assignments does not matter.
        /// </summary>
        public void LoadFromBase(IForm1099Qualified form)
        {
            VOID_ = form.VOID_;
            CORRECTED_  = form.CORRECTED_;
            PAYERS_Name1_  = form.PAYERS_Name1_;
            PAYERS_Name2_  = form.PAYERS_Name2_;
            Gross_distribution_  = form.Gross_distribution_;
            PAYERS_address1_  = form.PAYERS_address1_;
            PAYERS_address2_  = form.PAYERS_address2_;
            PAYERS_telephone_number_  = form.PAYERS_telephone_number_;
            PAYERS_TRUSTEES_TIN_  = form.PAYERS_TRUSTEES_TIN_;
            RECIPIENTS_TIN_  = form.RECIPIENTS_TIN_;
            Trustee_trustee_  = form.Trustee_trustee_;
            RECIPIENTS_Name1_  = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_  = form.RECIPIENTS_Name2_;
            Distribution_from_  = form.Distribution_from_;
            RECIPIENTS_address1_  = form.RECIPIENTS_address1_;
            RECIPIENTS_address2_  = form.RECIPIENTS_address2_;
            Account_number_  = form.Account_number_;
            Earnings_  = form.Earnings_;
            Basis_  = form.Basis_;
            Designated_beneficiary_  = form.Designated_beneficiary_;
            Select_Payer_  = form.Select_Payer_;
            Select_Recipient_  = form.Select_Recipient_;
            RECIPIENTS_city_  = form.RECIPIENTS_city_;
            RECIPIENTS_state_  = form.RECIPIENTS_state_;
            RECIPIENTS_country_  = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_  = form.RECIPIENTS_ZIP_;
            PAYERS_state_  = form.PAYERS_state_;
            PAYERS_country_code_  = form.PAYERS_country_code_;
            PAYERS_ZIP_code_  = form.PAYERS_ZIP_code_;
            PAYERS_city_  = form.PAYERS_city_;
            Fair_market_value_  = form.Fair_market_value_;
            Distribution_code_  = form.Distribution_code_;
        }

    }
}
