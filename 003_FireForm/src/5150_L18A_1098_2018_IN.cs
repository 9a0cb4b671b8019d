/*
 * Models one borrower and lender record with amounts, a date and flags, and prints such records
 * onto the template embedded under RESOURCE_NAME. Form1098 is the model used for import, and its
 * ImportFieldName attributes pair most properties with external field names. The printer takes
 * records through I1098Form and copies each into a Form1098InRecord with LoadFromBase. ToFieldData
 * then makes one typed FieldData per property, each named with a trailing '#'. FillFormsData puts
 * those lists on pages and appends a slot number to each '#' name, and Generate fills the template
 * page by page. Print sends the saved files to Render, and PrintToPDF returns the PDF as a
 * MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    #region MODEL

    /// <summary>
    /// Both class attributes carry the name "1098", and Form also carries the year 2018. Each
    /// property except LENDERS_name2_, Select_Payer_Borrower_ and Select_Recipient_Lender_ has an
    /// ImportFieldName. For example, RFIN pairs with BORROWERS_TIN_ and F1 with Mortgage_interest_.
    /// </summary>
    [ImportFieldName(Name = "1098")]
    [Form(Name = "1098", Year = 2018)]
    public class Form1098 : SerializableRoot, I1098Form, IForm, ITaxForm, ITaxYear2018
    {
        [ImportFieldName(Name = "RAccountNo")]
        public string Account_number_ { get; set; }
        [ImportFieldName(Name = "F7_bit")]
        public bool? address_securing_property_ { get; set; }
        [ImportFieldName(Name = "RAddress1")]
        public string BORROWERS_address1_ { get; set; }
        [ImportFieldName(Name = "RAddress2")]
        public string BORROWERS_address2_ { get; set; }
        [ImportFieldName(Name = "RCity")]
        public string BORROWERS_city_ { get; set; }
        [ImportFieldName(Name = "RCountry")]
        public string BORROWERS_country_ { get; set; }
        [ImportFieldName(Name = "RName1")]
        public string BORROWERS_name1_ { get; set; }
        [ImportFieldName(Name = "RName2")]
        public string BORROWERS_name2_ { get; set; }
        [ImportFieldName(Name = "RState")]
        public string BORROWERS_state_ { get; set; }
        [ImportFieldName(Name = "RFIN")]
        public string BORROWERS_TIN_ { get; set; }
        [ImportFieldName(Name = "RZip")]
        public string BORROWERS_ZIP_ { get; set; }
        /// <summary>
        /// Paired with a flag name rather than a box code, as VOID_ is paired with IsVoid.
        /// </summary>
        [ImportFieldName(Name = "IsCorrectionForm")]
        public bool? CORRECTED_ { get; set; }
        [ImportFieldName(Name = "F8a")]
        public string Description_property1_ { get; set; }
        [ImportFieldName(Name = "F8b")]
        public string Description_property2_ { get; set; }
        [ImportFieldName(Name = "PCity")]
        public string LENDERS_city_ { get; set; }
        [ImportFieldName(Name = "PCountry")]
        public string LENDERS_country_ { get; set; }
        [ImportFieldName(Name = "PName")]
        public string LENDERS_name1_ { get; set; }
        /// <summary>
        /// Has no ImportFieldName, unlike LENDERS_name1_ above it, so the attribute gives it no
        /// external field name.
        /// </summary>
        public string LENDERS_name2_ { get; set; }
        [ImportFieldName(Name = "PZip")]
        public string LENDERS_postal_code_ { get; set; }
        [ImportFieldName(Name = "PState")]
        public string LENDERS_state_ { get; set; }
        [ImportFieldName(Name = "PAddress1")]
        public string LENDERS_street_address_ { get; set; }
        [ImportFieldName(Name = "PPhone")]
        public string LENDERS_telephone_number_ { get; set; }
        [ImportFieldName(Name = "PFIN")]
        public string LENDERS_TIN_ { get; set; }
        /// <summary>
        /// Amounts are decimal?, the date is DateTime? and the flags are bool?, so a value that was
        /// never set stays null rather than becoming zero or false.
        /// </summary>
        [ImportFieldName(Name = "F5")]
        public decimal? Mortgage_insurance_premiums_ { get; set; }
        [ImportFieldName(Name = "F1")]
        public decimal? Mortgage_interest_ { get; set; }
        [ImportFieldName(Name = "F3")]
        public DateTime? Mortgage_origination_date_ { get; set; }
        [ImportFieldName(Name = "F9")]
        public string Number_properties_ { get; set; }
        [ImportFieldName(Name = "F10a")]
        public string Other_ { get; set; }
        [ImportFieldName(Name = "F2")]
        public decimal? Outstanding_mortgage_ { get; set; }
        [ImportFieldName(Name = "F6")]
        public decimal? Points_paid_ { get; set; }
        [ImportFieldName(Name = "F4")]
        public decimal? Refund_overpaid_interest_ { get; set; }
        /// <summary>
        /// Neither Select property carries an ImportFieldName.
        /// </summary>
        public string Select_Payer_Borrower_ { get; set; }
        public string Select_Recipient_Lender_ { get; set; }
        [ImportFieldName(Name = "IsVoid")]
        public bool? VOID_ { get; set; }
    }

    /// <summary>
    /// Print-side copy of an I1098Form with the same 34 properties. LoadFromBase fills it, and
    /// ToFieldData turns it into one record's field list.
    /// </summary>
    [Serializable]
    internal class Form1098InRecord
    {
        public string Account_number_ { get; set; }
        public bool? address_securing_property_ { get; set; }
        public string BORROWERS_address1_ { get; set; }
        public string BORROWERS_address2_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_name1_ { get; set; }
        public string BORROWERS_name2_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Description_property1_ { get; set; }
        public string Description_property2_ { get; set; }
        public string LENDERS_city_ { get; set; }
        public string LENDERS_country_ { get; set; }
        public string LENDERS_name1_ { get; set; }
        public string LENDERS_name2_ { get; set; }
        public string LENDERS_postal_code_ { get; set; }
        public string LENDERS_state_ { get; set; }
        public string LENDERS_street_address_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public decimal? Mortgage_insurance_premiums_ { get; set; }
        public decimal? Mortgage_interest_ { get; set; }
        public DateTime? Mortgage_origination_date_ { get; set; }
        public string Number_properties_ { get; set; }
        public string Other_ { get; set; }
        public decimal? Outstanding_mortgage_ { get; set; }
        public decimal? Points_paid_ { get; set; }
        public decimal? Refund_overpaid_interest_ { get; set; }
        public string Select_Payer_Borrower_ { get; set; }
        public string Select_Recipient_Lender_ { get; set; }
        public bool? VOID_ { get; set; }

        /// <summary>
        /// Makes one FieldData per property, 34 in all, and picks the subtype from the property
        /// type. Bool is used for the three flags, Decimal for the five amounts, Date for the
        /// origination date and String for the other 25. Each name is the property name plus '#',
        /// which is the marker FillFormsData looks for. With one form per page, "Account_number_#"
        /// becomes "Account_number_#1". Null values are passed on as they are.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var fields = new List<PDFGenerate.FieldData>
            {
                new FieldDataString{Name = "Account_number_#", Value = Account_number_},
                new FieldDataBool{Name = "address_securing_property_#", Value = address_securing_property_},
                new FieldDataString{Name = "BORROWERS_address1_#", Value = BORROWERS_address1_},
                new FieldDataString{Name = "BORROWERS_address2_#", Value = BORROWERS_address2_},
                new FieldDataString{Name = "BORROWERS_city_#", Value = BORROWERS_city_},
                new FieldDataString{Name = "BORROWERS_country_#", Value = BORROWERS_country_},
                new FieldDataString{Name = "BORROWERS_name1_#", Value = BORROWERS_name1_},
                new FieldDataString{Name = "BORROWERS_name2_#", Value = BORROWERS_name2_},
                new FieldDataString{Name = "BORROWERS_state_#", Value = BORROWERS_state_},
                new FieldDataString{Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_},
                new FieldDataString{Name = "BORROWERS_ZIP_#", Value = BORROWERS_ZIP_},
                new FieldDataBool{Name = "CORRECTED_#", Value = CORRECTED_},
                new FieldDataString{Name = "Description_property1_#", Value = Description_property1_},
                new FieldDataString{Name = "Description_property2_#", Value = Description_property2_},
                new FieldDataString{Name = "LENDERS_city_#", Value = LENDERS_city_},
                new FieldDataString{Name = "LENDERS_country_#", Value = LENDERS_country_},
                new FieldDataString{Name = "LENDERS_name1_#", Value = LENDERS_name1_},
                new FieldDataString{Name = "LENDERS_name2_#", Value = LENDERS_name2_},
                new FieldDataString{Name = "LENDERS_postal_code_#", Value = LENDERS_postal_code_},
                new FieldDataString{Name = "LENDERS_state_#", Value = LENDERS_state_},
                new FieldDataString{Name = "LENDERS_street_address_#", Value = LENDERS_street_address_},
                new FieldDataString{Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_},
                new FieldDataString{Name = "LENDERS_TIN_#", Value = LENDERS_TIN_},
                new FieldDataDecimal{Name = "Mortgage_insurance_premiums_#", Value = Mortgage_insurance_premiums_},
                new FieldDataDecimal{Name = "Mortgage_interest_#", Value = Mortgage_interest_},
                new FieldDataDate{Name = "Mortgage_origination_date_#", Value = Mortgage_origination_date_},
                new FieldDataString{Name = "Number_properties_#", Value = Number_properties_},
                new FieldDataString{Name = "Other_#", Value = Other_},
                new FieldDataDecimal{Name = "Outstanding_mortgage_#", Value = Outstanding_mortgage_},
                new FieldDataDecimal{Name = "Points_paid_#", Value = Points_paid_},
                new FieldDataDecimal{Name = "Refund_overpaid_interest_#", Value = Refund_overpaid_interest_},
                new FieldDataString{Name = "Select_Payer_Borrower_#", Value = Select_Payer_Borrower_},
                new FieldDataString{Name = "Select_Recipient_Lender_#", Value = Select_Recipient_Lender_},
                new FieldDataBool{Name = "VOID_#", Value = VOID_},
            };
            return fields;
        }

        /// <summary>
        /// Removes '_' only when it is the first character and a digit comes next. For example "_5"
        /// gives "5", while "__5", "5" and "_" are returned as given. A null value throws before
        /// any check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Assigns each of the 34 properties once from the I1098Form, with nothing converted,
        /// trimmed or checked, so nulls carry straight into the field list.
        /// </summary>
        public void LoadFromBase(I1098Form form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Select_Recipient_Lender_ = form.Select_Recipient_Lender_;
            Select_Payer_Borrower_ = form.Select_Payer_Borrower_;
            LENDERS_street_address_ = form.LENDERS_street_address_;
            LENDERS_city_ = form.LENDERS_city_;
            LENDERS_TIN_ = form.LENDERS_TIN_;
            BORROWERS_name1_ = form.BORROWERS_name1_;
            BORROWERS_name2_ = form.BORROWERS_name2_;
            LENDERS_name1_ = form.LENDERS_name1_;
            LENDERS_name2_ = form.LENDERS_name2_;
            BORROWERS_address2_ = form.BORROWERS_address2_;
            BORROWERS_city_ = form.BORROWERS_city_;
            BORROWERS_state_ = form.BORROWERS_state_;
            BORROWERS_country_ = form.BORROWERS_country_;
            BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            BORROWERS_TIN_ = form.BORROWERS_TIN_;
            Mortgage_interest_ = form.Mortgage_interest_;
            Mortgage_origination_date_ = form.Mortgage_origination_date_;
            Outstanding_mortgage_ = form.Outstanding_mortgage_;
            Mortgage_insurance_premiums_ = form.Mortgage_insurance_premiums_;
            Refund_overpaid_interest_ = form.Refund_overpaid_interest_;
            address_securing_property_ = form.address_securing_property_;
            BORROWERS_address1_ = form.BORROWERS_address1_;
            Number_properties_ = form.Number_properties_;
            Account_number_ = form.Account_number_;
            LENDERS_state_ = form.LENDERS_state_;
            LENDERS_country_ = form.LENDERS_country_;
            LENDERS_postal_code_ = form.LENDERS_postal_code_;
            LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            Points_paid_ = form.Points_paid_;
            Description_property1_ = form.Description_property1_;
            Description_property2_ = form.Description_property2_;
            Other_ = form.Other_;
        }
    }

    #endregion

    #region Main_printing

    /// <summary>
    /// Sets one form per page. FORMS_PER_PAGE equals the attribute's FormsPerPage, and it is the
    /// constant passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5150_L18A_1098_2018_IN
    {
        public const string RESOURCE_NAME = "5150_L18A-1098-2018_IN.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Each I1098Form becomes a Form1098InRecord and then a field list. FillFormsData groups
        /// the lists into pages, and Generate fills one template page per group in order.
        /// SaveToFiles writes the pages out, and Render prints those paths with both preprinted
        /// offsets from parameters.
        /// </summary>
        public void Print(List<I1098Form> forms, PrintParameters parameters)
        {
            var allData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var converted = new Form1098InRecord();
                converted.LoadFromBase(form);
                allData.Add(converted.ToFieldData());
            }
            // With one form per page both FillFormsData modes give the same result: one page per
            // record, with every '#' name ending in 1. Three records therefore give three pages.
            var filledData = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has exactly this name, and
            // that value reaches Generate unchanged.
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only for the PrePrintedForm print type. Along with
            // IsDraft, it is handed to Generate to act on.
            var pdfGenerate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in filledData)
            {
                pdfGenerate.ApplyDataToPage(pageData);
            }
            var generatedPdfFilePaths = pdfGenerate.SaveToFiles();
            var pdfRender = new Render(generatedPdfFilePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            pdfRender.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this class and echoes
        /// each to the console. The stream lookup above matches only the exact name, so the list
        /// shows whether RESOURCE_NAME will be found.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resourceNames = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var resourceName in resources)
            {
                resourceNames.Add(resourceName);
                Console.WriteLine(resourceName);
            }
            return resourceNames;
        }

        /// <summary>
        /// Builds and fills the pages exactly as Print does, but returns the PDF instead of
        /// printing it. The document is saved to a temporary file, read back whole into a
        /// MemoryStream, and the file is deleted. The caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
        {
            var allData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var converted = new Form1098InRecord();
                converted.LoadFromBase(form);
                allData.Add(converted.ToFieldData());
            }
            var filledData = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdfGenerate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in filledData)
            {
                pdfGenerate.ApplyDataToPage(pageData);
            }
			// GetTempFileName creates an empty file under a new unique name, and Save writes the
			// PDF into it.
			string tempFilePath = Path.GetTempFileName();
            pdfGenerate.Save(tempFilePath);
            var byteArray = File.ReadAllBytes(tempFilePath);
            var stream = new MemoryStream(byteArray);
            // Puts the read position at the first byte, where a caller starts reading the returned
            // stream.
            stream.Position = 0;
            // The bytes already sit in the MemoryStream, so deleting the file leaves the returned
            // stream intact.
            File.Delete(tempFilePath);
            return stream;
        }

        /// <summary>
        /// Turns per-record field lists into per-page lists, appending a slot number to each name
        /// that contains '#'. Take three forms per page and five records. Pack mode gives page one
        /// with records 1 to 3 suffixed 1, 2, 3, and page two with records 4 and 5 suffixed 1, 2,
        /// added after the loop. Repeat mode gives five pages, each with its record's fields three
        /// times, suffixed 1, 2, 3. An empty data list gives no pages in either mode.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var output = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var row in data)
                {
                    var pageData = new List<PDFGenerate.FieldData>();
                    // Repeat mode clones the record's fields once per slot, with i running from 1
                    // to numberOfFormsPerPage. With 0 or less the page stays empty but is still
                    // added.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var rowData in row)
                        {
                            var tmpData = rowData.Clone();
                            // Only names containing '#' get the slot number. Other fields keep the
                            // same name in every slot.
                            if (tmpData.Name.Contains("#"))
                            {
                                tmpData.Name += i;
                            }
                            pageData.Add(tmpData);
                        }
                    }
                    output.Add(pageData);
                }
            }
            else
            {
                // formIndex is the 1-based slot of the next record on the current page.
                var formIndex = 1;
                var pageData = new List<PDFGenerate.FieldData>();
                foreach (var row in data)
                {
                    foreach (var rowData in row)
                    {
                        var tmpData = rowData.Clone();
                        if (tmpData.Name.Contains("#"))
                        {
                            tmpData.Name += formIndex;
                        }
                        pageData.Add(tmpData);
                    }
                    // Once the slot just filled is the last one, the page is stored. formIndex is
                    // set to 0 so the increment below starts the next page at slot 1.
                    if (formIndex >= numberOfFormsPerPage)
                    {
                        output.Add(pageData);
                        formIndex = 0;
                        pageData = new List<PDFGenerate.FieldData>();
                    }
                    formIndex++;
                }
                // Adds the page the loop left partly filled. An empty one is skipped, so no blank
                // page is appended after a full page.
                if (pageData.Count > 0)
                    output.Add(pageData);
            }
            return output;
        }
    }

    #endregion

}
