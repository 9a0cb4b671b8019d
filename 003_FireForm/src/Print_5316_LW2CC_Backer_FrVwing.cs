/*
 * Fills an embedded PDF form template with W-2c correction data, then either prints it or returns
 * it as an in-memory PDF stream. Each correction form becomes a list of field values through
 * W2cFormData5, and FillFormsData groups these lists into one field list per page. Print and
 * PrintToPDF build pages the same way and differ only in output: rendered saved files versus a
 * returned stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5316_LW2CC_Backer_FrVwing
    {
        /// <summary>
        /// The template must be embedded in the executing assembly under exactly this manifest
        /// name, or GetManifestResourceStream returns null.
        /// </summary>
        public const string RESOURCE_NAME = "5316-LW2CC-Backer-FrVwing.pdf";
        /// <summary>
        /// With one form per page, both grouping modes give one page per form, and every "#" field
        /// gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> dataList = new List<List<PDFGenerate.FieldData>>();

            foreach (IW2CorrectionForm form in forms)
            {
                W2cFormData5 frVw = new W2cFormData5();
                frVw.LoadFromBase(form);
                dataList.Add(frVw.ToFieldData());
            }

            // The flag chooses FillFormsData's mode: true repeats each recipient across all slots
            // of its page, false packs consecutive recipients into slots.
            List<List<FieldData>> frVws = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();

            using (Stream resourceName = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdfGen = new PDFGenerate.Generate(resourceName, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> frVw in frVws)
                {
                    pdfGen.ApplyDataToPage(frVw);
                }

                List<string> listOfOutputPdfFiles = pdfGen.SaveToFiles();
                // The saved files go to the renderer with the pre-printed position and size
                // offsets taken from the parameters.
                PDFRender.Render pdfRender = new PDFRender.Render(listOfOutputPdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRender.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> result = new List<string>();
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                result.Add(name);
                // Each name is also written to the console, which helps confirm the exact value
                // RESOURCE_NAME must match.
                Console.WriteLine(name);
            }
            return result;
        }

        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var dataList = new List<List<PDFGenerate.FieldData>>();

            foreach (IW2CorrectionForm form in forms)
            {
                var frVw = new W2cFormData5();
                frVw.LoadFromBase(form);
                dataList.Add(frVw.ToFieldData());
            }

            var frVws = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var _assembly = Assembly.GetExecutingAssembly();

            using (var resourceName = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGen = new PDFGenerate.Generate(resourceName, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var frVw in frVws)
                {
                    pdfGen.ApplyDataToPage(frVw);
                }

                // The PDF round-trips through a temp file: its bytes are copied into memory before
                // the file is deleted, so the returned stream stays usable and the caller owns it.
                var filePath = Path.GetTempFileName();
                pdfGen.Save(filePath);
                var result = new MemoryStream(File.ReadAllBytes(filePath));
                result.Position = 0;
                File.Delete(filePath);
                return result;
            }
        }

        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> form in data)
                {
                    List<FieldData> sameForm = new List<FieldData>();
                    // For each slot from 1 to numberOfFormsPerPage, the same form's fields are
                    // added again; with 2 slots, "Box#" becomes "Box#1" and "Box#2" on one page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in form)
                        {
                            // Cloning keeps the suffix from changing the caller's field list.
                            var fieldCopy = field.Clone();
                            if (fieldCopy.Name.Contains("#"))
                                fieldCopy.Name = fieldCopy.Name + i;
                            sameForm.Add(fieldCopy);
                        }
                    }
                    result.Add(sameForm);
                }
            }
            else
            {
                // form is the slot number, from 1, that the next recipient's fields will take on
                // the current page.
                int form = 1;
                var forms = new List<FieldData>();
                foreach (List<FieldData> _data in data)
                {
                    foreach (FieldData field in _data)
                    {
                        var fieldCopy = field.Clone();
                        if (fieldCopy.Name.Contains("#"))
                            fieldCopy.Name = fieldCopy.Name + form;
                        forms.Add(fieldCopy);
                    }
                    // Once the last slot is filled, the page is closed and form is reset to 0, so
                    // the increment below returns it to 1. With 2 slots and 3 forms, the first two
                    // fill page one with suffixes 1 and 2, and the third starts page two with
                    // suffix 1.
                    if (form >= numberOfFormsPerPage)
                    {
                        result.Add(forms);
                        form = 0;
                        forms = new List<FieldData>();
                    }
                    form++;
                }
                // Flushes a partly filled last page, such as page two in the example above.
                if (forms.Count > 0)
                {
                    result.Add(forms);
                }
            }

            return result;
        }
    }
}
