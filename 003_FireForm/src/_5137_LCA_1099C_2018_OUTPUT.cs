/*
 * Turns a list of I1099CForm records into pages of the embedded template
 * "5137_LCA-1099C-2018-OUTPUT.pdf", which holds three form slots per page. Each record is copied
 * into a _5137_LCA_1099C_2018_OUTPUT, whose ToFieldData merges city, state, ZIP and country into
 * one line for each party. FillFormsData then splits the flattened lists into pages, appending
 * slot numbers 1 to 3 to each "#" name. Print sends the generated files to Render, and PrintToPDF
 * returns the generated PDF as a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values for this template. The separate city, state, country and ZIP
    /// properties are kept so ToFieldData can join them into a single address line for each party.
    /// </summary>
    [Serializable]
    internal class _5137_LCA_1099C_2018_OUTPUT
    {
        public string Account_number_ { get; set; }
        
        public decimal? Amount_debt_discharged_ { get; set; }
        
        public bool? CORRECTED_ { get; set; }
        
        public string CREDITORS_address1_ { get; set; }
        
        public string CREDITORS_address2_ { get; set; }
        
        /// <summary>
        /// Not set by LoadFromBase and not read by ToFieldData; the field of that name is built
        /// from the four separate properties.
        /// </summary>
        public string CREDITORS_city_state_country_zip_ { get; set; }
        
        public string CREDITORS_federal_ID_no_ { get; set; }
        
        public string CREDITORS_Name1_ { get; set; }
        
        public string CREDITORS_Name2_ { get; set; }
        
        public string CREDITORS_telephone_number_ { get; set; }
        
        public DateTime? Date_identifiable_ { get; set; }
        
        public string Debt_description1_ { get; set; }
        
        public bool? Debtor_liable_ { get; set; }
        
        public string DEBTORS_Address_ { get; set; }
        
        public string DEBTORS_city_state_country_zip_ { get; set; }
        
        public string DEBTORS_Name1_ { get; set; }
        
        public string DEBTORS_Name2_ { get; set; }
        
        public string DEBTORS_TIN_ { get; set; }
        
        public decimal? Fair_market_value_ { get; set; }
        
        public string Identifiable_event_code_ { get; set; }
        
        public decimal? Interest_included_ { get; set; }
        
        public bool? VOID_ { get; set; }


        /// <summary>
        /// The creditor city, state, country code and ZIP filled in by LoadFromBase and read only
        /// by the combined address entry in ToFieldData.
        /// </summary>
        public string CREDITORS_city_ { get; set; }

        public string CREDITORS_state_ { get; set; }

        public string CREDITORS_country_code_ { get; set; }
        public string CREDITORS_ZIP_code_ { get; set; }

        /// <summary>
        /// Debtor counterparts of the values above, used in the same way for the debtor address
        /// line.
        /// </summary>
        public string DEBTORS_city_ { get; set; }

        public string DEBTORS_state_ { get; set; }

        public string DEBTORS_country_ { get; set; }

        public string DEBTORS_ZIP_ { get; set; }
        
        public string Select_Payer_Creditor_ { get; set; }
        
        public string Select_Recipient_Debtor_ { get; set; }

        /// <summary>
        /// Emits one typed entry per printed field, each named with a trailing "#" for
        /// FillFormsData to number. City, state, country and ZIP appear only as the two combined
        /// entries at the end, not as separate fields.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The format pattern places placeholder 3 (ZIP) before placeholder 2 (country). If
            // Extension.Format fills placeholders by index, "Springfield", "IL", "US", "62701"
            // becomes "Springfield, IL 62701 US".
            return new List<FieldData>
            {
                new FieldDataString {Name = "Account_number_#", Value = Account_number_},
                new FieldDataDecimal {Name = "Amount_debt_discharged_#", Value = Amount_debt_discharged_},
                new FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                new FieldDataString {Name = "CREDITORS_address1_#", Value = CREDITORS_address1_},
                new FieldDataString {Name = "CREDITORS_address2_#", Value = CREDITORS_address2_},
                new FieldDataString {Name = "CREDITORS_federal_ID_no_#", Value = CREDITORS_federal_ID_no_},
                new FieldDataString {Name = "CREDITORS_Name1_#", Value = CREDITORS_Name1_},
                new FieldDataString {Name = "CREDITORS_Name2_#", Value = CREDITORS_Name2_},
                new FieldDataString {Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_},
                new FieldDataDate {Name = "Date_identifiable_#", Value = Date_identifiable_},
                new FieldDataString {Name = "Debt_description1_#", Value = Debt_description1_},
                new FieldDataBool {Name = "Debtor_liable_#", Value = Debtor_liable_},
                new FieldDataString {Name = "DEBTORS_Address_#", Value = DEBTORS_Address_},
                new FieldDataString {Name = "DEBTORS_Name1_#", Value = DEBTORS_Name1_},
                new FieldDataString {Name = "DEBTORS_Name2_#", Value = DEBTORS_Name2_},
                new FieldDataString {Name = "DEBTORS_TIN_#", Value = DEBTORS_TIN_},
                new FieldDataDecimal {Name = "Fair_market_value_#", Value = Fair_market_value_},
                new FieldDataString {Name = "Identifiable_event_code_#", Value = Identifiable_event_code_},
                new FieldDataDecimal {Name = "Interest_included_#", Value = Interest_included_},
                new FieldDataBool {Name = "VOID_#", Value = VOID_},
                new FieldDataString {Name = "CREDITORS_city_state_country_zip_#", 
                    Value = Extension.Format("{0}, {1} {3} {2}", new object[] {CREDITORS_city_, CREDITORS_state_, CREDITORS_country_code_, CREDITORS_ZIP_code_})},
                new FieldDataString {Name = "DEBTORS_city_state_country_zip_#", 
                    Value = Extension.Format("{0}, {1} {3} {2}", new object[] {DEBTORS_city_, DEBTORS_state_, DEBTORS_country_, DEBTORS_ZIP_})},
            };
        }
        
        /// <summary>
        /// Copies each needed property from the interface; the assignments do not depend on each
        /// other. The form must be non-null.
        /// </summary>
        public void LoadFromBase(I1099CForm form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            CREDITORS_Name1_ = form.CREDITORS_Name1_;
            CREDITORS_Name2_ = form.CREDITORS_Name2_;

            Date_identifiable_ = form.Date_identifiable_;
            CREDITORS_address1_ = form.CREDITORS_address1_;
            CREDITORS_address2_ = form.CREDITORS_address2_;
            Amount_debt_discharged_ = form.Amount_debt_discharged_;
            CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            Interest_included_ = form.Interest_included_;
            CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
            DEBTORS_TIN_ = form.DEBTORS_TIN_;
            DEBTORS_Name1_ = form.DEBTORS_Name1_;
            DEBTORS_Name2_ = form.DEBTORS_Name2_;
            Debt_description1_ = form.Debt_description1_;
            DEBTORS_Address_ = form.DEBTORS_Address_;
            Debtor_liable_ = form.Debtor_liable_;
            Account_number_ = form.Account_number_;
            Identifiable_event_code_ = form.Identifiable_event_code_;
            Fair_market_value_ = form.Fair_market_value_;


            CREDITORS_city_ = form.CREDITORS_city_;
            CREDITORS_state_ = form.CREDITORS_state_;
            CREDITORS_country_code_ = form.CREDITORS_country_code_;
            CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;

            DEBTORS_city_ = form.DEBTORS_city_;
            DEBTORS_state_ = form.DEBTORS_state_;
            DEBTORS_country_ = form.DEBTORS_country_;
            DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
            Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
        }
    }
    /// <summary>
    /// Year and page capacity for this variation; FormsPerPage reuses FORMS_PER_PAGE, so it is
    /// always 3 here.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5137_LCA_1099C_2018_OUTPUT
    {
        /// <summary>
        /// Must equal an embedded manifest resource name; otherwise GetManifestResourceStream
        /// returns null and that null reaches Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5137_LCA-1099C-2018-OUTPUT.pdf";
        /// <summary>
        /// Three slots per page, which is why names are numbered 1 to 3 and why packed mode can
        /// leave a last page partly filled.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        /// <summary>
        /// Flattens every form, pages the data, fills the template and hands the paths from
        /// SaveToFiles to Render together with the pre-printed offsets.
        /// </summary>
        public void Print(List<I1099CForm> forms, PrintParameters parameters)
        {
            var parameterList = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var fieldDataForm = new _5137_LCA_1099C_2018_OUTPUT();
                fieldDataForm.LoadFromBase(form);
                parameterList.Add(fieldDataForm.ToFieldData());
            }
            // With OneRecipientPerPage, each record fills all three slots of its own page;
            // otherwise records share pages three at a time.
            var multipliedParametersList =
                FillFormsData(parameterList, Print_5137_LCA_1099C_2018_OUTPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The third argument is true only when PrintType is PrePrintedForm.
                var pdfGenerate = 
                    new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var dataList in multipliedParametersList)
                {
                    pdfGenerate.ApplyDataToPage(dataList);
                }
                var paths = pdfGenerate.SaveToFiles();

                var printer = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printer.PrintPdf();
            }
            
        }

        /// <summary>
        /// Lists the manifest resource names of this class's assembly and echoes each one to the
        /// console; useful for checking RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                res.Add(resource);
                Console.WriteLine(resource);
            }

            return res;
        }
        
        /// <summary>
        /// Same paging and filling as Print, but the result is returned as a stream positioned at
        /// 0, which the caller owns and must dispose.
        /// </summary>
        public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters)
        {
            var parameterList = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var fieldDataForm = new _5137_LCA_1099C_2018_OUTPUT();
                fieldDataForm.LoadFromBase(form);
                parameterList.Add(fieldDataForm.ToFieldData());
            }
            var multipliedParametersList =
                FillFormsData(parameterList, Print_5137_LCA_1099C_2018_OUTPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate =
                    new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var dataList in multipliedParametersList)
                {
                    pdfGenerate.ApplyDataToPage(dataList);
                }

                // The PDF passes through a temporary file. Its bytes are loaded into memory and
                // the file is deleted before returning, so the stream does not depend on the file.
                var tempPath = Path.GetTempFileName();
                pdfGenerate.Save(tempPath);
                var tempStream = new MemoryStream(File.ReadAllBytes(tempPath));
                tempStream.Position = 0;
                File.Delete(tempPath);
                    
                return tempStream;
            }
        }

        /// <summary>
        /// Regroups per-record field lists into per-page lists. In both modes the record order is
        /// kept, and a "#" name gets its slot number appended.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var returnParams = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var origRecord in data)
                {
                    var newForms = new List<FieldData>();
                    // In same-recipient mode one record becomes one page holding three copies,
                    // with names ending "#1", "#2" and "#3".
                    for (var currOffset = 1; currOffset <= numberOfFormsPerPage; currOffset++)
                    {
                        foreach (var origData in origRecord)
                        {
                            // Renaming works on the Clone result, leaving origData's name intact
                            // for the next slot.
                            var newData = origData.Clone();
                            if (newData.Name.Contains("#"))
                            {
                                newData.Name = $"{newData.Name}{currOffset}";
                            }
                            newForms.Add(newData);
                        }
                    }
                    returnParams.Add(newForms);
                }
            }
            else
            {
                // Slot counter for packed mode, cycling 1, 2, 3, 1, 2, 3 and so on.
                var offset = 1;

                var newForms = new List<FieldData>();
                foreach (var origRecord in data)
                {
                    foreach (var origData in origRecord)
                    {
                        var newData = origData.Clone();
                        if (newData.Name.Contains("#"))
                        {
                            newData.Name = $"{newData.Name}{offset}";
                        }
                        newForms.Add(newData);
                    }

                    // Five records A to E give A#1, B#2, C#3, and the page closes. D#1 and E#2 are
                    // then left for the final partial page.
                    if (offset >= numberOfFormsPerPage)
                    {
                        returnParams.Add(newForms);
                        // Reset to 0 so the increment below makes the next record's slot 1.
                        offset = 0;
                        newForms = new List<FieldData>();
                    }
                    offset += 1;
                }

                // Adds the last page only if records remain. Six records fill exactly two pages
                // and leave nothing here.
                if (newForms.Count > 0)
                {
                    returnParams.Add(newForms);
                }
            }

            return returnParams;
        }
    }
}
