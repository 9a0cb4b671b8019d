/*
 * Turns a list of 5498 IRA contribution records into filled pages of a PDF template embedded in
 * the assembly. Each record is copied into a Form5498FieldSet and flattened into field values
 * whose names end in '#'. FillFormsData groups those lists into pages and replaces each '#' with a
 * slot number. Generate fills the template one page at a time. Print then passes the saved files
 * to Render for printing, while PrintToPDF returns the finished document as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5171_L58B_5498_2018_OUTPUT // 5171_L58B-5498-2018-OUTPUT.pdf
    {
        /// <summary>
        /// Must match the embedded resource's manifest name exactly, because
        /// GetManifestResourceStream returns null when no resource has this name.
        /// GetListOfResources prints the names actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5171_L58B-5498-2018-OUTPUT.pdf";
        /// <summary>
        /// Page grouping uses this constant, not the FormVariation attribute, so the two values
        /// must be kept equal.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var frm in forms)
            {
                var form = new Form5498FieldSet();
                form.LoadFromBase(frm);
                data.Add(form.ToFieldData());
            }

            // OneRecipientPerPage repeats each record in every slot of its own page. Any other
            // kind packs different records into consecutive slots.
            var dataPerPage = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var formData in dataPerPage)
            {
                generate.ApplyDataToPage(formData);
            }

            var files = generate.SaveToFiles();

            var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                list.Add(item);
                Console.WriteLine(item);
            }
            return list;
        }
        /// <summary>
        /// Runs the same pipeline as Print up to filling the pages, but returns the PDF instead of
        /// rendering it.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var frm in forms)
            {
                var form = new Form5498FieldSet();
                form.LoadFromBase(frm);
                data.Add(form.ToFieldData());
            }

            var dataPerPage = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var formData in dataPerPage)
            {
                generate.ApplyDataToPage(formData);
            }

            string path = System.IO.Path.GetTempFileName();
            generate.Save(path);

            // The bytes are copied into memory so the temporary file can be deleted before
            // returning. Position is set to 0 so the caller reads from the start.
            System.IO.MemoryStream result = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path));
            result.Position = 0;
            System.IO.File.Delete(path);

            return result;


        }

        /// <summary>
        /// Turns per-record field lists into per-page lists and appends the slot number to every
        /// name that contains '#'; for example, 'Account_number_#' in slot 2 becomes
        /// 'Account_number_#2'. Names without '#' are added unchanged in each slot.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var dataPerPage = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var frm in data)
                {
                    var page = new List<FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fld in frm)
                        {
                            // Renaming is done on the clone, not on fld, so frm keeps its '#'
                            // names for the next slot.
                            var outFld = fld.Clone();
                            if (outFld.Name.Contains("#"))
                            {
                                outFld.Name = outFld.Name + i.ToString();
                            }
                            page.Add(outFld);
                        }
                    }
                    dataPerPage.Add(page);
                }
            }
            else
            {
                var i = 1;
                var page = new List<FieldData>();
                foreach (var frm in data)
                {
                    foreach (var fld in frm)
                    {
                        var outFld = fld.Clone();
                        if (outFld.Name.Contains("#"))
                        {
                            outFld.Name = outFld.Name + i.ToString();
                        }
                        page.Add(outFld);
                    }
                    // With three records and two per page, record 1 fills slot 1 and record 2
                    // fills slot 2 and closes the page. Then i goes to 0 and back to 1, and record
                    // 3 starts a new page in slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        dataPerPage.Add(page);
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i = i + 1;
                }
                // Keeps a trailing, partly filled page. With no records, no pages are produced.
                if (page.Count > 0)
                    dataPerPage.Add(page);
            }
            return dataPerPage;
        }
    }
}
