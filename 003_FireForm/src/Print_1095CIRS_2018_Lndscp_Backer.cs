/*
 * Fills the 2018 landscape backer PDF template for a list of 1095-C forms and then prints it or
 * returns it as a stream. Print and PrintToPDF share one pipeline: each form is converted to field
 * data, FillFormsData groups that data into page lists, and a PDFGenerate.Generate built over the
 * embedded template applies each page list in turn. The two methods differ only in output: Print
 * hands the saved files to PDFRender, while PrintToPDF loads one saved file into memory.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;


namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_1095CIRS_2018_Lndscp_Backer
    {
        public const String RESOURCE_NAME = "1095CIRS-2018-Lndscp-Backer.pdf";
        /// <summary>
        /// FillFormsData receives this as its page size; it matches the FormsPerPage value on the
        /// class attribute.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Output goes straight to the printer through PDFRender; nothing is returned to the
        /// caller.
        /// </summary>
        public void Print(List<IForm1095C>  forms, PrintParameters parameters)
        {

            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1095C f in forms)
            {
                Form1095CLandscapeBacker form = new Form1095CLandscapeBacker();
                form.LoadFromBase(f);
                data.Add(form.ToFieldData());
            }

            // One-recipient-per-page copies each form across every slot of its own page; otherwise
            // consecutive forms share pages.
            List<List<PDFGenerate.FieldData>> data_corrected = FillFormsData(data, Print_1095CIRS_2018_Lndscp_Backer.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream myStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and the pre-printed-form choice are fixed when the generator is
            // built, so every page uses the same settings.
            PDFGenerate.Generate gen = new PDFGenerate.Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> fda in data_corrected )
            {
                gen.ApplyDataToPage(fda);
            }

            List<string> data_files = gen.SaveToFiles();

            // The pre-printed offsets are applied only here at render time, not to the field data.
            PDFRender.Render render = new PDFRender.Render(data_files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in this assembly and also writes each name to the
        /// console; it is not used by the printing paths.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> result = new List<string>();

            string[] arrResNames = this.GetType().Assembly.GetManifestResourceNames();

            foreach (string res in arrResNames)
            {
                result.Add(res);
                System.Console.WriteLine(res);
            }

            return result;

        }

        /// <summary>
        /// Returns a MemoryStream the caller owns; the temporary file is removed before returning.
        /// </summary>
        public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1095C f in forms)
            {
                Form1095CLandscapeBacker form = new Form1095CLandscapeBacker();
                form.LoadFromBase(f);
                data.Add(form.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> data_corrected = FillFormsData(data, Print_1095CIRS_2018_Lndscp_Backer.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream myStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate gen = new PDFGenerate.Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> fda in data_corrected)
            {
                gen.ApplyDataToPage(fda);
            }

            string tempFileName = System.IO.Path.GetTempFileName();
            gen.Save(tempFileName);

            // The bytes are copied into memory first, so the temporary file can be deleted while
            // the returned stream stays usable.
            MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(tempFileName));
            ms.Position = 0;
            System.IO.File.Delete(tempFileName);
            return ms;
        }

        /// <summary>
        /// Turns one field list per form into one field list per page by appending a slot number to
        /// every field name that contains '#'.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> data_corrected = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> fieldDataList in data)
                {
                    List<PDFGenerate.FieldData> fieldData = new List<PDFGenerate.FieldData>();
                    // For example, with a page size of 2, a field "X#" appears twice on the page,
                    // as "X#1" and "X#2".
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData field in fieldDataList)
                        {
                            // Each field is cloned before it is renamed, so the source list keeps
                            // its names when the same field is copied into several slots.
                            PDFGenerate.FieldData newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }

                            fieldData.Add(newField);
                        }
                    }

                    data_corrected.Add(fieldData);
                }
            }
            else
            {
                // Slot numbers start at 1 so that they match the suffixes used in the other
                // branch.
                int formInPageCounter = 1;
                List<PDFGenerate.FieldData> fieldData = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> fieldDataList in data)
                {
                    foreach (PDFGenerate.FieldData field in fieldDataList)
                    {
                        PDFGenerate.FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + formInPageCounter;
                        }

                        fieldData.Add(newField);
                    }

                    // A full page is stored and the counter resets. With a page size of 3, forms
                    // 1–3 get slots 1–3 and form 4 starts a new page at slot 1. With
                    // FORMS_PER_PAGE 0, the test passes after every form, so each form gets its
                    // own page at slot 1.
                    if (formInPageCounter >= numberOfFormsPerPage)
                    {
                        data_corrected.Add(fieldData);
                        formInPageCounter = 0;
                        fieldData = new List<PDFGenerate.FieldData>();
                    }

                    formInPageCounter++;
                }

                // A last page with fewer forms than the page size is kept; no page is added when
                // the input is empty.
                if (fieldData.Count > 0)
                {
                    data_corrected.Add(fieldData);
                }
            }

            return data_corrected;
        }

    }
}
