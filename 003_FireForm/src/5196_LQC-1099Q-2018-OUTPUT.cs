/*
 * Fills an embedded PDF template that holds two form copies per page with data from
 * IForm1099Qualified records, then prints the result or returns it as a stream. Each record passes
 * through Form1099QOutput.LoadFromBase and ToFieldData, which produce field names ending in "#".
 * FillFormsData appends 1 or 2 to those names according to the slot a record takes, either pairing
 * consecutive records or repeating one record in both slots. PDFGenerate.Generate applies one
 * group per page. Print hands the saved files to PDFRender, while PrintToPDF copies a temporary
 * file into a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FireForm;

namespace FireForm
{
    /// <summary>
    /// Two forms per page. The attribute and FORMS_PER_PAGE, which both FillFormsData
    /// calls pass, must agree.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5196_LQC_1099Q_2018_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream returns null unless an embedded resource carries exactly this
        /// name.
        /// </summary>
        public const string RESOURCE_NAME = "5196_LQC-1099Q-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;
        
        /// <summary>
        /// Converts the forms, lays them out two slots to a page, fills the template and sends the
        /// saved files to the printer renderer.
        /// </summary>
        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                // A new Form1099QOutput per form keeps records from sharing values.
                var output = new Form1099QOutput();
                output.LoadFromBase(form);

                data.Add(output.ToFieldData());
            }

            // OneRecipientPerPage makes one record fill both slots of its page; any other FormKind
            // packs two different records per page.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Load resource from embedded
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag is passed through, and the last argument is true only for
            // PrintTypeEnum.PrePrintedForm.
            var pdfgen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Pages are filled in the order FillFormsData returns them.
            foreach (var formData in filledData)
            {
                pdfgen.ApplyDataToPage(formData);
            }

            var files = pdfgen.SaveToFiles();

            // The renderer receives the saved files plus both offsets exactly as given in
            // parameters.
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Collects every manifest resource name of this assembly and echoes each to the console,
        /// which shows whether RESOURCE_NAME is present.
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
        /// Follows the same steps as Print up to filling, then saves to a temporary file and
        /// returns its bytes in a MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var output = new Form1099QOutput();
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

            // The generator writes into the unique empty file that Path.GetTempFileName creates.
            var temp = Path.GetTempFileName();
            pdfgen.Save(temp);

            // The copy is made before the file is deleted, so the stream does not depend on the
            // file.
            var memoryStream = new MemoryStream(File.ReadAllBytes(temp));
            // Leaves the stream ready to be read from its first byte.
            memoryStream.Position = 0;

            File.Delete(temp);

            return memoryStream;
        }

        /// <summary>
        /// Splits the per-form field lists into page lists and appends a slot number to every name
        /// containing "#". With two slots, "VOID_#" becomes "VOID_#1" or "VOID_#2". Fields are
        /// cloned before renaming.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var record in data)
                {
                    var pageRecord = new List<PDFGenerate.FieldData>();

                    // For each record this adds its whole field list twice: first with "#1" names,
                    // then with "#2" names.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var formData in record)
                        {
                            var newFormData = formData.Clone();
                            // Fields whose names lack "#" appear once for each slot, with the same
                            // name each time.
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
                // Traces with three records: r1 takes slot 1 and count becomes 2. r2 takes slot 2,
                // which closes page one, and count resets to 1. r3 takes slot 1 and is still open
                // when the loop ends.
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

                    // The page closes once the last slot is filled; count goes to 0 here and back
                    // to 1 below.
                    if (count >= numberOfFormsPerPage)
                    {
                        retVal.Add(pageRecord);

                        count = 0;
                        pageRecord = new List<PDFGenerate.FieldData>();
                    }

                    count++;
                }
                // With an odd number of records, the last page holds only "#1" fields, and slot 2
                // receives no data. An empty data list leaves pageRecord empty, so no page is
                // added.
                if (pageRecord.Count > 0)
                    retVal.Add(pageRecord);
            }

            return retVal;
        }

    }

    /// <summary>
    /// Holds one record under the template's field names. LoadFromBase must run first, or
    /// ToFieldData emits only nulls and empty text.
    /// </summary>
    [Serializable]
    internal class Form1099QOutput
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
        /// Produces the fields in a fixed order, all named with a trailing "#". Null values are
        /// passed into the FieldData objects unchanged.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var retVal = new List<PDFGenerate.FieldData>();

            retVal.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            retVal.Add(new PDFGenerate.FieldDataDecimal() { Name = "Basis_#", Value = Basis_ });
            retVal.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            retVal.Add(new PDFGenerate.FieldDataBool() { Name = "Designated_beneficiary_#", Value = Designated_beneficiary_ });
            // Nullable.ToString returns "" when Distribution_from_ is null, and that reaches the
            // else branch, so the field is empty text. The NoSelection member is also sent as
            // empty text.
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
            // The format takes array items 0, 1, 3 and 2, so it writes city, state, ZIP and then
            // the country code.
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_ }) });
            retVal.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ }) });
            
            return retVal;
        }

        /// <summary>
        /// Strips the underscore only before a digit: "_2B" becomes "2B", while "_B" and
        /// one-character strings come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Performs a one-to-one copy from the interface. Each assignment is independent, so
        /// reordering them changes nothing.
        /// </summary>
        public void LoadFromBase(IForm1099Qualified form)
        {
            Distribution_from_  = form.Distribution_from_;
            VOID_  = form.VOID_;
            CORRECTED_  = form.CORRECTED_;
            PAYERS_Name1_  = form.PAYERS_Name1_;
            PAYERS_Name2_  = form.PAYERS_Name2_;
            Gross_distribution_  = form.Gross_distribution_;
            PAYERS_telephone_number_  = form.PAYERS_telephone_number_;
            Earnings_  = form.Earnings_;
            PAYERS_TRUSTEES_TIN_  = form.PAYERS_TRUSTEES_TIN_;
            RECIPIENTS_TIN_  = form.RECIPIENTS_TIN_;
            Basis_  = form.Basis_;
            Trustee_trustee_  = form.Trustee_trustee_;
            RECIPIENTS_Name1_  = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_  = form.RECIPIENTS_Name2_;
            Designated_beneficiary_  = form.Designated_beneficiary_;
            Account_number_  = form.Account_number_;
            PAYERS_address1_  = form.PAYERS_address1_;
            PAYERS_address2_  = form.PAYERS_address2_;
            RECIPIENTS_address1_  = form.RECIPIENTS_address1_;
            RECIPIENTS_address2_  = form.RECIPIENTS_address2_;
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
