/*
 * Fills an embedded PDF template with data from a list of IForm1094C objects, then either prints
 * it or returns it as a stream. Print and PrintToPDF follow the same path. Each form is loaded
 * into a _1094CT_2018_INPUT object and converted to a list of FieldData. FillFormsData groups
 * these lists into pages and adds a slot number to field names containing "#". A Generate object
 * built from the template receives each page in order and is then saved. GetListOfResources
 * returns the assembly's embedded resource names and also writes each one to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using System.IO;

namespace FireForm
{
    /// <summary>
    /// The attribute and FORMS_PER_PAGE both give one form per page, but only the constant is
    /// passed to FillFormsData, so the two must be changed together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1094CT_2018_INPUT
    {
        /// <summary>
        /// This must match a manifest resource name exactly, because GetManifestResourceStream
        /// returns null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "1094CT-2018-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints the singular form of Form 1094C with current printing parameters.
        /// </summary>
        /// <param name="forms">All the forms that need to be printed. Even if you want to print only one form pass the forms in a list.</param>
        /// <param name="parameters">Printing parameters like printing on pre printed forms and printing test data etc.</param>
        public void Print(List<IForm1094C> forms, PrintParameters parameters)
        {
            // Convert list of business entity objects to field data
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm1094C form in forms)
            {
                // Each form gets its own instance, and its field list is added in input order.
                _1094CT_2018_INPUT current = new _1094CT_2018_INPUT();
                current.LoadFromBase(form);
                data.Add(current.ToFieldData());
            }

            // Fill form fields with proper postfixes if need be.
            List<List<FieldData>> pages = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            // Get reference to embedded PDF resource
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);

            // Prepare PDF for data filling
            Generate pdf = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Pages are applied in list order, so the PDF's page order follows the order of the
            // input forms.
            foreach (List<FieldData> recipient in pages)
            {
                pdf.ApplyDataToPage(recipient);
            }

            // The saved file paths go to the renderer, which prints them using the pre-printed
            // position and size offsets.
            List<string> savedPDF = pdf.SaveToFiles();

            PDFRender.Render render = new PDFRender.Render(savedPDF, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> outString = new List<string>();
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (var n in names)
            {
                outString.Add(n);
                Console.WriteLine(n);
            }

            return outString;
        }

        public Stream PrintToPDF(List<IForm1094C> forms, PrintParameters parameters)
        {
            // Convert list of business entity objects to field data
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm1094C form in forms)
            {
                _1094CT_2018_INPUT current = new _1094CT_2018_INPUT();
                current.LoadFromBase(form);
                data.Add(current.ToFieldData());
            }

            // Fill form fields with proper postfixes if need be.
            List<List<FieldData>> pages = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            // Get reference to embedded PDF resource
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);

            // Prepare PDF for data filling
            Generate pdf = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> recipient in pages)
            {
                pdf.ApplyDataToPage(recipient);
            }

            // GetTempFileName creates an empty file that Save overwrites. Its bytes are read into
            // memory so the file can be deleted before returning, and the caller owns the returned
            // stream.
            string tempFile = System.IO.Path.GetTempFileName();
            pdf.Save(tempFile);

            MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFile));
            // The position is reset so the caller reads the stream from the start.
            ms.Position = 0;

            File.Delete(tempFile);

            return ms;
        }

        /// <summary>
        /// Builds one field list per PDF page. When sameRecipientPerPage is true, each recipient's
        /// fields are cloned into every slot, 1 through numberOfFormsPerPage, and each recipient
        /// gets its own page. Otherwise recipients are packed into consecutive slots. For example,
        /// with 2 slots and 3 recipients, "Name#" becomes "Name#1" and "Name#2" on page one and
        /// "Name#1" on page two. Empty input gives no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> pages = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    var current = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in recipient)
                        {
                            // Fields are cloned so that renaming never changes the caller's
                            // FieldData objects.
                            FieldData tmp = fd.Clone();
                            if (tmp.Name.Contains("#"))
                            {
                                tmp.Name = tmp.Name + i;
                            }
                            current.Add(tmp);
                        }

                    }

                    pages.Add(current);
                }
            }
            else
            {
                int currentPosition = 1;
                var current = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var fd in recipient)
                    {
                        FieldData tmp = fd.Clone();
                        if (tmp.Name.Contains("#"))
                        {
                            tmp.Name = tmp.Name + currentPosition;
                        }
                        current.Add(tmp);
                    }


                    if (currentPosition >= numberOfFormsPerPage)
                    {
                        pages.Add(current);
                        // The position is set to 0 rather than 1 because the increment below runs
                        // straight after.
                        currentPosition = 0;
                        current = new List<FieldData>();
                    }

                    currentPosition++;
                }

                // Adds a last page that was only partly filled.
                if (current.Count > 0)
                {
                    pages.Add(current);
                }
            }

            return pages;
        }


    }

}
