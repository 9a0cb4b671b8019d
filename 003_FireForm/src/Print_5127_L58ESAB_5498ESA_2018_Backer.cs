/*
 * Prints or exports the 2018 Backer page for Coverdell ESA records from a PDF template embedded in
 * the assembly. Each record is copied into a _5127_L58ESAB_5498ESA_2018_Backer, whose ToFieldData
 * returns an empty list, so every page list built here has no fields. Print and PrintToPDF run the
 * same pipeline: load each record, group the lists into pages with FillFormsData, open the
 * embedded resource with Generate and apply one list per page. Print then saves files and hands
 * them to Render. PrintToPDF instead saves to a temporary file and returns its bytes as a stream.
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
    /// Per-record holder for the Backer layout, filled by LoadFromBase from the shared interface.
    /// </summary>
    [Serializable]
    class _5127_L58ESAB_5498ESA_2018_Backer
    {
        public Boolean? VOID_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public String Account_number_ { get; set; }
        public decimal? Coverdell_ESA_contributions_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public String TRUSTEES_TIN_ { get; set; }
        public String BENEFICIARYS_TIN_ { get; set; }
        public String BENEFICIARYS_Name1_ { get; set; }
        public String BENEFICIARYS_Name2_ { get; set; }
        public String BENEFICIARYS_address_ { get; set; }
        public String BENEFICIARYS_city_ { get; set; }
        public String BENEFICIARYS_state_ { get; set; }
        public String BENEFICIARYS_country_ { get; set; }
        public String BENEFICIARYS_ZIP_ { get; set; }
        public String Select_Payer_Trustee_ { get; set; }
        public String Beneficiary_ { get; set; }
        public String TRUSTEES_name1_ { get; set; }
        public String TRUSTEES_name2_ { get; set; }
        public String TRUSTEES_address1_ { get; set; }
        public String TRUSTEES_address2_ { get; set; }
        public String TRUSTEES_city_ { get; set; }
        public String TRUSTEES_state_ { get; set; }
        public String TRUSTEES_country_code_ { get; set; }
        public String TRUSTEES_ZIP_code_ { get; set; }
        public String TRUSTEES_telephone_number_ { get; set; }

        // Returns a list of FieldData objects; this layout has no fillable fields.
        public List<FieldData> ToFieldData()
        {
            // The list stays empty, so each record adds no fields. FillFormsData still returns one
            // empty page list per record, as traced there.
            var fieldData = new List<FieldData>();

            return fieldData;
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
            // Plain one-to-one copy of each interface value, nulls included; the order of the
            // lines does not matter.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Account_number_ = form.Account_number_;
            Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
            BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
            BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
            BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
            BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
            BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
            BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
            BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            Beneficiary_ = form.Beneficiary_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_address1_ = form.TRUSTEES_address1_;
            TRUSTEES_address2_ = form.TRUSTEES_address2_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
        }
    }

    // Print functions for the form.
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5127_L58ESAB_5498ESA_2018_Backer
    {      
        // Name of source PDF document.
        public const string RESOURCE_NAME = "5127_L58ESAB-5498ESA-2018-Backer.pdf";
        /// <summary>
        /// Zero forms per page, matching the attribute; it is passed to FillFormsData
        /// below.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds one field list per record in input order, groups them into page lists, fills the
        /// embedded template page by page and prints the saved files through Render. An empty forms
        /// list yields no page data, so ApplyDataToPage is never called.
        /// </summary>
        public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            var transmitterLevelData = new List<List<FieldData>>();
            foreach(var form in forms)
            {
                var source = new _5127_L58ESAB_5498ESA_2018_Backer();
                source.LoadFromBase(form);
                transmitterLevelData.Add(source.ToFieldData());
            }

            // The bool picks the FillFormsData mode: true gives each recipient its own page, false
            // packs records in sequence. With FORMS_PER_PAGE at 0, both modes return one empty
            // list per record.
            var data = FillFormsData(transmitterLevelData, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // RESOURCE_NAME must match a manifest resource name exactly. GetManifestResourceStream
            // returns null when none matches, and GetListOfResources shows which names are
            // actually embedded.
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
        /// Returns every manifest resource name in this class's assembly and also writes each one
        /// to the console, which helps when checking RESOURCE_NAME.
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
                var source = new _5127_L58ESAB_5498ESA_2018_Backer();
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
            // it. The bytes are then read fully into memory and the file is deleted, so the
            // returned MemoryStream does not depend on the file.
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

            // One-recipient mode: each record becomes its own page list, with its fields cloned
            // numberOfFormsPerPage times and slots numbered 1 to n. Here n is 0, so the inner loop
            // never runs and 3 records give 3 empty lists.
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
                            // original would stack suffixes on the next pass, turning "X_#" into
                            // "X_#1" and then "X_#12".
                            var newField = field.Clone();
                            // The number is appended to the end and the "#" is kept, so
                            // "TRUSTEES_TIN_#" becomes "TRUSTEES_TIN_#1".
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
                // built, starting at 1.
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
                    // A page is closed once counter reaches numberOfFormsPerPage; counter is then
                    // set to 0 and the increment below makes it 1. With 0 the check passes after
                    // every record, so 2 records give 2 empty lists.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(newlist);
                        counter = 0;
                        newlist = new List<FieldData>();
                    }
                    counter++;
                }
                // Adds a partly filled last page. An empty list is not added, so with no fields no
                // extra page appears.
                if (newlist.Count > 0)
                {
                    result.Add(newlist);
                }
            }
            return result;
        }
    }
}
