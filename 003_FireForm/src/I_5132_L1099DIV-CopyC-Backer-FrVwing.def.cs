/*
 * Prints or exports 1099-DIV forms as a PDF built from an embedded template, one form slot per
 * page. Print and PrintToPDF share one path. Each I_1099_DIV is loaded into a
 * Form1099DivCopyCBackerView and turned into a FieldData list, FillFormsData groups those lists
 * into per-page lists, and the pages are applied in order to a Generate built over the template
 * stream. Print passes the saved files to PDFRender for printing, while PrintToPDF returns the PDF
 * bytes in a memory stream.
 */
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both say 1; FillFormsData
    /// receives the constant, not the attribute value.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5132_L1099DIV_CopyC_Backer_FrVwing
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream by this exact name; GetListOfResources prints
        /// the names the assembly actually embeds, for comparison.
        /// </summary>
        public const string RESOURCE_NAME = @"5132_L1099DIV-CopyC-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(System.Collections.Generic.List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var recipientsData = new System.Collections.Generic.List<System.Collections.Generic.List<FieldData>>();
            foreach (var form in forms)
            {
                var recipientForm = new Form1099DivCopyCBackerView();
                recipientForm.LoadFromBase(form);
                recipientsData.Add(recipientForm.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, both grouping modes give one page per recipient with slot
            // suffix "1", so "VOID_#" becomes "VOID_#1".
            var data = FillFormsData(
                recipientsData,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage
            );

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();

            // The template stream is opened only after all field data is built, and it is disposed
            // when the block ends.
            using (var pdftemplate = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(pdftemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var form in data)
                {
                    generate.ApplyDataToPage(form);
                }

                var resultFiles = generate.SaveToFiles();

                var render = new PDFRender.Render(resultFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console.
        /// </summary>
        public System.Collections.Generic.List<string> GetListOfResources()
        {
            var result = new System.Collections.Generic.List<string>();

            var resources = this.GetType().Assembly.GetManifestResourceNames();

            foreach (var resource in resources)
            {
                result.Add(resource);
                System.Console.WriteLine(resource);
            }

            return result;
        }

        public System.IO.Stream PrintToPDF(System.Collections.Generic.List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var recipientsData = new System.Collections.Generic.List<System.Collections.Generic.List<FieldData>>();
            foreach (var form in forms)
            {
                var recipientForm = new Form1099DivCopyCBackerView();
                recipientForm.LoadFromBase(form);
                recipientsData.Add(recipientForm.ToFieldData());
            }

            var data = FillFormsData(
                recipientsData,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage
            );

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();

            using (var pdftemplate = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(pdftemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var form in data)
                {
                    generate.ApplyDataToPage(form);
                }

                // The PDF goes through a temporary file: Save writes it, its bytes are read into a
                // MemoryStream, and the file is deleted. The returned stream therefore stays
                // usable after the template stream is disposed.
                var resultFile = System.IO.Path.GetTempFileName();

                generate.Save(resultFile);

                var stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(resultFile));
                stream.Position = 0;

                System.IO.File.Delete(resultFile);

                return stream;
            }
        }

        /// <summary>
        /// Groups per-recipient field lists into per-page lists. Each field is cloned, and any
        /// clone whose name contains "#" gets its slot number appended. Cloning leaves the caller's
        /// lists unchanged and lets one field appear under several slot names.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<FieldData>> FillFormsData(System.Collections.Generic.List<System.Collections.Generic.List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var fullData = new System.Collections.Generic.List<System.Collections.Generic.List<FieldData>>();
            // One recipient per page: that recipient's fields are repeated into every slot from 1
            // to numberOfFormsPerPage, so with 2 slots "VOID_#" appears as both "VOID_#1" and
            // "VOID_#2".
            if (sameRecipientPerPage)
            {
                foreach (var fields in data)
                {
                    var formData = new System.Collections.Generic.List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in fields)
                        {
                            var copy = field.Clone();
                            if (copy.Name.Contains("#")) copy.Name = copy.Name + i;
                            formData.Add(copy);
                        }
                    }
                    fullData.Add(formData);
                }
            }
            else
            {
                // Packing mode: cnt is the slot number for the next recipient. With 2 slots and 3
                // recipients, the first gets suffix 1, the second gets suffix 2 and closes the
                // page, and the third gets suffix 1 and stays in formData.
                int cnt = 1;
                var formData = new System.Collections.Generic.List<FieldData>();
                foreach (var fields in data)
                {
                    foreach (var field in fields)
                    {
                        var copy = field.Clone();
                        if (copy.Name.Contains("#")) copy.Name = copy.Name + cnt;
                        formData.Add(copy);
                    }
                    if (cnt >= numberOfFormsPerPage)
                    {
                        fullData.Add(formData);
                        // Reset to 0 because the ++cnt below runs on every pass, bringing cnt back
                        // to 1 for the first slot of the next page.
                        cnt = 0;
                        formData = new System.Collections.Generic.List<FieldData>();
                    }
                    ++cnt;
                }
                // Adds a partly filled last page. With no recipients nothing is added and the
                // result is an empty list.
                if (formData.Count > 0) fullData.Add(formData);
            }
            return fullData;
        }
    }
}
