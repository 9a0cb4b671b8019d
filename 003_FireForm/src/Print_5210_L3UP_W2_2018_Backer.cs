/*
 * Print and PrintToPDF each turn every IW2Form into a list of named field values through
 * LoadFromBase and ToFieldData. FillFormsData then regroups those lists into pages, and each page
 * is applied through Generate to a PDF template embedded as a manifest resource. Print saves the
 * result to files and hands them to Render with the pre-printed offsets. PrintToPDF returns the
 * PDF in memory instead. GetListOfResources reports the assembly's embedded resource names.
 */
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5210_L3UP_W2_2018_Backer
    {
        public const string RESOURCE_NAME = "5210_L3UP-W2-2018_Backer.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of form slots on each page; it holds the same
        /// value as the attribute's FormsPerPage.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var convertedForm = new _5210_L3UP_W2_2018_Backer();
                convertedForm.LoadFromBase(form);
                data.Add(convertedForm.ToFieldData());
            }

            // The OneRecipientPerPage kind selects the branch that repeats each record in every
            // slot of its own page; any other kind packs different records into successive slots.
            data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assm = Assembly.GetExecutingAssembly();
            // RESOURCE_NAME has to match a manifest resource name exactly, and GetListOfResources
            // shows which names the assembly holds.
            using (Stream s = assm.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generator = new Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in data)
                {
                    generator.ApplyDataToPage(formData);
                }

                // SaveToFiles returns the written file paths, which Render sends to the printer
                // after applying the pre-printed position and size offsets.
                List<string> files = generator.SaveToFiles();
                Render render = new Render(files, parameters.PrePrintedOffset ,parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {

            List<string> result = new List<string>();
            var assm = GetType().Assembly;


            string[] resources = assm.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                result.Add(resource);
                // Each name is also written to the console as it is collected.
                Console.WriteLine(resource);
            }
            return result;

        }

        public System.IO.Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var convertedForm = new _5210_L3UP_W2_2018_Backer();
                convertedForm.LoadFromBase(form);
                data.Add(convertedForm.ToFieldData());
            }

            data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assm = Assembly.GetExecutingAssembly();
            using (Stream s = assm.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generator = new Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in data)
                {
                    generator.ApplyDataToPage(formData);
                }

                string file = Path.GetTempFileName();
                generator.Save(file);

                // The whole file is read into memory before it is deleted, so the stream stays
                // readable afterward. The position is reset so the caller starts at byte 0, and
                // the caller owns the returned stream.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(file));
                ms.Position = 0;
                System.IO.File.Delete(file);
                return ms;
            }
        }


        /// <summary>
        /// Clones every FieldData so the input lists are left unchanged, and appends the slot
        /// number only to names that contain '#'. With 2 forms per page and records A, B and C in
        /// packing mode, page 1 holds A's fields as "…#1" and B's as "…#2", and page 2 holds C's as
        /// "…#1". In same-recipient mode, each record fills "#1" and "#2" on a page of its own.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var element in item)
                        {
                            FieldData newEl = element.Clone();
                            if (newEl.Name.Contains("#"))
                            {
                                newEl.Name = newEl.Name + i;
                            }
                            page.Add(newEl);
                        }
                    }
                    result.Add(page);
                }
            }
            else
            {
                int currForm = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var element in item)
                    {
                        FieldData newEl = element.Clone();
                        if (newEl.Name.Contains("#"))
                        {
                            newEl.Name = newEl.Name + currForm;
                        }
                        page.Add(newEl);
                    }
                    // When a page fills, currForm is set to 0 so the currForm++ below starts the
                    // next page at slot 1; with a count of 0 or 1, every record gets its own page
                    // with suffix 1.
                    if (currForm >= numberOfFormsPerPage)
                    {
                        result.Add(page);
                        currForm = 0;
                        page = new List<FieldData>();
                    }
                    currForm++;
                }
                if (page.Count > 0)
                    result.Add(page);
            }
            return result;
        }
    }
}
