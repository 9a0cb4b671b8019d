/*
 * Prints or exports 1099-INT forms using a PDF template that is embedded as an assembly resource.
 * Print and PrintToPDF share the same first half: each I1099IntForm goes through a new
 * Form1099IntLiaOutput (LoadFromBase, then ToFieldData). FillFormsData then groups the field lists
 * into pages and adds a slot number to each '#' name. Each page list is applied to a Generate
 * built on the resource stream. Print saves to files and passes them to Render to print, while
 * PrintToPDF saves to a temp file and returns its bytes as a stream.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using PDFGenerate;
    using PDFRender;
    using System.IO;

    /// <summary>
    /// FillFormsData is given FORMS_PER_PAGE, not this attribute's FormsPerPage; both are currently
    /// 2.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5120_LIA_1099INT_2018_OUTPUT
    {
        /// <summary>
        /// Must match a manifest resource name exactly, or GetManifestResourceStream returns null;
        /// GetListOfResources prints the available names.
        /// </summary>
        public const string RESOURCE_NAME = "5120_LIA-1099INT-2018_OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form_5120_LIA_1099INT_2018_OUTPUT = new Form1099IntLiaOutput();
                form_5120_LIA_1099INT_2018_OUTPUT.LoadFromBase(form);
                formsData.Add(form_5120_LIA_1099INT_2018_OUTPUT.ToFieldData());
            }

            // With OneRecipientPerPage, each form is repeated in every slot of its own page; with
            // any other FormKind, consecutive forms are packed two to a page.
            var preparedData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind== PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var form_data in preparedData)
                {
                    generate.ApplyDataToPage(form_data);
                }
                // SaveToFiles returns the file names that Render prints, applying the pre-printed
                // position and size offsets from parameters.
                var filesName = generate.SaveToFiles();
                Render render = new Render(filesName, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }

        }
        public List<string> GetListOfResources()
        {
            var resourceNames = new List<string>();
            // Lists every manifest resource in the assembly, which shows the names RESOURCE_NAME
            // can take.
            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string item in names)
            {
                resourceNames.Add(item);
                System.Console.WriteLine(item);
            }
            return resourceNames;
        }

        /// <summary>
        /// Runs the same pipeline as Print but returns the PDF as a MemoryStream. The caller owns
        /// the stream and disposes it.
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form_5120_LIA_1099INT_2018_OUTPUT = new Form1099IntLiaOutput();
                form_5120_LIA_1099INT_2018_OUTPUT.LoadFromBase(form);
                formsData.Add(form_5120_LIA_1099INT_2018_OUTPUT.ToFieldData());
            }

            var preparedData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var form_data in preparedData)
                {
                    generate.ApplyDataToPage(form_data);
                }
                // GetTempFileName creates an empty file for Save to write into. Its bytes are read
                // into memory and the stream is rewound so readers start at byte 0. The file is
                // then deleted before the stream is returned.
                var fileName = Path.GetTempFileName();  
                generate.Save(fileName);

                MemoryStream memoryStream = new MemoryStream(System.IO.File.ReadAllBytes(fileName));
                memoryStream.Position = 0;
                File.Delete(fileName);
                return memoryStream;
            }

        }

        /// <summary>
        /// Turns one field list per form into one field list per page by adding a slot number to
        /// every name that contains '#'. With empty data, both modes return an empty list.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var user in data)
                {
                    var userToPrint = new List<FieldData>();
                    // Slots run from 1 to numberOfFormsPerPage. With 2, 'VOID_#' becomes 'VOID_#1'
                    // and 'VOID_#2' on the same page.
                    for (var i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var field in user)
                        {
                            // The name is changed on the object that Clone returns, not on the
                            // input field. This lets the same input field be suffixed once for
                            // each slot.
                            var fieldToAdd = field.Clone();
                            if (fieldToAdd.Name.Contains("#"))
                                fieldToAdd.Name += $"{i}";
                            userToPrint.Add(fieldToAdd);
                        }
                    }
                    result.Add(userToPrint);
                }
            }
            else
            {
                // count is the slot for the next form. With three forms and two per page, form 1
                // gets '#1' and form 2 gets '#2', and the page is closed. count is then reset to 0
                // and incremented to 1, so form 3 starts a new page at '#1'.
                var count = 1;
                var formToAdd = new List<FieldData>();
                foreach (var user in data)
                {
                    foreach (var field in user)
                    {
                        var fieldToAdd = field.Clone();
                        if (fieldToAdd.Name.Contains("#"))
                            fieldToAdd.Name += $"{count}";
                        formToAdd.Add(fieldToAdd);
                    }
                    if (count >= numberOfFormsPerPage)
                    {
                        result.Add(formToAdd);
                        count = 0;
                        formToAdd = new List<FieldData>();
                    }
                    ++count;
                }
                // Adds the last page when it is only partly filled; a page closed inside the loop
                // leaves formToAdd empty, so no blank page is added.
                if (formToAdd.Count > 0)
                {
                    result.Add(formToAdd);
                }
            }
            return result;
        }
    }
}
