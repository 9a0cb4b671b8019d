/*
 * Maps each I1099IntForm into one flat list of named fields, arranges those lists into pages of
 * FORMS_PER_PAGE slots, and fills pages of an embedded PDF template with them. Print and
 * PrintToPDF share every step up to and including applying the pages to a Generate instance. After
 * that, Print saves the output files and passes them to Render for printing, while PrintToPDF
 * saves one temporary file and returns its bytes as a stream. FillFormsData is the only place that
 * decides which slot and page each form lands on.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5121_LIB_1099INT_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5121_LIB-1099INT-2018_OUTPUT.pdf";

		/// <summary>
		/// Matches FormsPerPage in the attribute above; FillFormsData numbers the slots on a page
		/// from 1 up to this value.
		/// </summary>
		public const int FORMS_PER_PAGE = 2;

		public void Print(List<I1099IntForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> forms_filed = new List<List<FieldData>>();

			foreach (var f1099int in forms)
			{
				_5121_LIB_1099INT_2018_OUTPUT form = new _5121_LIB_1099INT_2018_OUTPUT();
				form.LoadFromBase(f1099int);
				forms_filed.Add(form.ToFieldData());
			}

			// OneRecipientPerPage puts copies of one form in every slot of its own page; any other
			// kind packs consecutive forms into the slots.
			List<List<FieldData>> copiedRecipientForm = FillFormsData(forms_filed, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();

			// All work with the template happens inside this block, because the stream is disposed
			// when the block ends.
			using (Stream pdffile = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generatePDF = new Generate(pdffile, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var formData in copiedRecipientForm)
				{
					generatePDF.ApplyDataToPage(formData);
				}

				List<string> files =  generatePDF.SaveToFiles();

				// Render gets the paths that SaveToFiles returned, along with the pre-printed
				// offsets from the parameters.
				Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

		/// <summary>
		///  Lists the names of the resources embedded in the assembly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			// Each name is both collected and written to the console; GetManifestResourceStream
			// needs RESOURCE_NAME to equal one of these names exactly.
			List<string> names = new List<string>();
			var assembly = this.GetType().Assembly;
			string[] resourceNames = assembly.GetManifestResourceNames();

			foreach (var name in resourceNames)
			{
				names.Add(name);
				Console.WriteLine(name);
			}

			return names;
		}

		public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> forms_filed = new List<List<FieldData>>();

			foreach (var f1099int in forms)
			{
				_5121_LIB_1099INT_2018_OUTPUT form = new _5121_LIB_1099INT_2018_OUTPUT();
				form.LoadFromBase(f1099int);
				forms_filed.Add(form.ToFieldData());
			}

			List<List<FieldData>> copiedRecipientForm = FillFormsData(forms_filed, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();


			using (Stream pdffile = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generatePDF = new Generate(pdffile, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var formData in copiedRecipientForm)
				{
					generatePDF.ApplyDataToPage(formData);
				}
				// GetTempFileName creates an empty, uniquely named file and Save writes to it; the
				// bytes are copied into memory before the file is deleted, so the returned stream
				// needs nothing on disk.
				string temp_file = Path.GetTempFileName();

				generatePDF.Save(temp_file);
				MemoryStream memory = new MemoryStream(File.ReadAllBytes(temp_file));
				memory.Position = 0;
				File.Delete(temp_file);

				return memory;
			}
		}

		/// <summary>
		/// Returns one field list per page, where each field whose name contains '#' gets its slot
		/// number appended, for example "PAYERS_TIN_#" becomes "PAYERS_TIN_#2" for the second slot.
		/// An empty input gives an empty result.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// will host the data
			List<List<FieldData>> finalData = new List<List<FieldData>>();

			// concatenate copy of each data

			if (sameRecipientPerPage)
			{

				// Same-recipient mode: each form gets its own page, with its fields repeated once
				// per slot (1..numberOfFormsPerPage).
				foreach (List<FieldData> form in data)
				{
					List<FieldData> pageFields = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (FieldData field in form)
						{
							// Each slot gets a clone so that renaming doesn't touch the caller's
							// field; renaming in place would pile the suffixes up, as in "#12".
							FieldData fieldCopy = field.Clone();
							if (fieldCopy.Name.Contains("#"))
							{
								fieldCopy.Name = fieldCopy.Name + i;
							}

							pageFields.Add(fieldCopy);
						}
					}

					finalData.Add(pageFields);
				}
			}
			else
			{

				// Packing mode: with 3 forms and 2 per page, forms A and B fill slots 1 and 2 of
				// page one, and form C takes slot 1 of page two.
				int counter = 1;

				List<FieldData> currentFormSet = new List<FieldData>();

				foreach (List<FieldData> formData in data)
				{
					foreach (FieldData field in formData)
					{
						FieldData fieldCopy = field.Clone();
						if (fieldCopy.Name.Contains("#"))
						{
							fieldCopy.Name = fieldCopy.Name + counter;
						}

						currentFormSet.Add(fieldCopy);
					}

					if (counter >= numberOfFormsPerPage)
					{
						finalData.Add(currentFormSet);
						// Set to 0 rather than 1 because the increment below runs right after, so
						// the next form starts at slot 1.
						counter = 0;
						currentFormSet = new List<FieldData>();
					}

					counter++;
				}

				// Adds a last, partly filled page when the form count isn't a multiple of the page
				// size.
				if (currentFormSet.Count > 0)
				{
					finalData.Add(currentFormSet);
				}
			}

			return finalData;
		}
	}
}
