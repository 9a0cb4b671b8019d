/*
 * Prints or exports 1099-R retirement records by filling an embedded PDF template with two forms
 * per page. Print and PrintToPDF share one pipeline. Each record goes through
 * Lrb1099rOutputForm.LoadFromBase and ToFieldData, FillFormsData groups the field lists into pages
 * and numbers names by slot, and Generate applies each page to the template stream read from the
 * assembly's resources. Print then saves to files and hands them to Render, while PrintToPDF
 * returns the result as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage in this attribute and FORMS_PER_PAGE hold the same number, but the paging in
    /// this class reads only the constant, so the two must be changed together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5141_LRB_1099R_2018_OUTPUT
    {
        /// <summary>
        /// Must exactly match an embedded manifest resource name, because GetManifestResourceStream
        /// returns null when no resource has that name; GetListOfResources lists the names that
        /// exist.
        /// </summary>
        public const string RESOURCE_NAME = "5141_LRB-1099R-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
	    {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
	        foreach (var f in forms)
	        {
            Lrb1099rOutputForm form = new Lrb1099rOutputForm();
                form.LoadFromBase(f);
	            formsData.Add(form.ToFieldData());
	        }

	        var formsPerPage = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
	        
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in formsPerPage)
            {
                gen.ApplyDataToPage(page);
            }
            List<string> files = gen.SaveToFiles();
            Render rend = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            rend.PrintPdf();
	    }

	    /// <summary>
        /// Get all available resources
        /// </summary>
        /// <returns>A list of available recourse names</returns>
	    public List<string> GetListOfResources()
	    {
	        List<string> res = new List<string>();
            foreach (string name in this.GetType().Assembly.GetManifestResourceNames())
            {
                res.Add(name);

                Console.WriteLine(name);
            }

	        return res;
	    }

        /// <summary>
        /// Creates a PDF file with the data
        /// </summary>
        /// <param name="forms">A list of forms</param>
        /// <param name="parameters">Printing parameters' object</param>
        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
	        foreach (var f in forms)
	        {
                Lrb1099rOutputForm form = new Lrb1099rOutputForm();
                form.LoadFromBase(f);
	            formsData.Add(form.ToFieldData());
	        }
            
	        var formsPerPage = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
	        
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in formsPerPage)
            {
                gen.ApplyDataToPage(page);
            }

            // The output goes through a temporary file; reading all of its bytes into memory first
            // lets the file be deleted before the stream is returned.
            string file = System.IO.Path.GetTempFileName();
            gen.Save(file);
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(file));
            stream.Position = 0;
            File.Delete(file);
	        return stream;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists and appends a slot number to each name
        /// containing "#". With sameRecipientPerPage, each form fills a page of its own, its fields
        /// repeated numberOfFormsPerPage times with suffixes 1 to n. Otherwise forms share pages in
        /// order: with three forms and two per page, form 1 gets suffix 1, form 2 gets suffix 2 and
        /// closes the page, and form 3 gets suffix 1 on a partial page kept by the final Count
        /// check. Empty input yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var formsPerPage = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var recipientForms in data)
                {
                    List<FieldData> pageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in recipientForms)
                        {
                            // The rename is applied to what Clone returns; field itself is read
                            // once per slot and is not renamed in this loop.
                            FieldData copy = field.Clone();
                            if (copy.Name.Contains("#")) copy.Name += i;                        
                            pageData.Add(copy);
                        }
                    }
                    formsPerPage.Add(pageData);
                }
            }
            else
            {
                int formsOnPage = 1;
                List<FieldData> pageData = new List<FieldData>();
                foreach (var recipientForms in data)
                {
                    foreach (var field in recipientForms)
                    {
                        FieldData copy = field.Clone();
                        if (copy.Name.Contains("#")) copy.Name += formsOnPage;                        
                        pageData.Add(copy);
                    }
                    if (formsOnPage >= numberOfFormsPerPage)
                    {
                        formsPerPage.Add(pageData);
                        // Reset to 0 rather than 1 because the increment below runs on every pass,
                        // so the next form gets slot 1.
                        formsOnPage = 0;
                        pageData = new List<FieldData>();
                    }
                    formsOnPage++;
                }
                if (pageData.Count > 0)
                {
                    formsPerPage.Add(pageData);
                }
            }
            return formsPerPage;
        }
    }
}
