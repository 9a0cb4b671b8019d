/*
 * Prints or exports 1099-OID records on a template that holds two forms per page, using
 * BlankFormOutputRecord to build each record's field list. The flow matches the one-per-page
 * class: load and convert each record, number and group the fields with FillFormsData, and apply
 * each page to the embedded PDF. The PDF is then either printed through Render or returned as a
 * stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static FireForm.PrintParameters;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5164_LOB_1099OID_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5164_LOB-1099OID-2018-OUTPUT.pdf";
        /// <summary>
        /// This value also feeds the attribute and sets how high the slot numbers from
        /// FillFormsData go, so the template needs fields ending in #1 and #2.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var pdfTexts = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var printform = new BlankFormOutputRecord();
                printform.LoadFromBase(form);
                pdfTexts.Add(printform.ToFieldData());
            }
            // The OneRecipientPerPage kind fills both slots of a page with the same record; any
            // other kind packs consecutive records two to a page.
            var newPdfTexts = FillFormsData(pdfTexts,FORMS_PER_PAGE,parameters.FormKind == FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintTypeEnum.PrePrintedForm);
            foreach (var data in newPdfTexts)
            {
                generate.ApplyDataToPage(data);
            }

            var paths = generate.SaveToFiles();
            var render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }
        public List<string> GetListOfResources()
        {
            var listOfResources = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                listOfResources.Add(res);
                Console.WriteLine(res);
            }
            return listOfResources;
        }
        public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var pdfTexts = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var printform = new BlankFormOutputRecord();
                printform.LoadFromBase(form);
                pdfTexts.Add(printform.ToFieldData());
            }
            var newPdfTexts = FillFormsData(pdfTexts, FORMS_PER_PAGE, parameters.FormKind == FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintTypeEnum.PrePrintedForm);
            foreach (var data in newPdfTexts)
            {
                generate.ApplyDataToPage(data);
            }

            // The temporary file is read into memory and deleted before returning, and the
            // position is reset to 0 so the caller reads from the start.
            string filename = Path.GetTempFileName();
            generate.Save(filename);
            var stream = new MemoryStream(File.ReadAllBytes(filename));
            stream.Position = 0;
            File.Delete(filename);
            return stream;
        }

        /// <summary>
        /// Has two modes. In copy mode, each record fills every slot of its own page, with suffixes
        /// 1 up to numberOfFormsPerPage. In packing mode, num is the slot on the current page. When
        /// num reaches the page size the page is stored, num is set to 0, and the increment below
        /// brings it back to 1.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {

                foreach (var page in data)
                {
                    var datum = new List<FieldData>();

                    for (var i = 1; i<= numberOfFormsPerPage; i++)
                    {
                        foreach (var d in page)
                        {
                            var newData = d.Clone();

                            if (newData.Name.Contains("#"))
                                newData.Name = newData.Name + i;
                            datum.Add(newData);
                        }
                    }
                    result.Add(datum);
                }
            }
            else
            {
                // Example with three records at two per page: record one gets #1, record two gets
                // #2 and closes the page, and record three gets #1. The loop then ends with that
                // half-filled page still open.
                var num = 1;
                var datum = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var d in page)
                    {
                        var newData = d.Clone();

                        if (newData.Name.Contains("#"))
                            newData.Name = newData.Name + num;
                        datum.Add(newData);
                    }
                    if (num >= numberOfFormsPerPage)
                    {
                        result.Add(datum);
                        num = 0;
                        datum = new List<FieldData>();
                    }

                    num++;
                }
                // Stores the final partial page; an empty input yields no pages at all.
                if (datum.Count > 0)
                    result.Add(datum);
            }
            return result;
        }
    }
}
