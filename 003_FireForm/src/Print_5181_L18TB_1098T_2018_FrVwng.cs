/*
 * Fills an embedded PDF template with 1098-T data, one form per page, and either sends the result
 * to a printer or returns it as a stream. Both Print and PrintToPDF convert each I1098TForm
 * through _5181_L18TB_1098T_2018_FrVwng into 24 fields whose names end in '#'. FillFormsData
 * numbers those fields into page lists, and each page is applied to a PDFGenerate.Generate opened
 * on the RESOURCE_NAME template. Because FORMS_PER_PAGE is 1, both grouping branches give the same
 * pages: one per form, with names such as "Payments_received_#1".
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
    /// The attribute values are written separately from the FORMS_PER_PAGE constant and do not
    /// follow changes to it.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5181_L18TB_1098T_2018_FrVwng
    {
            /// <summary>
            /// Looked up by exact name among the assembly's manifest resources; a name that is not
            /// found yields a null stream.
            /// </summary>
            public const string RESOURCE_NAME = "5181_L18TB-1098T-2018-FrVwng.pdf";
            public const int FORMS_PER_PAGE = 1;
            /// <summary>
            /// Converts, groups, fills and then renders; the page list must be complete before
            /// Generate receives any page, since grouping happens first.
            /// </summary>
            public void Print(List<I1098TForm> forms, PrintParameters parameters)
            {
                    List<List<FieldData>> lists = new List<List<FieldData>>();
                    foreach (I1098TForm form in forms)
                    {
                            _5181_L18TB_1098T_2018_FrVwng form_data = new _5181_L18TB_1098T_2018_FrVwng();
                            form_data.LoadFromBase(form);
                            lists.Add(form_data.ToFieldData());
                    }
                    // OneRecipientPerPage selects the repeat branch; with one slot per page, each
                    // form still appears only once.
                    List<List<FieldData>> sortedForms = FillFormsData(lists, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    Stream file_resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
                    // The draft flag comes straight from the parameters, and pre-printed mode is
                    // on only for PrintTypeEnum.PrePrintedForm.
                    PDFGenerate.Generate generate = new PDFGenerate.Generate(file_resource, parameters.IsDraft, parameters.PrintType == 
                                                                                                                PrintParameters.PrintTypeEnum.PrePrintedForm);
                    foreach (var pageData in sortedForms)
                    {
                    generate.ApplyDataToPage(pageData);
                    }
                    // The saved file paths go to Render along with both pre-printed offsets before
                    // printing starts.
                    List<string> pdf = generate.SaveToFiles();
                    PDFRender.Render render = new PDFRender.Render(pdf, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                    render.PrintPdf();
            }
            /// <summary>
            /// Collects every embedded resource name of this type's assembly and echoes each to the
            /// console, for comparing against RESOURCE_NAME.
            /// </summary>
            public List<string> GetListOfResources()
            {
                    List<string> resourceNames = new List<string>();
                    string[] arrResourceFilenames = this.GetType().Assembly.GetManifestResourceNames();
                     foreach (string name in arrResourceFilenames)
                    {
                            resourceNames.Add(name);
                            Console.WriteLine(name);
                    }
                   return resourceNames;
            }
            /// <summary>
            /// Follows Print up to filling the pages, then returns the PDF as a MemoryStream
            /// instead of printing; the caller is responsible for disposing it.
            /// </summary>
            public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
            {
                    List<List<FieldData>> lists = new List<List<FieldData>>();
                    foreach (I1098TForm form in forms)
                    {
                            _5181_L18TB_1098T_2018_FrVwng form_data = new _5181_L18TB_1098T_2018_FrVwng();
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
                    // GetTempFileName creates an empty file, which Save then writes the PDF into.
                    string filename = Path.GetTempFileName();
                    generate.Save(filename);
                    // The whole file is read into memory first, so deleting it afterwards does not
                    // affect the returned stream.
                    MemoryStream ms = new MemoryStream(File.ReadAllBytes(filename));

                        // Rewound so the caller starts reading at the first byte of the PDF.
                        ms.Position = 0;
                        File.Delete(filename);
                    return ms;
                    
            }

        /// <summary>
        /// Groups per-form field lists into page lists and appends a slot number to every name
        /// containing '#'. The renaming is done on the objects returned by Clone, leaving the
        /// caller's lists unchanged.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            // Repeat branch: each form is written into every slot of its own page, with slots
            // numbered 1 to numberOfFormsPerPage.
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var formDataCopy = new List<FieldData>();
                    // With numberOfFormsPerPage at 1, this loop runs once, so "STUDENTS_TIN_#"
                    // becomes "STUDENTS_TIN_#1".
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
                    // Sequential branch: the slot counter starts at 1 and closes a page when it
                    // reaches the limit. With a limit of 1, every form closes its own page after
                    // being numbered 1.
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
                        if (currentFormNumber >= numberOfFormsPerPage)
                        {
                            result.Add(currentSheetData);
                            // Set to 0 so that the increment below starts the next page at slot 1.
                            currentFormNumber = 0;
                            currentSheetData = new List<FieldData>();
                        }
                        currentFormNumber++;
                    }
                    // Adds a final page that is not full; with a limit of 1 this never happens,
                    // because every page is closed inside the loop.
                    if (currentSheetData.Count > 0)
                    {
                        result.Add(currentSheetData);
                    }
            }
            return result;
        }

    }
}
