/*
 * Prints a list of I1099IntForm records on an embedded template with two slots per page, either by
 * rendering it or by returning it as a MemoryStream. Each record goes through
 * _5122_LIC_1099INT_2018_OUTPUT.LoadFromBase and ToFieldData. FillFormsData then groups the field
 * lists into pages of FORMS_PER_PAGE slots, and every page is applied to one Generate built from
 * the template. Print and PrintToPDF share these steps and differ only in how the result is saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    //implement the print for the file
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5122_LIC_1099INT_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5122_LIC-1099INT-2018_OUTPUT.pdf";
		/// <summary>
		/// Field names get the suffix 1 or 2. Three packed forms give two pages: the first form in
		/// slot 1 and the second in slot 2, then the third alone in slot 1 of a page added after
		/// the loop.
		/// </summary>
		public const int FORMS_PER_PAGE = 2;
		
        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fieldsPerForm = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var outForm = new _5122_LIC_1099INT_2018_OUTPUT();
                outForm.LoadFromBase(form);
                fieldsPerForm.Add(outForm.ToFieldData());
            }
            // With OneRecipientPerPage each form fills both slots of its own page; otherwise forms
            // are packed two to a page in input order.
            var fieldPerPage = FillFormsData(fieldsPerForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // This is null if no manifest resource is named exactly RESOURCE_NAME;
            // GetListOfResources lists the names that exist.
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only for the PrePrintedForm print type.
            var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // An empty forms list produces no pages, so ApplyDataToPage is never called before
            // saving.
            foreach (var pageFieldData in fieldPerPage)
            {
                generate.ApplyDataToPage(pageFieldData);
            }
            var tempFiles = generate.SaveToFiles();
            // Rendering takes the saved files plus the pre-printed position and size offsets from
            // the parameters.
            var render = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }
        //a method for debug to list the names of all the embedded files
        public List<string> GetListOfResources()
        {
            var list = new List<string> { };
            var filesname = GetType().Assembly.GetManifestResourceNames();
            foreach (var fn in filesname)
            {
                list.Add(fn);
                Console.WriteLine(fn);
            }
            return list;
        }

        /// <summary>
        /// Print the forms into PDF within a memory stream
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fieldsPerForm = new List<List<FieldData>> { };
            foreach (var form in forms)
            {
                var outForm = new _5122_LIC_1099INT_2018_OUTPUT();
                outForm.LoadFromBase(form);
                fieldsPerForm.Add(outForm.ToFieldData());
            }
            var fieldPerPage = FillFormsData(fieldsPerForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageFieldData in fieldPerPage)
            {
                generate.ApplyDataToPage(pageFieldData);
            }
            // Save needs a path, so the PDF passes through a temporary file. Its bytes are read
            // into the returned MemoryStream and the file is removed, and the caller owns and
            // disposes the stream.
            var tempPath = Path.GetTempFileName();
            generate.Save(tempPath);
            var res = new MemoryStream(File.ReadAllBytes(tempPath))
            {
                Position = 0
            };
            File.Delete(tempPath);
            return res;
        }
        /// <summary>
        /// Both branches clone each field and append the slot number to names containing '#',
        /// keeping the '#'. In slot 2, for example, 'Interest_income_#' becomes
        /// 'Interest_income_#2'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var res = new List<List<FieldData>> { };
            if (sameRecipientPerPage)
            {
            
                foreach (var item in data)
                {
                    var listOfFields = new List<FieldData>();
                    // The whole form is repeated once per slot, so a form of 40 fields yields 80
                    // entries, such as 'VOID_#1' and 'VOID_#2', on one page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in item)
                        {
                            // Renaming the clone, not fd, leaves fd's '#' name intact for the
                            // second slot.
                            var fieldData = fd.Clone();
                            if (fieldData.Name.Contains("#"))
                                fieldData.Name = fieldData.Name + i;
                            listOfFields.Add(fieldData);
                        }
                    }
                    res.Add(listOfFields);
                }
            }
            else
            {
                int index = 1;
                var listOfFields = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var fd in item)
                    {
                        var fieldData = fd.Clone();
                        if (fieldData.Name.Contains("#"))
                            fieldData.Name = fieldData.Name + index;
                        listOfFields.Add(fieldData);
                    }
                    // The page closes after slot 2. index is reset to 0, and the increment below
                    // makes the next form start at slot 1.
                    if (index >= numberOfFormsPerPage)
                    {
                        res.Add(listOfFields);
                        index = 0;
                        listOfFields = new List<FieldData>();
                    }
                    index++;
                }
                // This keeps a trailing page holding one form. It is skipped when the form count
                // is even or zero.
                if (listOfFields.Count > 0)
                    res.Add(listOfFields);
            }

            return res;
        }
    }
}
