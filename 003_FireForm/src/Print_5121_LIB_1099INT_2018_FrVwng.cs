/*
 * Fills the embedded 2018 1099-INT template named by RESOURCE_NAME with values from each
 * I1099IntForm and either prints the result or returns it as an in-memory PDF. Each form is copied
 * into a _5121_LIB_1099INT_2018_FrVwng record, whose ToFieldData gives a field list with '#'
 * placeholders. FillFormsData turns those lists into page lists, which are applied to the template
 * in input order. Print goes through SaveToFiles and Render with the pre-printed offsets;
 * PrintToPDF saves once to a temporary file and returns its bytes.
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
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5121_LIB_1099INT_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5121_LIB-1099INT-2018_FrVwng.pdf";
        /// <summary>
        /// With one form per page, both FillFormsData modes give the same result: one page per
        /// form, with every '#' field suffixed with 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var listOfListOfFieldData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new _5121_LIB_1099INT_2018_FrVwng();
                f.LoadFromBase(form);
                listOfListOfFieldData.Add(f.ToFieldData());
            }

            var filledFormsFields =
                FillFormsData(listOfListOfFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var a = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when the name doesn't exactly match an
            // embedded resource.
            var s = a.GetManifestResourceStream(RESOURCE_NAME);

            var pdf = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var fillFormData in filledFormsFields)
            {
                pdf.ApplyDataToPage(fillFormData);
            }
            // The files from SaveToFiles go straight to Render, along with the pre-printed
            // position and size offsets from parameters.
            var files = pdf.SaveToFiles();

            var p = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            p.PrintPdf();
        }

        /// <summary>
        /// Returns the manifest resource names of the assembly that declares this class and echoes
        /// each to the console, showing the exact spelling to compare with RESOURCE_NAME.
        /// </summary>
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


        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var listOfListOfFieldData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new _5121_LIB_1099INT_2018_FrVwng();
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

            // Save writes the document to a temporary file, its bytes are copied into a
            // MemoryStream rewound to the start, and the file is deleted before returning.
            var tempFilename = Path.GetTempFileName();
            pdf.Save(tempFilename);
            var ms = new MemoryStream(File.ReadAllBytes(tempFilename));
            ms.Position = 0;
            File.Delete(tempFilename);
            return ms;
        }

        /// <summary>
        /// Builds per-page field lists from per-form lists. Fields are cloned before renaming, so
        /// 'RECIPIENTS_TIN_#' becomes 'RECIPIENTS_TIN_#1' only in the copy.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var d in data)
                {
                    var l = new List<FieldData>();
                    // Repeats the same form's fields once for each slot, 1 through
                    // numberOfFormsPerPage, so every slot on the page shows that one recipient.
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
                // The counter holds the slot for the next form. After a full page it is set to 0,
                // and the increment at the end of the loop brings it back to 1.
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
                // A partly filled last page is kept; with no forms, nothing is added.
                if (l.Count > 0 )
                {
                    newData.Add(l);
                }
            }
            return newData;
        }
    }
}
