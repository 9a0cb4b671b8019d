/*
 * Fills an embedded 1099-LTC PDF template with form data and either prints the result or returns
 * it as an in-memory PDF. Each printer class turns every I1099LtcForm into a record through
 * LoadFromBase and asks that record for a flat list of FieldData through ToFieldData.
 * FillFormsData then groups those lists into pages and numbers the "#" field names by their slot
 * on the page. The pages are applied in order to one Generate instance built over the template
 * stream. Print then saves them to files and hands the paths to Render, while PrintToPDF saves
 * once to a temporary file and reads it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Printer for the template that holds one form per page; FORMS_PER_PAGE, not this attribute,
    /// is the value FillFormsData actually receives, and both say 1.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5192_LLTCC_1099LTC_2018_Backer_FrVwing
    {
        /// <summary>
        /// Passed unchanged to GetManifestResourceStream, so it must match the embedded resource's
        /// manifest name exactly; GetListOfResources lists the names that are available.
        /// </summary>
        public const string RESOURCE_NAME = "5192_LLTCC-1099LTC-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// The steps run in a fixed order: build one field list per form, group the lists into
        /// pages, apply each page to the Generate instance, then save and render. The template
        /// stream stays open through printing and is disposed when the using block ends.
        /// </summary>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
             List<List<FieldData>> fieldData = new List<List<FieldData>>();
            foreach (I1099LtcForm form in forms)
            {
                // A fresh record is made for each form, so no value carries over from one form to
                // the next, and the output list keeps the input order.
                var f = new LongTermCareFrontFormRecord();
                f.LoadFromBase(form);
                fieldData.Add(f.ToFieldData());
            }

            // OneRecipientPerPage selects the branch of FillFormsData that repeats one form in
            // every slot of its own page; any other FormKind packs consecutive forms together.
            List<List<FieldData>> data = FillFormsData(fieldData, FORMS_PER_PAGE, 
            parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft and pre-printed flags are given at construction, so they apply to
                // every page applied afterwards.
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm); 
                foreach (List<FieldData> pageData in data)
                {
                    generate.ApplyDataToPage(pageData);
                }
                List<string> paths = generate.SaveToFiles();
                // Render takes the saved file paths together with the pre-printed offsets and
                // sends the pages to the printer.
                Render render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this class and writes
        /// each name to the console, which helps when checking RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = GetType().Assembly;
            string[] arr = assembly.GetManifestResourceNames();
            foreach (var name in arr)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }

            return resources;
        }
        
        /// <summary>
        /// Builds the pages exactly as Print does, but returns the finished PDF as a stream instead
        /// of printing it.
        /// </summary>
        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
             List<List<FieldData>> fieldData = new List<List<FieldData>>();
            foreach (I1099LtcForm form in forms)
            {
                var f = new LongTermCareFrontFormRecord();
                f.LoadFromBase(form);
                fieldData.Add(f.ToFieldData());
            }

            List<List<FieldData>> data = FillFormsData(fieldData, FORMS_PER_PAGE, 
            parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm); 
                foreach (List<FieldData> pageData in data)
                {
                    generate.ApplyDataToPage(pageData);
                }
                // Generate writes to a path, so the PDF goes through a temporary file. The file is
                // read back in full and deleted before returning. The MemoryStream keeps its own
                // byte array, so it stays usable after the delete, and the caller owns it.
                string tempPath = Path.GetTempFileName();
                generate.Save(tempPath);
                
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempPath));
                // Rewinds the stream so a caller reads from the first byte without seeking.
                ms.Position = 0;
                File.Delete(tempPath);
                return ms;
            }
        }

        /// <summary>
        /// Builds one FieldData list per output page from the per-form lists. Every field is
        /// cloned, and a name containing "#" gets the slot number (1 to numberOfFormsPerPage)
        /// appended, so each copy on a page can have its own name. With OneRecipientPerPage, each
        /// form fills every slot of its own page; otherwise forms are packed in order,
        /// numberOfFormsPerPage to a page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> temp = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> list in data)
                {
                    List<FieldData> newList = new List<FieldData>();
                    // Repeats the form once per slot. With 2 slots, "PAYERS_TIN_#" appears as
                    // "PAYERS_TIN_#1" and then as "PAYERS_TIN_#2"; each form always yields exactly
                    // one page.
                    for (int num = 1; num <= numberOfFormsPerPage; num++)
                    {
                        foreach (FieldData field in list)
                        {
                            // The same source field is cloned once per slot, so each copy can take
                            // a different name while the list in data stays unchanged.
                            FieldData newField = field.Clone();
                            // Only names that contain "#" get the slot number; any other field
                            // keeps its name, so its repeated copies on a page share one name.
                            if (newField.Name.Contains("#"))
                                newField.Name =  newField.Name + num;
                            newList.Add(newField);
                        }
                    }
                    temp.Add(newList);
                }
            }
            else
            {
                // i is the 1-based slot that the next form will fill on the current page.
                int i = 1;
                List<FieldData> newList = new List<FieldData>();
                foreach (List<FieldData> list in data)
                {
                    foreach (FieldData field in list)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name =  newField.Name + i;
                        newList.Add(newField);
                    }
                    // Closes the page once its last slot is filled. With 2 slots and forms A, B,
                    // C, the pages are [A as #1, B as #2] and [C as #1].
                    if (i >= numberOfFormsPerPage)
                    {
                        temp.Add(newList);
                        // Set to 0 because the i += 1 below brings it back to 1 for the first slot
                        // of the next page.
                        i = 0;
                        newList = new List<FieldData>();
                    }
                    i += 1;
                }
                // Adds a partly filled last page. Empty input leaves newList empty, so no page is
                // produced.
                if (newList.Count > 0)
                    temp.Add(newList);
            }
            return temp;
        }
    }
    /// <summary>
    /// Record for the backer template: it copies every value from I1099LtcForm, but ToFieldData
    /// supplies no fields.
    /// </summary>
    [Serializable]
    class LongTermCareBackerData
    {
        public string Account_number_ {get; set;}

        public bool? Qualified_contract_ {get; set;}

        public string Select_Payer_ {get; set;}

        public string Select_Recipient_Policyholder_ {get; set;}

        public decimal? Longterm_care_benefits_ {get; set;}

        public bool? Chronically_ill_ {get; set;}

        public bool? Terminally_ill_ {get; set;}

        public string INSUREDS_TIN_ {get; set;}

        public DateTime? Date_certified_ {get; set;}

        public bool? VOID_ {get; set;}

        public bool? CORRECTED_ {get; set;}

        public string PAYERS_address2_ {get; set;}

        public string PAYERS_city_ {get; set;}

        public string PAYERS_state_ {get; set;}

        public string PAYERS_country_code_ {get; set;}

        public string PAYERS_postal_code_ {get; set;}

        public string PAYERS_telephone_no_ {get; set;}

        public string PAYERS_TIN_ {get; set;}

        public string POLICEHOLDERS_TIN_ {get; set;}

        public string POLICEHOLDERS_country_ {get; set;}

        public string POLICEHOLDERS_city_ {get; set;}

        public string POLICEHOLDERS_state_ {get; set;}

        public string PAYERS_Name1_ {get; set;}

        public string PAYERS_Name2_ {get; set;}

        public string PAYERS_address1_ {get; set;}

        public decimal? Accelerated_death_benefits_ {get; set;}

        public e_1099_LTCType_Payments_? Type_Payments_ { get; set;}

        public string POLICEHOLDERS_name1_ {get; set;}

        public string POLICEHOLDERS_name2_ {get; set;}

        public string POLICEHOLDERS_address1_ {get; set;}

        public string POLICEHOLDERS_address2_ {get; set;}

        public string INSUREDS_Street_address_ {get; set;}

        public string INSUREDS_name_ {get; set;}

        public string INSUREDS_state_ {get; set;}

        public string INSUREDS_country_ {get; set;}

        public string INSUREDS_postal_code_ {get; set;}

        public string INSUREDS_city_ {get; set;}

        public string POLICEHOLDERS_postal_code_ {get; set;}

        /// <summary>
        /// Returns a new empty list, so a page built from this record carries no field values.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> results = new List<FieldData>();
            return results;
        }
        
        /// <summary>
        /// Drops a leading underscore only when a digit follows it: "_1A" becomes "1A", while "_A"
        /// and "NoSelection" stay the same. Strings shorter than two characters are returned
        /// unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property one to one with no conversion, so nulls on the form stay null here.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            this.Account_number_ = form.Account_number_;
            this.Qualified_contract_ = form.Qualified_contract_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
            this.Chronically_ill_ = form.Chronically_ill_;
            this.Terminally_ill_ = form.Terminally_ill_;
            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
            this.Date_certified_ = form.Date_certified_;
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_address2_ = form.PAYERS_address2_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_code_ = form.PAYERS_country_code_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
            this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
            this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
            this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            this.Type_Payments_ = form.Type_Payments_;
            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
            this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
            this.INSUREDS_name_ = form.INSUREDS_name_;
            this.INSUREDS_state_ = form.INSUREDS_state_;
            this.INSUREDS_country_ = form.INSUREDS_country_;
            this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
            this.INSUREDS_city_ = form.INSUREDS_city_;
            this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
        }   
    }
    /// <summary>
    /// Printer for the backer template; FormsPerPage is 0 here and in FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5192_LLTCC_1099LTC_2018_Backer
    {
        public const string RESOURCE_NAME = "5192_LLTCC-1099LTC-2018-Backer.pdf";
        /// <summary>
        /// Traced with 0: under OneRecipientPerPage the slot loop never runs, so each form yields
        /// one empty page. In the packing branch, i starts at 1, and 1 &gt;= 0 closes a page after
        /// every form, each "#" name getting suffix 1. Either way there is one page per form.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        /// <summary>
        /// Same pipeline as the front printer, but each form is turned into a
        /// LongTermCareBackerData record.
        /// </summary>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
             List<List<FieldData>> fieldData = new List<List<FieldData>>();
            foreach (I1099LtcForm form in forms)
            {
                var f = new LongTermCareBackerData();
                f.LoadFromBase(form);
                fieldData.Add(f.ToFieldData());
            }

            List<List<FieldData>> data = FillFormsData(fieldData, FORMS_PER_PAGE, 
            parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // The backer template resource is loaded here, and the using block keeps it open until
            // rendering finishes.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm); 
                foreach (List<FieldData> pageData in data)
                {
                    generate.ApplyDataToPage(pageData);
                }
                // SaveToFiles returns the file paths that Render prints from.
                List<string> paths = generate.SaveToFiles();
                Render render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Same listing as the front printer: it returns every manifest resource name in this
        /// class's assembly and echoes each one to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = GetType().Assembly;
            string[] arr = assembly.GetManifestResourceNames();
            foreach (var name in arr)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }

            return resources;
        }
        
        /// <summary>
        /// Returns the backer PDF in memory, built the same way as Print.
        /// </summary>
        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
             List<List<FieldData>> fieldData = new List<List<FieldData>>();
            foreach (I1099LtcForm form in forms)
            {
                var f = new LongTermCareBackerData();
                f.LoadFromBase(form);
                fieldData.Add(f.ToFieldData());
            }

            List<List<FieldData>> data = FillFormsData(fieldData, FORMS_PER_PAGE, 
            parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm); 
                foreach (List<FieldData> pageData in data)
                {
                    generate.ApplyDataToPage(pageData);
                }
                // The PDF goes through a temporary file that is deleted after its bytes are copied
                // into the returned MemoryStream.
                string tempPath = Path.GetTempFileName();
                generate.Save(tempPath);
                
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempPath));
                ms.Position = 0;
                File.Delete(tempPath);
                return ms;
            }
        }

        /// <summary>
        /// Same grouping and "#" numbering as in the front printer; with FORMS_PER_PAGE 0 it
        /// produces one page per form, as traced at the constant.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> temp = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> list in data)
                {
                    List<FieldData> newList = new List<FieldData>();
                    for (int num = 1; num <= numberOfFormsPerPage; num++)
                    {
                        foreach (FieldData field in list)
                        {
                            FieldData newField = field.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name =  newField.Name + num;
                            newList.Add(newField);
                        }
                    }
                    temp.Add(newList);
                }
            }
            else
            {
                int i = 1;
                List<FieldData> newList = new List<FieldData>();
                foreach (List<FieldData> list in data)
                {
                    foreach (FieldData field in list)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name =  newField.Name + i;
                        newList.Add(newField);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        temp.Add(newList);
                        i = 0;
                        newList = new List<FieldData>();
                    }
                    i += 1;
                }
                if (newList.Count > 0)
                    temp.Add(newList);
            }
            return temp;
        }
    }
    /// <summary>
    /// Record for the front of the form: it copies values from I1099LtcForm and turns them into
    /// named, typed FieldData for the template.
    /// </summary>
    [Serializable]
    class LongTermCareFrontData
    {
        public decimal? Accelerated_death_benefits_ {get; set;}

        public string Account_number_ {get; set;}

        public bool? Chronically_ill_ {get; set;}

        public bool? CORRECTED_ {get; set;}

        public DateTime? Date_certified_ {get; set;}

        /// <summary>
        /// LoadFromBase never sets the three *_city_state_country_zip_ properties, and ToFieldData
        /// never reads them; it builds those lines from the separate city, state, country and
        /// postal parts.
        /// </summary>
        public string INSURED_city_state_country_zip_ {get; set;}

        public string INSUREDS_name_ {get; set;}

        public string INSUREDS_Street_address_ {get; set;}

        public string INSUREDS_TIN_ {get; set;}

        public decimal? Longterm_care_benefits_ {get; set;}

        public string PAYERS_address1_ {get; set;}

        public string PAYERS_city_state_country_zip_ {get; set;}

        public string PAYERS_Name1_ {get; set;}

        public string PAYERS_Name2_ {get; set;}

        public string PAYERS_telephone_no_ {get; set;}

        public string PAYERS_TIN_ {get; set;}

        public string POLICEHOLDERS_address1_ {get; set;}

        public string POLICEHOLDERS_address2_ {get; set;}

        public string POLICEHOLDERS_city_state_country_zip_ {get; set;}

        public string POLICEHOLDERS_name1_ {get; set;}

        public string POLICEHOLDERS_name2_ {get; set;}

        public string POLICEHOLDERS_TIN_ {get; set;}

        public bool? Qualified_contract_ {get; set;}

        public bool? Terminally_ill_ {get; set;}

        public e_1099_LTCType_Payments_? Type_Payments_ { get; set;}

        public string Select_Payer_ {get; set;}

        public string Select_Recipient_Policyholder_ {get; set;}

        public bool? VOID_ {get; set;}

        public string PAYERS_address2_ {get; set;}

        public string PAYERS_city_ {get; set;}

        public string PAYERS_state_ {get; set;}

        public string PAYERS_country_code_ {get; set;}

        public string PAYERS_postal_code_ {get; set;}

        public string POLICEHOLDERS_country_ {get; set;}

        public string POLICEHOLDERS_city_ {get; set;}

        public string POLICEHOLDERS_state_ {get; set;}

        public string INSUREDS_state_ {get; set;}

        public string INSUREDS_country_ {get; set;}

        public string INSUREDS_postal_code_ {get; set;}

        public string INSUREDS_city_ {get; set;}

        public string POLICEHOLDERS_postal_code_ {get; set;}

        /// <summary>
        /// Every field name ends in "#" so FillFormsData can append the slot number. The FieldData
        /// subtype follows the property type: decimal, string, bool or date.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> results = new List<FieldData>();
            // Type_Payments_ is written as its enum member name after StripLeadingUnderscore. The
            // member NoSelection is replaced with empty text so the box prints blank. An unset
            // value also gives empty text, because Nullable.ToString returns an empty string when
            // there is no value.
            results.Add(new FieldDataDecimal() { Name = "Accelerated_death_benefits_#", Value = Accelerated_death_benefits_ });results.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });results.Add(new FieldDataBool() { Name = "Chronically_ill_#", Value = Chronically_ill_ });results.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });results.Add(new FieldDataDate() { Name = "Date_certified_#", Value = Date_certified_ });results.Add(new FieldDataString() { Name = "INSUREDS_name_#", Value = INSUREDS_name_ });results.Add(new FieldDataString() { Name = "INSUREDS_Street_address_#", Value = INSUREDS_Street_address_ });results.Add(new FieldDataString() { Name = "INSUREDS_TIN_#", Value = INSUREDS_TIN_ });results.Add(new FieldDataDecimal() { Name = "Longterm_care_benefits_#", Value = Longterm_care_benefits_ });results.Add(new FieldDataString() { Name = "PAYERS_address1_#", Value = PAYERS_address1_ });results.Add(new FieldDataString() { Name = "PAYERS_address2_#", Value = PAYERS_address2_ });results.Add(new FieldDataString() { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ });results.Add(new FieldDataString() { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ });results.Add(new FieldDataString() { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ });results.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });results.Add(new FieldDataString() { Name = "POLICEHOLDERS_address1_#", Value = POLICEHOLDERS_address1_ });results.Add(new FieldDataString() { Name = "POLICEHOLDERS_address2_#", Value = POLICEHOLDERS_address2_ });results.Add(new FieldDataString() { Name = "POLICEHOLDERS_name1_#", Value = POLICEHOLDERS_name1_ });results.Add(new FieldDataString() { Name = "POLICEHOLDERS_name2_#", Value = POLICEHOLDERS_name2_ });results.Add(new FieldDataString() { Name = "POLICEHOLDERS_TIN_#", Value = POLICEHOLDERS_TIN_ });results.Add(new FieldDataBool() { Name = "Qualified_contract_#", Value = Qualified_contract_ });results.Add(new FieldDataBool() { Name = "Terminally_ill_#", Value = Terminally_ill_ });if (StripLeadingUnderscore(Type_Payments_.ToString()).Equals("NoSelection")){
                            results.Add(new FieldDataString() { Name = "Type_Payments_#", Value = "" });}
                        else{
                            // In the payer and policyholder lines, {3} comes before {2}, so each
                            // reads city, state, postal code, country; for example "Springfield",
                            // "IL", "US", "62701" become "Springfield, IL 62701 US". The insured
                            // line uses only city, state and postal code, so INSUREDS_country_ is
                            // loaded but not printed.
                            results.Add(new FieldDataString() { Name = "Type_Payments_#", Value = StripLeadingUnderscore(Type_Payments_.ToString()) });}results.Add(new FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_) });results.Add(new FieldDataString() { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(POLICEHOLDERS_city_, POLICEHOLDERS_state_, POLICEHOLDERS_country_, POLICEHOLDERS_postal_code_) });results.Add(new FieldDataString() { Name = "INSURED_city_state_country_zip_#", Value = "{0}, {1} {2}".Format(INSUREDS_city_, INSUREDS_state_, INSUREDS_postal_code_) });
            return results;
        }
        
        /// <summary>
        /// Enum member names cannot begin with a digit, so a leading underscore before a digit is
        /// removed. The argument always comes from ToString here and is never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Each assignment stands on its own, so the order differs from the declaration order
        /// without any effect. Values are copied as is, and formatting waits until ToFieldData.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
            this.Account_number_ = form.Account_number_;
            this.Qualified_contract_ = form.Qualified_contract_;
            this.Chronically_ill_ = form.Chronically_ill_;
            this.Terminally_ill_ = form.Terminally_ill_;
            this.Date_certified_ = form.Date_certified_;
            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            this.Type_Payments_ = form.Type_Payments_;
            this.INSUREDS_name_ = form.INSUREDS_name_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
            this.VOID_ = form.VOID_;
            this.PAYERS_address2_ = form.PAYERS_address2_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_code_ = form.PAYERS_country_code_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
            this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
            this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
            this.INSUREDS_state_ = form.INSUREDS_state_;
            this.INSUREDS_country_ = form.INSUREDS_country_;
            this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
            this.INSUREDS_city_ = form.INSUREDS_city_;
            this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
        }   
    }
}
