/*
 * Copies records read through IForm1096Summary into a print-side model, turns each into a list of
 * PDF field values and fills the template embedded under RESOURCE_NAME. Print and PrintToPDF run
 * the same chain: LoadFromBase, then ToFieldData, then FillFormsData to group the lists into
 * pages, then Generate with one ApplyDataToPage call per page. Print saves the pages to files and
 * hands them to Render for printing. PrintToPDF returns the finished PDF in memory. ToFieldData
 * here builds an empty list, so every page reaches Generate with no field values.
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
    /// Print-side copy of one IForm1096Summary. LoadFromBase sets its properties, and ToFieldData
    /// is the only member the printer reads after that.
    /// </summary>
    [Serializable]
    internal class _5100_L1096_1096_2018_Backer
    {
        public string FILERS_address_1 { get; set; }
        public string FILERS_name1 { get; set; }
        public string FILERS_name2 { get; set; }
        public string FILERS_address2 { get; set; }
        public string Employers_contact_person { get; set; }
        public string Telephone_number { get; set; }
        public string Email_address { get; set; }
        public string Fax_number { get; set; }
        public string Employer_Identification_Number { get; set; }
        public string Social_security_number { get; set; }
        public string Total_number_forms { get; set; }
        public decimal? Federal_tax_withheld { get; set; }
        public decimal? Total_amount_Form_1096 { get; set; }
        public bool? Is1099MiscNec { get; set; }
        public e_1096Type_of_Form? Type_of_Form { get; set; }
        public string Select_Payer { get; set; }
        public string FILERS_city_ { get; set; }
        public string FILERS_state_ { get; set; }
        public string FILERS_country_ { get; set; }
        public string FILERS_zip_ { get; set; }

        /// <summary>
        /// Builds the field list for one record. The initializer has no entries, so each record
        /// yields zero FieldData objects whatever values were loaded.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var fields = new List<PDFGenerate.FieldData>
            {
            };
            return fields;
        }

        /// <summary>
        /// Drops the first character only when it is '_' and a digit follows. For example "_1a"
        /// becomes "1a", while "_a", "1" and "_" come back unchanged. A null value throws on the
        /// Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies all twenty properties one to one with no conversion or check, so null strings and
        /// null amounts stay null.
        /// </summary>
        public void LoadFromBase(IForm1096Summary form)
        {
            FILERS_address_1 = form.FILERS_address_1;
            FILERS_name1 = form.FILERS_name1;
            FILERS_name2 = form.FILERS_name2;
            FILERS_address2 = form.FILERS_address2;
            Employers_contact_person = form.Employers_contact_person;
            Telephone_number = form.Telephone_number;
            Email_address = form.Email_address;
            Fax_number = form.Fax_number;
            Employer_Identification_Number = form.Employer_Identification_Number;
            Social_security_number = form.Social_security_number;
            Total_number_forms = form.Total_number_forms;
            Federal_tax_withheld = form.Federal_tax_withheld;
            Total_amount_Form_1096 = form.Total_amount_Form_1096;
            Is1099MiscNec = form.Is1099MiscNec;
            Type_of_Form = form.Type_of_Form;
            Select_Payer = form.Select_Payer;
            FILERS_city_ = form.FILERS_city_;
            FILERS_state_ = form.FILERS_state_;
            FILERS_country_ = form.FILERS_country_;
            FILERS_zip_ = form.FILERS_zip_;
        }
    }

    #region Main_printing

    /// <summary>
    /// FORMS_PER_PAGE repeats the attribute's FormsPerPage value of 0, and it is the constant
    /// passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5100_L1096_1096_2018_Backer
    {
        public const string RESOURCE_NAME = "5100_L1096_1096_2018_Backer.pdf";
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// With an empty forms list no page is applied, but Generate is still created and the saved
        /// result still goes to Render.
        /// </summary>
        public void Print(List<IForm1096Summary> forms, PrintParameters parameters)
        {
            var allData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var converted = new _5100_L1096_1096_2018_Backer();
                converted.LoadFromBase(form);
                allData.Add(converted.ToFieldData());
            }
            // Only the OneRecipientPerPage kind selects the repeat mode of FillFormsData; every
            // other kind packs records in sequence.
            var filledData = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has exactly this name, and
            // that value is passed to Generate as it is.
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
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
        /// Returns every manifest resource name of the assembly that declares this class and writes
        /// each one to the console. Comparing the output with RESOURCE_NAME shows whether the
        /// template lookup can succeed.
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
        /// Builds the pages exactly as Print does, then saves to a temporary file, reads it back
        /// into a MemoryStream and deletes the file. The caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1096Summary> forms, PrintParameters parameters)
        {
            var allData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var converted = new _5100_L1096_1096_2018_Backer();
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
			// GetTempFileName creates a new zero-byte file with a unique name, and Save writes the
			// PDF into it.
			string tempFilePath = Path.GetTempFileName();
            pdfGenerate.Save(tempFilePath);
            var byteArray = File.ReadAllBytes(tempFilePath);
            var stream = new MemoryStream(byteArray);
            stream.Position = 0;
            File.Delete(tempFilePath);
            return stream;
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists and appends a slot number to every
        /// name containing '#'. Repeat mode gives each record its own page, with its fields cloned
        /// once per slot. Pack mode places records in slots 1 to numberOfFormsPerPage and starts a
        /// new page after the last slot. With this class's 0, repeat mode yields one empty page per
        /// record, because the slot loop never runs. Pack mode yields one page per record with
        /// suffix 1, because 1 &gt;= 0 flushes after every record.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var output = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var row in data)
                {
                    var pageData = new List<PDFGenerate.FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var rowData in row)
                        {
                            var tmpData = rowData.Clone();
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
                    if (formIndex >= numberOfFormsPerPage)
                    {
                        output.Add(pageData);
                        formIndex = 0;
                        pageData = new List<PDFGenerate.FieldData>();
                    }
                    formIndex++;
                }
                // Keeps a last page the loop left partly filled. When data is empty, output stays
                // empty.
                if (pageData.Count > 0)
                    output.Add(pageData);
            }
            return output;
        }
    }

    #endregion

}
