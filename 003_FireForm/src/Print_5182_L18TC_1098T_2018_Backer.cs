/*
 * Fills the 2018 1098-T backer PDF template, which is embedded in the assembly, with data from
 * I1098TForm objects, and then either prints it or returns it as a PDF stream. Print and
 * PrintToPDF share the same path: each form becomes a Form1098TBackerRecord, is flattened to a
 * FieldData list, is grouped into pages by FillFormsData, and each page is applied to a
 * PDFGenerate.Generate built from the template stream. They differ only at the end. Print saves to
 * files and passes the paths to PDFRender, while PrintToPDF saves to a temporary file and returns
 * its bytes in a MemoryStream. No state is kept between calls.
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
	[FormVariation(Year = 2018, FormsPerPage = Print_5182_L18TC_1098T_2018_Backer.FORMS_PER_PAGE)]
    public class Print_5182_L18TC_1098T_2018_Backer
    {
        /// <summary>
        /// Resource name of this pdf form.
        /// </summary>
        public const string RESOURCE_NAME = "5182_L18TC-1098T-2018-Backer.pdf";

        /// <summary>
        /// Slots per page. The FormVariation attribute above reads this value, and both print
        /// methods pass it to FillFormsData as the grouping size, so changing it changes how fields
        /// are numbered and split into pages.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Prints multiple Print_5182_L18TC_1098TData forms to PDF. 
        /// </summary>
        /// <param name="forms">Forms list for print.</param>
        /// <param name="parameters">Form print parameters.</param>
        public void Print(List<I1098TForm> forms, PrintParameters parameters )
        {
            // Holds one field list per input form, in input order. An empty forms list produces no
            // groups, so no page data is applied.
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            Form1098TBackerRecord formData;
            foreach( I1098TForm form in forms)
            {
                // A new record is made for each form so that no value carries over from the
                // previous form.
                formData = new Form1098TBackerRecord();
                formData.LoadFromBase(form);
                formsData.Add(formData.ToFieldData());
            }
            //Group the data.
            List<List<FieldData>> groupedForms = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            //Generate PDF.
            Assembly asm = Assembly.GetExecutingAssembly();
            // The lookup uses the manifest name exactly as RESOURCE_NAME spells it.
            // GetManifestResourceStream returns null when no embedded resource has that name, and
            // GetListOfResources shows which names exist.
            Stream manifestResourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only for pre-printed stock. IsDraft is passed through
            // unchanged.
            PDFGenerate.Generate generate = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> formData1 in groupedForms)
            {
                // Each group from FillFormsData goes to one ApplyDataToPage call, so the groups
                // keep their input order.
                generate.ApplyDataToPage(formData1);
            }
            // The renderer below takes the saved paths together with the pre-printed position and
            // size offsets.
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
            // Returns the names of all resources embedded in the assembly that holds this class,
            // in the order the runtime reports them, and writes each name to the console as it
            // goes.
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
        /// Prints multiple Print_5182_L18TC_1098TData forms to PDF non pre printed file
        /// </summary>
        /// <param name="forms">Forms list for print.</param>
        public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            Form1098TBackerRecord formData;
            foreach (I1098TForm form in forms)
            {
                formData = new Form1098TBackerRecord();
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
            // Generate is given a file path to save to, so the PDF goes to a temporary file first
            // and is read back fully into memory. That lets the file be deleted before returning.
            string tempPath = Path.GetTempFileName();
            generate.Save(tempPath);
            //copy to memory stream
            MemoryStream tmpMemoryStream = new MemoryStream(File.ReadAllBytes(tempPath));
            tmpMemoryStream.Position = 0;

            //delete file
            File.Delete(tempPath);

            // The caller owns the returned stream, and no file backs it.
            return tmpMemoryStream;
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists and appends a slot number to each field
        /// name that contains '#', so copies of one field can share a page. When
        /// sameRecipientPerPage is true, each form gets its own page holding numberOfFormsPerPage
        /// copies of its fields. Otherwise forms are packed that many to a page, in input order.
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
                    // Example with 2 slots: a field named 'VOID_#' is cloned as 'VOID_#1' and then
                    // 'VOID_#2'. A name without '#' is copied unchanged, so it appears twice under
                    // the same name.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData fieldData in io)
                        {
                            // The clone is renamed, not the field from the input list.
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

                    // Trace with 3 slots and five forms: forms 1 to 3 get suffixes 1, 2 and 3 and
                    // close the first page. The reset to 0 plus the increment below start form 4
                    // at 1 again, and form 5 gets 2.
                    if (currentPage >= numberOfFormsPerPage)
                    {
                        result.Add(ioData);
                        currentPage = 0;
                        ioData = new List<FieldData>();
                    }
                    currentPage++;
                }
                // A partly filled last page, such as forms 4 and 5 in the trace, is still added.
                // An empty list is not, so no blank trailing group appears.
                if (ioData.Count > 0)
                {
                    result.Add(ioData);
                }
            }
            return result;
        }

    }
}
