/*
 * Prints or exports 2018 1099-Q input forms from a PDF template embedded in the assembly. Each
 * IForm1099Qualified record is copied into a Form1099QInputData. That object lists every property
 * as a FieldData entry whose name ends in "#". FillFormsData groups those lists into pages and
 * appends a copy number to each "#" name, so that names line up with numbered fields on the
 * template. Print then pushes the pages through PDFGenerate and sends the saved files to PDFRender
 * for printing. PrintToPDF instead saves to a temporary file and returns the bytes as an in-memory
 * stream. Each call builds its own generator, and no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using System.Reflection;
using System.IO;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Input-side counterpart of the output data class. Here every property, including the
    /// selection fields, distribution code, fair market value and each separate address part,
    /// becomes its own form field.
    /// </summary>
    [System.Serializable]
    class Form1099QInputData
    {
        public string Account_number_ { get; set; }
        public decimal? Basis_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public bool? Designated_beneficiary_ { get; set; }
        public string Distribution_code_ { get; set; }
        public e_1099_QDistribution_from_? Distribution_from_ { get; set; }
        public decimal? Earnings_ { get; set; }
        public decimal? Fair_market_value_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TRUSTEES_TIN_ { get; set; }
        public string PAYERS_ZIP_code_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public bool? Trustee_trustee_ { get; set; }
        public bool? VOID_ { get; set; }


        //Converting to the object to be printed on the form
        public List<FieldData> ToFieldData()
        {
            // Entries are added in property-name order, and every name ends in "#" so that
            // FillFormsData can append a copy index.
            List<FieldData> fields = new List<FieldData>();
            fields.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            fields.Add(new FieldDataDecimal { Name = "Basis_#", Value = Basis_ });
            fields.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            fields.Add(new FieldDataBool { Name = "Designated_beneficiary_#", Value = Designated_beneficiary_ });
            // Distribution_code_ is written as its own field here.
            fields.Add(new FieldDataString { Name = "Distribution_code_#", Value = Distribution_code_ });

            // A null Distribution_from_ gives an empty ToString result. That result is neither
            // "NoSelection" nor changed by StripLeadingUnderscore, so either way the field is
            // blank.
            if (StripLeadingUnderscore(Distribution_from_.ToString()).Equals("NoSelection"))
            {
                fields.Add(new FieldDataString { Name = "Distribution_from_#", Value = "" });
            }
            else
            {
                // Any other member is printed by name, minus the leading underscore that lets
                // digit-first names be declared.
                fields.Add(new FieldDataString { Name = "Distribution_from_#", Value = StripLeadingUnderscore(Distribution_from_.ToString()) });

            }

            fields.Add(new FieldDataDecimal { Name = "Earnings_#", Value = Earnings_ });
            fields.Add(new FieldDataDecimal { Name = "Fair_market_value_#", Value = Fair_market_value_ });
            fields.Add(new FieldDataDecimal { Name = "Gross_distribution_#", Value = Gross_distribution_ });
            fields.Add(new FieldDataString { Name = "PAYERS_address1_#", Value = PAYERS_address1_ });
            fields.Add(new FieldDataString { Name = "PAYERS_address2_#", Value = PAYERS_address2_ });
            fields.Add(new FieldDataString { Name = "PAYERS_city_#", Value = PAYERS_city_ });
            fields.Add(new FieldDataString { Name = "PAYERS_country_code_#", Value = PAYERS_country_code_ });
            fields.Add(new FieldDataString { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ });
            fields.Add(new FieldDataString { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ });
            fields.Add(new FieldDataString { Name = "PAYERS_state_#", Value = PAYERS_state_ });
            fields.Add(new FieldDataString { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
            fields.Add(new FieldDataString { Name = "PAYERS_TRUSTEES_TIN_#", Value = PAYERS_TRUSTEES_TIN_ });
            fields.Add(new FieldDataString { Name = "PAYERS_ZIP_code_#", Value = PAYERS_ZIP_code_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_country_#", Value = RECIPIENTS_country_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            fields.Add(new FieldDataString { Name = "RECIPIENTS_ZIP_#", Value = RECIPIENTS_ZIP_ });
            // The payer and recipient selection values are printed as fields in this variant.
            fields.Add(new FieldDataString { Name = "Select_Payer_#", Value = Select_Payer_ });
            fields.Add(new FieldDataString { Name = "Select_Recipient_#", Value = Select_Recipient_ });
            fields.Add(new FieldDataBool { Name = "Trustee_trustee_#", Value = Trustee_trustee_ });
            fields.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ });

            return fields;
        }

        /// <summary>
        /// Drops the single leading underscore only when a digit follows it. For example, "_2x"
        /// becomes "2x", while "_Abc" and "" come back unchanged.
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
        /// Copies each interface property into this object, so that ToFieldData reads only local
        /// state.
        /// </summary>
        public void LoadFromBase(IForm1099Qualified form)
        {
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.VOID_ = form.VOID_;
            this.Account_number_ = form.Account_number_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Earnings_ = form.Earnings_;
            this.Basis_ = form.Basis_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Trustee_trustee_ = form.Trustee_trustee_;
            this.Designated_beneficiary_ = form.Designated_beneficiary_;
            this.Distribution_from_ = form.Distribution_from_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_code_ = form.PAYERS_country_code_;
            this.PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.PAYERS_address2_ = form.PAYERS_address2_;
            this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            this.Fair_market_value_ = form.Fair_market_value_;
            this.Distribution_code_ = form.Distribution_code_;
        }
    }

    #region Print for 2018 - Input
    /// <summary>
    /// Print layout for the 2018 input template. FormsPerPage in the attribute matches the
    /// FORMS_PER_PAGE constant used for paging.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5194_LQA_1099Q_2018_INPUT
    {
        /// <summary>
        /// Manifest resource name passed straight to GetManifestResourceStream, which returns null
        /// when no embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5194_LQA-1099Q-2018-INPUT.pdf";
        /// <summary>
        /// Number of form copies on one template page. FillFormsData appends suffixes from 1 up to
        /// this value, so a value of 1 turns "VOID_#" into "VOID_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts every record to field data, groups the data into pages, fills the template and
        /// sends the result to the printer. An empty list yields no pages, so no page is filled.
        /// </summary>
        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formToPrint = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var convertedForm = new Form1099QInputData();
                convertedForm.LoadFromBase(item);
                formToPrint.Add(convertedForm.ToFieldData());
            }

            // OneRecipientPerPage selects the mode in which each record gets its own page, with
            // its fields repeated for every copy slot.
            var filledForms = FillFormsData(formToPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();

            var resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);

            // The draft flag and whether the output targets pre-printed paper go to the generator
            // before any page is filled.
            PDFGenerate.Generate generator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Each inner list becomes one page, in the order FillFormsData produced.
            foreach (var item in filledForms)
            {
                generator.ApplyDataToPage(item);
            }

            // The saved files go to the renderer together with the pre-printed offsets, which
            // adjust placement on paper that already carries the form.
            var resultFiles = generator.SaveToFiles();

            PDFRender.Render render = new PDFRender.Render(resultFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

            render.PrintPdf();

        }

        /// <summary>
        /// Use to get full names of resources in the FireForm assemblly
        /// In this case this would be full file tree path of the desired file
        /// Input this parameter to Print function to locate the resource
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> result = new List<string>();
            // The full names include the folder path, which is why RESOURCE_NAME must match one of
            // them exactly.
            var resources = GetType().Assembly.GetManifestResourceNames();

            foreach (var item in resources)
            {
                result.Add(item);
                // Each name is also written to the console while the list is built.
                Console.WriteLine(item);
            }
            return result;
        }

        /// <summary>
        /// Follows the same steps as Print up to filling the pages, but returns the PDF as a stream
        /// instead of printing it. The caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formToPrint = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var convertedForm = new Form1099QInputData();
                convertedForm.LoadFromBase(item);
                formToPrint.Add(convertedForm.ToFieldData());
            }

            var filledForms = FillFormsData(formToPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();

            var resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var item in filledForms)
            {
                generator.ApplyDataToPage(item);
            }



            // Path.GetTempFileName creates an empty file with a unique name. generator.Save then
            // writes the finished PDF into that file.
            var tempFileName = Path.GetTempFileName();

            generator.Save(tempFileName);

            //Read all bytes from the pdf
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFileName));
            // The caller receives the stream positioned at its start, ready to be read or copied.
            ms.Position = 0;

            //Delete temp file
            File.Delete(tempFileName);

            // The temporary file has already been deleted, and the stream holds its full contents
            // in memory.
            return ms;


        }


        /// <summary>
        /// Groups per-record field lists into page lists and appends a copy number to each field
        /// name that contains "#". In the same-recipient mode, each record fills a whole page, with
        /// its fields repeated once for each slot. In the other mode, consecutive records fill
        /// slots 1 to numberOfFormsPerPage, and then a new page begins. Names without "#" are
        /// passed through unchanged.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            //The recipient for each pages is the same
            if (sameRecipientPerPage)
            {
                // One page per record. With numberOfFormsPerPage set to 3, every field appears
                // three times on that page, named with "#1", "#2" and "#3".
                foreach (var item in data)
                {
                    List<FieldData> pageFormData = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            // The suffix is set on the object returned by Clone, so each slot gets
                            // its own entry.
                            FieldData copyField = field.Clone();

                            if (copyField.Name.Contains("#"))
                            {
                                copyField.Name = $"{copyField.Name}{i}";
                            }

                            pageFormData.Add(copyField);
                        }
                    }

                    result.Add(pageFormData);
                }
            }
            else
            {
                //Different recipients on every single copy
                int fieldCount = 1;
                // fieldCount is the slot number given to the current record on the page being
                // built.
                List<FieldData> pageFormData = new List<FieldData>();

                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        FieldData copyField = field.Clone();

                        if (copyField.Name.Contains("#"))
                        {
                            copyField.Name = $"{copyField.Name}{fieldCount}";
                        }

                        pageFormData.Add(copyField);
                    }

                    // A page is closed once its last slot is filled. With 2 slots and 3 records,
                    // records one and two become "#1" and "#2" on page one, and record three
                    // becomes "#1" on page two.
                    if (fieldCount >= numberOfFormsPerPage)
                    {
                        result.Add(pageFormData);
                        // The counter is reset to 0 because the increment below runs at once and
                        // brings it back to 1 for the next page.
                        fieldCount = 0;
                        pageFormData = new List<FieldData>();
                    }

                    fieldCount++;
                }

                // Adds a partly filled last page, and does nothing when the records divided
                // exactly into full pages or the input was empty.
                if (pageFormData.Count > 0)
                {
                    result.Add(pageFormData);
                }
            }

            return result;

        }
    }
    #endregion
}
