/*
 * Fills one embedded PDF template from a list of I1099IntForm records, then either sends it to
 * Render.PrintPdf or returns it as an in-memory PDF. Both public methods run the same pipeline.
 * Each record is loaded into a Form1099IntBackData and turned into a FieldData list. FillFormsData
 * groups those lists into pages, and each page is applied in turn to one Generate built from the
 * template stream. Paging uses FORMS_PER_PAGE, which is 0 here.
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
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5122_LIC_1099INT_2018_Backer
    {
        /// <summary>
        /// This is the name passed to GetManifestResourceStream, which returns null when no
        /// manifest resource has exactly this name; GetListOfResources prints the names that exist.
        /// </summary>
        public const string RESOURCE_NAME = "5122_LIC-1099INT-2018-Backer.pdf";
		/// <summary>
		/// This is the slot count for FillFormsData. With 0, the packed branch closes a page after
		/// every form, so each form gets its own page and the suffix 1. The one-recipient branch's
		/// copy loop runs zero times, so each form yields an empty field list.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;
		
        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fieldsPerForm = new List<List<FieldData>> { };
            foreach (var form in forms)
            {
                var outForm = new Form1099IntBackData();
                outForm.LoadFromBase(form);
                fieldsPerForm.Add(outForm.ToFieldData());
            }
            // OneRecipientPerPage selects the branch that repeats each form across the slots of
            // its own page instead of packing different forms together.
            var fieldPerPage = FillFormsData(fieldsPerForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only for the PrePrintedForm print type; IsDraft is passed
            // straight through.
            var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageFieldData in fieldPerPage)
            {
                // Pages are applied in the order FillFormsData returned them, which follows the
                // order of the input forms.
                generate.ApplyDataToPage(pageFieldData);
            }
            var tempFiles = generate.SaveToFiles();
            // Render receives the saved files together with the pre-printed position and size
            // offsets taken from the parameters.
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
                var outForm = new Form1099IntBackData();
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
            // Generate.Save writes to a path, so the PDF goes through a file made by
            // GetTempFileName. Its bytes are copied into a MemoryStream and the file is deleted
            // before returning, and the caller owns the returned stream.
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
        /// Turns per-form field lists into per-page lists. It clones every field and appends a slot
        /// number to any name containing '#', and the '#' itself stays. In slot 1, for example,
        /// 'VOID_#' becomes 'VOID_#1'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var res = new List<List<FieldData>> { };
            if (sameRecipientPerPage)
            {
            
                foreach (var item in data)
                {
                    var listOfFields = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in item)
                        {
                            // The suffix is added to the clone, not to fd, so fd keeps its '#'
                            // name for the next slot.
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
                    // index is the slot just filled. Reaching the slot count closes the page, and
                    // index goes to 0 and then back to 1 at the increment below.
                    if (index >= numberOfFormsPerPage)
                    {
                        res.Add(listOfFields);
                        index = 0;
                        listOfFields = new List<FieldData>();
                    }
                    index++;
                }
                // This adds the last, partly filled page. It is skipped when data is empty or the
                // loop closed a page exactly on the final form.
                if (listOfFields.Count > 0)
                    res.Add(listOfFields);
            }

            return res;
        }
    }
}
