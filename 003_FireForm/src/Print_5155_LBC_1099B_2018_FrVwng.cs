/*
 * Prints or exports a one-form-per-page PDF template for a list of forms, loaded from the
 * assembly's embedded resources. Each I1099BForm is copied into a Form1099BFrontRecord by
 * LoadFromBase, converted by ToFieldData, grouped into page lists by FillFormsData, and applied
 * page by page to a Generate built over the template stream. Print saves the pages to files and
 * sends them to Render with the preprinted offsets, while PrintToPDF returns the finished document
 * as a MemoryStream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5155_LBC_1099B_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5155_LBC-1099B-2018-FrVwng.pdf";
        /// <summary>
        /// With 1, both branches of FillFormsData give one page per form and every field gets the
        /// suffix 1, so Proceeds_# is applied as Proceeds_#1 on each page.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allFormsFieldData = new List<List<FieldData>>();
            foreach (I1099BForm formBase in forms)
            {
                Form1099BFrontRecord currentForm = new Form1099BFrontRecord();
                currentForm.LoadFromBase(formBase);
                allFormsFieldData.Add(currentForm.ToFieldData());
            }

            // The FormKind test picks FillFormsData's branch. With one form per page, both
            // branches produce the same pages.
            List<List<FieldData>> data = FillFormsData(allFormsFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // The name must exactly match a manifest resource name, or the stream is null and
            // there is no template to fill.
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> formFieldData in data)
            {
                g.ApplyDataToPage(formFieldData);
            }
            // Print produces files for Render instead of a stream, and Render also receives the
            // preprinted position and size offsets.
            List<string> files = g.SaveToFiles();

            Render r = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            r.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            // Writes each embedded resource name to the console as well as returning it, so the
            // names can be compared with RESOURCE_NAME.
            foreach (string name in this.GetType().Assembly.GetManifestResourceNames())
            {
                resources.Add(name);
                Console.WriteLine(name);
            }
            return resources;
        }

        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allFormsFieldData = new List<List<FieldData>>();
            foreach (I1099BForm formBase in forms)
            {
                Form1099BFrontRecord currentForm = new Form1099BFrontRecord();
                currentForm.LoadFromBase(formBase);
                allFormsFieldData.Add(currentForm.ToFieldData());
            }

            List<List<FieldData>> data = FillFormsData(allFormsFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> formFieldData in data)
            {
                g.ApplyDataToPage(formFieldData);
            }

            // The document passes through a temporary file that is read fully into memory and
            // deleted before returning. The caller owns the MemoryStream, which starts at position
            // 0.
            string name = System.IO.Path.GetTempFileName();
            g.Save(name);

            MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(name));
            ms.Position = 0;
            File.Delete(name);
            return ms;
        }

        /// <summary>
        /// Clones each field before appending the slot number, so the lists from ToFieldData keep
        /// their '#' names. The mixed branch counts slots in nForms2, closes a page once the count
        /// reaches numberOfFormsPerPage, resets the count to 1 and adds any partial final page. The
        /// one-recipient branch repeats a form's fields once per slot.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> finalData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach(List<FieldData> forms in data)
                {
                    var formsData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData f in forms)
                        {
                            FieldData f2 = f.Clone();
                            if (f2.Name.Contains("#"))
                            {
                                f2.Name += i.ToString();
                            }
                            formsData.Add(f2);
                        }
                    }

                    finalData.Add(formsData);
                }
            }
            else
            {
                int nForms2 = 1;
                List<FieldData> formsData2 = new List<FieldData>();
                foreach(List<FieldData> forms in data)
                {
                    foreach (FieldData f in forms)
                    {
                        FieldData f2 = f.Clone();
                        if (f2.Name.Contains("#"))
                        {
                            f2.Name += nForms2.ToString();
                        }
                        formsData2.Add(f2);
                    }

                    if (nForms2 >= numberOfFormsPerPage)
                    {
                        finalData.Add(formsData2);
                        nForms2 = 0;
                        formsData2 = new List<FieldData>();
                    }
                
                    nForms2++;
                }

                if (formsData2.Count > 0)
                {
                    finalData.Add(formsData2);
                }
            }

            return finalData;
        }
    }
}
