/*
 * Prints or exports 2018 1099-LTC forms on the embedded FrVwng PDF template. Print and PrintToPDF
 * share one path: each I1099LtcForm is copied into a LongTermCareFormView and turned into a field
 * list. FillFormsData groups those lists into pages, and each page is applied to a Generate built
 * from the template resource. Print then saves to files and hands them to Render with the
 * pre-printed offsets, while PrintToPDF saves once to a temporary file and returns its bytes in a
 * MemoryStream. GetListOfResources only lists the assembly's embedded resource names.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// FORMS_PER_PAGE repeats the FormsPerPage value given here. FillFormsData receives the
    /// constant, not the attribute.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage = 1)]
    public class Print_5193_LLTCD_1099LTC_2018_FrVwng
    {
        /// <summary>
        /// This is looked up as a manifest resource name. GetManifestResourceStream returns null
        /// when no resource has exactly this name, and GetListOfResources shows the names that do
        /// exist.
        /// </summary>
        public const string RESOURCE_NAME = "5193_LLTCD-1099LTC-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Prints data to the actual PDF file.
        /// </summary>
        /// <param name="forms">Forms with data that will printed. Forms can be set to print 1 recipient per page, or more per page.</param>
        /// <param name="parameters">Parameters for printing</param>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var record = new LongTermCareFormView();
                record.LoadFromBase(form);
                data.Add(record.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, both grouping modes give one page per form, and every "#"
            // field name gets the suffix "1".
            var fillFormsData = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and the pre-printed-form choice are fixed when the generator is
                // built, before any page data is applied.
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in fillFormsData)
                {
                    generate.ApplyDataToPage(formData);
                }
                List<string> files = generate.SaveToFiles();
                // PrePrintedOffset and PrePrintedSizeOffset reach only the rendering step, not the
                // generator.
                Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();

            }

        }

        /// <summary>
        /// Gets list of valid assembly resource names.  Can be used for debugging.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<String> list = new List<string>();
            string[] nameList = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string name in nameList)
            {
                list.Add(name);
                // Each name is also written to the console as it is collected.
                Console.WriteLine(name);
            }

            return list;
        }

        /// <summary>
        /// Prints the PDF to a memory stream
        /// </summary>
        /// <param name="forms"></param>
        /// <returns></returns>
        public System.IO.Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var record = new LongTermCareFormView();
                record.LoadFromBase(form);
                data.Add(record.ToFieldData());
            }

            var fillFormsData = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in fillFormsData)
                {
                    generate.ApplyDataToPage(formData);
                }
                // The generator saves to a path, so the PDF passes through a temporary file. That
                // file is read fully into memory and deleted before returning, and the caller owns
                // the returned stream.
                string tempFileName = System.IO.Path.GetTempFileName();
                generate.Save(tempFileName);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempFileName));
                ms.Position = 0;
                System.IO.File.Delete(tempFileName);
                return ms;
            }
        }


        /// <summary>
        /// Combines data.  Ex: data.count = 5. sameRecipientPerPrint = false. numberOfFormsPerPage = 3 would generate 2 pages
        /// with form 1,2,3 and 4,5.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="numberOfFormsPerPage"></param>
        /// <param name="sameRecipientPerPage"></param>
        /// <returns></returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var mergedList = new List<List<FieldData>>();

            // This mode gives one page per record. The record's fields are repeated
            // numberOfFormsPerPage times, and copy k gets suffix k. For example, 2 records at 3
            // per page give 2 pages, each holding "VOID_#1", "VOID_#2" and "VOID_#3".
            if(sameRecipientPerPage)
            {
                foreach (var list in data)
                {
                    List<FieldData> newList = new List<FieldData>();
                    for (int kitty = 1; kitty <= numberOfFormsPerPage; kitty++)
                    {
                        foreach (var value in list)
                        {
                            // Renaming a clone keeps the suffix off the source item, so one record
                            // can fill several slots under different names. Names without "#" are
                            // kept unchanged.
                            var clone = value.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name += kitty;
                            newList.Add(clone);
                        }
                    }
                    mergedList.Add(newList);
                }
            }
            else
            {
                // fields is the 1-based slot on the current page. Trace with 5 records at 3 per
                // page: the first three records get suffixes 1, 2 and 3, and the page is flushed
                // when fields reaches 3. fields is then reset to 0 and incremented to 1, so
                // records 4 and 5 get 1 and 2.
                int fields = 1;
                var newList = new List<FieldData>();

                foreach (var list in data)
                {
                    foreach (var value in list)
                    {
                        var clone = value.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name += fields;
                        newList.Add(clone);
                    }
                    if (fields >= numberOfFormsPerPage)
                    {
                        mergedList.Add(newList);
                        fields = 0;
                        newList = new List<FieldData>();
                    }
                    fields++;
                }

                // Adds the last, partly filled page. An empty data list yields no pages at all.
                if (newList.Count > 0)
                    mergedList.Add(newList);
            }
 
            return mergedList;
        }
    }
}
