/*
 * Fills an embedded PDF template with one page of field data per group of records, then either
 * prints it or returns it as an in-memory PDF. Print and PrintToPDF share the same steps: convert
 * each IForm1095C to field data, group it into pages through FillFormsData, and apply each group
 * to the generator. They differ only in output. FillFormsData adds a slot number to every field
 * name containing "#". With FORMS_PER_PAGE at 1, that suffix is always 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_1095CIRS_2018_OUTPUT_Prtrt_Proof
	{
		public const string RESOURCE_NAME = "1095CIRS-2018-OUTPUT-Prtrt-Proof.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IForm1095C> forms, PrintParameters parameters)
		{
			List<List<FieldData>> allData = new List<List<FieldData>>();
		    Form1095COutput form;
		    foreach (IForm1095C d in forms)
		    {
				form = new Form1095COutput();
				form.LoadFromBase(d);
				allData.Add(form.ToFieldData());
			}

            // The flag is true only for the one-recipient-per-page kind. Any other kind packs
            // records into pages in order.
            List<List<FieldData>> formsData = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly asm = Assembly.GetExecutingAssembly();
			Stream pdf = asm.GetManifestResourceStream(RESOURCE_NAME);
			// The last argument is true only when printing onto pre-printed stock.
			Generate pdfGenerator = new Generate(pdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (List<FieldData> data in formsData)
			{
				pdfGenerator.ApplyDataToPage(data);
			}

			List<string> files = pdfGenerator.SaveToFiles();
			// The pre-printed offsets from the parameters go to the renderer, which prints the
			// saved files.
			Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

        /// <summary>
        /// RESOURCE_NAME must equal one of these names for the template stream to load.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = this.GetType().Assembly;
            var list = assembly.GetManifestResourceNames();
            foreach (var resource in list)
            {
                resources.Add(resource);
                Console.WriteLine(resource);
            }

            return resources;
        }

        public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
		{
			List<List<FieldData>> allData = new List<List<FieldData>>();
			Form1095COutput form;
			foreach (IForm1095C d in forms)
			{
				form = new Form1095COutput();
				form.LoadFromBase(d);
				allData.Add(form.ToFieldData());
			}

            List<List<FieldData>> formsData = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly asm = Assembly.GetExecutingAssembly();
			Stream pdf = asm.GetManifestResourceStream(RESOURCE_NAME);
			Generate pdfGenerator = new Generate(pdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (List<FieldData> data in formsData)
			{
				pdfGenerator.ApplyDataToPage(data);
			}

			// The PDF goes through a temp file that is deleted before returning, so the caller
			// holds only the stream.
			string tmpFile = Path.GetTempFileName();
			pdfGenerator.Save(tmpFile);
			MemoryStream stream =
				new MemoryStream(File.ReadAllBytes(tmpFile));
			stream.Position = 0;

			File.Delete(tmpFile);

			return stream;
		}

		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> res = new List<List<FieldData>>();

			// Each record's fields are copied once per slot, with slot numbers 1 to
			// numberOfFormsPerPage. For 2 slots, "Name#" becomes "Name#1" and "Name#2", so one
			// recipient fills the whole page.
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> d in data)
				{
					List<FieldData> group = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
						foreach (FieldData fd in d)
						{
							FieldData fd1 = fd.Clone();
							if (fd1.Name.Contains("#"))
							{
								fd1.Name += i;
							}

							group.Add(fd1);
						}

					res.Add(group);
				}
			}
			else
			{
					// counter is the slot of the next record. After a page fills, it drops to 0
					// and the increment makes it 1. For 2 slots and three records, the pages are
					// r1#1 with r2#2, then r3#1.
					int counter = 1;
					List<FieldData> group = new List<FieldData>();
				foreach (List<FieldData> d in data)
				{
					foreach (FieldData fd in d)
					{
						FieldData fd1 = fd.Clone();
						if (fd1.Name.Contains("#"))
						{
							fd1.Name += counter;
						}

						group.Add(fd1);
					}

					if (counter >= numberOfFormsPerPage)
					{
						res.Add(group);
						counter = 0;
						group = new List<FieldData>();
					}

					counter++;
				}

					// A partly filled last page is still emitted. Empty input yields no pages.
					if (group.Count > 0)
					{
						res.Add(group);
					}
			}

			return res;
		}
	}
}
