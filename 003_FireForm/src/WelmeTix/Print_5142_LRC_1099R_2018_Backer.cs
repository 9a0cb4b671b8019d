/*
 * Fills the embedded template named by RESOURCE_NAME with 1099-R data and either prints it or
 * returns it as an in-memory PDF stream. LoadFromBase loads each IForm1099Retirement into a
 * Lrc1099rBackerForm, whose field values FillFormsData groups into pages that are applied to
 * Generate in page order. Print passes the saved files to Render, while PrintToPDF reads the saved
 * PDF back into memory. The slot count is 0, which decides how FillFormsData groups records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
using FireForm;

namespace WelmeTix
{
    /// <summary>
    /// FormsPerPage here equals FORMS_PER_PAGE, the value FillFormsData actually receives.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5142_LRC_1099R_2018_Backer
    {
        public const string RESOURCE_NAME = "5142_LRC-1099R-2018-Backer.pdf";
        /// <summary>
        /// With 0, the packing branch closes a page after every record, since i &gt;= 0 always
        /// holds, giving one page per record with suffix 1. The same-recipient branch runs its slot
        /// loop zero times and adds an empty field list for each record.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Generate and prints PDF and prep files (if appropriate) to match form
        /// </summary>
        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var dataList = new List<List<FieldData>>();
           foreach(var frm in forms)
           {
                // A fresh instance per input; LoadFromBase must fill it before ToFieldData reads
                // it.
                Lrc1099rBackerForm form = new Lrc1099rBackerForm();
                form.LoadFromBase(frm);
                dataList.Add(form.ToFieldData());
            }
           
            var dataToPrint = FillFormsData(dataList, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            // Returns null if no embedded resource has this exact name; GetListOfResources shows
            // the names that are available.
            Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdf = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var lItem in dataToPrint)
                pdf.ApplyDataToPage(lItem);
            // Render prints these files using the pre-printed offsets from the parameters.
            List<string> reportNametList = pdf.SaveToFiles();

            Render pdf2 = new Render
                (
                 reportNametList
                 , parameters.PrePrintedOffset
                 , parameters.PrePrintedSizeOffset
                );
            pdf2.PrintPdf();
        }

        /// <summary>
        /// Returns as list of resources in the current file.
        /// Usefaul for debugging
        /// </summary>
        /// <returns>list of resources in the current file</returns>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                res.Add(name);
                // Each name is written to the console as well as returned.
                Console.WriteLine(name);
            }
            return res;
        }

        /// <summary>
        /// Generate a PDF base on the data passed (List of the form fields with the data to be passed). No printing.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var dataList = new List<List<FieldData>>();
            foreach (var frm in forms)
            {
                Lrc1099rBackerForm form = new Lrc1099rBackerForm();
                form.LoadFromBase(frm);
                dataList.Add(form.ToFieldData());
            }

            var dataToPrint = FillFormsData(dataList, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdf = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var lItem in dataToPrint)
                pdf.ApplyDataToPage(lItem);
            // The filled PDF is saved to a unique temp file, read fully into memory, and then the
            // file is deleted. The returned stream, positioned at 0, needs no file on disk.
            var tempFileName = System.IO.Path.GetTempFileName();
            pdf.Save(tempFileName);
            var result = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempFileName));
            result.Position = 0;
            System.IO.File.Delete(tempFileName);
            return result;
        }

        /// <summary>
        /// Groups per-record field lists into pages and appends the slot number to each field name
        /// that contains "#". With 3 slots, records A to E give a first page where A's names end in
        /// #1, B's in #2 and C's in #3, and a second page with D in #1 and E in #2.
        /// </summary>
        private List<List<FieldData>> FillFormsData(
            List<List<FieldData>> data
            , int numberOfFormsPerPage
            , bool sameRecipientPerPage)
        {
            var res = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var res1 = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item1 in item)
                        {
                            FieldData fieldData = item1.Clone();
                            if (fieldData.Name.Contains("#"))
                                fieldData.Name = fieldData.Name + i;
                            res1.Add(fieldData);
                        }
                    }
                    res.Add(res1);
                }
            }
            else
            {
                int i = 1;
                var res1 = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var item1 in item)
                    {
                        FieldData fieldData = item1.Clone();
                        if (fieldData.Name.Contains("#"))
                            fieldData.Name = fieldData.Name + i;
                        res1.Add(fieldData);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        res.Add(res1);
                        i = 0;
                        res1 = new List<FieldData>();
                    }
                    i++;
                }
                if (res1.Count > 0)
                    res.Add(res1);
            }
            return res;
        }

    }
}
