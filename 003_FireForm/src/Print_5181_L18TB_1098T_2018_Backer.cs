/*
 * Fills an embedded PDF template, named by RESOURCE_NAME, with 1098-T data and either prints it or
 * returns it as an in-memory PDF. Print and PrintToPDF share one path: each I1098TForm is loaded
 * into a Form5181Backer and converted to a field list. FillFormsData then groups the lists into
 * pages, and each page is applied to a PDFGenerate.Generate built over the template stream. Only
 * the ending differs: Print saves to files and hands them to PDFRender, while PrintToPDF returns
 * the bytes. With FORMS_PER_PAGE at 0, any FormKind other than OneRecipientPerPage puts each form
 * on its own page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FieldData = PDFGenerate.FieldData;
using FieldDataBool = PDFGenerate.FieldDataBool;
using FieldDataString = PDFGenerate.FieldDataString;
using FieldDataDecimal = PDFGenerate.FieldDataDecimal;

namespace FireForm
{
    /// <summary>
    /// The attribute holds its own copies of the year and forms-per-page values, so editing
    /// FORMS_PER_PAGE below does not update it.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5181_L18TB_1098T_2018_Backer
    {
            /// <summary>
            /// Must match a manifest resource name exactly; GetManifestResourceStream returns null
            /// for a name it cannot find.
            /// </summary>
            public const string RESOURCE_NAME = "5181_L18TB-1098T-2018-Backer.pdf";
            public const int FORMS_PER_PAGE = 0;
            /// <summary>
            /// Input order is kept throughout, so the page order follows the order of the forms
            /// list.
            /// </summary>
            public void Print(List<I1098TForm> forms, PrintParameters parameters)
            {
                    List<List<FieldData>> lists = new List<List<FieldData>>();
                    foreach (I1098TForm form in forms)
                    {
                            Form5181Backer form_data = new Form5181Backer();
                            form_data.LoadFromBase(form);
                            lists.Add(form_data.ToFieldData());
                    }
                    // The flag picks FillFormsData's repeat-per-page branch only for
                    // OneRecipientPerPage; every other FormKind packs forms one after another.
                    List<List<FieldData>> sortedForms = FillFormsData(lists, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    Stream file_resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
                    // The last argument is true only for the PrePrintedForm print type; IsDraft is
                    // passed through unchanged.
                    PDFGenerate.Generate generate = new PDFGenerate.Generate(file_resource, parameters.IsDraft, parameters.PrintType == 
                                                                                                                PrintParameters.PrintTypeEnum.PrePrintedForm);
                    foreach (var pageData in sortedForms)
                    {
                    generate.ApplyDataToPage(pageData);
                    }
                    // SaveToFiles returns file paths, which Render receives together with both
                    // pre-printed offset values from the parameters.
                    List<string> pdf = generate.SaveToFiles();
                    PDFRender.Render render = new PDFRender.Render(pdf, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                    render.PrintPdf();
            }
            /// <summary>
            /// Returns every manifest resource name in this type's assembly and also writes each
            /// one to the console, which lets RESOURCE_NAME be checked against what is actually
            /// embedded.
            /// </summary>
            public List<string> GetListOfResources()
            {
                    List<string> listo = new List<string>();
                    string[] arrResourceFilenames = this.GetType().Assembly.GetManifestResourceNames();
                     foreach (string nameo in arrResourceFilenames)
                    {
                            listo.Add(nameo);
                            Console.WriteLine(nameo);
                    }
                   return listo;
            }
            /// <summary>
            /// Same data path as Print, but the finished PDF passes through a temporary file into a
            /// MemoryStream that the caller owns and disposes.
            /// </summary>
            public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
            {
                    List<List<FieldData>> lists = new List<List<FieldData>>();
                    foreach (I1098TForm form in forms)
                    {
                            Form5181Backer form_data = new Form5181Backer();
                            form_data.LoadFromBase(form);
                            lists.Add(form_data.ToFieldData());
                    }
                    List<List<FieldData>> sortedForms = FillFormsData(lists, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    Stream file_resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
                    PDFGenerate.Generate generate = new PDFGenerate.Generate(file_resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                    foreach(var pageData in  sortedForms)
                    {
                            generate.ApplyDataToPage(pageData);
                    }
                    string filename = Path.GetTempFileName();
                    generate.Save(filename);
                    // All bytes are copied out before the file is deleted, so the returned stream
                    // stays readable after File.Delete.
                    MemoryStream ms = new MemoryStream(File.ReadAllBytes(filename));

                        // Positioned at the start so the caller reads the PDF from its first byte.
                        ms.Position = 0;
                        File.Delete(filename);
                    return ms;
                    
            }

        /// <summary>
        /// Turns per-form field lists into per-page lists. Each field whose name contains '#' is
        /// renamed on the object returned by Clone by appending a slot number, so the input lists
        /// keep their names.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            // Repeat branch: each form fills every slot of its own page. With 2 slots, a field
            // "CORRECTED_#" appears as both "CORRECTED_#1" and "CORRECTED_#2".
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var formDataCopy = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach(var field in formData)
                        {
                            var fieldCopy = field.Clone();
                            if (fieldCopy.Name.Contains("#"))
                            {
                                fieldCopy.Name = fieldCopy.Name + i.ToString();
                            }
                            formDataCopy.Add(fieldCopy);
                        }
                    }
                    result.Add(formDataCopy);
                }
            }
            else
                {
                    // Sequential branch: forms are numbered from 1, and a page closes once the
                    // number reaches the limit. With a limit of 3, seven forms give pages of 3, 3
                    // and 1.
                    int currentFormNumber = 1;
                    var currentSheetData = new List<FieldData>();
                    foreach (var formData in data)
                    {
                        foreach (var field in formData)
                        {
                            var fieldCopy = field.Clone();
                            if (fieldCopy.Name.Contains("#"))
                            {
                                fieldCopy.Name = fieldCopy.Name + currentFormNumber.ToString();
                            }
                            currentSheetData.Add(fieldCopy);
                        }
                        // Because the test is >=, a limit of 0 closes the page after every form,
                        // and each form keeps slot number 1.
                        if (currentFormNumber >= numberOfFormsPerPage)
                        {
                            result.Add(currentSheetData);
                            // Set to 0 because the increment below brings it back to 1 for the
                            // first form of the next page.
                            currentFormNumber = 0;
                            currentSheetData = new List<FieldData>();
                        }
                        currentFormNumber++;
                    }
                    // Adds the last, partly filled page. It is skipped when the forms divided
                    // evenly or the input was empty, so empty input yields no pages.
                    if (currentSheetData.Count > 0)
                    {
                        result.Add(currentSheetData);
                    }
            }
            return result;
        }

    }
}
