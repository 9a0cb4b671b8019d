/*
 * Prints or exports 2018 Form 3921 Copy A records by filling an embedded PDF template, one form
 * per page. Print and PrintToPDF share the same first half. Each record goes through
 * Form3921CopyAInput (LoadFromBase, then ToFieldData), FillFormsData groups the field lists into
 * pages and numbers their names, and a Generate built over the template stream gets one
 * ApplyDataToPage call per page. Print then hands the saved files to Render for printing, while
 * PrintToPDF returns the document as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using FireForm;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = PDFForm.FormYear.Year2018, FormsPerPage = Print_3921A_2018_CopyA_INPUT.FORMS_PER_PAGE)]
    public class Print_3921A_2018_CopyA_INPUT
    {
        public const string RESOURCE_NAME = "3921A_2018-CopyA-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var dataForm = new Form3921CopyAInput();
                dataForm.LoadFromBase(form);
                formsData.Add(dataForm.ToFieldData());
            }

            var finalsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();

            // GetManifestResourceStream yields null when no resource has exactly this name. The
            // stream stays open until every page has been applied and saved.
            using (var templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfFiller = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in finalsData)
                {                    
                    pdfFiller.ApplyDataToPage(item);
                }

                var list = pdfFiller.SaveToFiles();
              
                var r = new Render(list, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                r.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that defines this type, and also
        /// writes each name to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {

            var list = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                list.Add(item);
                System.Console.WriteLine(item);
            }

            return list;
        }

        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var dataForm = new Form3921CopyAInput();
                dataForm.LoadFromBase(form);
                formsData.Add(dataForm.ToFieldData());
            }

            var finalsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();

            using (var templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfFiller = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in finalsData)
                {                    
                    pdfFiller.ApplyDataToPage(item);
                }

                // The filled PDF goes through a temporary file. GetTempFileName creates an empty
                // file, Save writes to it, and its bytes are copied into a MemoryStream rewound to
                // position 0. The file is then deleted, so the caller owns only the returned
                // stream.
                var id = Path.GetTempFileName();
                pdfFiller.Save(id);
                var stream = new MemoryStream(System.IO.File.ReadAllBytes(id));
                stream.Position = 0;

                System.IO.File.Delete(id);
                return stream;
            }
        }

        /// <summary>
        /// With sameRecipientPerPage, each record gets its own page, holding its fields repeated
        /// numberOfFormsPerPage times with suffixes 1 to n. Otherwise records are packed in order,
        /// each taking the next slot number. An empty input yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var listOfData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var finalForm = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in form)
                        {
                            // The same item is visited once per slot, so suffixing item itself
                            // would stack (giving "#12" on the second pass); only the clone is
                            // renamed, and only names containing "#".
                            var newItem = item.Clone();
                            if (newItem.Name.Contains("#"))
                                newItem.Name += i.ToString();                            
                            finalForm.Add(newItem);
                        }
                    }
                    listOfData.Add(finalForm);
                }
            }
            else
            {
                var count = 1;
                var finalForm = new List<FieldData>();
                foreach (var form in data)
                {                    
                    foreach (var item in form)
                    {
                        var newItem = item.Clone();
                        if (newItem.Name.Contains("#"))
                            newItem.Name += count.ToString();
                        
                        finalForm.Add(newItem);
                    }

                    // Example with 3 records and 2 per page: record 1 gets #1, and record 2 gets
                    // #2 and closes the page. Count resets to 0 and the increment makes it 1, so
                    // record 3 gets #1 and is added by the leftover check below. With
                    // FORMS_PER_PAGE at 1, every record closes its own page.
                    if (count >= numberOfFormsPerPage)
                    {
                        listOfData.Add(finalForm);
                        count = 0;
                        finalForm = new List<FieldData>();
                    }

                    count++;
                }
                
                if (finalForm.Count > 0)
                {
                    listOfData.Add(finalForm);
                }
            }

            return listOfData;
        }
    }
}
