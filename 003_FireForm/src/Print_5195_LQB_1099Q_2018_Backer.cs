/*
 * Prints a batch of IForm1099Qualified records on the embedded backer PDF template, or renders
 * them into an in-memory PDF. Print and PrintToPDF share one path. Each record is loaded into a
 * BackerForm and flattened to FieldData. FillFormsData then groups those lists into pages with
 * slot-numbered field names, and a Generate instance opened on the template stream fills one page
 * per group. Print passes the saved files to Render for printing, while PrintToPDF returns the PDF
 * bytes as a stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PDFGenerate;
using PDFRender;
using System.Reflection;
using iTextSharp.text.pdf;
namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5195_LQB_1099Q_2018_Backer
	{
		public const string RESOURCE_NAME = "5195_LQB-1099Q-2018-Backer.pdf";
		/// <summary>
		/// With 0 slots, the one-recipient branch of FillFormsData copies nothing, so each page
		/// list is empty. In the grouped branch, the check i &gt;= 0 closes a page after every
		/// form, so each form gets its own page with suffix 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;
		public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var f = new BackerForm();
				f.LoadFromBase(form);
				fields.Add(f.ToFieldData());
			}

			// OneRecipientPerPage selects the branch that repeats each record across all slots of
			// its page, instead of packing different records together.
			var fd = FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var asm = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource is looked up by the exact name that GetListOfResources reports.
			// Generation and saving happen inside the using block because the template stream is
			// disposed at its end.
			using (var stream = asm.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var d in fd)
				{
					gen.ApplyDataToPage(d);
				}
				var tempFiles = gen.SaveToFiles();
				var render = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

		/// <summary>
		/// Returns every embedded resource name of this assembly and writes each one to the
		/// console, which helps to check RESOURCE_NAME.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();

			string[] resourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach (string name in resourceNames)
			{
				list.Add(name);
				Console.WriteLine(name);
			}
			return list;
		}

		public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var f = new BackerForm();
				f.LoadFromBase(form);
				fields.Add(f.ToFieldData());
			}

			var fd = FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			var asm = System.Reflection.Assembly.GetExecutingAssembly();
			using (var stream = asm.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var d in fd)
				{
					gen.ApplyDataToPage(d);
				}
                // GetTempFileName creates an empty file on disk. Save writes the PDF there, the
                // bytes are read into memory and the file is deleted, so the caller holds only the
                // returned MemoryStream and should dispose it.
                var localFilename = System.IO.Path.GetTempFileName();
                gen.Save(localFilename);

                MemoryStream ms = new MemoryStream(File.ReadAllBytes(localFilename));
                ms.Position = 0;
                File.Delete(localFilename);

                return ms;
            }
        }

        /// <summary>
        /// Each field is cloned before it is renamed, so the per-form lists are not changed and can
        /// be numbered again. In grouped mode with 2 slots and 3 forms, page 1 holds form 1 (suffix
        /// 1) and form 2 (suffix 2), and page 2 holds form 3 (suffix 1).
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> processed = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var line in data)
                {
                    var page = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var f in line)
                        {
                            var newField = f.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name += i;
                            page.Add(newField);
                        }
                    }
                    processed.Add(page);
                }
            }
            else
            {
                int i = 1;
                var page = new List<FieldData>();
                foreach (var line in data)
                {
                    foreach (var f in line)
                    {
                        var newField = f.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name += i;
                        page.Add(newField);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        processed.Add(page);
                        // Setting i to 0 and then the increment below starts the next page at slot
                        // 1.
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i += 1;
                }
                // Keeps a last, partly filled page; without this step the trailing forms would be
                // dropped.
                if (page.Count > 0)
                {
                    processed.Add(page);
                }
            }

            return processed;
        }
    }
}
