/*
 * Turns a list of 1099-R retirement records into filled pages of an embedded backer PDF, then
 * either prints them or returns them as one PDF stream. Print and PrintToPDF share the same first
 * steps. Each record is loaded into a _5141_LRB_1099R_2018_Backer with LoadFromBase and turned
 * into a field list by ToFieldData. FillFormsData then regroups those lists into one list per
 * page, and each page goes to Generate in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;
using System.Linq;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5141_LRB_1099R_2018_Backer
    {
        public const string RESOURCE_NAME = "5141_LRB-1099R-2018-Backer.pdf";
        /// <summary>
        /// Passed to FillFormsData as the forms-per-page count. With 0, the grouping branch closes
        /// a page after every record, so each record gets its own page and every "#" field gets
        /// suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fields = new List<List<FieldData>>();

            foreach (IForm1099Retirement masterRecord in forms)
            {
                var myForm = new _5141_LRB_1099R_2018_Backer();

                myForm.LoadFromBase(masterRecord);

                fields.Add(myForm.ToFieldData());
            }

            var fieldsFilled = FillFormsData(fields, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Generate is built and used entirely inside this block, so the resource stream stays
            // open while pages are applied, saved and printed.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var fieldData in fieldsFilled)
                {
                    generate.ApplyDataToPage(fieldData);
                }

                var files = generate.SaveToFiles();

                var sendToPrinter = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

                sendToPrinter.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and writes each to the console.
        /// These are the exact strings RESOURCE_NAME has to match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> retVal = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var x in names)
            {
                retVal.Add(x);
                Console.WriteLine(x);
            }
            return retVal;
        }

        /// <summary>
        /// Builds pages the same way as Print, but saves a single PDF and returns it in memory. The
        /// caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fields = new List<List<FieldData>>();

            foreach (IForm1099Retirement masterRecord in forms)
            {
                var myForm = new _5141_LRB_1099R_2018_Backer();

                myForm.LoadFromBase(masterRecord);

                fields.Add(myForm.ToFieldData());
            }

            var fieldsFilled = FillFormsData(fields, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var fieldData in fieldsFilled)
                {
                    generate.ApplyDataToPage(fieldData);
                }

                string outputFileName = System.IO.Path.GetTempFileName();
                generate.Save(outputFileName);

                // The bytes are copied into memory before the temp file is deleted, so the
                // returned stream no longer depends on that file. An exception from Save or the
                // read skips the delete.
                MemoryStream output = new MemoryStream(File.ReadAllBytes(outputFileName));
                output.Position = 0;
                File.Delete(outputFileName);

                return output;
            }
        }

        /// <summary>
        /// Regroups per-record field lists into per-page lists. Any field whose name contains "#"
        /// gets its slot on the page appended, and the "#" is kept, so "Account_number_#" in slot 2
        /// becomes "Account_number_#2". Empty input gives no pages in either mode.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<FieldData>>();
            // One-recipient mode: each record becomes its own page, with its fields repeated once
            // per slot. With numberOfFormsPerPage 2, a record's fields appear twice, suffixed 1
            // and 2. A fresh Clone is taken for every slot before renaming.
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var fieldData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in formData)
                        {
                            var toAdd = field.Clone();
                            if (toAdd.Name.Contains("#"))
                            {
                                toAdd.Name = toAdd.Name + i;
                            }
                            fieldData.Add(toAdd);
                        }
                    }
                    retVal.Add(fieldData);
                }
            }
            else
            {
                int index = 1;
                var currentPageFormData = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var field in formData)
                    {
                        var toAdd = field.Clone();
                        if (toAdd.Name.Contains("#"))
                        {
                            toAdd.Name = toAdd.Name + index;
                        }
                        currentPageFormData.Add(toAdd);
                    }
                    // Closes the page once it is full. With 3 per page and 7 records, records 1–3
                    // get suffixes 1, 2, 3 on page 1 and records 4–6 fill page 2. Record 7 starts
                    // page 3 with suffix 1, because index is reset to 0 and then incremented.
                    if (index >= numberOfFormsPerPage)
                    {
                        retVal.Add(currentPageFormData);
                        index = 0;
                        currentPageFormData = new List<FieldData>();
                    }
                    index++;
                }
                // Adds the last, partly filled page. A trailing group whose records produced no
                // fields is dropped.
                if (currentPageFormData.Count > 0)
                {
                    retVal.Add(currentPageFormData);
                }
            }

            return retVal;
        }

    }
}
