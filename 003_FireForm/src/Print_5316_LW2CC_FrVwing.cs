/*
 * Turns IW2CorrectionForm records into filled pages of a PDF template embedded in the assembly,
 * and either prints them or returns them as an in-memory PDF. Print and PrintToPDF share the same
 * path: W2cFormView converts each record to a list of FieldData, FillFormsData groups those lists
 * into one list per page, and PDFGenerate.Generate applies each page list to the template. Print
 * then saves to files and hands them to PDFRender.Render, while PrintToPDF saves to a temporary
 * file and copies the bytes into a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FireForm;
using System.IO;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5316_LW2CC_FrVwing
    {
        /// <summary>
        /// The template is looked up by this exact manifest resource name, and
        /// GetManifestResourceStream returns null when no resource matches.
        /// </summary>
        public const string RESOURCE_NAME = "5316-LW2CC-FrVwing.pdf";
        /// <summary>
        /// With a capacity of 1, both modes of FillFormsData give one page per record, and every
        /// field name containing "#" gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            //data to be placed into forms
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                W2cFormView formData = new W2cFormView();
                formData.LoadFromBase(form);
                data.Add(formData.ToFieldData());
            }

            //Fill out the form
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var formTemplate = currentAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only when output targets a pre-printed form.
                PDFGenerate.Generate generate = new PDFGenerate.Generate(formTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in formsData)
                {
                    generate.ApplyDataToPage(form);
                }

                var files = generate.SaveToFiles();
                // The pre-printed offsets from parameters go to the renderer along with the saved
                // files.
                PDFRender.Render renderer = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in the assembly that holds this type, writing each
        /// name to the console as it goes.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var assem = GetType().Assembly;
            string[] rescs = assem.GetManifestResourceNames();

            foreach (var resc in rescs)
            {
                resources.Add(resc);

                Console.WriteLine(resc);
            }

            return resources;
        }

        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            //data to be placed into forms
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                W2cFormView formData = new W2cFormView();
                formData.LoadFromBase(form);
                data.Add(formData.ToFieldData());
            }

            //Fill out the form
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var formTemplate = currentAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate generate = new PDFGenerate.Generate(formTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in formsData)
                {
                    generate.ApplyDataToPage(form);
                }
                // Generate.Save writes to a path, so the PDF passes through a temporary file
                // before it reaches the caller.
                var file = Path.GetTempFileName();
                generate.Save(file);
                // The bytes are copied into memory before the file is deleted, so the returned
                // stream no longer depends on the file. Position is reset so the caller reads from
                // the start.
                MemoryStream outStream = new MemoryStream(File.ReadAllBytes(file));
                outStream.Position = 0;

                File.Delete(file);

                // The caller owns the returned MemoryStream and must dispose it.
                return outStream;
            }
        }

        //if sameRecipientPerPage is true then each recipient gets its own page, repeated numberOfFormsPerPage times
        //otherwise up to numberOfFormsPerPage recipients are placed on one page, one after another
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            //The output
            List<List<PDFGenerate.FieldData>> output = new List<List<PDFGenerate.FieldData>>();

            // Empty input gives an empty output in either mode, so no page is applied.
            if (sameRecipientPerPage)
            {
                foreach (var dataList in data)
                {
                    List<PDFGenerate.FieldData> outData = new List<PDFGenerate.FieldData>();
                    //loop for how many copies of the recipient
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        //add a copy of each row, with the sequence number appended to names containing #
                        foreach (var dataPoint in dataList)
                        {
                            //create a copy we can manipulate
                            var outDataPoint = dataPoint.Clone();

                            if (outDataPoint.Name.Contains("#"))
                            {
                                // For example, a field "Name#" copied for i = 2 becomes "Name#2",
                                // which matches the numbered slot of that copy on the template.
                                outDataPoint.Name += i;
                            }
                            outData.Add(outDataPoint);
                        }
                    }
                    output.Add(outData);
                }
            }
            else
            {
                // The counter starts at 1 and gives each recipient's "#" fields the number of its
                // slot on the current page.
                var formSequence = 1;
                var formSequenceData = new List<PDFGenerate.FieldData>();
                foreach (var dataList in data)
                {
                    foreach (var dataPoint in dataList)
                    {
                        var outDataPoint = dataPoint.Clone();

                        if (outDataPoint.Name.Contains("#"))
                        {
                            outDataPoint.Name += formSequence;
                        }
                        formSequenceData.Add(outDataPoint);
                    }

                    //once the page is full, finish this set of fields and start a new one
                    if (formSequence >= numberOfFormsPerPage)
                    {
                        // A fresh list is created right after this one is added, so the finished
                        // page is never appended to again.
                        output.Add(formSequenceData);

                        // The counter is set to 0 because the increment below brings it back to 1
                        // for the next page. With capacity 2 and three records, records one and
                        // two fill the first page as slots 1 and 2, and record three starts a
                        // second page as slot 1.
                        formSequence = 0;
                        formSequenceData = new List<PDFGenerate.FieldData>();
                    }
                    formSequence++;
                }
                //if there are any data left over add them
                if (formSequenceData.Count > 0)
                    output.Add(formSequenceData);
            }

            return output;
        }
    }
}
