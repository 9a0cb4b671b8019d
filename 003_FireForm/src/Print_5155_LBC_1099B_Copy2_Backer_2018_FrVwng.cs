/*
 * Prints, or renders to an in-memory PDF stream, the 1099-B Copy 2 backer from a list of
 * I1099BForm records, one form per page. Print and PrintToPDF run the same pipeline. Each record
 * is loaded into a Form1099BCopy2Backer and turned into field data. FillFormsData then groups
 * those lists into pages and numbers the field names, and each page is applied to a generator
 * built on the embedded template. Print saves to files and hands them to PDFRender.Render's
 * PrintPdf; PrintToPDF saves through a temporary file and returns the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage here holds the same count as FORMS_PER_PAGE, which is the value FillFormsData
    /// actually receives.
    /// </summary>
    [ FormVariation( Year = 2018, FormsPerPage = 1 ) ]
    public class Print_5155_LBC_1099B_Copy2_Backer_2018_FrVwng
    {
        /// <summary>
        /// Looked up among the assembly's manifest resources. GetManifestResourceStream returns
        /// null when no resource has this exact name; GetListOfResources prints the names that do
        /// exist.
        /// </summary>
        public const string RESOURCE_NAME = "5155_LBC-1099B-Copy2-Backer-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;


        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {

            var allFormsData = new List<List<PDFGenerate.FieldData>>();

            foreach (var frm in forms)
            {
                var n = new Form1099BCopy2Backer();
                n.LoadFromBase(frm);
                allFormsData.Add(n.ToFieldData());
            }

            // With one form per page, both FormKind choices give one page per record, with every
            // field suffixed 1.
            var listOfData = FillFormsData(allFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // 1: Set up export parameters
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var exportInstance = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in listOfData)
            {
                exportInstance.ApplyDataToPage(data);
            }

            var files = exportInstance.SaveToFiles();

            var printInstance = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            printInstance.PrintPdf();
        }
        #region DEV
        public List<string> GetListOfResources()
        {
            var ret = new List<string>();
            var arr = GetType().Assembly.GetManifestResourceNames();
            foreach (var a in arr)
            {
                ret.Add(a);
                Console.WriteLine(a);
            }
            return ret;
        }
        #endregion

        /// <summary>
        ///  Old Stream Version
        /// </summary>
        /// <param name="forms"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            var allFormsData = new List<List<PDFGenerate.FieldData>>();

            foreach (var frm in forms)
            {
                var n = new Form1099BCopy2Backer();
                n.LoadFromBase(frm);
                allFormsData.Add(n.ToFieldData());
            }

            var listOfData = FillFormsData(allFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // 1: Set up export parameters
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var exportInstance = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in listOfData)
            {
                exportInstance.ApplyDataToPage(data);
            }

            // The generator saves to a path, so the output goes through a temporary file that is
            // read fully into memory and deleted before returning. The stream is rewound so
            // callers read from the start.
            var tmp = Path.GetTempFileName();
            exportInstance.Save(tmp);
            
            var temp = new MemoryStream(File.ReadAllBytes(tmp));
            temp.Position = 0;
            File.Delete(tmp);

            return temp;
        }

        /// <summary>
        /// Builds one field list per page. In the one-recipient branch, each record becomes its own
        /// page with its fields repeated numberOfFormsPerPage times, suffixed 1 to N. Otherwise
        /// records fill slots in order: with N = 2 and three records, the pages are [record 0 as
        /// #1, record 1 as #2] and [record 2 as #1].
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newlistoflists = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var list in data)
                {
                    var newlist = new List<PDFGenerate.FieldData>();

                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                        foreach (var field in list)
                        {
                            var newfield = field.Clone();

                            // Only names containing "#" get the suffix, and every name from
                            // Form1099BCopy2Backer has one.
                            if (newfield.Name.Contains("#"))
                                newfield.Name = newfield.Name + i;

                            newlist.Add(newfield);
                        }

                    newlistoflists.Add(newlist);
                }
            }
            else
            {
                // counter is the slot for the next record. It is set to 0 when a page is closed
                // and then incremented, so each new page starts at slot 1.
                var counter = 1;
                var newlist = new List<PDFGenerate.FieldData>();                

                for (var listIndex = 0; listIndex < data.Count; listIndex++)
                {                    

                    foreach (var field in data[listIndex])
                    {
                        var newfield = field.Clone();
                        if (newfield.Name.Contains("#"))
                            newfield.Name = newfield.Name + counter;                        
                        
                        newlist.Add(newfield);
                    }                    

                    if (counter >= numberOfFormsPerPage)
                    {
                        newlistoflists.Add(newlist);
                        counter = 0;
                        newlist = new List<PDFGenerate.FieldData>();
                    }
                    counter += 1;
                }
                // Adds the last partly filled page. With N = 1 the list is always empty here, so
                // no blank page is added.
                if (newlist.Count > 0)
                    newlistoflists.Add(newlist);
            }

            return newlistoflists;
        }
    }
}
