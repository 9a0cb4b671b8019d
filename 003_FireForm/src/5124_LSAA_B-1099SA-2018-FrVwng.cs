/*
 * Fills an embedded one-form-per-page 1099-SA template with distribution records, then either
 * prints the result or returns it as a PDF stream. Each IForm1099HsaDistribution is copied into a
 * Form1099SAFrontView by LoadFromBase. ToFieldData flattens that view into FieldData entries whose
 * names end in '#'. FillFormsData groups those lists into pages and appends a slot number to every
 * '#' name. Print and PrintToPDF both load the template named by RESOURCE_NAME and hand each page
 * to Generate.ApplyDataToPage in list order; they differ only in where the finished document goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Flat view of one distribution record; LoadFromBase fills its properties from the source
    /// record and ToFieldData turns them into template fields.
    /// </summary>
    [Serializable]
    class Form1099SAFrontView
    {
        public String Account_number_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public String Distribution_code_ { get; set; }
        public Decimal? Earnings_on_excess_cont_ { get; set; }
        public Decimal? FMV_date_of_death_ { get; set; }
        public Decimal? Gross_distribution_ { get; set; }
        public String PAYERS_TIN_ { get; set; }
        public String RECIPIENTS_address_ { get; set; }
        public String RECIPIENTS_city_state_country_zip { get; set; }
        public String RECIPIENTS_Name1_ { get; set; }
        public String RECIPIENTS_Name2_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        public String TRUSTEES_address_1_ { get; set; }
        public String TRUSTEES_address_2_ { get; set; }
        public String TRUSTEES_city_state_country_zip { get; set; }
        public String TRUSTEES_Name1_ { get; set; }
        public String TRUSTEES_Name2_ { get; set; }
        public String TRUSTEES_telephone_number_ { get; set; }
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public String TRUSTEES_city_ { get; set; }
        public String TRUSTEES_state_ { get; set; }
        public String TRUSTEES_country_code_ { get; set; }
        public String TRUSTEES_ZIP_code_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_ZIP_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public String Select_Payer_Trustee_ { get; set; }

        /// <summary>
        /// Builds one record's field list. Every name ends in '#' so FillFormsData can append the
        /// slot number later, e.g. 'PAYERS_TIN_#' becomes 'PAYERS_TIN_#1'.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var fields = new List<FieldData>();
            fields.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            fields.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            fields.Add(new FieldDataString() { Name = "Distribution_code_#", Value = Distribution_code_ });
            fields.Add(new FieldDataDecimal() { Name = "Earnings_on_excess_cont_#", Value = Earnings_on_excess_cont_ });
            fields.Add(new FieldDataDecimal() { Name = "FMV_date_of_death_#", Value = FMV_date_of_death_ });
            fields.Add(new FieldDataDecimal() { Name = "Gross_distribution_#", Value = Gross_distribution_ });
            fields.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_address_#", Value = RECIPIENTS_address_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            fields.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            // The account type is written as text. The member named NoSelection prints as an empty
            // field, and any other member prints as its name after StripLeadingUnderscore. When
            // the property is null, Nullable ToString gives an empty string, which is not
            // NoSelection, so that field is also empty.
            var _Type_of_account_ = Type_of_account_;
            if (this.StripLeadingUnderscore(_Type_of_account_.ToString()).Equals("NoSelection"))
            {
                fields.Add(new FieldDataString() { Name = "Type_of_account_#", Value = "" });
            }
            else
            {
                fields.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(_Type_of_account_.ToString()) });
            }
            // The address line is composed from its separate parts, e.g. Austin, TX, 78701, US
            // gives 'Austin, TX 78701 US'. Null parts become empty text while the comma and spaces
            // stay.
            fields.Add(new FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = $"{TRUSTEES_city_}, {TRUSTEES_state_} {TRUSTEES_ZIP_code_} {TRUSTEES_country_code_}" });
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = $"{RECIPIENTS_city_}, {RECIPIENTS_state_} {RECIPIENTS_ZIP_} {RECIPIENTS_country_}" });
            return fields;
        }

        /// <summary>
        /// Undoes the C# rule that an identifier cannot start with a digit, so an enum name such as
        /// '_1' is returned as '1'. Only an underscore followed by a digit is removed; '_A' or a
        /// one-character string comes back unchanged. Both callers pass a ToString result, which is
        /// never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies the source record's values one by one into this view without validating or
        /// reformatting them. Formatting and blank handling happen later in ToFieldData.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
            this.Type_of_account_ = form.Type_of_account_;
            this.CORRECTED_ = form.CORRECTED_;
            this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            this.Distribution_code_ = form.Distribution_code_;
            this.FMV_date_of_death_ = form.FMV_date_of_death_;
            this.RECIPIENTS_address_ = form.RECIPIENTS_address_;
            this.Account_number_ = form.Account_number_;
            this.VOID_ = form.VOID_; 
            this.TRUSTEES_city_ = form.TRUSTEES_city_; 
            this.TRUSTEES_state_ = form.TRUSTEES_state_; 
            this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_; 
            this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_; 
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_; 
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_; 
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_; 
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_; 
            this.Select_Recipient_ = form.Select_Recipient_; 
            this.Select_Payer_Trustee_ = form.Select_Payer_Trustee_; 
        }
    }

    /// <summary>
    /// The attribute takes its page capacity from FORMS_PER_PAGE, so the declared value and the
    /// paging logic stay in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5124_LSAA_B_1099SA_2018_FrVwng
    {
        /// <summary>
        /// Must match an embedded resource name exactly; GetManifestResourceStream returns null
        /// when no resource matches.
        /// </summary>
        public const string RESOURCE_NAME = "5124_LSAA_B-1099SA-2018-FrVwng.pdf";
        /// <summary>
        /// With one slot per page, both modes of FillFormsData produce one page per record, and
        /// every field name gets suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints directly. Records are converted and paged, and the template is filled page by
        /// page in list order. Generate then writes the result to files, and Render prints them
        /// using the pre-printed offsets. The draft flag and the pre-printed choice are fixed when
        /// Generate is built, so they apply to every page.
        /// </summary>
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var form = new Form1099SAFrontView();
                form.LoadFromBase(item);
                
                fieldsData.Add(form.ToFieldData());
            }

            // OneRecipientPerPage selects the mode where each record fills every slot of its own
            // page; otherwise records are packed into slots one after another.
            var formsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream template = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fields in formsData)
            {
                generate.ApplyDataToPage(fields);
            }
            var files = generate.SaveToFiles();
            var r = new Render(files, parameters.PrePrintedOffset,parameters.PrePrintedSizeOffset);
            r.PrintPdf();
        }

        /// <summary>
        /// Returns the names of every resource embedded in this class's assembly and writes each
        /// one to the console, so they can be compared against RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            String[] resources = this.GetType().Assembly.GetManifestResourceNames();

            foreach (var resource in resources)
            {
                list.Add(resource);
                Console.WriteLine(resource);
            }
            return list;
        }

        /// <summary>
        /// Runs the same pipeline as Print, but saves the document once to a temporary file, reads
        /// it fully into memory and deletes the file. On success the caller receives a stream
        /// positioned at the start and no temporary file remains.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var form = new Form1099SAFrontView();
                form.LoadFromBase(item);   
                fieldsData.Add(form.ToFieldData());
            }

            var formsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream template = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fields in formsData)
            {
                generate.ApplyDataToPage(fields);
            }
            var outputFile = Path.GetTempFileName();
            generate.Save(outputFile);

            var outStream = new MemoryStream(File.ReadAllBytes(outputFile));
            outStream.Position = 0;
            File.Delete(outputFile);
            return outStream;
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists and numbers each '#' name by its slot
        /// on the page. With sameRecipientPerPage, each record gets its own page, repeated
        /// numberOfFormsPerPage times with suffixes 1..n. Otherwise records fill slots 1..n in
        /// order and a new page starts when the slots run out. Empty input yields no pages in
        /// either mode.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> newData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var fieldData in data)
                {
                    var list = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                        foreach (var item in fieldData)
                        {
                            // The suffix goes on the clone, not on the item from data. This loop
                            // visits each item once per slot, so renaming in place would stack
                            // suffixes such as '#12'.
                            var newItem = item.Clone();
                            if (newItem.Name.Contains("#"))
                                newItem.Name += i;
                            list.Add(newItem);
                        }
                    newData.Add(list);
                }
            }
            else
            {
                // k is the slot number the next record will take, running from 1 to
                // numberOfFormsPerPage.
                int k = 1;
                var list = new List<FieldData>();
                foreach (var fieldData in data)
                {
                    foreach (var item in fieldData)
                    {
                        var newItem = item.Clone();
                        if (newItem.Name.Contains("#"))
                            newItem.Name += k;
                        list.Add(newItem);
                    }
                    // When the page is full it is stored and numbering restarts. k is set to 0
                    // because the increment below makes it 1 for the next record.
                    if (k >= numberOfFormsPerPage)
                    {
                        newData.Add(list);
                        k = 0;
                        list = new List<FieldData>();
                    }
                    k++;
                }
                // Keeps a partly filled last page. With one slot per page, every page is already
                // stored inside the loop, so this only matters when the slot count is larger.
                if (list.Count > 0)
                    newData.Add(list);
            }
            return newData;
        }
    }
}
