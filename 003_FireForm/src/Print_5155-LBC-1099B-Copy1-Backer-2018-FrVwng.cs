/*
 * Fills a PDF template embedded in the assembly with one or more I1099BForm records and either
 * sends the result to a printer or returns it as an in-memory PDF. Each record is copied into a
 * Form1099BBackerFields, which turns it into a list of FieldData entries whose names end in "#".
 * FillFormsData then groups those lists into pages and appends a slot number to every "#" name so
 * it matches a numbered field in the template. Print and PrintToPDF run the same load, flatten,
 * group and apply steps and differ only in where the generated PDF goes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Flat, serializable copy of one record's values. The combined city/state/country/zip lines
    /// are not copied from the source; ToFieldData builds them from the separate city, state,
    /// country and postal parts.
    /// </summary>
    [Serializable]
    class Form1099BBackerFields
    {

        public String Account_number_ { get; set; }
        public Decimal? Accrued_market_discount_ { get; set; }
        public Decimal? Aggregate_profit_loss_contracts_ { get; set; }
        public String Applicable_Check_Box_ { get; set; }
        public Decimal? Bartering_ { get; set; }
        public Boolean? basis_reported_IRS_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public Decimal? Cost_other_basis_ { get; set; }
        public String CUSIP_number_ { get; set; }
        public DateTime? Date_acquired_ { get; set; }
        public DateTime? Date_sold_ { get; set; }
        public String Description_property_ { get; set; }
        public Boolean? FATCA_filiing_requirement_ { get; set; }
        public Decimal? Federal_tax_withheld_ { get; set; }
        public Boolean? loss_not_allowed_1d_ { get; set; }
        public Decimal? loss_open_contracts_17_ { get; set; }
        public Decimal? loss_open_contracts_18_ { get; set; }
        public Boolean? noncovered_security_ { get; set; }
        public Boolean? Ordinary_ { get; set; }
        public String PAYERS_city_state_country_zip_ { get; set; }
        public String PAYERS_name1_ { get; set; }
        public String PAYERS_name2_ { get; set; }
        public String PAYERS_street_address_ { get; set; }
        public String PAYERS_telephone_number_ { get; set; }
        public String PAYERS_TIN_ { get; set; }
        public Decimal? Proceeds_ { get; set; }
        public Boolean? proceeds_collectibles_ { get; set; }
        public Decimal? Profit_loss_closed_contracts_ { get; set; }
        public String RECIPIENTS_address1_ { get; set; }
        public String RECIPIENTS_address2_ { get; set; }
        public String RECIPIENTS_city_state_country_zip_ { get; set; }
        public String RECIPIENTS_name1_ { get; set; }
        public String RECIPIENTS_name2_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        /// <summary>
        /// Nullable enum; ToFieldData writes the name of the selected value as text rather than a
        /// checkbox or number.
        /// </summary>
        public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
        public String State_identification_a_ { get; set; }
        public String State_identification_b_ { get; set; }
        public String State_name1_ { get; set; }
        public String State_name2_ { get; set; }
        public Decimal? State_tax_withheld_a_ { get; set; }
        public Decimal? State_tax_withheld_b_ { get; set; }
        public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public Decimal? Wash_loss_disallowed_ { get; set; }
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public String PAYERS_city_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_ZIP_ { get; set; }
        public Boolean? _2nd_TIN_not_ { get; set; }
        public String State_a1_ { get; set; }
        public String State_b1_ { get; set; }
            
            

        /// <summary>
        /// Builds one typed FieldData per printed field: string, decimal, bool or date, chosen by
        /// the property's type. Every name ends in "#" so FillFormsData can append the slot number
        /// for the page position (for example "Proceeds_#" becomes "Proceeds_#1"). The list order
        /// has no meaning to the template, which is matched by name.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> result = new List<FieldData>();
            result.Add(new FieldDataString(){ Name = "Account_number_#", Value = this.Account_number_});
            result.Add(new FieldDataDecimal(){ Name = "Accrued_market_discount_#", Value = this.Accrued_market_discount_});
            result.Add(new FieldDataDecimal(){ Name = "Aggregate_profit_loss_contracts_#", Value = this.Aggregate_profit_loss_contracts_});
            result.Add(new FieldDataString(){ Name = "Applicable_Check_Box_#", Value = this.Applicable_Check_Box_});
            result.Add(new FieldDataDecimal(){ Name = "Bartering_#", Value = this.Bartering_});
            result.Add(new FieldDataBool(){ Name = "basis_reported_IRS_#", Value = this.basis_reported_IRS_});
            result.Add(new FieldDataBool(){ Name = "CORRECTED_#", Value = this.CORRECTED_});
            result.Add(new FieldDataDecimal(){ Name = "Cost_other_basis_#", Value = this.Cost_other_basis_});
            result.Add(new FieldDataString(){ Name = "CUSIP_number_#", Value = this.CUSIP_number_});
            result.Add(new FieldDataDate(){ Name = "Date_acquired_#", Value = this.Date_acquired_});
            result.Add(new FieldDataDate(){ Name = "Date_sold_#", Value = this.Date_sold_});
            result.Add(new FieldDataString(){ Name = "Description_property_#", Value = this.Description_property_});
            result.Add(new FieldDataBool(){ Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_});
            result.Add(new FieldDataDecimal(){ Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_});
            result.Add(new FieldDataBool(){ Name = "loss_not_allowed_1d_#", Value = this.loss_not_allowed_1d_});
            result.Add(new FieldDataDecimal(){ Name = "loss_open_contracts_17_#", Value = this.loss_open_contracts_17_});
            result.Add(new FieldDataDecimal(){ Name = "loss_open_contracts_18_#", Value = this.loss_open_contracts_18_});
            result.Add(new FieldDataBool(){ Name = "noncovered_security_#", Value = this.noncovered_security_});
            result.Add(new FieldDataBool(){ Name = "Ordinary_#", Value = this.Ordinary_});
            result.Add(new FieldDataString(){ Name = "PAYERS_name1_#", Value = this.PAYERS_name1_});
            result.Add(new FieldDataString(){ Name = "PAYERS_name2_#", Value = this.PAYERS_name2_});
            result.Add(new FieldDataString(){ Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_});
            result.Add(new FieldDataString(){ Name = "PAYERS_telephone_number_#", Value = this.PAYERS_telephone_number_});
            result.Add(new FieldDataString(){ Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_});
            result.Add(new FieldDataDecimal(){ Name = "Proceeds_#", Value = this.Proceeds_});
            result.Add(new FieldDataBool(){ Name = "proceeds_collectibles_#", Value = this.proceeds_collectibles_});
            result.Add(new FieldDataDecimal(){ Name = "Profit_loss_closed_contracts_#", Value = this.Profit_loss_closed_contracts_});
            result.Add(new FieldDataString(){ Name = "RECIPIENTS_address1_#", Value = this.RECIPIENTS_address1_});
            result.Add(new FieldDataString(){ Name = "RECIPIENTS_address2_#", Value = this.RECIPIENTS_address2_});
            result.Add(new FieldDataString(){ Name = "RECIPIENTS_name1_#", Value = this.RECIPIENTS_name1_});
            result.Add(new FieldDataString(){ Name = "RECIPIENTS_name2_#", Value = this.RECIPIENTS_name2_});
            result.Add(new FieldDataString(){ Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_});
            // A null Reported_IRS_ gives "" from Nullable.ToString, so it falls to the else branch
            // and still writes an empty value. A value named NoSelection is blanked explicitly,
            // and a name such as "_1" is written as "1".
            if (StripLeadingUnderscore(this.Reported_IRS_.ToString()).Equals("NoSelection"))
            {
                result.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = ""});
            }
            else
            {
                result.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(this.Reported_IRS_.ToString())});
            }
            result.Add(new FieldDataString(){ Name = "State_identification_a_#", Value = this.State_identification_a_});
            result.Add(new FieldDataString(){ Name = "State_identification_b_#", Value = this.State_identification_b_});
            result.Add(new FieldDataString(){ Name = "State_name1_#", Value = this.State_name1_});
            result.Add(new FieldDataString(){ Name = "State_name2_#", Value = this.State_name2_});
            result.Add(new FieldDataDecimal(){ Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_});
            result.Add(new FieldDataDecimal(){ Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_});
            // Same handling as Reported_IRS_: NoSelection and null both produce an empty field,
            // and otherwise the enum name is written with a leading underscore removed when a
            // digit follows it.
            if (StripLeadingUnderscore(this.Type_of_gain_.ToString()).Equals("NoSelection"))
            {
                result.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = ""});
            }
            else
            {
                result.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(this.Type_of_gain_.ToString())});
            }
            result.Add(new FieldDataBool(){ Name = "VOID_#", Value = this.VOID_});
            result.Add(new FieldDataDecimal(){ Name = "Wash_loss_disallowed_#", Value = this.Wash_loss_disallowed_});
            // Placeholder order puts the postal code (3) before the country (2). City "X", state
            // "Y", country "Z" and code "99" are laid out as "X, Y 99 Z".
            result.Add(new FieldDataString(){ Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_) });
            result.Add(new FieldDataString(){ Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_ZIP_) });

            return result;
        }

        /// <summary>
        /// Enum member names cannot start with a digit, so digit-like values are written with a
        /// leading underscore. The underscore is removed only when the second character is a digit:
        /// "_2" becomes "2", while "_A", "_" and "" come back unchanged. value must not be null,
        /// but ToString on the nullable enums used here never returns null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if(value.Length >=2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property from the source form by plain assignment, so strings and other
        /// reference values are shared, not duplicated. A null form throws on the first property
        /// read. It must run before ToFieldData, or every field is written empty.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            Applicable_Check_Box_ = form.Applicable_Check_Box_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            Description_property_ = form.Description_property_;
            Date_acquired_ = form.Date_acquired_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Proceeds_ = form.Proceeds_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            basis_reported_IRS_ = form.basis_reported_IRS_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Account_number_ = form.Account_number_;
            Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            CUSIP_number_ = form.CUSIP_number_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            loss_open_contracts_18_ = form.loss_open_contracts_18_;
            State_identification_b_ = form.State_identification_b_;
            Cost_other_basis_ = form.Cost_other_basis_;
            loss_open_contracts_17_ = form.loss_open_contracts_17_;
            Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            Bartering_ = form.Bartering_;
            noncovered_security_ = form.noncovered_security_;
            loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            proceeds_collectibles_ = form.proceeds_collectibles_;
            Date_sold_ = form.Date_sold_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_name2_ = form.State_name2_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            State_name1_ = form.State_name1_;
            Accrued_market_discount_ = form.Accrued_market_discount_;
            Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            CORRECTED_ = form.CORRECTED_;
            VOID_ = form.VOID_;
            Type_of_gain_ = form.Type_of_gain_;
            Ordinary_ = form.Ordinary_;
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
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_a1_ = form.State_a1_;
            State_b1_ = form.State_b1_;
        }
    }

    /// <summary>
    /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both say 1. Only the constant
    /// drives FillFormsData, so every field gets the suffix "1".
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5155_LBC_1099B_Copy1_Backer_2018_FrVwng
    {
        /// <summary>
        /// Name looked up with GetManifestResourceStream. If it does not match an embedded resource
        /// name exactly, that call returns null and the null stream is handed to Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5155_LBC-1099B-Copy1-Backer-2018-FrVwng.pdf";
        /// <summary>
        /// Number of template slots per page; FillFormsData numbers fields 1 through this value.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;


        /// <summary>
        /// Sends the records to the printer. The FormKind parameter selects the paging mode,
        /// IsDraft and the pre-printed-form flag are passed to the generator, and the pre-printed
        /// offsets are passed to the renderer. An empty list applies no pages before saving.
        /// </summary>
        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var d = new Form1099BBackerFields();
                d.LoadFromBase(form);
                // Each record is flattened independently, so one record's values never leak into
                // another's field list.
                formsData.Add(d.ToFieldData());
            }

            // With one slot per page, both modes produce one page per record with suffix 1. The
            // modes only differ when FORMS_PER_PAGE is greater than 1.
            var formsDataByPages = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var pdfGenerate =
                new PDFGenerate.Generate(
                    pdfTemplate,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Pages are applied in the order FillFormsData produced them, which follows the order
            // of forms.
            foreach (var page in formsDataByPages)
            {
                pdfGenerate.ApplyDataToPage(page);
            }

            // Generated output is written to files, and their names are the only thing handed to
            // Render for printing.
            var tempFileNames = pdfGenerate.SaveToFiles();

            var rend = new Render(tempFileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset );

            rend.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and also writes each one
        /// to the console. These are the exact names RESOURCE_NAME has to match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<String> res = new List<string>();

            string[] resources = this.GetType().Assembly.GetManifestResourceNames();

            foreach (var resource in resources)
            {
                res.Add(resource);
                Console.WriteLine(resource);
            }

            return res;
        }

        /// <summary>
        /// Runs the same pipeline as Print but returns the finished PDF as a MemoryStream
        /// positioned at its start. The caller owns the stream and no file remains on disk after a
        /// normal return.
        /// </summary>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var d = new Form1099BBackerFields();
                d.LoadFromBase(form);
                formsData.Add(d.ToFieldData());
            }

            var formsDataByPages = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var pdfGenerate =
                new PDFGenerate.Generate(
                    pdfTemplate,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in formsDataByPages)
            {
                pdfGenerate.ApplyDataToPage(page);
            }

            // GetTempFileName creates an empty file with a unique name, which Save then fills.
            string fileName = Path.GetTempFileName();

            pdfGenerate.Save(fileName);

            // The whole file is read into memory first, so the returned stream stays valid after
            // the file is deleted below. Position is set to 0 so the caller reads from the first
            // byte.
            var ms = new MemoryStream(File.ReadAllBytes(fileName));
            ms.Position = 0;

            File.Delete(fileName);

            return ms;
        }

        

        /// <summary>
        /// Turns per-record field lists into per-page lists, naming each field for its slot on the
        /// page. In the same-recipient mode each record fills every slot of its own page: with 2
        /// slots, "Proceeds_#" appears as "Proceeds_#1" and "Proceeds_#2". Otherwise records are
        /// packed into consecutive slots: with 2 slots and records A, B, C, A takes #1 and B takes
        /// #2 on page one, and C takes #1 on a second page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage )
        {
            var resultList = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var resForm = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in formData)
                        {
                            // Clones so the same source field can be renamed once per slot without
                            // changing the caller's lists or the copies for the other slots.
                            var res = field.Clone();
                            // Only names containing "#" get the slot number; any other name is
                            // copied unchanged into every slot.
                            if (res.Name.Contains("#"))
                            {
                                res.Name = res.Name + i;
                            }

                            resForm.Add(res);
                        }
                    }

                    resultList.Add(resForm);
                }
            }
            else
            {
                // index is the 1-based slot the next record fills on the current page.
                int index = 1;
                var resForm = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var field in formData)
                    {
                        var res = field.Clone();
                        if (res.Name.Contains("#"))
                        {
                            res.Name = res.Name + index;
                        }

                        resForm.Add(res);
                    }

                    // The page is closed once the last slot is filled. Resetting to 0 works with
                    // the increment below to start the next page at slot 1.
                    if (index >= numberOfFormsPerPage)
                    {
                        resultList.Add(resForm);
                        index = 0;
                        resForm = new List<FieldData>();
                    }

                    index++;
                }

                // Adds a final page that was only partly filled; unused slots simply get no data.
                // Empty input returns no pages at all.
                if (resForm.Count > 0)
                {
                    resultList.Add(resForm);
                }
            }

            return resultList;
        }
    }
}
