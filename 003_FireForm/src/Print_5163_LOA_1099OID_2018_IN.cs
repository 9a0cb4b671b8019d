/*
 * Fills a PDF template, one slot per page, with IForm1099Oid records and either prints the result
 * or returns it as an in-memory PDF. Print and PrintToPDF take the same path. Each record is
 * copied into a _5163_LOA_1099OID_2018_IN and turned into a list of named field values.
 * FillFormsData then groups those lists into pages, and each page is applied in order to a
 * Generate built from the embedded template resource. The two methods differ only at the end:
 * Print saves to files and hands them to Render, while PrintToPDF saves to a temporary file and
 * returns its bytes.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute and FORMS_PER_PAGE both carry a count of one, but FillFormsData here is driven
    /// only by the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5163_LOA_1099OID_2018_IN
    {
        // Constants
        public const string RESOURCE_NAME = "5163_LOA-1099OID-2018-IN.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Forms are converted and applied in list order, so with one slot per page, page n of the
        /// output holds forms[n-1].
        /// </summary>
        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var baseForm in forms)
            {
                var newForm = new _5163_LOA_1099OID_2018_IN();
                newForm.LoadFromBase(baseForm);
                formsData.Add(newForm.ToFieldData());
            }

            // OneRecipientPerPage selects the branch that repeats each recipient in every slot of
            // its own page; any other FormKind packs consecutive recipients into the slots.
            var dataPerPage = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream needs an exact match for RESOURCE_NAME and returns null
            // when no resource has that name; the using block keeps the stream open until
            // rendering has finished.
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for PrintTypeEnum.PrePrintedForm; IsDraft is
                // passed through unchanged.
                var formGen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in dataPerPage)
                {
                    formGen.ApplyDataToPage(pageData);
                }
                var filesToPrint = formGen.SaveToFiles();

                // The pre-printed offsets reach Render but not Generate.
                var render = new Render(filesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
        /// <summary>
        /// Returns every manifest resource name in the assembly that holds this class and echoes
        /// each one to the console; RESOURCE_NAME has to equal one of these names for the template
        /// to load.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            string[] resArray = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string res in resArray)
            {
                list.Add(res);
                Console.WriteLine(res);
            }
            return list;
        }
        /// <summary>
        /// Returns the filled PDF as a MemoryStream that the caller owns and should dispose.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var baseForm in forms)
            {
                var newForm = new _5163_LOA_1099OID_2018_IN();
                newForm.LoadFromBase(baseForm);
                formsData.Add(newForm.ToFieldData());
            }

            var dataPerPage = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var formGen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in dataPerPage)
                {
                    formGen.ApplyDataToPage(pageData);
                }
                // GetTempFileName creates an empty file with a unique name; its bytes are read
                // into memory before File.Delete, so the returned stream does not depend on the
                // file.
                var f = System.IO.Path.GetTempFileName();
                formGen.Save(f); 
                var ms = new MemoryStream(File.ReadAllBytes(f));
                ms.Position = 0;
                File.Delete(f);

                return ms;
            }
        }

        /// <summary>
        /// Builds one field list per output page and appends a slot number to each field name that
        /// contains '#'. With one form per page, both branches yield one page per recipient, with
        /// names such as 'PAYERS_TIN_#1'; empty data yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var recipientData in data)
                {
                    var pageData = new List<FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in recipientData)
                        {
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name = newField.Name + i;

                            pageData.Add(newField);
                        }
                    }
                    result.Add(pageData);
                }
            }
            else
            {
                // recipientCounter is the slot, from 1 to numberOfFormsPerPage, that the next
                // recipient takes on the current page.
                var recipientCounter = 1;
                var pageData = new List<FieldData>();
                foreach (var recipientData in data)
                {
                    foreach (var field in recipientData)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name = newField.Name + recipientCounter;

                        pageData.Add(newField);
                    }

                    if (recipientCounter >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        // It is set to 0 because the increment below brings it back to 1 for the
                        // first slot of the next page.
                        recipientCounter = 0;
                        pageData = new List<FieldData>();
                    }

                    recipientCounter++;
                }

                // This flushes a last, partly filled page; with one form per page, every page is
                // already flushed inside the loop, so this list is empty here.
                if (pageData.Count > 0)
                    result.Add(pageData);
            }

            return result;
        }

    }
}
