/*
 * Fills an embedded PDF template with IW2CorrectionForm data and either prints the result or
 * returns it as an in-memory PDF. Print and PrintToPDF share the same first steps. They turn each
 * form into field data through W2cFormData3, group that data into pages with FillFormsData, load
 * the template named by RESOURCE_NAME and apply each page through PDFGenerate.Generate. Print
 * passes the saved files to PDFRender with the pre-printed offsets. PrintToPDF saves to a temp
 * file, copies it into memory and deletes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{

    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5314_LW2CB_Backer_FrVwing
    {
        public const string RESOURCE_NAME = "5314-LW2CB-Backer-FrVwing.pdf";
        /// <summary>
        /// Passed to FillFormsData as the slot count per page; with 1, every form lands on its own
        /// page in either grouping mode.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        // Print all forms
        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            // Fill data into form
            var dataFields = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                var pdfForm = new W2cFormData3();
                pdfForm.LoadFromBase(f);
                dataFields.Add(pdfForm.ToFieldData());
            }

            // The OneRecipientPerPage kind selects the branch that repeats each form in every slot
            // of its page instead of packing consecutive forms together.
            var formData = FillFormsData(dataFields, Print_5314_LW2CB_Backer_FrVwing.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // The name must match an embedded resource name exactly, as GetListOfResources reports
            // them; otherwise GetManifestResourceStream yields null.
            Stream formsStream = assembly.GetManifestResourceStream(Print_5314_LW2CB_Backer_FrVwing.RESOURCE_NAME);
            // The last flag is true only for pre-printed stock.
            var pdfGen = new PDFGenerate.Generate(formsStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in formData)
            {
                pdfGen.ApplyDataToPage(data);
            }
            // The saved files are what PDFRender receives together with the offsets used to align
            // output on pre-printed forms.
            var files = pdfGen.SaveToFiles();

            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            string[] strArr = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in strArr)
            {
                result.Add(item);
                // Each name is also echoed to the console as it is collected.
                Console.WriteLine(item);
            }
            return result;
        }

        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            // Fill data into form
            var dataFields = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                var pdfForm = new W2cFormData3();
                pdfForm.LoadFromBase(f);
                dataFields.Add(pdfForm.ToFieldData());
            }

            var formData = FillFormsData(dataFields, Print_5314_LW2CB_Backer_FrVwing.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            Stream formsStream = assembly.GetManifestResourceStream(Print_5314_LW2CB_Backer_FrVwing.RESOURCE_NAME);
            var pdfGen = new PDFGenerate.Generate(formsStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in formData)
            {
                pdfGen.ApplyDataToPage(data);
            }

            var file = Path.GetTempFileName();
            pdfGen.Save(file);
            // The bytes are read fully before the temp file is deleted, so the returned stream
            // stays usable after the file is gone.
            MemoryStream memStream = new MemoryStream(File.ReadAllBytes(file));
            memStream.Position = 0;
            File.Delete(file);
            return memStream;
        }

        /// <summary>
        /// Builds one field list per output page. Each field is cloned, so renaming never alters
        /// the caller's lists. A name containing "#" gets its slot number appended, so "Box#" in
        /// slot 2 becomes "Box#2".
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var formData = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var pageForm in data)
                {
                    List<PDFGenerate.FieldData> formPage = new List<PDFGenerate.FieldData>();
                    // Writes a copy of the same form into slots 1 to numberOfFormsPerPage, giving
                    // one page per form.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in pageForm)
                        {
                            var copyField = field.Clone();
                            if (copyField.Name.Contains("#"))
                                copyField.Name += i;
                            formPage.Add(copyField);
                        }
                    }
                    formData.Add(formPage);
                }
            }
            else
            {
                // i is the current slot. With 2 forms per page and 3 forms, forms 1 and 2 fill
                // page one with suffixes 1 and 2, and form 3 starts page two with suffix 1.
                int i = 1;
                var formPage = new List<PDFGenerate.FieldData>();
                foreach (var pageForm in data)
                {
                    foreach (var field in pageForm)
                    {
                        var copyField = field.Clone();
                        if (copyField.Name.Contains("#"))
                            copyField.Name += i;
                        formPage.Add(copyField);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        // Add form to file collection
                        formData.Add(formPage);
                        // Set to 0 because the increment below brings it back to slot 1 for the
                        // next page.
                        i = 0;
                        // Reset form data object
                        formPage = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Flushes a partly filled last page; an empty input adds no page at all.
                if (formPage.Count > 0)
                    formData.Add(formPage);
            }

            return formData;
        }
    }
}
