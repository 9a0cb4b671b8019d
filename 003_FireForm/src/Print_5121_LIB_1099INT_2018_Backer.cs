/*
 * Fills the 2018 1099-INT backer PDF template embedded in the assembly, one set of field values
 * per input form, then prints it or returns it as an in-memory PDF. Print and PrintToPDF each
 * convert every I1099IntForm through Form1099IntBackerRecord into a FieldData list. FillFormsData
 * groups those lists into pages and numbers the '#' placeholders in field names. Each page list is
 * then applied to the template in input order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute carries the same year and per-page count as FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5121_LIB_1099INT_2018_Backer
    {
        /// <summary>
        /// This must be an exact manifest resource name: GetManifestResourceStream returns null
        /// when no embedded resource has it, and GetListOfResources shows the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5121_LIB-1099INT-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var listOfListOfFieldData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new Form1099IntBackerRecord();
                f.LoadFromBase(form);
                listOfListOfFieldData.Add(f.ToFieldData());
            }

            // OneRecipientPerPage gives each form its own page, repeated once per slot; any other
            // FormKind packs consecutive forms onto shared pages.
            var filledFormsFields =
                FillFormsData(listOfListOfFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var a = Assembly.GetExecutingAssembly();
            var s = a.GetManifestResourceStream(RESOURCE_NAME);

            // The last flag is true only for PrintTypeEnum.PrePrintedForm; IsDraft is passed
            // through as is.
            var pdf = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var fillFormData in filledFormsFields)
            {
                pdf.ApplyDataToPage(fillFormData);
            }
            var files = pdf.SaveToFiles();

            var p = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            p.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            var t = new List<string>();

            var mainAssembly = GetType().Assembly;
            string[] resources = mainAssembly.GetManifestResourceNames();
            foreach (var r in resources)
            {
                t.Add(r);
                Console.WriteLine(r);
            }
            return t;
        }


        /// <summary>
        /// Uses the same field mapping and paging as Print, but returns the whole document instead
        /// of printing it; the caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var listOfListOfFieldData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new Form1099IntBackerRecord();
                f.LoadFromBase(form);
                listOfListOfFieldData.Add(f.ToFieldData());
            }

            var filledFormsFields =
                FillFormsData(listOfListOfFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var a = Assembly.GetExecutingAssembly();
            var s = a.GetManifestResourceStream(RESOURCE_NAME);

            var pdf = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var fillFormData in filledFormsFields)
            {
                pdf.ApplyDataToPage(fillFormData);
            }

            // The PDF is saved to a temporary file, read fully into memory, and the file deleted,
            // so the returned stream no longer depends on the file.
            var tempFilename = Path.GetTempFileName();
            pdf.Save(tempFilename);
            var ms = new MemoryStream(File.ReadAllBytes(tempFilename));
            ms.Position = 0;
            File.Delete(tempFilename);
            return ms;
        }

        /// <summary>
        /// Turns one field list per form into one list per page, cloning each field so the source
        /// lists keep their '#' names. A '#' name gets the slot number appended, e.g.
        /// 'PAYERS_TIN_#' becomes 'PAYERS_TIN_#1'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var d in data)
                {
                    var l = new List<FieldData>();
                    // With numberOfFormsPerPage 0, as FORMS_PER_PAGE is here, this loop never runs
                    // and each form yields an empty page list.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var p in d)
                        {
                            var newP = p.Clone();
                            if (newP.Name.Contains("#"))
                            {
                                newP.Name = newP.Name + i;
                            }
                            l.Add(newP);
                        }
                    }
                    newData.Add(l);
                }
            }
            else
            {
                // Slots run from 1: with 3 per page, forms get 1, 2, 3, then the page is flushed
                // and the counter goes to 0 and back to 1. With 0 per page the check is true after
                // every form, so each form is flushed alone in slot 1.
                var numberOfFormsInPage = 1;
                var l = new List<FieldData>();
                foreach (var d in data)
                {
                    foreach (var p in d)
                    {
                        var newP = p.Clone();
                        if (newP.Name.Contains("#"))
                        {
                            newP.Name = newP.Name + numberOfFormsInPage;
                        }
                        l.Add(newP);
                    }

                    if (numberOfFormsInPage >= numberOfFormsPerPage)
                    { 
                        newData.Add(l);
                        numberOfFormsInPage = 0;
                        l = new List<FieldData>();
                    }
                    numberOfFormsInPage++;
                }
                // Keeps a last page that is only partly filled; empty input yields no pages at
                // all.
                if (l.Count > 0 )
                {
                    newData.Add(l);
                }
            }
            return newData;
        }
    }
}
