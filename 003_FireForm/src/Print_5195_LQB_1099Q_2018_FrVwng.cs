/*
 * Prints a batch of IForm1099Qualified records on the embedded front-view PDF template, or returns
 * them as an in-memory PDF. Both entry points map each record through _5195_LQB_1099Q_2018_FrVwng
 * into FieldData. FillFormsData groups the lists into pages and numbers the field names, and
 * Generate fills the template page by page. Print sends the saved files through Render, while
 * PrintToPDF reads the generated file back into a stream.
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
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5195_LQB_1099Q_2018_FrVwng
	{
		public const string RESOURCE_NAME = "5195_LQB-1099Q-2018-FrVwng.pdf";
		/// <summary>
		/// With one slot, both branches of FillFormsData give the same result: one page per record,
		/// with every "#" name suffixed with 1, as in "RECIPIENTS_TIN_#1".
		/// </summary>
		public const int FORMS_PER_PAGE = 1;
		public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var f = new FireForm._5195_LQB_1099Q_2018_FrVwng();
				f.LoadFromBase(form);
				fields.Add(f.ToFieldData());
			}

			var fd = FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var asm = System.Reflection.Assembly.GetExecutingAssembly();
			using (var stream = asm.GetManifestResourceStream(RESOURCE_NAME))
			{
				// Generate receives the draft flag and whether the output targets pre-printed
				// stock; Generate decides what either flag changes.
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var d in fd)
				{
					// Each group becomes one page, in the order FillFormsData produced them, which
					// follows the order of the input forms.
					gen.ApplyDataToPage(d);
				}
				var tempFiles = gen.SaveToFiles();
				// Render takes the files written by SaveToFiles together with the pre-printed
				// position and size offsets from the parameters.
				var render = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

		/// <summary>
		/// The names returned here are the exact strings that RESOURCE_NAME must match for the
		/// template lookup to succeed.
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
				var f = new FireForm._5195_LQB_1099Q_2018_FrVwng();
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
                var localFilename = System.IO.Path.GetTempFileName();
                gen.Save(localFilename);

                // The whole file is read before it is deleted, so the temp file can go while the
                // returned stream stays usable. Position is set to 0 so readers start at the first
                // byte.
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(localFilename));
                ms.Position = 0;
                File.Delete(localFilename);

                return ms;
            }
        }

        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> processed = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var line in data)
                {
                    var page = new List<FieldData>();
                    // In replicate mode the same record fills slots 1 to numberOfFormsPerPage;
                    // with 3 slots a page gets three copies named "Basis_#1", "Basis_#2" and
                    // "Basis_#3".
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
                        // Only names containing "#" get the slot number; any other field is added
                        // with its name unchanged.
                        if (newField.Name.Contains("#"))
                            newField.Name += i;
                        page.Add(newField);
                    }
                    // i is the slot of the form just added; once it reaches the page capacity, the
                    // page is closed.
                    if (i >= numberOfFormsPerPage)
                    {
                        processed.Add(page);
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i += 1;
                }
                if (page.Count > 0)
                {
                    processed.Add(page);
                }
            }

            return processed;
        }
    }
}
