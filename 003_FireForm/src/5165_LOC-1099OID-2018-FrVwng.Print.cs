/*
 * Fills the PDF template stored in the assembly under RESOURCE_NAME with one set of field values
 * per form, and either sends the result to the printer or returns it as an in-memory PDF. Print
 * and PrintToPDF share the same first half. Each IForm1099Oid is copied into an Oid1099LocFormView
 * and flattened by ToFieldData into named fields. FillFormsData then groups those fields into
 * pages and numbers each "#" name by its slot on the page. The two methods differ only in what
 * happens to the finished document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// FormsPerPage reads the same constant that both methods pass to FillFormsData, so the
	/// attribute and the real page layout stay in step.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5165_LOC_1099OID_2018_FrVwng
	{
		public const string RESOURCE_NAME = "5165_LOC-1099OID-2018-FrVwng.pdf";
		public const int FORMS_PER_PAGE = 1;
		public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (IForm1099Oid frm in forms)
			{
				Oid1099LocFormView currentFrm = new Oid1099LocFormView();
				currentFrm.LoadFromBase(frm);
				data.Add(currentFrm.ToFieldData());
			}

			var parameterData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly asm = Assembly.GetExecutingAssembly();

			// GetManifestResourceStream returns null when no resource has exactly this name, so
			// RESOURCE_NAME must match the embedded name, including any namespace prefix.
			System.IO.Stream istream = asm.GetManifestResourceStream(RESOURCE_NAME);

			// Each entry of parameterData becomes one page through ApplyDataToPage; the last flag
			// is true only when printing onto pre-printed stock.
			var generate = new PDFGenerate.Generate(istream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var d in parameterData)
				generate.ApplyDataToPage(d);

			var str = generate.SaveToFiles();

			var r = new PDFRender.Render(str, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			r.PrintPdf();
		}
		public List<string> GetListOfResources()
		{
			var result = new List<String>();
			var resoureses = this.GetType().Assembly.GetManifestResourceNames();

			foreach (var r in resoureses)
			{
				result.Add(r);
				Console.WriteLine(r);
			}
			return result;
		}

		/* not good for PrePrinted forms */
		public System.IO.Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (IForm1099Oid frm in forms)
			{
				Oid1099LocFormView currentFrm = new Oid1099LocFormView();
				currentFrm.LoadFromBase(frm);
				data.Add(currentFrm.ToFieldData());
			}

			var parameterData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly asm = Assembly.GetExecutingAssembly();

			System.IO.Stream istream = asm.GetManifestResourceStream(RESOURCE_NAME);

			var generate = new PDFGenerate.Generate(istream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var d in parameterData)
				generate.ApplyDataToPage(d);

			// The document goes through a temp file and is copied into memory so that the file can
			// be deleted before returning. The caller owns the returned stream.
			var file = System.IO.Path.GetTempFileName();
			generate.Save(file);
			var g = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(file));
			g.Position = 0;
			System.IO.File.Delete(file);
			return g;
		}

		/// <summary>
		/// Groups the per-form field lists into pages and appends the slot number to every name
		/// containing "#". With sameRecipientPerPage, each form fills every slot of its own page:
		/// with 2 slots, VOID_# yields VOID_#1 and VOID_#2 on one page. Otherwise forms share
		/// pages: A, B and C with 2 slots give pages [A as #1, B as #2] and [C as #1]. Empty data
		/// gives no pages.
		/// </summary>
		List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<PDFGenerate.FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var d in data)
				{
					var f = new List<PDFGenerate.FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var v in d)
						{
							var u = v.Clone();
							if (u.Name.Contains("#"))
								u.Name = u.Name + i;
							f.Add(u);
						}
					}
					result.Add(f);
				}
			}
			else
			{
				int counter = 1;
				var x = new List<PDFGenerate.FieldData>();
				foreach (var d in data)
				{
					foreach (var v in d)
					{
						var u = v.Clone();
						if (u.Name.Contains("#"))
							u.Name = u.Name + counter;
						x.Add(u);

					}

					if (counter >= numberOfFormsPerPage)
					{
						result.Add(x);
						// Set to 0, not 1, because the counter++ below brings it to 1 for the
						// first slot of the next page.
						counter = 0;
						x = new List<PDFGenerate.FieldData>();
					}
					counter++;
				}
				// A partly filled last page is still emitted.
				if (x.Count > 0)
					result.Add(x);
			}

			return result;
		}
	}
}
