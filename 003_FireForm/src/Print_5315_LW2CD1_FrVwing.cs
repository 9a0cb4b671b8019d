/*
 * Fills an embedded PDF template with correction form data and either prints the result or returns
 * it as an in-memory PDF. Print and PrintToPDF follow the same path: each form is loaded into a
 * W2cCorrectionRecord4 and turned into a field list, FillFormsData groups those lists into pages,
 * and each page is applied to a PDFGenerate.Generate built from the RESOURCE_NAME resource. Print
 * then hands the saved files to PDFRender.Render. PrintToPDF instead saves to a temporary file,
 * reads it back and deletes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute reuses FORMS_PER_PAGE, so changing that constant changes both the declared
    /// layout and how FillFormsData groups fields into pages.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5315_LW2CD1_FrVwing
    {
        /// <summary>
        /// This must match a manifest resource name exactly, or GetManifestResourceStream returns
        /// null instead of the template.
        /// </summary>
        public const string RESOURCE_NAME = "5315-LW2CD1-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// main function which uses in library to print this form
        /// </summary>
        /// <param name="forms">list of data</param>
        /// <param name="parameters">several print parameters</param>
        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> loadedData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var newFormData = new W2cCorrectionRecord4();
                newFormData.LoadFromBase(form);
                loadedData.Add(newFormData.ToFieldData());
            }

            // With OneRecipientPerPage, each form gets its own page with its fields repeated once
            // per slot; otherwise consecutive forms are packed into shared pages.
            var formsData = FillFormsData(loadedData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage); //fill list of what form writes on each page
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            // The two flags tell the generator whether this is a draft and whether the output goes
            // onto preprinted paper.
            var pdfGenerator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formFieldData in formsData)
            {
                pdfGenerator.ApplyDataToPage(formFieldData);
            }
            var pdfs = pdfGenerator.SaveToFiles();
            var renderer = new PDFRender.Render(pdfs, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this class and writes
        /// each one to the console as well.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();

            var asm = this.GetType().Assembly;
            string[] rnames = asm.GetManifestResourceNames();
            foreach (string n in rnames)
            {
                resources.Add(n);
                Console.WriteLine(n);
            }

            return resources;
        }

        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> loadedData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var newFormData = new W2cCorrectionRecord4();
                newFormData.LoadFromBase(form);
                loadedData.Add(newFormData.ToFieldData());
            }

            var formsData = FillFormsData(loadedData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage); //fill list of what form writes on each page
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var pdfGenerator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formFieldData in formsData)
            {
                pdfGenerator.ApplyDataToPage(formFieldData);
            }
            // The generator saves only to a path, so the PDF is written to a temp file, read
            // completely into memory and then deleted; the returned stream starts at position 0.
            string filename = Path.GetTempFileName();
            pdfGenerator.Save(filename);
            MemoryStream mem = new MemoryStream(System.IO.File.ReadAllBytes(filename));
            mem.Position = 0;
            System.IO.File.Delete(filename);

            return mem;
        }

        /// <summary>
        /// Builds one field list per page from clones, so the caller's FieldData objects keep their
        /// original names; names containing "#" get the slot number appended.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach(List<FieldData> oneFormData in data)
                {
                    List<FieldData> newFormFields = new List<FieldData>();
                    // For example, with two slots a form with fields "a#" and "b" yields one page
                    // "a#1", "b", "a#2", "b".
                    for (int numberOfFormOnPage = 1; numberOfFormOnPage <= numberOfFormsPerPage; numberOfFormOnPage++)
                    {
                        foreach (FieldData onePageData in oneFormData)
                        {
                            var FormFieldData = onePageData.Clone();
                            if (FormFieldData.Name.Contains("#"))
                            //append the form's number on the page to names like "name#": "name#1", "name#2" etc
                            {
                                FormFieldData.Name = FormFieldData.Name + numberOfFormOnPage;
                            }
                            newFormFields.Add(FormFieldData);
                        }
                    }
                    result.Add(newFormFields);
                }
            }
            else
            {
                // Packing trace with two per page and three forms: form 1 fills slot 1, form 2
                // fills slot 2 and closes the page, and form 3 starts a new page in slot 1. With
                // FORMS_PER_PAGE of 1, every form closes its own page.
                int numberOfFormOnPage = 1;
                List<FieldData> newFormFields = new List<FieldData>();
                foreach (List<FieldData> oneFormData in data)
                {
                    foreach (FieldData onePageData in oneFormData)
                    {
                        var FormFieldData = onePageData.Clone();
                        if (FormFieldData.Name.Contains("#"))
                        //append the form's number on the page to names like "name#": "name#1", "name#2" etc
                        {
                            FormFieldData.Name = FormFieldData.Name + numberOfFormOnPage;
                        }
                        newFormFields.Add(FormFieldData);
                    }
                    if (numberOfFormOnPage >= numberOfFormsPerPage)
                    {
                        result.Add(newFormFields);
                        // The counter is reset to 0, not 1, because the increment just below runs
                        // straight after.
                        numberOfFormOnPage = 0;
                        newFormFields = new List<FieldData>();
                    }
                    numberOfFormOnPage += 1;
                }
                // A partly filled last page is still emitted; an empty input list yields no pages.
                if (newFormFields.Count > 0)
                    result.Add(newFormFields);
            }                  
            return result;
        }
    }
}
