/*
 * Prints or exports Form 5498 backer fronts using the embedded PDF template named by
 * RESOURCE_NAME. Both Print and PrintToPDF turn each record into field data through
 * Form5498BackerFront and group it into pages with FillFormsData. They then apply each page to a
 * Generate instance opened on the template stream. Print saves the result to files and sends them
 * to Render, while PrintToPDF returns the result as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using System.Drawing.Printing;
using System.IO;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5172_L58C_5498_2018_Backer_FrVwng
	{
		/// <summary>
		/// Looked up by exact manifest resource name. If no resource matches,
		/// GetManifestResourceStream returns null and Generate receives that null stream.
		/// </summary>
		public const string RESOURCE_NAME = "5172_L58C-5498-2018-Backer-FrVwng.pdf";
		/// <summary>
		/// Matches FormsPerPage in the attribute above. With a value of 1, both FillFormsData modes
		/// give one page per record, with every "#" name ending in 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fieldDataPerForm = new List<List<FieldData>>();
			foreach (IForm5498IraContribution form in forms)
			{
				Form5498BackerFront f = new Form5498BackerFront();
				f.LoadFromBase(form);
				fieldDataPerForm.Add(f.ToFieldData());
			}

			// OneRecipientPerPage selects the mode that repeats each record across every slot of
			// its own page, instead of packing consecutive records together.
			List<List<FieldData>> formsFieldData = FillFormsData(fieldDataPerForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (Stream fs = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generator = new Generate(fs, isDraft: parameters.IsDraft, isPrePrinted: parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in formsFieldData)
				{
					generator.ApplyDataToPage(page);
				}
				List<string> files = generator.SaveToFiles();
				// print list of the pdfs
				var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

		/// <summary>
		/// Returns every manifest resource name in this class's assembly and writes each one to the
		/// console. These are the names RESOURCE_NAME has to match exactly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> ret = new List<string>();
			string[] res = this.GetType().Assembly.GetManifestResourceNames();

			foreach (var v in res)
			{
				ret.Add(v);
				Console.WriteLine(v);
			}

			return ret;
		}

		public Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fieldDataPerForm = new List<List<FieldData>>();
			foreach (IForm5498IraContribution form in forms)
			{
				Form5498BackerFront f = new Form5498BackerFront();
				f.LoadFromBase(form);
				fieldDataPerForm.Add(f.ToFieldData());
			}

			List<List<FieldData>> formsFieldData = FillFormsData(fieldDataPerForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (Stream fs = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generator = new Generate(fs, isDraft: parameters.IsDraft, isPrePrinted: parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in formsFieldData)
				{
					generator.ApplyDataToPage(page);
				}
				// The generator saves to a path, so the result goes through a temporary file that
				// is read fully into memory and deleted before returning. The returned stream is
				// rewound to position 0 and belongs to the caller.
				var tempFile = Path.GetTempFileName();
				generator.Save(tempFile);

				var stream = new MemoryStream(File.ReadAllBytes(tempFile));
				stream.Position = 0;
				File.Delete(tempFile);
				return stream;
			}
		}

		/// <summary>
		/// Example with 2 forms per page and records A, B, C. In packing mode, A gets suffix 1 and
		/// B suffix 2 on page one, then C gets suffix 1 on a second page. In same-recipient mode,
		/// each record fills its own page at slots 1 and 2. Fields are cloned, so renaming never
		/// changes the input lists, and empty input returns an empty list.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> retList = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var f in data)
				{
					List<FieldData> newList = new List<FieldData>();

					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in f)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
							{
								newField.Name = newField.Name + i;
							}

							newList.Add(newField);
						}
					}

					retList.Add(newList);
				}
			}
			else
			{
				int slot = 1;
				List<FieldData> page = new List<FieldData>();

				foreach (var f in data)
				{
					foreach (var field in f)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
						{
							newField.Name = newField.Name + slot;
						}

						page.Add(newField);
					}

					if (slot >= numberOfFormsPerPage)
					{
						retList.Add(page);
						// Reset to 0 because the slot++ below runs right after, so the next record
						// starts at slot 1.
						slot = 0;
						page = new List<FieldData>();
					}

					slot++;
				}

				// Adds a final, partly filled page. When the record count is an exact multiple of
				// the page size, page was just reset and is empty, so no extra page is added.
				if (page.Count > 0)
				{
					retList.Add(page);
				}
			}

			return retList;
		}

	}
}
