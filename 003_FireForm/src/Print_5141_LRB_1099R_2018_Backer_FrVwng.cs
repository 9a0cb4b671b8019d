/*
 * Prints or exports retirement records on the 2018 backer template embedded as RESOURCE_NAME, by
 * the same route as Print_5141_LRB_1099R_2018_FrVwng. Each record goes through
 * _5141_LRB_1099R_2018_Backer_FrVwng's LoadFromBase and then ToFieldData. FillFormsData groups the
 * lists into pages and numbers the '#' field names, and PDFGenerate.Generate fills the template
 * page by page. Print renders the saved files to a printer, while PrintToPDF returns the document
 * as an in-memory stream after deleting its temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class Print_5141_LRB_1099R_2018_Backer_FrVwng
    {
        /// <summary>
        /// The field lists come from _5141_LRB_1099R_2018_Backer_FrVwng, so the names it emits must
        /// match the fields in this PDF. GetManifestResourceStream returns null for a name that is
        /// not embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5141_LRB-1099R-2018-Backer-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var _form = new _5141_LRB_1099R_2018_Backer_FrVwng();
                _form.LoadFromBase(form);
                fieldsData.Add(_form.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, either FillFormsData branch gives one page per record,
            // with field names ending in '#1'.
            var finalFieldsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only for PrintTypeEnum.PrePrintedForm; the pre-printed
            // offsets are applied later, by the renderer in Print.
            var generator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in finalFieldsData)
            {
                generator.ApplyDataToPage(data);
            }

            var paths = generator.SaveToFiles();
            var render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                list.Add(name);
                Console.WriteLine(name);
            }
            return list;
        }



        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var _form = new _5141_LRB_1099R_2018_Backer_FrVwng();
                _form.LoadFromBase(form);
                fieldsData.Add(_form.ToFieldData());
            }

            var finalFieldsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in finalFieldsData)
            {
                generator.ApplyDataToPage(data);
            }

            // The document is written to a temporary path, copied fully into memory, and the file
            // is then deleted, so the returned stream does not depend on that file.
            var tempFilePath = Path.GetTempFileName();
            generator.Save(tempFilePath);

            var output = new MemoryStream(File.ReadAllBytes(tempFilePath));
            output.Position = 0;
            File.Delete(tempFilePath);
            return output;
        }

        /// <summary>
        /// Pages the records the same way as the other printer: names containing '#' get the slot
        /// number appended, renames are made on clones, and a partly filled last page is kept.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var fields in data)
                {
                    var newFields = new List<PDFGenerate.FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var pdfField in fields)
                        {
                            var newField = pdfField.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            newFields.Add(newField);
                        }
                    }
                    result.Add(newFields);
                }
            } else
            {
                // forms counts slots from 1; after a page fills, the next record starts again at
                // slot 1.
                var forms = 1;
                var newFields = new List<PDFGenerate.FieldData>();
                foreach (var fields in data)
                {
                    foreach (var field in fields)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + forms;
                        }
                        newFields.Add(newField);
                    }

                    // When a page fills, forms drops to 0 so that the increment below brings it
                    // back to 1 for the next page.
                    if (forms >= numberOfFormsPerPage)
                    {
                        result.Add(newFields);
                        forms = 0;
                        newFields = new List<PDFGenerate.FieldData>();
                    }
                    forms++;
                }

                if (newFields.Count > 0)
                {
                    result.Add(newFields);
                }
            }
            return result;
        }
    }
}
