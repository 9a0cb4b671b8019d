/*
 * Turns IRA contribution (5498) form data into PDF output for a two-per-page template. Each input
 * form is copied into an Ira5498OutputRecord with LoadFromBase. ToFieldData then flattens it into
 * named template fields. FillFormsData groups those field lists into pages and appends a slot
 * number to each field name. Print sends the filled pages to the printer through Generate and
 * Render. PrintToPDF returns the same filled pages as an in-memory PDF stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.Reflection;
using System.IO;

namespace FireForm
{
    /// <summary>
    /// Holds one 5498 record on its own, apart from the source interface. LoadFromBase must run
    /// before ToFieldData, because a fresh instance has every property null.
    /// </summary>
    [Serializable]
    class Ira5498OutputRecord
    {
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
        /// <summary>
        /// LoadFromBase never sets this combined property or its trustee counterpart. ToFieldData
        /// builds both combined template fields from the separate city, state, country and postal
        /// code properties below.
        /// </summary>
        public string PARTICIPANTS_city_state_country_zip { get; set; }
        public string PARTICIPANTS_name1_ { get; set; }
        public string PARTICIPANTS_name2_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public decimal? Recharacterized_contrib_ { get; set; }
        public string Repayment_Code_ { get; set; }
        public decimal? Repayments_ { get; set; }
        public decimal? RMD_amount_ { get; set; }
        public DateTime? RMD_date_ { get; set; }
        public bool? RMD_for_2019_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? Roth_IRA_contributions_ { get; set; }
        public decimal? Roth_IRA_conversion_amt_ { get; set; }
        public decimal? SEP_contributions_ { get; set; }
        public decimal? SIMPLE_contributions_ { get; set; }
        public string specified_asset_codes_ { get; set; }
        public string TRUSTEES_city_state_country_zip { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_street_address_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        /// <summary>
        /// The value is nullable, so ToString on an empty value gives "". ToFieldData turns both
        /// that case and NoSelection into an empty template field.
        /// </summary>
        public e_5498Type_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Trustee_Insurer_ { get; set; }
        public string Select_Participant_Recipient_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_ { get; set; }
        public string TRUSTEES_postal_code_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        /// <summary>
        /// Builds one field per template box. Names end with "#" so FillFormsData can add the slot
        /// number, for example "VOID_#" becomes "VOID_#1". Type_of_account_ is sent as text, with a
        /// digit-leading enum name passed through StripLeadingUnderscore. The two address lines use
        /// "{0}, {1} {3} {2}", which puts the postal code (index 3) before the country (index 2).
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Every name in this list contains "#". A name without it would not get a slot suffix,
            // and so would not be tied to a slot on the page.
            var fields = new List<FieldData>()
            {
            new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
            new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
            new FieldDataDecimal { Name = "FMV_of_account_#", Value = FMV_of_account_ },
            new FieldDataDecimal { Name = "FMV_specified_assets_#", Value = FMV_specified_assets_ },
            new FieldDataDecimal { Name = "IRA_contributions_#", Value = IRA_contributions_ },
            new FieldDataDecimal { Name = "Late_contrib_#", Value = Late_contrib_ },
            new FieldDataString { Name = "Late_Contrib_Code_#", Value = Late_Contrib_Code_ },
            new FieldDataInt { Name = "Late_Contrib_Year_#", Value = Late_Contrib_Year_ },
            new FieldDataDecimal { Name = "Life_insurance_cost_#", Value = Life_insurance_cost_ },
            new FieldDataString { Name = "PARTICIPANTS_address1_#", Value = PARTICIPANTS_address1_ },
            new FieldDataString { Name = "PARTICIPANTS_address2_#", Value = PARTICIPANTS_address2_ },
            new FieldDataString { Name = "PARTICIPANTS_name1_#", Value = PARTICIPANTS_name1_ },
            new FieldDataString { Name = "PARTICIPANTS_name2_#", Value = PARTICIPANTS_name2_ },
            new FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ },
            new FieldDataDecimal { Name = "Recharacterized_contrib_#", Value = Recharacterized_contrib_ },
            new FieldDataString { Name = "Repayment_Code_#", Value = Repayment_Code_ },
            new FieldDataDecimal { Name = "Repayments_#", Value = Repayments_ },
            new FieldDataDecimal { Name = "RMD_amount_#", Value = RMD_amount_ },
            new FieldDataDate { Name = "RMD_date_#", Value = RMD_date_ },
            new FieldDataBool { Name = "RMD_for_2019_#", Value = RMD_for_2019_ },
            new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ },
            new FieldDataDecimal { Name = "Roth_IRA_contributions_#", Value = Roth_IRA_contributions_ },
            new FieldDataDecimal { Name = "Roth_IRA_conversion_amt_#", Value = Roth_IRA_conversion_amt_ },
            new FieldDataDecimal { Name = "SEP_contributions_#", Value = SEP_contributions_ },
            new FieldDataDecimal { Name = "SIMPLE_contributions_#", Value = SIMPLE_contributions_ },
            new FieldDataString { Name = "specified_asset_codes_#", Value = specified_asset_codes_ },
            new FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ },
            new FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ },
            new FieldDataString { Name = "TRUSTEES_street_address_#", Value = TRUSTEES_street_address_ },
            new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ },
            new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ },
            Type_of_account_.ToString().Equals("NoSelection") ? new FieldDataString { Name = "Type_of_account_#", Value = "" } : new FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) },
            new FieldDataBool { Name = "VOID_#", Value = VOID_ },
            new FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_,TRUSTEES_postal_code_)},
            new FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_)},
            };
            return fields;
        }
        /// <summary>
        /// Removes the underscore that an enum member name needs when its visible text starts with
        /// a digit. For example, "_5A" becomes "5A", while "_A" and "" are returned unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test comes first so that value[1] is never read on a string shorter than
            // two characters.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }
        /// <summary>
        /// Copies the source form field by field, including values such as the Select_ strings that
        /// ToFieldData does not emit. It keeps references to the source strings and values and does
        /// no validation.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form)
        {
            Type_of_account_ = form.Type_of_account_;
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            Recharacterized_contrib_ = form.Recharacterized_contrib_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            FMV_of_account_ = form.FMV_of_account_;
            Life_insurance_cost_ = form.Life_insurance_cost_;
            PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            SEP_contributions_ = form.SEP_contributions_;
            SIMPLE_contributions_ = form.SIMPLE_contributions_;
            PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            // The source member here has a different name (RmdFor2019) from the target property.
            RMD_for_2019_ = form.RmdFor2019;
            PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            RMD_date_ = form.RMD_date_;
            RMD_amount_ = form.RMD_amount_;
            Late_contrib_ = form.Late_contrib_;
            Late_Contrib_Year_ = form.Late_Contrib_Year_;
            Late_Contrib_Code_ = form.Late_Contrib_Code_;
            Repayment_Code_ = form.Repayment_Code_;
            Account_number_ = form.Account_number_;
            FMV_specified_assets_ = form.FMV_specified_assets_;
            specified_asset_codes_ = form.specified_asset_codes_;
            IRA_contributions_ = form.IRA_contributions_;
            Repayments_ = form.Repayments_;
            Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_ = form.TRUSTEES_country_;
            TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
        }
    }
    /// <summary>
    /// The attribute and FORMS_PER_PAGE both state two forms per page. The template PDF must have
    /// field slots 1 and 2 to match the suffixes that FillFormsData adds.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5172_L58C_5498_2018_OUTPUT
    {
        /// <summary>
        /// This is passed to GetManifestResourceStream as is, so it must exactly match the embedded
        /// resource name. GetListOfResources shows the names actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5172_L58C-5498-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;
        /// <summary>
        /// Converts each form to field data and pages it by the FormKind setting. It fills the
        /// embedded template page by page, then renders the generated files to the printer with the
        /// pre-printed offsets.
        /// </summary>
        public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm5498IraContribution form in forms)
            {
                var form_data = new Ira5498OutputRecord();
                form_data.LoadFromBase(form);
                data.Add(form_data.ToFieldData());
            }
            // OneRecipientPerPage repeats each record in every slot of its own page. Any other
            // kind packs records consecutively into the slots.
            var to_print = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has this name.
            var _imageStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only for pre-printed form stock.
            var gen = new Generate(_imageStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var form_data in to_print)
            {
                gen.ApplyDataToPage(form_data);
            }
            // SaveToFiles produces temporary files that Render then prints. The order matters,
            // because pages must be applied before they are saved.
            var list_of_temp_files = gen.SaveToFiles();
            var render = new Render(list_of_temp_files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }
        /// <summary>
        /// Collects every manifest resource name in the assembly and writes each to the console.
        /// This is useful for checking RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var l = new List<string>();
            foreach (var s in GetType().Assembly.GetManifestResourceNames())
            {
                l.Add(s);
                Console.WriteLine(s);
            }
            return l;
        }

        /// <summary>
        /// Follows the same paging and filling steps as Print but returns the PDF instead of
        /// printing it. The document goes through a temporary file into a MemoryStream that the
        /// caller owns and should dispose.
        /// </summary>
        public Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm5498IraContribution form in forms)
            {
                var form_data = new Ira5498OutputRecord();
                form_data.LoadFromBase(form);
                data.Add(form_data.ToFieldData());
            }
            var to_print = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var _imageStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var gen = new Generate(_imageStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var form_data in to_print)
            {
                gen.ApplyDataToPage(form_data);
            }
            // GetTempFileName creates an empty file, which Save overwrites. The file is deleted
            // once its bytes are in memory, so nothing is left on disk.
            var tempfile = Path.GetTempFileName();
            gen.Save(tempfile);
            var memstream = new MemoryStream(File.ReadAllBytes(tempfile));
            // Moves the stream to its start, so callers can read it from the beginning.
            memstream.Position = 0;
            File.Delete(tempfile);
            return memstream;
        }
        /// <summary>
        /// FIll forms, collect N forms on page
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Builds the list of pages, each a flat list of suffixed fields. Empty input returns
            // an empty list in both modes.
            var result = new List<List<FieldData>>();
            // For example, with three records and two per page, this mode gives three pages, each
            // holding one record in both slot 1 and slot 2.
            if (sameRecipientPerPage)
            {
                foreach (var dt in data)
                {
                    var page = new List<FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var dt1 in dt)
                        {
                            // Cloning keeps the renamed copy separate from the source field. Here
                            // the same field is used once per slot, so renaming it in place would
                            // stack suffixes such as "#12".
                            var clone = dt1.Clone();
                            if (clone.Name.Contains("#")) clone.Name += i;
                            page.Add(clone);
                        }
                    }
                    result.Add(page);
                }
            }
            else
            {
                // Counter is the slot number for the next record. With records A, B, C and two per
                // page: A gets #1, B gets #2, and the page closes. Counter resets to 0 and then
                // increments to 1, so C gets #1 on a new page.
                var counter = 1;
                var page = new List<FieldData>();
                foreach (var formdata in data)
                {
                    foreach (var datum in formdata)
                    {
                        var clone = datum.Clone();
                        if (clone.Name.Contains("#")) clone.Name += counter;
                        page.Add(clone);
                    }
                    // The page closes as soon as its last slot is filled. The counter is set to 0
                    // because the increment below immediately moves it back to 1.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(page);
                        counter = 0;
                        page = new List<FieldData>();
                    }
                    counter++;
                }
                // Adds the last partly filled page, such as record C alone in the example above.
                // Its empty slots keep their template defaults.
                if (page.Count > 0)
                {
                    result.Add(page);
                }
            }
            return result;
        }
    }
}
