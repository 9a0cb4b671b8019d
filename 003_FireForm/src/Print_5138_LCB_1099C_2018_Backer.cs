/*
 * Turns a batch of I1099CForm records into filled pages of an embedded PDF template. LoadFromBase
 * copies each record into the internal holder class, ToFieldData turns the holder into a FieldData
 * list, and FillFormsData regroups the lists into one list per page, numbering field names that
 * contain '#'. Print and PrintToPDF follow the same path up to the Generate step. Print then saves
 * the pages to files and passes them to Render, while PrintToPDF returns the saved PDF as an
 * in-memory stream. With FORMS_PER_PAGE at 0, each recipient becomes its own page list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;
namespace FireForm {
    
    /// <summary>
    /// Holds one record's values and is filled only by LoadFromBase; the nullable bool, decimal and
    /// DateTime properties let an absent value stay null instead of becoming false, zero or a
    /// default date.
    /// </summary>
    [Serializable]
    internal class _5138_LCB_1099C_2018_Backer {
        public bool? VOID_ {
            get;
            set;
        }
        
        public bool? CORRECTED_ {
            get;
            set;
        }
        
        public string CREDITORS_Name1_ {
            get;
            set;
        }
        
        public DateTime? Date_identifiable_ {
            get;
            set;
        }
        
        public string CREDITORS_address1_ {
            get;
            set;
        }
        
        public decimal? Amount_debt_discharged_ {
            get;
            set;
        }
        
        public string CREDITORS_address2_ {
            get;
            set;
        }
        
        public string CREDITORS_city_ {
            get;
            set;
        }
        
        public string CREDITORS_state_ {
            get;
            set;
        }
        
        public string CREDITORS_country_code_ {
            get;
            set;
        }
        
        public string CREDITORS_ZIP_code_ {
            get;
            set;
        }
        
        public string CREDITORS_telephone_number_ {
            get;
            set;
        }
        
        public string CREDITORS_federal_ID_no_ {
            get;
            set;
        }
        
        public string DEBTORS_TIN_ {
            get;
            set;
        }
        
        public string Debt_description1_ {
            get;
            set;
        }
        
        public string DEBTORS_Name1_ {
            get;
            set;
        }
        
        public string DEBTORS_Name2_ {
            get;
            set;
        }
        
        public string DEBTORS_Address_ {
            get;
            set;
        }
        
        public string DEBTORS_city_ {
            get;
            set;
        }
        
        public string DEBTORS_state_ {
            get;
            set;
        }
        
        public string DEBTORS_country_ {
            get;
            set;
        }
        
        public string DEBTORS_ZIP_ {
            get;
            set;
        }
        
        public string Account_number_ {
            get;
            set;
        }
        
        public bool? Debtor_liable_ {
            get;
            set;
        }
        
        public string Identifiable_event_code_ {
            get;
            set;
        }
        
        public decimal? Fair_market_value_ {
            get;
            set;
        }
        
        public string Select_Payer_Creditor_ {
            get;
            set;
        }
        
        public string Select_Recipient_Debtor_ {
            get;
            set;
        }
        
        public decimal? Interest_included_ {
            get;
            set;
        }
        
        public string CREDITORS_Name2_ {
            get;
            set;
        }
        
        public List<FieldData> ToFieldData() {
            List<FieldData> data = new List<FieldData>();
            return data;
        }
        
        private string StripLeadingUnderscore(string value) {
            if (((value.Length >= 2) 
                        && ((value[0] == '_') 
                        && char.IsDigit(value[1])))) {
                return value.Substring(1);
            }
            return value;
        }
        
        /// <summary>
        /// Copies every property from the form by plain assignment, with no trimming, checks or
        /// conversion, so nulls and empty strings pass through unchanged; a null form throws on the
        /// first read.
        /// </summary>
        public void LoadFromBase(I1099CForm form) {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.CREDITORS_Name1_ = form.CREDITORS_Name1_;
            this.Date_identifiable_ = form.Date_identifiable_;
            this.CREDITORS_address1_ = form.CREDITORS_address1_;
            this.Amount_debt_discharged_ = form.Amount_debt_discharged_;
            this.CREDITORS_address2_ = form.CREDITORS_address2_;
            this.CREDITORS_city_ = form.CREDITORS_city_;
            this.CREDITORS_state_ = form.CREDITORS_state_;
            this.CREDITORS_country_code_ = form.CREDITORS_country_code_;
            this.CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;
            this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            this.CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
            this.DEBTORS_TIN_ = form.DEBTORS_TIN_;
            this.Debt_description1_ = form.Debt_description1_;
            this.DEBTORS_Name1_ = form.DEBTORS_Name1_;
            this.DEBTORS_Name2_ = form.DEBTORS_Name2_;
            this.DEBTORS_Address_ = form.DEBTORS_Address_;
            this.DEBTORS_city_ = form.DEBTORS_city_;
            this.DEBTORS_state_ = form.DEBTORS_state_;
            this.DEBTORS_country_ = form.DEBTORS_country_;
            this.DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
            this.Account_number_ = form.Account_number_;
            this.Debtor_liable_ = form.Debtor_liable_;
            this.Identifiable_event_code_ = form.Identifiable_event_code_;
            this.Fair_market_value_ = form.Fair_market_value_;
            this.Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            this.Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
            this.Interest_included_ = form.Interest_included_;
            this.CREDITORS_Name2_ = form.CREDITORS_Name2_;
        }
    }
    
    /// <summary>
    /// FormsPerPage here repeats FORMS_PER_PAGE, but the paging code below reads only the constant,
    /// so the two have to be changed together.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage=0)]
    public class Print_5138_LCB_1099C_2018_Backer {
        
        /// <summary>
        /// GetManifestResourceStream is called with exactly this string and returns null when the
        /// assembly holds no resource of that name; GetListOfResources shows the names that do
        /// exist.
        /// </summary>
        public const string RESOURCE_NAME = "5138_LCB-1099C-2018-Backer.pdf";
        
        public const int FORMS_PER_PAGE = 0;
        
        /// <summary>
        /// Records are converted first, then paged, then applied page by page to one Generate
        /// instance, and only after the last page are the files saved and handed to Render.
        /// </summary>
        public void Print(List<I1099CForm> forms, PrintParameters parameters) {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1099CForm form in forms) {
                _5138_LCB_1099C_2018_Backer form_5138_LCB_1099C_2018_Backer = new _5138_LCB_1099C_2018_Backer();
                form_5138_LCB_1099C_2018_Backer.LoadFromBase(form);
                data.Add(form_5138_LCB_1099C_2018_Backer.ToFieldData());
            }
            // OneRecipientPerPage picks the branch of FillFormsData that gives each recipient a
            // page of its own; any other FormKind packs consecutive recipients together.
            List<List<FieldData>> formsData = this.FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag comes straight from the parameters; the third argument is true only
            // when PrintType is PrePrintedForm.
            Generate pdfGenerator = new Generate(pdfTemplate, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (List<FieldData> fieldData in formsData) {
                pdfGenerator.ApplyDataToPage(fieldData);
            }
            List<string> pdfFiles = pdfGenerator.SaveToFiles();
            Render pdfRender = new Render(pdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            pdfRender.PrintPdf();
        }
        
        /// <summary>
        /// Lists every manifest resource name of the assembly holding this class and also writes
        /// each one to the console, which is a way to check RESOURCE_NAME against the real names.
        /// </summary>
        public List<string> GetListOfResources() {
            List<string> names = new List<string>();
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string input in resources) {
                names.Add(input);
                Console.WriteLine(input);
            }
            return names;
        }
        
        /// <summary>
        /// Uses the same record-to-page path as Print, but instead of printing it returns the
        /// finished PDF as a MemoryStream the caller owns.
        /// </summary>
        public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters) {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1099CForm form in forms) {
                _5138_LCB_1099C_2018_Backer form_5138_LCB_1099C_2018_Backer = new _5138_LCB_1099C_2018_Backer();
                form_5138_LCB_1099C_2018_Backer.LoadFromBase(form);
                data.Add(form_5138_LCB_1099C_2018_Backer.ToFieldData());
            }
            List<List<FieldData>> formsData = this.FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdfGenerator = new Generate(pdfTemplate, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (List<FieldData> fieldData in formsData) {
                pdfGenerator.ApplyDataToPage(fieldData);
            }
            // GetTempFileName creates an empty file on disk; Save writes the PDF there, the bytes
            // are read into memory, and the file is deleted before returning, so the stream does
            // not depend on the file.
            string tmpfile = Path.GetTempFileName();
            pdfGenerator.Save(tmpfile);
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(tmpfile));
            // Puts the stream at its start so the caller reads the PDF from the first byte.
            ms.Position = 0;
            File.Delete(tmpfile);
            return ms;
        }
        
        /// <summary>
        /// Regroups per-recipient field lists into per-page lists, appending a slot number to every
        /// field name that contains '#'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage) {
                foreach (List<FieldData> recipient in data) {
                    List<FieldData> newFormData = new List<FieldData>();
                    // Repeats the recipient's fields once per slot with suffixes 1 to
                    // numberOfFormsPerPage; with 2 slots, DEBTORS_TIN_# appears as DEBTORS_TIN_#1
                    // and DEBTORS_TIN_#2, and at 0 the loop never runs and the page list stays
                    // empty.
                    for (int formOffset = 1; (formOffset <= numberOfFormsPerPage); formOffset++) {
                        foreach (FieldData variable in recipient) {
                            FieldData variableData = variable.Clone();
                            // Names without '#' get no suffix, so in this mode they are added once
                            // per slot under the same name.
                            if (variableData.Name.Contains("#")) {
                                variableData.Name = (variableData.Name + formOffset.ToString());
                            }
                            newFormData.Add(variableData);
                        }
                    }
                    result.Add(newFormData);
                }
            }
            else {
                // recipientOffset is the slot the next recipient takes on the page being built,
                // starting at 1.
                int recipientOffset = 1;
                List<FieldData> newFormData = new List<FieldData>();
                foreach (List<FieldData> recipient in data) {
                    foreach (FieldData variable in recipient) {
                        FieldData variableData = variable.Clone();
                        if (variableData.Name.Contains("#")) {
                            variableData.Name = (variableData.Name + recipientOffset.ToString());
                        }
                        newFormData.Add(variableData);
                    }
                    // Closes the page once the slot reaches the page size; at 0 the test is true
                    // for the first recipient, so every recipient gets its own page with suffix 1.
                    if ((recipientOffset >= numberOfFormsPerPage)) {
                        result.Add(newFormData);
                        // Set to 0 rather than 1 because the increment below runs straight after
                        // and brings it to 1 for the next page.
                        recipientOffset = 0;
                        newFormData = new List<FieldData>();
                    }
                    recipientOffset++;
                }
                // Adds a last, partly filled page; with 5 recipients and 2 per page this yields
                // pages of 2, 2 and 1, and with no recipients nothing is added.
                if ((newFormData.Count > 0)) {
                    result.Add(newFormData);
                }
            }
            return result;
        }
    }
}
