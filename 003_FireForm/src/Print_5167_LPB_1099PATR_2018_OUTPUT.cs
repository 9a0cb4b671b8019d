/*
 * Fills an embedded three-per-page PDF template with I_1099_PATR records. Each record is loaded
 * into PatronageDividendFormData and converted to a field list, FillFormsData groups the lists
 * into pages, and each page is applied to a Generate instance built from the template stream.
 * Print saves the result to files and hands them to Render, while PrintToPDF returns the filled
 * document as an in-memory stream.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using PDFGenerate;
    using PDFRender;
    using System.Reflection;

    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5167_LPB_1099PATR_2018_OUTPUT
    {
        /// <summary>
        /// Must match a manifest resource name exactly, or GetManifestResourceStream returns null;
        /// GetListOfResources shows the available names.
        /// </summary>
        public const string RESOURCE_NAME = "5167_LPB-1099PATR-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;


        public void Print(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<FieldData>>();

            
            foreach (var item in forms)
            {
                var form =  new PatronageDividendFormData();
                form.LoadFromBase(item);
                fieldsData.Add(form.ToFieldData());
            }

            // OneRecipientPerPage repeats each record in every slot of its own page; any other
            // kind packs consecutive records into the slots.
            var newFieldsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            var assembly = Assembly.GetExecutingAssembly();
            using (var formStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in newFieldsData)
                {
                    generate.ApplyDataToPage(item);
                }

                // Generate writes the pages to files, and Render receives those paths together
                // with the pre-printed offsets from the parameters.
                var paths = generate.SaveToFiles();

                var render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();

            }

        }

        public List<string> GetListOfResources()
        {
            var result = new List<string>();

            var assembly = this.GetType().Assembly;
            string[] resourceNames = assembly.GetManifestResourceNames();
            foreach (string name in resourceNames)
            {
                result.Add(name);
                System.Console.WriteLine(name);
            }
            return result;
        }

        public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<FieldData>>();

            
            foreach (var item in forms)
            {
                var form =  new PatronageDividendFormData();
                form.LoadFromBase(item);
                fieldsData.Add(form.ToFieldData());
            }

            var newFieldsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            var assembly = Assembly.GetExecutingAssembly();
            using (var formStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in newFieldsData)
                {
                    generate.ApplyDataToPage(item);
                }

                // The generator saves to a path, so the output goes through a temporary file that
                // is read fully into memory and deleted before returning; the caller owns the
                // returned stream and must dispose of it.
                var path = Path.GetTempFileName();
                generate.Save(path);
                
                var stream = new MemoryStream(File.ReadAllBytes(path));
                stream.Position = 0;
                File.Delete(path);

                return stream;
            }

        }


        /// <summary>
        /// Turns per-record field lists into per-page lists by cloning each entry and appending a
        /// slot number from 1 to numberOfFormsPerPage to every name containing "#", so "VOID_#" in
        /// slot 2 becomes "VOID_#2". Entries without "#" keep their names, and empty input gives no
        /// pages.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var receivedFormData in data)
                {
                    var formData = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in receivedFormData)
                        {
                            var newFieldData = fieldData.Clone();
                            if (newFieldData.Name.Contains("#"))
                                newFieldData.Name += i;

                            formData.Add(newFieldData);
                        }
                    }

                    result.Add(formData);
                }
            }
            else
            {
                // With three forms per page, five records get slots 1, 2, 3 on the first page and
                // slots 1, 2 on the second. After a full page the counter is reset to 0, so the
                // increment below brings it back to 1.
                int counter = 1;
                var currentFormData = new List<FieldData>();
                foreach (var receivedFormData in data)
                {
                    foreach (var fieldData in receivedFormData)
                    {
                        var newFieldData = fieldData.Clone();
                        if (newFieldData.Name.Contains("#"))
                            newFieldData.Name += counter;

                        currentFormData.Add(newFieldData);
                    }

                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(currentFormData);
                        counter = 0;
                        currentFormData = new List<FieldData>();
                    }
                    counter++;
                }

                // Adds a partly filled last page; when the record count is a multiple of the page
                // size, this check keeps an empty page from being added.
                if (currentFormData.Count > 0)
                {
                    result.Add(currentFormData);
                }
            }

            return result;
        }
    }
}
