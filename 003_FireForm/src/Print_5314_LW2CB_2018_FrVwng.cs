/*
 * Fills an embedded PDF template with correction-form data, then either prints it or returns it as
 * an in-memory PDF. Print and PrintToPDF follow the same path. Each form is converted through
 * W2cFormData2 into a list of field values. FillFormsData groups those lists into pages, and each
 * page is applied to the template loaded from the assembly's manifest resources. Print saves the
 * generated pages to files and renders them with the pre-printed offsets, while PrintToPDF goes
 * through a temporary file to produce a stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5314_LW2CB_2018_FrVwng
    {
        /// <summary>
        /// Must match the manifest resource name exactly, since it is passed straight to
        /// GetManifestResourceStream.
        /// </summary>
        public const string RESOURCE_NAME = "5314_LW2CB-2018_FrVwng.pdf";
        /// <summary>
        /// At 1, either grouping mode in FillFormsData yields one form per page, and every name
        /// containing "#" gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            // create a list of FieldData
            List<List<PDFGenerate.FieldData>> fieldsData = new List<List<PDFGenerate.FieldData>>();

            // A fresh W2cFormData2 is created for each form, so no values loaded from one form
            // remain when the next is loaded.
            W2cFormData2 stateForm;
            foreach (IW2CorrectionForm form in forms)
            {
                stateForm = new W2cFormData2();
                stateForm.LoadFromBase(form);
                fieldsData.Add(stateForm.ToFieldData());
            }

            // OneRecipientPerPage selects the mode that repeats one form's fields across every
            // slot of a page; otherwise forms fill slots in order.
            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            var assembly = Assembly.GetExecutingAssembly();
            using (var pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only when printing onto pre-printed stock.
                PDFGenerate.Generate pdfGenerate = new PDFGenerate.Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<PDFGenerate.FieldData> data in formsData)
                    pdfGenerate.ApplyDataToPage(data);
                
                // The returned file paths are handed to Render together with the pre-printed
                // position and size offsets.
                var filepaths = pdfGenerate.SaveToFiles();
                
                PDFRender.Render pdfRender = new PDFRender.Render(filepaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRender.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each one to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources( ) {
            List<string> Resources = new List<string>();
            string[] resNames = this.GetType().Assembly.GetManifestResourceNames();

            for (int i = 0; i < resNames.Length; i++) {
                Resources.Add(resNames[i]);
                Console.WriteLine(resNames[i]);
            }
            return Resources;
        }

        /// <summary>
        /// Prints the forms into a PDF, returning a stream.
        /// You need to dispose the stream yourself.
        /// </summary>
        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            // create a list of FieldData
            List<List<PDFGenerate.FieldData>> fieldsData = new List<List<PDFGenerate.FieldData>>();

            W2cFormData2 stateForm;
            foreach (IW2CorrectionForm form in forms)
            {
                stateForm = new W2cFormData2();
                stateForm.LoadFromBase(form);
                fieldsData.Add(stateForm.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            var assembly = Assembly.GetExecutingAssembly();
            using (var pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdfGenerate = new PDFGenerate.Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<PDFGenerate.FieldData> data in formsData)
                    pdfGenerate.ApplyDataToPage(data);
                
                // The generator is saved to a path, so the PDF is written to a temporary file,
                // read fully into memory and deleted before the stream is returned.
                string tempfile = Path.GetTempFileName();
                pdfGenerate.Save(tempfile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempfile));
                // Resetting the position lets the caller read the PDF from its first byte.
                memoryStream.Position = 0;
                File.Delete(tempfile);
                return memoryStream;
            }
        }


        //this function create a page for for sameRecipientPerPage=true = numberOfFormsPerPage or for each data for sameRecipientPerPage==false
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> listOfPages = new List<List<PDFGenerate.FieldData>>();
            // For example, with 3 slots per page in this mode, a field "Name#" is copied as
            // "Name#1", "Name#2" and "Name#3", so one form fills every slot of its own page.
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> fieldData in data)
                {
                    List<PDFGenerate.FieldData> fieldDataPerPage = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData field in fieldData)
                        {
                            // Cloning keeps the renamed copy separate from the field it was copied
                            // from.
                            PDFGenerate.FieldData newField = field.Clone();

                            if (newField.Name.Contains("#"))
                                newField.Name += i.ToString();

                            fieldDataPerPage.Add(newField);
                        }
                    }
                    listOfPages.Add(fieldDataPerPage);
                }
            }
            else
            {
                // counter is the slot number on the current page, running from 1 to
                // numberOfFormsPerPage.
                int counter = 1;
                List<PDFGenerate.FieldData> fieldDataPerPage = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> fieldData in data)
                {
                    foreach (PDFGenerate.FieldData field in fieldData)
                    {
                        PDFGenerate.FieldData newField = field.Clone();

                        if (newField.Name.Contains("#"))
                            newField.Name += counter.ToString();

                        fieldDataPerPage.Add(newField);
                    }
                    // With 2 slots and 5 forms, the pages hold forms {1,2}, {3,4} and {5}. Counter
                    // is reset to 0 here and then incremented to 1 for the next page.
                    if (counter >= numberOfFormsPerPage)
                    {
                        listOfPages.Add(fieldDataPerPage);
                        counter = 0;
                        fieldDataPerPage = new List<PDFGenerate.FieldData>();
                    }
                    counter++;
                }
                // Adds the final partly filled page; an empty input list produces no pages.
                if (fieldDataPerPage.Count > 0)
                    listOfPages.Add(fieldDataPerPage);
            }
            return listOfPages;

        }
    }
}
