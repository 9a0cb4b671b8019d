/*
 * Turns 1099-B form records into filled pages of an embedded PDF template, which are then either
 * printed or returned as a stream. Each I1099BForm is copied into a Form1099BRecord2 by
 * LoadFromBase, then flattened by ToFieldData into named fields whose names end in '#'.
 * FillFormsData groups those field lists into pages and appends a slot number from 1 to
 * FORMS_PER_PAGE to each name, so each record fills one copy of the form on a page. Print and
 * PrintToPDF share this path and differ only at the end: Print saves files and hands them to
 * Render, while PrintToPDF returns the PDF bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Flat holder for one 1099-B record. LoadFromBase must run before ToFieldData, because a fresh
    /// instance has every property null and would emit only null values.
    /// </summary>
    [Serializable]
    class Form1099BRecord2
    {
        public bool? _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        public decimal? Accrued_market_discount_ { get; set; }
        public decimal? Aggregate_profit_loss_contracts_ { get; set; }
        public string Applicable_Check_Box_ { get; set; }
        public decimal? Bartering_ { get; set; }
        public bool? basis_reported_IRS_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Cost_other_basis_ { get; set; }
        public string CUSIP_number_ { get; set; }
        public DateTime? Date_acquired_ { get; set; }
        public DateTime? Date_sold_ { get; set; }
        public string Description_property_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public bool? loss_not_allowed_1d_ { get; set; }
        public decimal? loss_open_contracts_17_ { get; set; }
        public decimal? loss_open_contracts_18_ { get; set; }
        public bool? noncovered_security_ { get; set; }
        public bool? Ordinary_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public decimal? Proceeds_ { get; set; }
        public bool? proceeds_collectibles_ { get; set; }
        public decimal? Profit_loss_closed_contracts_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public string State_name1_ { get; set; }
        public string State_name2_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
        public bool? VOID_ { get; set; }
        public decimal? Wash_loss_disallowed_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }

        /// <summary>
        /// Builds the field list for one record in a fixed order. Each FieldData subtype (Bool,
        /// String, Decimal, Date) matches its property's type, and nullable values are passed
        /// through unchanged. Every name ends in '#', which FillFormsData relies on to add the slot
        /// number.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> fd = new List<FieldData>();
            fd.Add(new FieldDataBool { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ });
            fd.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            fd.Add(new FieldDataDecimal { Name = "Accrued_market_discount_#", Value = Accrued_market_discount_ });
            fd.Add(new FieldDataDecimal { Name = "Aggregate_profit_loss_contracts_#", Value = Aggregate_profit_loss_contracts_ });
            fd.Add(new FieldDataString { Name = "Applicable_Check_Box_#", Value = Applicable_Check_Box_ });
            fd.Add(new FieldDataDecimal { Name = "Bartering_#", Value = Bartering_ });
            fd.Add(new FieldDataBool { Name = "basis_reported_IRS_#", Value = basis_reported_IRS_ });
            fd.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            fd.Add(new FieldDataDecimal { Name = "Cost_other_basis_#", Value = Cost_other_basis_ });
            fd.Add(new FieldDataString { Name = "CUSIP_number_#", Value = CUSIP_number_ });
            fd.Add(new FieldDataDate { Name = "Date_acquired_#", Value = Date_acquired_ });
            fd.Add(new FieldDataDate { Name = "Date_sold_#", Value = Date_sold_ });
            fd.Add(new FieldDataString { Name = "Description_property_#", Value = Description_property_ });
            fd.Add(new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ });
            fd.Add(new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ });
            fd.Add(new FieldDataBool { Name = "loss_not_allowed_1d_#", Value = loss_not_allowed_1d_ });
            fd.Add(new FieldDataDecimal { Name = "loss_open_contracts_17_#", Value = loss_open_contracts_17_ });
            fd.Add(new FieldDataDecimal { Name = "loss_open_contracts_18_#", Value = loss_open_contracts_18_ });
            fd.Add(new FieldDataBool { Name = "noncovered_security_#", Value = noncovered_security_ });
            fd.Add(new FieldDataBool { Name = "Ordinary_#", Value = Ordinary_ });
            fd.Add(new FieldDataString { Name = "PAYERS_name1_#", Value = PAYERS_name1_ });
            fd.Add(new FieldDataString { Name = "PAYERS_name2_#", Value = PAYERS_name2_ });
            fd.Add(new FieldDataString { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ });
            fd.Add(new FieldDataString { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
            fd.Add(new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
            fd.Add(new FieldDataDecimal { Name = "Proceeds_#", Value = Proceeds_ });
            fd.Add(new FieldDataBool { Name = "proceeds_collectibles_#", Value = proceeds_collectibles_ });
            fd.Add(new FieldDataDecimal { Name = "Profit_loss_closed_contracts_#", Value = Profit_loss_closed_contracts_ });
            fd.Add(new FieldDataString { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
            fd.Add(new FieldDataString { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
            fd.Add(new FieldDataString { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_ });
            fd.Add(new FieldDataString { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_ });
            fd.Add(new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            // A null Reported_IRS_ gives an empty string from ToString, so it falls to the else
            // branch and still yields "". The NoSelection member is also mapped to "". Any other
            // member is written by name, minus a leading underscore that comes before a digit.
            if (StripLeadingUnderscore(Reported_IRS_.ToString()).Equals("NoSelection"))
            {
                fd.Add(new FieldDataString { Name = "Reported_IRS_#", Value = "" });
            }
            else
            {
                fd.Add(new FieldDataString { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(Reported_IRS_.ToString()) });
            }
            fd.Add(new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_ });
            fd.Add(new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_ });
            fd.Add(new FieldDataString { Name = "State_name1_#", Value = State_name1_ });
            fd.Add(new FieldDataString { Name = "State_name2_#", Value = State_name2_ });
            fd.Add(new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ });
            fd.Add(new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ });
            // Same mapping as Reported_IRS_: null or NoSelection print as empty text, and other
            // Type_of_gain_ members print by name.
            if (StripLeadingUnderscore(Type_of_gain_.ToString()).Equals("NoSelection"))
            {
                fd.Add(new FieldDataString { Name = "Type_of_gain_#", Value = "" });
            }
            else
            {
                fd.Add(new FieldDataString { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(Type_of_gain_.ToString()) });
            }
            fd.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ });
            fd.Add(new FieldDataDecimal { Name = "Wash_loss_disallowed_#", Value = Wash_loss_disallowed_ });
            // The combined line is built from the separate parts, not from
            // PAYERS_city_state_country_zip_. The format indices order the parts as city, state,
            // postal code, country. With string.Format-style substitution, "Springfield", "IL",
            // "US", "62701" becomes "Springfield, IL 62701 US".
            fd.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) });
            // The recipient line uses the same order, with RECIPIENTS_ZIP_ in the postal code
            // position.
            fd.Add(new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) });
            return fd;
        }

        /// <summary>
        /// Removes the leading underscore only when a digit follows it, so an enum name such as
        /// "_1A" becomes "1A". "_A", a one-character string and "" are returned unchanged. The
        /// input always comes from ToString on a nullable enum, which yields "" rather than null
        /// for a missing value.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each listed value from the form one to one, with no conversion or checks. The
        /// combined city/state/country/zip properties are not set here, because ToFieldData
        /// rebuilds those lines from the separate parts.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            Applicable_Check_Box_ = form.Applicable_Check_Box_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            Description_property_ = form.Description_property_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            Date_acquired_ = form.Date_acquired_;
            Date_sold_ = form.Date_sold_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Proceeds_ = form.Proceeds_;
            Cost_other_basis_ = form.Cost_other_basis_;
            Accrued_market_discount_ = form.Accrued_market_discount_;
            Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            basis_reported_IRS_ = form.basis_reported_IRS_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            noncovered_security_ = form.noncovered_security_;
            loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            Account_number_ = form.Account_number_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            loss_open_contracts_17_ = form.loss_open_contracts_17_;
            CUSIP_number_ = form.CUSIP_number_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            loss_open_contracts_18_ = form.loss_open_contracts_18_;
            Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            State_name1_ = form.State_name1_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_name2_ = form.State_name2_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            proceeds_collectibles_ = form.proceeds_collectibles_;
            Bartering_ = form.Bartering_;
            Ordinary_ = form.Ordinary_;
            Type_of_gain_ = form.Type_of_gain_;
            Reported_IRS_ = form.Reported_IRS_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            State_a1_ = form.State_a1_;
            State_b1_ = form.State_b1_;
        }
    }

    /// <summary>
    /// Year and page capacity are published through the attribute. Using the FORMS_PER_PAGE
    /// constant keeps the attribute equal to the slot count that FillFormsData is given.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5155_LBC_1099B_2018_OUPUT
    {
        /// <summary>
        /// Looked up by exact manifest name. If no embedded resource has this name,
        /// GetManifestResourceStream returns null, and Generate receives null. GetListOfResources
        /// shows the names that exist.
        /// </summary>
        public const string RESOURCE_NAME = "5155_LBC-1099B-2018-OUPUT.pdf";
        /// <summary>
        /// Number of form copies on one template page, so slot fields are suffixed #1 and #2.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        /// <summary>
        /// Loads every form, groups the fields into pages, fills the template page by page and
        /// prints the saved files. An empty form list gives no page data, so ApplyDataToPage is
        /// never called.
        /// </summary>
        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1099BForm f in forms)
            {
                var formData = new Form1099BRecord2();
                formData.LoadFromBase(f);
                data.Add(formData.ToFieldData());
            }
            // With OneRecipientPerPage, each record fills every slot of its own page. Otherwise
            // records share pages two at a time, in list order.
            var transformedData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            var stream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last two arguments are the draft flag and whether the output targets pre-printed
            // forms.
            var output = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // One ApplyDataToPage call is made per page list, in order, so pages follow the order
            // FillFormsData built them in.
            foreach (var row in transformedData)
            {
                output.ApplyDataToPage(row);
            }
            List<string> generatedPDFPaths = output.SaveToFiles();
            // Printing starts only after every page has been applied and saved. Render gets the
            // saved paths plus the pre-printed position and size offsets.
            Render render = new Render(generatedPDFPaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns the names of every manifest resource in this class's assembly and also writes
        /// each name to the console. This is a way to check that RESOURCE_NAME matches an embedded
        /// name.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            string[] resourceStrings = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resourceStrings)
            {
                resources.Add(resource);
                Console.WriteLine(resource);
            }
            return resources;
        }

        /// <summary>
        /// Follows the same pipeline as Print up to the filled template. Instead of printing, it
        /// saves to a temporary file, reads the whole file into a MemoryStream and deletes the
        /// file. The caller therefore owns a stream that does not depend on any file on disk.
        /// </summary>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1099BForm f in forms)
            {
                var formData = new Form1099BRecord2();
                formData.LoadFromBase(f);
                data.Add(formData.ToFieldData());
            }
            var transformedData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            var stream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var output = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var row in transformedData)
            {
                output.ApplyDataToPage(row);
            }
            // Path.GetTempFileName creates an empty file with a unique name and returns its path,
            // which is then given to Save.
            string tempPath = Path.GetTempFileName();
            output.Save(tempPath);
            MemoryStream result = new MemoryStream(File.ReadAllBytes(tempPath));
            // Rewinds explicitly so the caller reads from the first byte.
            result.Position = 0;
            File.Delete(tempPath);
            return result;
        }

        /// <summary>
        /// Filling form count that will be on one page (For example if FORMS_PER_PAGE is 2 those values will be suffixed with #1 and #2)
        /// </summary>
        /// <returns>Returns Array of list of fields that need to be printed on one page based on FORMS_PER_PAGE const</returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Builds one field list per page. Example with records A and B at two per page: the
            // same-recipient branch gives two pages, page 1 holding A's fields as "Proceeds_#1"
            // and "Proceeds_#2" and page 2 the same for B. The other branch gives one page with A
            // as "#1" and B as "#2". An empty data list gives an empty page list in both branches.
            List<List<FieldData>> pageData = new List<List<FieldData>>();
            if (sameRecipientPerPage) //Same recipients per page will be filled with form on same page
            {
                // Each record becomes exactly one page whatever numberOfFormsPerPage is. If that
                // value is 0 or less, the inner loop never runs and each page list is empty.
                foreach (var d in data)
                {
                    List<FieldData> formData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)   //Will go numberOfFormsPerPage times from 1 (eg. if numberOfFormsPerPage is 2 it will go 1 and 2)
                    {
                        foreach (var item in d)    //For every field from generated data
                        {
                            // Renaming a copy keeps the source name ending in '#', so the next
                            // slot gets "#2" and not "#12".
                            FieldData tmpClone = item.Clone(); //Making a new object
                            if (tmpClone.Name.Contains("#"))    //If there is a # character in a name append i as new char
                            {
                                tmpClone.Name = tmpClone.Name + i;  //i will be suffix eg. #1
                            }
                            formData.Add(tmpClone); //Add current field
                        }
                    }
                    pageData.Add(formData); //Add current list of fields for one page
                }
            }
            else //else forms are placed one after another, numberOfFormsPerPage on each page
            {
                // i is the slot number of the record being added, running from 1 to
                // numberOfFormsPerPage.
                int i = 1; //Start with #1
                List<FieldData> formData = new List<FieldData>();
                foreach (var d in data)
                {
                    foreach (var item in d)    //For every field from generated data
                    {
                        FieldData tmpClone = item.Clone(); //Making a new object
                        if (tmpClone.Name.Contains("#"))    //If there is a # character in a name append i as new char
                        {
                            tmpClone.Name = tmpClone.Name + i; //i will be suffix eg. #1
                        }
                        formData.Add(tmpClone); //Add current field
                    }
                    // Tracing three records at two per page: record 1 gets #1 and i becomes 2;
                    // record 2 gets #2, the page is closed and i goes to 0 and then 1; record 3
                    // gets #1 and is still in formData when the loop ends. If numberOfFormsPerPage
                    // is 0 or less, every record is closed at once as its own page with #1.
                    if (i >= numberOfFormsPerPage) //If it is last form of the page
                    {
                        pageData.Add(formData); //Add current list of fields for one page
                        // Set to 0, not 1, because the i++ below runs for every record and brings
                        // it back to 1.
                        i = 0;  //Reset numbering
                        formData = new List<FieldData>(); //Create new object
                    }
                    i++;  //Increment i
                }
                // A last, partly filled page is kept. Three records at two per page therefore give
                // two pages, the second holding only "#1" fields, with no "#2" fields written for
                // it.
                if(formData.Count > 0)  //If there are some items that should be written on page add it to list
                {
                    pageData.Add(formData);
                }
            }
            return pageData;
        }
    }

}
