/*
 * Converts a list of IRA contribution records into field values for an embedded 2018 PDF form
 * template, and either prints the result or returns it as a PDF stream. Each record is first
 * copied into a Form5498Data via LoadFromBase and then flattened by ToFieldData into named fields
 * ending in "#". FillFormsData then groups those field lists into pages by appending a slot number
 * to every "#" name. Each page is applied to a Generate built from the manifest resource
 * RESOURCE_NAME. Print sends the saved files to Render, while PrintToPDF returns an in-memory copy
 * of the saved document.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.IO;

using PDFRender;
using PDFGenerate;

namespace FireForm {
    /// <summary>
    /// Flat, serializable holder for one record; every value is nullable, so anything left unset by
    /// LoadFromBase reaches the PDF layer as null rather than a default.
    /// </summary>
    [Serializable()]
    class Form5498Data {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? FMV_of_account_ { get; set; }
        public decimal? FMV_specified_assets_ { get; set; }
        public decimal? IRA_contributions_ { get; set; }
        public decimal? Late_contrib_ { get; set; }
        public string Late_Contrib_Code_ { get; set; }
        public long? Late_Contrib_Year_ { get; set; }
        public decimal? Life_insurance_cost_ { get; set; }
        public string PARTICIPANTS_address1_ { get; set; }
        public string PARTICIPANTS_address2_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_name1_ { get; set; }
        public string PARTICIPANTS_name2_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public decimal? Recharacterized_contrib_ { get; set; }
        public string Repayment_Code_ { get; set; }
        public decimal? Repayments_ { get; set; }
        public decimal? RMD_amount_ { get; set; }
        public DateTime? RMD_date_ { get; set; }
        public bool? RmdFor2019 { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? Roth_IRA_contributions_ { get; set; }
        public decimal? Roth_IRA_conversion_amt_ { get; set; }
        public string Select_Participant_Recipient_ { get; set; }
        public string Select_Trustee_Insurer_ { get; set; }
        public decimal? SEP_contributions_ { get; set; }
        public decimal? SIMPLE_contributions_ { get; set; }
        public string specified_asset_codes_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_country_ { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_postal_code_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_street_address_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public e_5498Type_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// Builds one field per property in a fixed order, each named with a trailing "#" that
        /// FillFormsData later turns into a slot-numbered name such as "Account_number_#1". The
        /// field subclass follows the property type: decimals become FieldDataDecimal, the nullable
        /// long year becomes FieldDataInt, the DateTime becomes FieldDataDate, flags become
        /// FieldDataBool, and text becomes FieldDataString.
        /// </summary>
        public List<FieldData> ToFieldData() {
            List<FieldData> result = new List<FieldData>();
            result.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            result.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            result.Add(new FieldDataDecimal() { Name = "FMV_of_account_#", Value = FMV_of_account_ });
            result.Add(new FieldDataDecimal() { Name = "FMV_specified_assets_#", Value = FMV_specified_assets_ });
            result.Add(new FieldDataDecimal() { Name = "IRA_contributions_#", Value = IRA_contributions_ });
            result.Add(new FieldDataDecimal() { Name = "Late_contrib_#", Value = Late_contrib_ });
            result.Add(new FieldDataString() { Name = "Late_Contrib_Code_#", Value = Late_Contrib_Code_ });
            // The value is a long? but is written through FieldDataInt.
            result.Add(new FieldDataInt() { Name = "Late_Contrib_Year_#", Value = Late_Contrib_Year_ });
            result.Add(new FieldDataDecimal() { Name = "Life_insurance_cost_#", Value = Life_insurance_cost_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_address1_#", Value = PARTICIPANTS_address1_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_address2_#", Value = PARTICIPANTS_address2_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_city_#", Value = PARTICIPANTS_city_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_country_#", Value = PARTICIPANTS_country_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_name1_#", Value = PARTICIPANTS_name1_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_name2_#", Value = PARTICIPANTS_name2_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_state_#", Value = PARTICIPANTS_state_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
            result.Add(new FieldDataString() { Name = "PARTICIPANTS_ZIP_#", Value = PARTICIPANTS_ZIP_ });
            result.Add(new FieldDataDecimal() { Name = "Recharacterized_contrib_#", Value = Recharacterized_contrib_ });
            result.Add(new FieldDataString() { Name = "Repayment_Code_#", Value = Repayment_Code_ });
            result.Add(new FieldDataDecimal() { Name = "Repayments_#", Value = Repayments_ });
            result.Add(new FieldDataDecimal() { Name = "RMD_amount_#", Value = RMD_amount_ });
            result.Add(new FieldDataDate() { Name = "RMD_date_#", Value = RMD_date_ });
            // The template field name here is "RMD_for_2019_#", which does not match the property
            // name RmdFor2019, so renaming either side needs care.
            result.Add(new FieldDataBool() { Name = "RMD_for_2019_#", Value = RmdFor2019 });
            result.Add(new FieldDataDecimal() { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
            result.Add(new FieldDataDecimal() { Name = "Roth_IRA_contributions_#", Value = Roth_IRA_contributions_ });
            result.Add(new FieldDataDecimal() { Name = "Roth_IRA_conversion_amt_#", Value = Roth_IRA_conversion_amt_ });
            result.Add(new FieldDataString() { Name = "Select_Participant_Recipient_#", Value = Select_Participant_Recipient_ });
            result.Add(new FieldDataString() { Name = "Select_Trustee_Insurer_#", Value = Select_Trustee_Insurer_ });
            result.Add(new FieldDataDecimal() { Name = "SEP_contributions_#", Value = SEP_contributions_ });
            result.Add(new FieldDataDecimal() { Name = "SIMPLE_contributions_#", Value = SIMPLE_contributions_ });
            result.Add(new FieldDataString() { Name = "specified_asset_codes_#", Value = specified_asset_codes_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_city_#", Value = TRUSTEES_city_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_country_#", Value = TRUSTEES_country_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_postal_code_#", Value = TRUSTEES_postal_code_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_state_#", Value = TRUSTEES_state_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_street_address_#", Value = TRUSTEES_street_address_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            result.Add(new FieldDataString() { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });
            // Nullable<T>.ToString returns "" when there is no value, and StripLeadingUnderscore
            // leaves "" unchanged. A null account type therefore goes to the else branch and also
            // produces "". The member NoSelection is blanked explicitly, and every other member
            // prints its name, e.g. a member _1A would print as "1A".
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection")) {
                result.Add(new FieldDataString() { Name = "Type_of_account_#", Value = ""});
            } else {
                result.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
            result.Add(new FieldDataBool() { Name = "VOID_#", Value = VOID_ });
            return result;
        }

        /// <summary>
        /// Removes exactly one leading underscore, but only when a digit follows it. C# identifiers
        /// cannot start with a digit, so this is how enum names such as "_2B" map back to "2B".
        /// "_x", "_" and "" are returned unchanged because of the length and digit checks.
        /// </summary>
        private string StripLeadingUnderscore(string value) {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
                return value.Substring(1);
            }
            return value;
        }
                
        /// <summary>
        /// Copies every property one to one with no conversion or validation, and must run before
        /// ToFieldData or all fields stay null. A null form throws NullReferenceException on the
        /// first property read.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form) {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
            Type_of_account_ = form.Type_of_account_;
            RmdFor2019 = form.RmdFor2019;
            IRA_contributions_ = form.IRA_contributions_;
            Rollover_contributions_ = form.Rollover_contributions_;
            FMV_of_account_ = form.FMV_of_account_;
            Life_insurance_cost_ = form.Life_insurance_cost_;
            Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            Recharacterized_contrib_ = form.Recharacterized_contrib_;
            SEP_contributions_ = form.SEP_contributions_;
            SIMPLE_contributions_ = form.SIMPLE_contributions_;
            RMD_amount_ = form.RMD_amount_;
            Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            RMD_date_ = form.RMD_date_;
            Late_contrib_ = form.Late_contrib_;
            Repayments_ = form.Repayments_;
            FMV_specified_assets_ = form.FMV_specified_assets_;
            Late_Contrib_Year_ = form.Late_Contrib_Year_;
            Late_Contrib_Code_ = form.Late_Contrib_Code_;
            Repayment_Code_ = form.Repayment_Code_;
            specified_asset_codes_ = form.specified_asset_codes_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_ = form.TRUSTEES_country_;
            TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
            Account_number_ = form.Account_number_;
        }
    }
    
    /// <summary>
    /// The attribute's FormsPerPage repeats FORMS_PER_PAGE, and the grouping code below reads only
    /// the constant, so the two must be changed together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5170_L58A_5498_2018_INPUT {
        /// <summary>
        /// Manifest resource names are case-sensitive, and GetManifestResourceStream returns null
        /// when no resource matches. GetListOfResources prints the exact names available.
        /// </summary>
        public const string RESOURCE_NAME = "5170_L58A-5498-2018-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Runs the shared path (load, flatten, group into pages, apply each page to the template)
        /// and then hands the files written by SaveToFiles to Render. Render receives the
        /// pre-printed offsets from the parameters and prints them.
        /// </summary>
        public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters) {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm5498IraContribution current in forms) {
                Form5498Data form = new Form5498Data();
                form.LoadFromBase(current);
                data.Add(form.ToFieldData());
            }
            // With OneRecipientPerPage each record gets its own page; otherwise records are packed
            // FORMS_PER_PAGE to a page.
            List<List<FieldData>> dataToPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stream = asm.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only when printing onto pre-printed forms.
            Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> current in dataToPrint) {
                // Pages are applied in list order, so the output page order matches the input
                // record order.
                generate.ApplyDataToPage(current);
            }
            List<string> files = generate.SaveToFiles();
            Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that defines this class, also
        /// echoing each name to the console. This helps confirm the spelling that RESOURCE_NAME
        /// must match.
        /// </summary>
        public List<string> GetListOfResources() {
            List<string> result = new List<string>();
            var resourceName = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resourceName) {
                result.Add(resource);
                System.Console.WriteLine(resource);
            }
            return result;
        }

        /// <summary>
        /// Builds pages exactly as Print does, then returns the finished PDF as a MemoryStream
        /// positioned at the start. The caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters) {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm5498IraContribution current in forms) {
                Form5498Data form = new Form5498Data();
                form.LoadFromBase(current);
                data.Add(form.ToFieldData());
            }
            List<List<FieldData>> dataToPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stream = asm.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> current in dataToPrint) {
                generate.ApplyDataToPage(current);
            }

            // GetTempFileName creates an empty, uniquely named file on disk and returns its path,
            // which Save then writes to.
            string tempFile = Path.GetTempFileName();
            generate.Save(tempFile);
            // The whole file is read into memory so the temp file can be deleted before the stream
            // is returned.
            MemoryStream _tempStream = new MemoryStream(File.ReadAllBytes(tempFile));
            // Resetting the position lets a caller read the PDF from its first byte without
            // seeking.
            _tempStream.Position = 0;
            File.Delete(tempFile);

            return _tempStream;
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists. Each field is cloned, and any clone
        /// whose name contains "#" anywhere gets the slot number appended, e.g. "VOID_#" in slot 2
        /// becomes "VOID_#2". Names without "#" pass through unchanged. Renaming is done on the
        /// clones, so the field objects in data keep their names. Empty data yields no pages in
        /// either branch.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
            List<List<FieldData>> result = new List<List<FieldData>>();
            // One page per record, with that same record repeated into every slot. For example,
            // with 3 forms per page a record produces its fields suffixed 1, 2 and 3 on one page;
            // with the current value of 1 it fills slot 1 only.
            if (sameRecipientPerPage) {
                foreach (List<FieldData> record in data) {
                    List<FieldData> items = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++) {
                        foreach (FieldData field in record) {
                            FieldData _field = field.Clone();
                            if (_field.Name.Contains("#")) {
                                _field.Name = _field.Name + i;
                            }
                            items.Add(_field);
                        }
                    }
                    result.Add(items);
                }
            } else {
                // formsCounter is the slot the next record goes into. Worked example with 2 per
                // page and records A, B, C: A goes to slot 1 and the counter rises to 2. B goes to
                // slot 2, which completes the page, so the counter resets to 0 and rises to 1. C
                // goes to slot 1, and after the loop the leftover page holds only C.
                int formsCounter = 1;
                List<FieldData> items = new List<FieldData>();
                foreach (List<FieldData> record in data) {
                    foreach (FieldData field in record) {
                        FieldData _field = field.Clone();
                        if (_field.Name.Contains("#")) {
                            _field.Name = _field.Name + formsCounter;
                        }
                        items.Add(_field);
                    }
                    if (formsCounter >= numberOfFormsPerPage) {
                        result.Add(items);
                        // The counter is set to 0 rather than 1 because the increment below runs
                        // next and brings it to 1 for the following record.
                        formsCounter = 0;
                        items = new List<FieldData>();
                    }
                    formsCounter++;
                }
                // Flushes a final partly filled page. When every page was completed inside the
                // loop, items is empty and nothing extra is added.
                if (items.Count > 0) {
                    result.Add(items);
                }
            }
            return result;
        }
    }
}
