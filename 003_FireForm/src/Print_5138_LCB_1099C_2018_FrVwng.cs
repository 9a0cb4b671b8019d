/*
 * Turns a batch of I1099CForm records into filled PDF pages, one recipient per page. LoadFromBase
 * copies a record into the internal holder class, ToFieldData lays out its values as typed
 * FieldData entries whose names end in '#', and FillFormsData groups those lists into page lists,
 * appending the slot number 1 to each such name. Print and PrintToPDF run the same steps against
 * the embedded template named by RESOURCE_NAME and differ only at the end. Print saves to files
 * and passes them to Render, while PrintToPDF returns the PDF bytes in a MemoryStream. Each record
 * gets its own holder, so records share no state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;
namespace FireForm {
    
    /// <summary>
    /// Holds one record's values as loaded by LoadFromBase; alongside the single fields it keeps
    /// the separate city, state, country and ZIP parts that ToFieldData joins into one address line
    /// each for creditor and debtor.
    /// </summary>
    [Serializable]
    internal class _5138_LCB_1099C_2018_FrVwng {
        public string Account_number_ {
            get;
            set;
        }
        
        public decimal? Amount_debt_discharged_ {
            get;
            set;
        }
        
        public bool? CORRECTED_ {
            get;
            set;
        }
        
        public string CREDITORS_address1_ {
            get;
            set;
        }
        
        public string CREDITORS_address2_ {
            get;
            set;
        }
        
        public string CREDITORS_city_state_country_zip_ {
            get;
            set;
        }
        
        public string CREDITORS_federal_ID_no_ {
            get;
            set;
        }
        
        public string CREDITORS_Name1_ {
            get;
            set;
        }
        
        public string CREDITORS_Name2_ {
            get;
            set;
        }
        
        public string CREDITORS_telephone_number_ {
            get;
            set;
        }
        
        public DateTime? Date_identifiable_ {
            get;
            set;
        }
        
        public string Debt_description1_ {
            get;
            set;
        }
        
        public bool? Debtor_liable_ {
            get;
            set;
        }
        
        public string DEBTORS_Address_ {
            get;
            set;
        }
        
        public string DEBTORS_city_state_country_zip_ {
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
        
        public string DEBTORS_TIN_ {
            get;
            set;
        }
        
        public decimal? Fair_market_value_ {
            get;
            set;
        }
        
        public string Identifiable_event_code_ {
            get;
            set;
        }
        
        public decimal? Interest_included_ {
            get;
            set;
        }
        
        public bool? VOID_ {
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
        
        public string Select_Payer_Creditor_ {
            get;
            set;
        }
        
        public string Select_Recipient_Debtor_ {
            get;
            set;
        }   
        
        /// <summary>
        /// Builds a new list on every call with one typed entry per printed box, passing the
        /// nullable values as they are, so a null property reaches the field object as null rather
        /// than as zero or false.
        /// </summary>
        public List<FieldData> ToFieldData() {
            // The two address-line entries at the end build their value with Extension.Format from
            // the separate parts; the placeholders {0}, {1} {3} {2} take city, then state, then
            // ZIP, then country, so ZIP comes before country in the text.
            List<FieldData> data = new List<FieldData>() {
                    new FieldDataString() {
                            // Every name ends in '#', the marker FillFormsData looks for; with one
                            // form per page, Account_number_# becomes Account_number_#1 on the
                            // page.
                            Name = "Account_number_#",
                            Value = this.Account_number_},
                    new FieldDataDecimal() {
                            Name = "Amount_debt_discharged_#",
                            Value = this.Amount_debt_discharged_},
                    new FieldDataBool() {
                            Name = "CORRECTED_#",
                            Value = this.CORRECTED_},
                    new FieldDataString() {
                            Name = "CREDITORS_address1_#",
                            Value = this.CREDITORS_address1_},
                    new FieldDataString() {
                            Name = "CREDITORS_address2_#",
                            Value = this.CREDITORS_address2_},
                    new FieldDataString() {
                            Name = "CREDITORS_federal_ID_no_#",
                            Value = this.CREDITORS_federal_ID_no_},
                    new FieldDataString() {
                            Name = "CREDITORS_Name1_#",
                            Value = this.CREDITORS_Name1_},
                    new FieldDataString() {
                            Name = "CREDITORS_Name2_#",
                            Value = this.CREDITORS_Name2_},
                    new FieldDataString() {
                            Name = "CREDITORS_telephone_number_#",
                            Value = this.CREDITORS_telephone_number_},
                    new FieldDataDate() {
                            Name = "Date_identifiable_#",
                            Value = this.Date_identifiable_},
                    new FieldDataString() {
                            Name = "Debt_description1_#",
                            Value = this.Debt_description1_},
                    new FieldDataBool() {
                            Name = "Debtor_liable_#",
                            Value = this.Debtor_liable_},
                    new FieldDataString() {
                            Name = "DEBTORS_Address_#",
                            Value = this.DEBTORS_Address_},
                    new FieldDataString() {
                            Name = "DEBTORS_Name1_#",
                            Value = this.DEBTORS_Name1_},
                    new FieldDataString() {
                            Name = "DEBTORS_Name2_#",
                            Value = this.DEBTORS_Name2_},
                    new FieldDataString() {
                            Name = "DEBTORS_TIN_#",
                            Value = this.DEBTORS_TIN_},
                    new FieldDataDecimal() {
                            Name = "Fair_market_value_#",
                            Value = this.Fair_market_value_},
                    new FieldDataString() {
                            Name = "Identifiable_event_code_#",
                            Value = this.Identifiable_event_code_},
                    new FieldDataDecimal() {
                            Name = "Interest_included_#",
                            Value = this.Interest_included_},
                    new FieldDataString() {
                            Name = "CREDITORS_city_state_country_zip_#",
                            Value = Extension.Format("{0}, {1} {3} {2}", CREDITORS_city_, CREDITORS_state_, CREDITORS_country_code_, CREDITORS_ZIP_code_)},
                    new FieldDataString() {
                            Name = "DEBTORS_city_state_country_zip_#",
                            Value = Extension.Format("{0}, {1} {3} {2}", DEBTORS_city_, DEBTORS_state_, DEBTORS_country_, DEBTORS_ZIP_)}
            };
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
        /// Copies every property from the form by plain assignment; the order of the lines has no
        /// effect, no value is checked or converted, and a null form throws on its first read.
        /// </summary>
        public void LoadFromBase(I1099CForm form) {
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
            this.CREDITORS_Name2_ = form.CREDITORS_Name2_;
            this.VOID_ = form.VOID_;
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
    /// FormsPerPage repeats FORMS_PER_PAGE, but FillFormsData gets only the constant, so keep both
    /// at the same value.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class Print_5138_LCB_1099C_2018_FrVwng {
        
        /// <summary>
        /// Must equal a manifest resource name of this assembly exactly; otherwise
        /// GetManifestResourceStream returns null, and Generate then receives that null.
        /// </summary>
        public const string RESOURCE_NAME = "5138_LCB-1099C-2018-FrVwng.pdf";
        
        /// <summary>
        /// Sets one slot per page, so every recipient gets its own page and every '#' name gets the
        /// suffix 1, in either FillFormsData branch.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        
        /// <summary>
        /// Converts all records before opening the template, applies the page lists in order to a
        /// single Generate instance, and only then saves and prints, so a failure during conversion
        /// happens before any file is written.
        /// </summary>
        public void Print(List<I1099CForm> forms, PrintParameters parameters) {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1099CForm form in forms) {
                _5138_LCB_1099C_2018_FrVwng form_5138_LCB_1099C_2018_FrVwng = new _5138_LCB_1099C_2018_FrVwng();
                form_5138_LCB_1099C_2018_FrVwng.LoadFromBase(form);
                data.Add(form_5138_LCB_1099C_2018_FrVwng.ToFieldData());
            }
            // FormKind OneRecipientPerPage takes the branch that repeats a recipient across the
            // slots of its own page; other kinds pack recipients in sequence, which at one slot
            // gives the same pages.
            List<List<FieldData>> formsData = this.FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // IsDraft is passed through unchanged; the last argument is true only for the
            // PrePrintedForm print type.
            Generate pdfGenerator = new Generate(pdfTemplate, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (List<FieldData> fieldData in formsData) {
                pdfGenerator.ApplyDataToPage(fieldData);
            }
            // The saved files are printed by Render together with the two pre-printed offsets from
            // the parameters.
            List<string> pdfFiles = pdfGenerator.SaveToFiles();
            Render pdfRender = new Render(pdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            pdfRender.PrintPdf();
        }
        
        /// <summary>
        /// Returns the names of all resources embedded in this class's assembly and echoes each to
        /// the console, which helps confirm that RESOURCE_NAME is among them.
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
        /// Runs the same conversion and paging as Print but, instead of printing, returns the whole
        /// PDF as a stream the caller owns.
        /// </summary>
        public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters) {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1099CForm form in forms) {
                _5138_LCB_1099C_2018_FrVwng form_5138_LCB_1099C_2018_FrVwng = new _5138_LCB_1099C_2018_FrVwng();
                form_5138_LCB_1099C_2018_FrVwng.LoadFromBase(form);
                data.Add(form_5138_LCB_1099C_2018_FrVwng.ToFieldData());
            }
            List<List<FieldData>> formsData = this.FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdfGenerator = new Generate(pdfTemplate, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (List<FieldData> fieldData in formsData) {
                pdfGenerator.ApplyDataToPage(fieldData);
            }
            // Generate writes to a path, so the PDF goes to a fresh temporary file, is read back
            // whole into a MemoryStream, and the file is deleted, leaving only the in-memory copy.
            string tmpfile = Path.GetTempFileName();
            pdfGenerator.Save(tmpfile);
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(tmpfile));
            // Sets the read position to the start before the stream is handed back.
            ms.Position = 0;
            File.Delete(tmpfile);
            return ms;
        }
        
        /// <summary>
        /// Groups in one of two ways: in repeat mode each recipient fills all numberOfFormsPerPage
        /// slots of its own page, and in packing mode consecutive recipients fill the slots in
        /// turn; in both, names containing '#' get the slot number appended.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage) {
                foreach (List<FieldData> recipient in data) {
                    List<FieldData> newFormData = new List<FieldData>();
                    // With numberOfFormsPerPage at 1 this runs once, so Fair_market_value_#
                    // appears once as Fair_market_value_#1; with 3 it would appear as #1, #2 and
                    // #3 on the same page.
                    for (int formOffset = 1; (formOffset <= numberOfFormsPerPage); formOffset++) {
                        foreach (FieldData variable in recipient) {
                            FieldData variableData = variable.Clone();
                            // Only '#' names are numbered; any other name would be added once per
                            // slot unchanged.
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
                // Counts slots on the page being filled; it starts at 1 to match the suffix of the
                // first slot.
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
                    // At one form per page the first recipient already reaches the limit, so every
                    // recipient closes its own page; with 3 per page, recipients 1 to 3 would
                    // share page one with suffixes 1, 2 and 3.
                    if ((recipientOffset >= numberOfFormsPerPage)) {
                        result.Add(newFormData);
                        // Reset to 0 since the increment just below turns it into 1 for the next
                        // page's first slot.
                        recipientOffset = 0;
                        newFormData = new List<FieldData>();
                    }
                    recipientOffset++;
                }
                // Catches the remainder when the count is not a multiple of the page size, e.g. 7
                // recipients at 3 per page leave a third page of 1; an empty input adds no page.
                if ((newFormData.Count > 0)) {
                    result.Add(newFormData);
                }
            }
            return result;
        }
    }
}
