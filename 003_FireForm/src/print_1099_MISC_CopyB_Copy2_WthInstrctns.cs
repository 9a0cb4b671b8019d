/*
 * Prints or exports 1099-MISC Copy B/Copy 2 forms from an embedded PDF template, two forms per
 * page. Print and PrintToPDF share the same path. Each I_1099_MISC record is loaded into a
 * _1099_MISC_CopyB_Copy2_WthInstrctns and turned into a field list. FillFormsData groups these
 * into pages, which are applied one by one to a PDFGenerate.Generate built over the template
 * stream. The two methods differ only in whether the result goes to PDFRender for printing or
 * comes back as a stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm
{
    /// <summary>
    /// The attribute reuses FORMS_PER_PAGE so the declared layout and the grouping in FillFormsData
    /// stay in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_1099_MISC_CopyB_Copy2_WthInstrctns
    {
        /// <summary>
        /// Must match a manifest resource name exactly, because GetManifestResourceStream returns
        /// null when no resource has that name. GetListOfResources shows the names actually
        /// embedded.
        /// </summary>
        public const string RESOURCE_NAME = "1099-MISC_CopyB_Copy2_WthInstrctns.pdf";
        public const int FORMS_PER_PAGE = 2;
        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var items = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                var value = new _1099_MISC_CopyB_Copy2_WthInstrctns();
                value.LoadFromBase(item);    
                items.Add(value.ToFieldData());
            }

            // With OneRecipientPerPage, each record fills every slot of its own page; otherwise
            // records are packed in order.
            var list = FillFormsData(items, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var dataItem in list)
                {
                    gen.ApplyDataToPage(dataItem);
                }

                // Generate writes the filled pages to files, and Render prints them using the
                // pre-printed position and size offsets from the parameters.
                var files = gen.SaveToFiles();

                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }

        }
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            var tempResources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in tempResources)
            {
                list.Add(item);
                Console.WriteLine(item);
            }
            return list;
        }
        /// <summary>
        /// Returns the filled PDF as an in-memory stream positioned at 0. The temp file is deleted
        /// before returning, so the caller holds only the stream.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var items = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                var value = new _1099_MISC_CopyB_Copy2_WthInstrctns();
                value.LoadFromBase(item);
                items.Add(value.ToFieldData());
            }

            var list = FillFormsData(items, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var dataItem in list)
                {
                    gen.ApplyDataToPage(dataItem);
                }

                // GetTempFileName creates an empty file, which Save then writes the PDF into.
                var filename = System.IO.Path.GetTempFileName();

                gen.Save(filename);

                MemoryStream stream3 = new MemoryStream(System.IO.File.ReadAllBytes(filename));
                stream3.Position = 0;

                System.IO.File.Delete(filename);
                return stream3;
            }
        }
        /// <summary>
        /// Groups per-form field lists into per-page lists, appending the slot number to names
        /// containing "#" on clones so the input lists stay unchanged. With five records and two
        /// per page, packing mode gives pages [1,2], [3,4], [5] with slots numbered 1, 2, 1, 2, 1.
        /// Same-recipient mode gives five pages, each holding one record's fields twice with
        /// suffixes 1 and 2.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var list = new List<PDFGenerate.FieldData>();
                    for (var j = 1; j <= numberOfFormsPerPage; j++)
                    {
                        foreach (var item2 in item)
                        {
                            var tempItem = item2.Clone();
                            // Only add number to end of recipient fields
                            if (tempItem.Name.Contains("#"))
                            {
                                tempItem.Name = tempItem.Name + j;
                            }
                            list.Add(tempItem);
                        }
                    }
                    result.Add(list);
                }
            }
            else
            {
                var offset = 1;
                var list = new List<PDFGenerate.FieldData>();
                foreach (var item in data)
                {
                    foreach (var item2 in item)
                    {
                        var tempItem = item2.Clone();
                        // Only add number to end of recipient fields
                        if (tempItem.Name.Contains("#"))
                        {
                            tempItem.Name = tempItem.Name + offset;
                        }
                        list.Add(tempItem);
                    }
                    if (offset >= numberOfFormsPerPage)
                    {
                        result.Add(list);
                        // Resetting to 0 lets the increment below restart numbering at 1 on the
                        // new page.
                        offset = 0;
                        list = new List<PDFGenerate.FieldData>();
                    }
                    offset++;
                }
                // Keeps a trailing partial page, such as the fifth record alone; an empty input
                // yields no pages.
                if (list.Count > 0)
                {
                    result.Add(list);
                }

            }
            return result;
        }


    }
}
