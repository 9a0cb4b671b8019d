/*
 * Fills the 2018 1098-T front-view PDF template with I1098TForm data, one form per page, and
 * either prints it or returns it as an in-memory PDF. Each input form is copied into a
 * _5182_L18TC_1098T_2018_FrVwng record. Its '#'-suffixed field list is numbered and grouped by
 * FillFormsData, and the groups are applied in order to a PDFGenerate.Generate opened on the
 * embedded template. Print then saves to files and renders them with PDFRender. PrintToPDF instead
 * saves to a temporary file, loads the bytes into a MemoryStream and deletes the file.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm
{
	/// <summary>
	/// Contains all print functions needed for print Print_5182_L18TC-1098T.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = Print_5182_L18TC_1098T_2018_FrVwng.FORMS_PER_PAGE)]
    public class Print_5182_L18TC_1098T_2018_FrVwng
    {
        /// <summary>
        /// Resource name of this pdf form.
        /// </summary>
        public const string RESOURCE_NAME = "5182_L18TC-1098T-2018-FrVwng.pdf";

        /// <summary>
        /// Used both in the FormVariation attribute and as the grouping size. With 1, both grouping
        /// modes give the same result: one page per form, with each '#' field numbered 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints multiple Print_5182_L18TC_1098TData forms to PDF. 
        /// </summary>
        /// <param name="forms">Forms list for print.</param>
        /// <param name="parameters">Form print parameters.</param>
        public void Print(List<I1098TForm> forms, PrintParameters parameters )
        {
            // Holds one field list per input form, in input order. An empty input leads to no
            // pages being applied.
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            _5182_L18TC_1098T_2018_FrVwng formData;
            foreach( I1098TForm form in forms)
            {
                // This record's ToFieldData names every field with a trailing '#', so each field
                // is renamed by FillFormsData, for example 'VOID_#' to 'VOID_#1'.
                formData = new _5182_L18TC_1098T_2018_FrVwng();
                formData.LoadFromBase(form);
                formsData.Add(formData.ToFieldData());
            }
            //Group the data.
            List<List<FieldData>> groupedForms = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            //Generate PDF.
            Assembly asm = Assembly.GetExecutingAssembly();
            // The name must match the embedded resource exactly. GetManifestResourceStream returns
            // null if nothing has that name.
            Stream manifestResourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            // The pre-printed flag is true only for PrePrintedForm. The draft flag is passed
            // through as given.
            PDFGenerate.Generate generate = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> formData1 in groupedForms)
            {
                // One ApplyDataToPage call per group, in input order. With one slot per page, that
                // is one call per form.
                generate.ApplyDataToPage(formData1);
            }
            // The saved paths and the pre-printed offsets are what the renderer works from.
            List<string> path = generate.SaveToFiles();
            //Render PDF.
            PDFRender.Render render = new PDFRender.Render(path, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Used to get the list of the resources of this project.
        /// </summary>
        /// <returns>The list of the resources of this project.</returns>
        public List<string> GetListOfResources()
        {
            // Gathers every resource name embedded in this class's assembly and echoes each one to
            // the console. It helps confirm the exact spelling that RESOURCE_NAME must use.
            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            List<string> result = new List<string>();
            foreach (string name in names)
            {
                result.Add(name);
                Console.WriteLine(name);
            }
            return result;
        }

        /// <summary>
        /// Prints multiple Print_5182_L18TC_1098TData forms to PDF non printed file
        /// </summary>
        /// <param name="forms">Forms list for print.</param>
        public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            _5182_L18TC_1098T_2018_FrVwng formData;
            foreach (I1098TForm form in forms)
            {
                formData = new _5182_L18TC_1098T_2018_FrVwng();
                formData.LoadFromBase(form);
                formsData.Add(formData.ToFieldData());
            }
            //Group the data.
            List<List<FieldData>> groupedForms = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            //Generate PDF.
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream manifestResourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate generate = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> formData1 in groupedForms)
            {
                generate.ApplyDataToPage(formData1);
            }
            // Generate saves to a path, so a temporary file carries the PDF. Its bytes are read
            // back so the file can be removed before the stream is returned.
            string tempPath = Path.GetTempFileName();
            generate.Save(tempPath);
            //copy to memory stream
            MemoryStream tmpMemoryStream = new MemoryStream(File.ReadAllBytes(tempPath));
            tmpMemoryStream.Position = 0;

            //delete file
            File.Delete(tempPath);

            // The returned stream is held in memory only, and the caller owns it.
            return tmpMemoryStream;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists and adds a slot number to names
        /// containing '#'. When sameRecipientPerPage is true, every form fills all
        /// numberOfFormsPerPage slots of its own page. Otherwise consecutive forms take slots 1 to
        /// n on shared pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                //Repeat the data of each recipient for every form on the page.
                foreach (List<FieldData> io in data)
                {
                    List<FieldData> ioData = new List<FieldData>();
                    // Example with n = 3: 'VOID_#' becomes 'VOID_#1', 'VOID_#2' and 'VOID_#3' on
                    // one page. Names without '#' are added n times unchanged.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData fieldData in io)
                        {
                            // The clone is renamed, so the caller's lists keep their original
                            // names.
                            FieldData newField = fieldData.Clone();
                            if (newField.Name.Contains('#'))
                            {
                                newField.Name = newField.Name + i;
                            }
                            ioData.Add(newField);
                        }
                    }
                    result.Add(ioData);
                }
            }
            else
            {
                //Fill each page with the data of multiple different forms.
                int currentPage = 1;
                List<FieldData> ioData = new List<FieldData>();

                foreach (List<FieldData> io in data)
                {
                    foreach (FieldData fieldData in io)
                    {
                        FieldData newField = fieldData.Clone();
                        if (newField.Name.Contains('#'))
                        {
                            newField.Name = newField.Name + currentPage;
                        }
                        ioData.Add(newField);
                    }

                    // Trace with n = 2 and three forms: forms 1 and 2 fill slots 1 and 2 and close
                    // a page. The reset to 0 plus the increment below put form 3 back in slot 1.
                    // With n = 1 this check is true for every form.
                    if (currentPage >= numberOfFormsPerPage)
                    {
                        result.Add(ioData);
                        currentPage = 0;
                        ioData = new List<FieldData>();
                    }
                    currentPage++;
                }
                // Adds the final partly filled page, such as form 3 in the trace. An empty list is
                // skipped, so an empty input yields no groups.
                if (ioData.Count > 0)
                {
                    result.Add(ioData);
                }
            }
            return result;
        }

    }
}
