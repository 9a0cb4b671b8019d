/*
 * Prints or exports the 2018 FrVwing Backer page for Coverdell ESA records from a PDF template
 * embedded in the assembly, one record per page. Each record is copied into a
 * _5127_L58ESAB_5498ESA_2018_Backer_FrVwing, whose ToFieldData returns sixteen named values, each
 * name ending in a "#" slot marker. FillFormsData groups these lists into page lists and appends a
 * slot number to every marked name. Print and PrintToPDF apply the page lists one by one to the
 * template through Generate. Print then saves files and prints them via Render, while PrintToPDF
 * returns the document as an in-memory stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Per-record holder for this layout. LoadFromBase fills its properties and ToFieldData reads
    /// them, so the record must be loaded before it is converted.
    /// </summary>
    [Serializable]
    class _5127_L58ESAB_5498ESA_2018_Backer_FrVwing
    {
        public String Account_number_ { get; set; }
        public String BENEFICIARYS_address_ { get; set; }
        public String BENEFICIARYS_city_state_country_zip { get; set; }
        public String BENEFICIARYS_Name1_ { get; set; }
        public String BENEFICIARYS_Name2_ { get; set; }
        public String BENEFICIARYS_TIN_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public decimal? Coverdell_ESA_contributions_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public String TRUSTEES_address1_ { get; set; }
        public String TRUSTEES_address2_ { get; set; }
        public String TRUSTEES_city_state_country_zip_ { get; set; }
        public String TRUSTEES_name1_ { get; set; }
        public String TRUSTEES_name2_ { get; set; }
        public String TRUSTEES_telephone_number_ { get; set; }
        public String TRUSTEES_TIN_ { get; set; }
        public Boolean? VOID_ { get; set; }
        /// <summary>
        /// These four beneficiary parts, and the four TRUSTEES_ parts below, are what ToFieldData
        /// joins into the two address-line fields.
        /// </summary>
        public String BENEFICIARYS_city_ { get; set; }
        public String BENEFICIARYS_state_ { get; set; }
        public String BENEFICIARYS_country_ { get; set; }
        public String BENEFICIARYS_ZIP_ { get; set; }
        public String Select_Payer_Trustee_ { get; set; }
        public String Beneficiary_ { get; set; }
        public String TRUSTEES_city_ { get; set; }
        public String TRUSTEES_state_ { get; set; }
        public String TRUSTEES_country_code_ { get; set; }
        public String TRUSTEES_ZIP_code_ { get; set; }
        
        // Returns a list of FieldData objects created from the form field ids and their values.
        public List<FieldData> ToFieldData()
        {
            // A new list is built on each call, so FillFormsData's renaming of clones never
            // reaches this record. Each typed subclass takes its nullable property as it is, so
            // null flags and amounts are handed on as null. In the address template "{0}, {1} {3}
            // {2}", argument 3 (the ZIP) comes before argument 2 (the country), so the line reads
            // city, state, ZIP, country. Each name must match a template field once the slot
            // number is added, e.g. "Coverdell_ESA_contributions_#1".
            return new List<FieldData>
            {
                new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataString { Name = "BENEFICIARYS_address_#", Value = BENEFICIARYS_address_ },
                new FieldDataString { Name = "BENEFICIARYS_Name1_#", Value = BENEFICIARYS_Name1_ },
                new FieldDataString { Name = "BENEFICIARYS_Name2_#", Value = BENEFICIARYS_Name2_ },
                new FieldDataString { Name = "BENEFICIARYS_TIN_#", Value = BENEFICIARYS_TIN_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDecimal { Name = "Coverdell_ESA_contributions_#", Value = Coverdell_ESA_contributions_ },
                new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ },
                new FieldDataString { Name = "TRUSTEES_address1_#", Value = TRUSTEES_address1_ },
                new FieldDataString { Name = "TRUSTEES_address2_#", Value = TRUSTEES_address2_ },
                new FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ },
                new FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ },
                new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ },
                new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ },
                new FieldDataString { Name = "TRUSTEES_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_) },
                new FieldDataString { Name = "BENEFICIARYS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(BENEFICIARYS_city_, BENEFICIARYS_state_, BENEFICIARYS_country_, BENEFICIARYS_ZIP_) }
            };
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        // Load the form data from a Base(parent) form.
        public void LoadFromBase(IForm5498CoverdellEsa form)
        {
            // Plain one-to-one copy from the interface with no checks; nulls stay null, and the
            // order of the lines does not matter.
            CORRECTED_ = form.CORRECTED_;
            Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
            BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
            BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
            BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
            Account_number_ = form.Account_number_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_address1_ = form.TRUSTEES_address1_;
            TRUSTEES_address2_ = form.TRUSTEES_address2_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            VOID_ = form.VOID_;
            BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
            BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
            BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
            BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            Beneficiary_ = form.Beneficiary_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
        }
    }

    // Print functions for the form.
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5127_L58ESAB_5498ESA_2018_Backer_FrVwing
    {      
        // Name of source PDF document.
        public const string RESOURCE_NAME = "5127_L58ESAB-5498ESA-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// Must match FormsPerPage in the attribute above; it is passed to
        /// FillFormsData.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Builds one field list per record in input order, turns them into page lists, fills the
        /// template page by page and prints the saved files through Render. With FORMS_PER_PAGE at
        /// 1, each record becomes one page. An empty forms list yields no page data.
        /// </summary>
        public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            var transmitterLevelData = new List<List<FieldData>>();
            foreach(var form in forms)
            {
                var source = new _5127_L58ESAB_5498ESA_2018_Backer_FrVwing();
                source.LoadFromBase(form);
                transmitterLevelData.Add(source.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, both modes give the same result: each record becomes its
            // own page list, with every marked name ending in 1, e.g. "TRUSTEES_TIN_#1". The bool
            // only changes the output for other page counts.
            var data = FillFormsData(transmitterLevelData, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // RESOURCE_NAME must match a manifest resource name exactly. GetManifestResourceStream
            // returns null when none matches, and GetListOfResources shows the embedded names.
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            
            // The last argument is true only for the pre-printed print type; IsDraft is passed
            // straight through.
            var pdf = new Generate(stream, parameters.IsDraft, 
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in data)
            {
                pdf.ApplyDataToPage(d);
            }

            // SaveToFiles returns the file names that Render takes along with the two pre-printed
            // offsets; PrintPdf then sends them to print.
            var fileNames = pdf.SaveToFiles();

            var r = new Render(fileNames, 
                parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            r.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and writes each to the
        /// console, for checking RESOURCE_NAME against what is embedded.
        /// </summary>
        public List<String> GetListOfResources()
        {
            var result = new List<string>();
            var strings = GetType().Assembly.GetManifestResourceNames();
            foreach (var s in strings)
            {
                result.Add(s);
                System.Console.WriteLine(s);
            }
            return result;
        }

        // Fill the form as PDF and return it as a stream. Does not send data to be printed.
        public Stream
            PrintToPDF(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            // Same steps as Print up to the filled document; only the output differs.
            var transmitterLevelData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var source = new _5127_L58ESAB_5498ESA_2018_Backer_FrVwing();
                source.LoadFromBase(form);
                transmitterLevelData.Add(source.ToFieldData());
            }

            var data = FillFormsData(transmitterLevelData, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var pdf = new Generate(stream, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in data)
            {
                pdf.ApplyDataToPage(d);
            }

            // GetTempFileName creates an empty temporary file and Save writes the document into
            // it. Its bytes are read fully into memory before the file is deleted, so the returned
            // MemoryStream does not depend on the file.
            var result = Path.GetTempFileName();
            pdf.Save(result);
            var memoryStream = new MemoryStream(File.ReadAllBytes(result));
            memoryStream.Position = 0;
            File.Delete(result);
            return memoryStream;
        }

        // Transforms data into a list of FieldData.
        private List<List<FieldData>>
            FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Returns one field list per page, in two modes chosen by sameRecipientPerPage. Every
            // name containing "#" gets a slot number appended.
            var result = new List<List<FieldData>>();

            // One-recipient mode: each record gets its own page list, with its fields repeated
            // numberOfFormsPerPage times. With 2, a record's "X_#" appears as "X_#1" and "X_#2" on
            // the same page; with 1, there is a single copy.
            if (sameRecipientPerPage)
            {
                foreach(var list in data)
                {
                    List<FieldData> newlist = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in list)
                        {
                            // Cloning lets each slot rename its own copy. Renaming the shared
                            // original would stack suffixes on later passes, so "X_#1" would
                            // become "X_#12".
                            var newField = field.Clone();
                            // The number is appended after the "#", which stays in the name.
                            if (newField.Name.Contains("#"))
                                newField.Name = newField.Name + i;
                            newlist.Add(newField);
                        }
                    }
                    result.Add(newlist);
                }
            }
            else
            {
                // Packed mode: counter is the slot the current record takes on the page being
                // built. With 3 per page and 7 records, the pages hold slots 1–3, 1–3 and then 1.
                int counter = 1;
                List<FieldData> newlist = new List<FieldData>();
                foreach (var list in data)
                {
                    foreach (var field in list)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name = newField.Name + counter;
                        newlist.Add(newField);
                    }
                    // Once counter reaches numberOfFormsPerPage the page is closed; counter is set
                    // to 0 and the increment below makes it 1. With 1 per page this happens after
                    // every record, so each record closes its own page.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(newlist);
                        counter = 0;
                        newlist = new List<FieldData>();
                    }
                    counter++;
                }
                // Adds a partly filled last page when one is left. With 1 per page the list is
                // always empty by this point, so nothing is added; with no records the result is
                // empty.
                if (newlist.Count > 0)
                {
                    result.Add(newlist);
                }
            }
            return result;
        }
    }
}
