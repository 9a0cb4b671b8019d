/*
 * Fills an embedded PDF form template with W-2c backup data, then either prints it or returns it
 * as an in-memory PDF. Print and PrintToPDF share the same path: each correction form becomes a
 * field list through W2cFormBackup, FillFormsData groups those lists into pages, and each page is
 * applied to a Generate built from the embedded template. Print then passes the saved streams to
 * Render, while PrintToPDF reads back a temporary file. GetListOfResources lists the assembly's
 * embedded resource names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;
using System.Drawing.Imaging;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5315_Copy1_2018_Backer_FrVwng
    {
        /// <summary>
        /// Must match the manifest resource name exactly, since GetManifestResourceStream returns
        /// null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "5315_Copy1-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// With a value of 1, both FillFormsData branches put each form on its own page, and every
        /// field name containing "#" gets the suffix "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;           

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var pages = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var frm = new W2cFormBackup();
                frm.LoadFromBase(form);
                pages.Add(frm.ToFieldData());
            }

            // The flag chooses the FillFormsData branch: one recipient per page repeats a single
            // form in every slot, otherwise consecutive forms fill the slots.
            var filledFormData = FillFormsData(pages, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            var embeddedFileStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
            var res = new Generate(embeddedFileStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in filledFormData)
            {
                res.ApplyDataToPage(page);
            }

            var resStreams = res.SaveToFiles();

            var render = new Render(resStreams, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        

        public List<string> GetListOfResources()
        {
            var resourceNames = new List<string>();

            var assembly = this.GetType().Assembly;
            string[] resources = assembly.GetManifestResourceNames();
            foreach (string s in resources)
            {
                resourceNames.Add(s);
                // Each name is also echoed to the console as it is collected.
                Console.WriteLine(s);
            }
            return resourceNames;
        }

        public System.IO.Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var pages = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var frm = new W2cFormBackup();
                frm.LoadFromBase(form);
                pages.Add(frm.ToFieldData());
            }

            var filledFormData = FillFormsData(pages, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            var embeddedFileStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
            var res = new Generate(embeddedFileStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in filledFormData)
            {
                res.ApplyDataToPage(page);
            }

            var tmpFileName = Path.GetTempFileName();
            res.Save(tmpFileName);

            // The whole file is read into memory first, so the returned stream still works after
            // the temporary file is deleted.
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(tmpFileName));
            ms.Position = 0;

            File.Delete(tmpFileName);

            return ms;
        }

        

        /// <summary>
        /// Для печати на каждой странице > 1 одной формы, переименовывает поля страниц добавляя к ним номер формы
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    var fd = new List<FieldData>();
                    // Example with 2 slots: a field "Name#" is added as "Name#1" and "Name#2" from
                    // the same form, while a field without "#" is added twice unchanged.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var f in page)
                        {
                            var x = f.Clone();
                            if (x.Name.Contains("#"))
                            {
                                x.Name = x.Name + i.ToString();
                            }
                            fd.Add(x);
                        }
                    }
                    result.Add(fd);
                }
            }
            else
            {
                // Example with 3 forms and 2 slots: form one gets suffix 1 and form two gets
                // suffix 2, which fills the page. Form three then gets suffix 1 and starts a new
                // page.
                var i = 1;
                var fd = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var f in page)
                    {
                        var x = f.Clone();
                        if (x.Name.Contains("#"))
                        {
                            x.Name = x.Name + i.ToString();
                        }
                        fd.Add(x);
                    }

                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(fd);
                        // Set to 0 rather than 1 because the increment below runs right after, so
                        // the next form gets suffix 1.
                        i = 0;
                        fd = new List<FieldData>();
                    }
                    i++;
                }
                // Adds a final page that is only partly filled. With no input forms, fd stays
                // empty and the result is empty.
                if (fd.Count > 0) result.Add(fd);
            }

            return result;
        }
    }
}
