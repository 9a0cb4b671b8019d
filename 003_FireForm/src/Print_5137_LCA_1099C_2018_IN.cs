/*
 * Turns a list of I1099CForm records into filled pages of the embedded template
 * "5137_LCA-1099C-2018-IN.pdf", one form slot per page. Each record is copied into a
 * _5137_LCA_1099C_2018_IN, which flattens it into named FieldData entries ending in "#".
 * FillFormsData then groups these entries into per-page lists and appends a slot number to each
 * name. Each page list goes to Generate.ApplyDataToPage. Print saves the pages and sends them to
 * Render, while PrintToPDF returns the saved PDF as an in-memory stream.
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
    /// Property bag holding one record's values under the names used by this template; it exists
    /// only to be filled by LoadFromBase and read by ToFieldData.
    /// </summary>
    [Serializable]
    internal class _5137_LCA_1099C_2018_IN
    {
        public string Account_number_ { get; set; }
        
        /// <summary>
        /// Nullable amount; a null here is passed unchanged as the Value of the FieldDataDecimal
        /// built in ToFieldData.
        /// </summary>
        public decimal? Amount_debt_discharged_ { get; set; }
        
        public bool? CORRECTED_ { get; set; }
        
        public string CREDITORS_address1_ { get; set; }
        
        public string CREDITORS_address2_ { get; set; }
        
        public string CREDITORS_city_ { get; set; }
        
        public string CREDITORS_country_code_ { get; set; }
        
        public string CREDITORS_federal_ID_no_ { get; set; }
        
        public string CREDITORS_Name1_ { get; set; }
        
        public string CREDITORS_Name2_ { get; set; }
        
        public string CREDITORS_state_ { get; set; }
        
        public string CREDITORS_telephone_number_ { get; set; }
        
        public string CREDITORS_ZIP_code_ { get; set; }
        
        /// <summary>
        /// Nullable date; null is passed on unchanged to the FieldDataDate entry.
        /// </summary>
        public DateTime? Date_identifiable_ { get; set; }
        
        public string Debt_description1_ { get; set; }
        
        public bool? Debtor_liable_ { get; set; }
        
        public string DEBTORS_Address_ { get; set; }
        
        public string DEBTORS_city_ { get; set; }
        
        public string DEBTORS_country_ { get; set; }
        
        public string DEBTORS_Name1_ { get; set; }
        
        public string DEBTORS_Name2_ { get; set; }
        
        public string DEBTORS_state_ { get; set; }
        
        public string DEBTORS_TIN_ { get; set; }
        
        public string DEBTORS_ZIP_ { get; set; }
        
        public decimal? Fair_market_value_ { get; set; }
        
        public string Identifiable_event_code_ { get; set; }
        
        public decimal? Interest_included_ { get; set; }
        
        public string Select_Payer_Creditor_ { get; set; }
        
        public string Select_Recipient_Debtor_ { get; set; }
        
        public bool? VOID_ { get; set; }

        
        /// <summary>
        /// Builds one entry per property, choosing FieldDataString, FieldDataDecimal, FieldDataBool
        /// or FieldDataDate to match the property's type. Each Name is the property name plus "#",
        /// and FillFormsData adds the slot number after that "#". A field name added here without a
        /// "#" would reach the page without a slot number.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
            {
                new FieldDataString {Name = "Account_number_#", Value = Account_number_},
                new FieldDataDecimal {Name = "Amount_debt_discharged_#", Value = Amount_debt_discharged_},
                new FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                new FieldDataString {Name = "CREDITORS_address1_#", Value = CREDITORS_address1_},
                new FieldDataString {Name = "CREDITORS_address2_#", Value = CREDITORS_address2_},
                new FieldDataString {Name = "CREDITORS_city_#", Value = CREDITORS_city_},
                new FieldDataString {Name = "CREDITORS_country_code_#", Value = CREDITORS_country_code_},
                new FieldDataString {Name = "CREDITORS_federal_ID_no_#", Value = CREDITORS_federal_ID_no_},
                new FieldDataString {Name = "CREDITORS_Name1_#", Value = CREDITORS_Name1_},
                new FieldDataString {Name = "CREDITORS_Name2_#", Value = CREDITORS_Name2_},
                new FieldDataString {Name = "CREDITORS_state_#", Value = CREDITORS_state_},
                new FieldDataString {Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_},
                new FieldDataString {Name = "CREDITORS_ZIP_code_#", Value = CREDITORS_ZIP_code_},
                new FieldDataDate {Name = "Date_identifiable_#", Value = Date_identifiable_},
                new FieldDataString {Name = "Debt_description1_#", Value = Debt_description1_},
                new FieldDataBool {Name = "Debtor_liable_#", Value = Debtor_liable_},
                new FieldDataString {Name = "DEBTORS_Address_#", Value = DEBTORS_Address_},
                new FieldDataString {Name = "DEBTORS_city_#", Value = DEBTORS_city_},
                new FieldDataString {Name = "DEBTORS_country_#", Value = DEBTORS_country_},
                new FieldDataString {Name = "DEBTORS_Name1_#", Value = DEBTORS_Name1_},
                new FieldDataString {Name = "DEBTORS_Name2_#", Value = DEBTORS_Name2_},
                new FieldDataString {Name = "DEBTORS_state_#", Value = DEBTORS_state_},
                new FieldDataString {Name = "DEBTORS_TIN_#", Value = DEBTORS_TIN_},
                new FieldDataString {Name = "DEBTORS_ZIP_#", Value = DEBTORS_ZIP_},
                new FieldDataDecimal {Name = "Fair_market_value_#", Value = Fair_market_value_},
                new FieldDataString {Name = "Identifiable_event_code_#", Value = Identifiable_event_code_},
                new FieldDataDecimal {Name = "Interest_included_#", Value = Interest_included_},
                new FieldDataString {Name = "Select_Payer_Creditor_#", Value = Select_Payer_Creditor_},
                new FieldDataString {Name = "Select_Recipient_Debtor_#", Value = Select_Recipient_Debtor_},
                new FieldDataBool {Name = "VOID_#", Value = VOID_},
            };
        }
        
        /// <summary>
        /// Copies each property from the interface into the same-named property here; the
        /// assignments are independent, so their order has no effect. A null form throws
        /// NullReferenceException on the first access.
        /// </summary>
        public void LoadFromBase(I1099CForm form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;

            CREDITORS_Name1_ = form.CREDITORS_Name1_;
            
            Date_identifiable_ = form.Date_identifiable_;
            CREDITORS_address1_ = form.CREDITORS_address1_;
            Amount_debt_discharged_ = form.Amount_debt_discharged_;
            CREDITORS_address2_ = form.CREDITORS_address2_;
            CREDITORS_city_ = form.CREDITORS_city_;
            CREDITORS_state_ = form.CREDITORS_state_;
            CREDITORS_country_code_ = form.CREDITORS_country_code_;
            CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;
            CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
            DEBTORS_TIN_ = form.DEBTORS_TIN_;
            Debt_description1_ = form.Debt_description1_;
            DEBTORS_Name1_ = form.DEBTORS_Name1_;
            DEBTORS_Name2_ = form.DEBTORS_Name2_;
            DEBTORS_Address_ = form.DEBTORS_Address_;
            DEBTORS_city_ = form.DEBTORS_city_;
            DEBTORS_state_ = form.DEBTORS_state_;
            DEBTORS_country_ = form.DEBTORS_country_;
            DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
            Account_number_ = form.Account_number_;
            Debtor_liable_ = form.Debtor_liable_;
            Identifiable_event_code_ = form.Identifiable_event_code_;
            Fair_market_value_ = form.Fair_market_value_;
            Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
            Interest_included_ = form.Interest_included_;


            CREDITORS_Name2_ = form.CREDITORS_Name2_;
        }
    }

    /// <summary>
    /// Publishes the year and the page capacity, taken from FORMS_PER_PAGE so the attribute and
    /// FillFormsData cannot disagree.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5137_LCA_1099C_2018_IN
    {
        /// <summary>
        /// Must match a manifest resource name in the executing assembly exactly;
        /// GetListOfResources lists the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5137_LCA-1099C-2018-IN.pdf";
        /// <summary>
        /// One slot per page, so in either FillFormsData mode every record gets its own page with
        /// suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Builds field data for every form, pages it, fills the embedded template and prints the
        /// files returned by SaveToFiles through Render, passing the caller's pre-printed offsets.
        /// </summary>
        public void Print(List<I1099CForm> forms, PrintParameters parameters)
        {
            var parameterList = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var fieldDataForm = new _5137_LCA_1099C_2018_IN();
                fieldDataForm.LoadFromBase(form);
                parameterList.Add(fieldDataForm.ToFieldData());
            }
            // OneRecipientPerPage selects the mode that repeats a record in every slot of its
            // page; any other FormKind packs records into slots in sequence.
            var multipliedParametersList =
                FillFormsData(parameterList, Print_5137_LCA_1099C_2018_IN.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has this name, and that null
            // is then passed to Generate.
            using (Stream pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for PrintTypeEnum.PrePrintedForm; IsDraft is
                // passed through as given.
                var pdfGenerate = 
                    new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                // Pages are applied in the order FillFormsData produced, which follows the order
                // of the forms list.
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
        /// Returns every manifest resource name of the assembly that defines this class, also
        /// writing each one to the console.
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
        /// Runs the same data and page steps as Print but, instead of printing, saves the result
        /// and returns its bytes as a MemoryStream that the caller must dispose.
        /// </summary>
        public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters)
        {
            var parameterList = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var fieldDataForm = new _5137_LCA_1099C_2018_IN();
                fieldDataForm.LoadFromBase(form);
                parameterList.Add(fieldDataForm.ToFieldData());
            }
            var multipliedParametersList =
                FillFormsData(parameterList, Print_5137_LCA_1099C_2018_IN.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate =
                    new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var dataList in multipliedParametersList)
                {
                    pdfGenerate.ApplyDataToPage(dataList);
                }

                // Generate saves to a path here, so a temporary file is created, read fully into
                // memory and deleted before the stream is returned.
                var tempPath = Path.GetTempFileName();
                pdfGenerate.Save(tempPath);
                var tempStream = new MemoryStream(File.ReadAllBytes(tempPath));
                tempStream.Position = 0;
                File.Delete(tempPath);
                    
                return tempStream;
            }
        }

        /// <summary>
        /// Converts one field list per record into one field list per page, renaming each "#" field
        /// by appending its slot number. With an empty data list, both modes return an empty list.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var returnParams = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var origRecord in data)
                {
                    var newForms = new List<FieldData>();
                    // In same-recipient mode, a record is repeated numberOfFormsPerPage times with
                    // suffixes 1..n, and each record makes exactly one page.
                    for (var currOffset = 1; currOffset <= numberOfFormsPerPage; currOffset++)
                    {
                        foreach (var origData in origRecord)
                        {
                            // The rename is applied to the object returned by Clone, so origData
                            // keeps its "#"-ending name and can be cloned again for the next slot.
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
                // Slot number for the next record; it runs from 1 to numberOfFormsPerPage and then
                // starts again at 1.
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

                    // When the slot just filled is the last one, the page is closed. With
                    // FORMS_PER_PAGE = 1 this happens after every record.
                    if (offset >= numberOfFormsPerPage)
                    {
                        returnParams.Add(newForms);
                        // Set to 0 because the increment below brings it back to 1 for the first
                        // slot of the new page.
                        offset = 0;
                        newForms = new List<FieldData>();
                    }
                    offset += 1;
                }

                // Adds a last page that is only partly filled. When the record count is an exact
                // multiple of the page size this list is empty and is skipped.
                if (newForms.Count > 0)
                {
                    returnParams.Add(newForms);
                }
            }

            return returnParams;
        }
    }
}
