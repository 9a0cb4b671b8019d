/*
 * Prints or exports the 2018 backer page for 1098E forms, a page that receives no data fields.
 * Print and PrintToPDF load each I1098EForm into a Form1098EBackerData, whose ToFieldData returns
 * an empty list. FillFormsData then groups those lists into per-page lists, and a Generate
 * instance opened on the embedded PDF applies each page list in order. Print saves to files and
 * passes them to Render for printing. PrintToPDF saves to a temporary file and returns its bytes
 * as a stream. Because FORMS_PER_PAGE is 0, paging yields one empty page list per input form in
 * both modes.
 */
namespace FireForm
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.IO;
	using PDFGenerate;
	using PDFRender;

	/// <summary>
	/// Has the same properties as the other 1098E data holders, but its conversion emits nothing,
	/// so only LoadFromBase does any work.
	/// </summary>
	[Serializable]
	internal class Form1098EBackerData
	{

		public bool? VOID_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_Name1_ { get; set; }
		public string RECIPIENTS_Name2_ { get; set; }
		public string RECIPIENTS_address_1_ { get; set; }
		public string RECIPIENTS_address_2_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_code_ { get; set; }
		public string RECIPIENTS_ZIP_code_ { get; set; }
		public string RECIPIENTS_telephone_number_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string BORROWERS_TIN_ { get; set; }
		public decimal? Student_loan_interest_ { get; set; }
		public string BORROWERS_Name1_ { get; set; }
		public string BORROWERS_Name2_ { get; set; }
		public string BORROWERS_address_1_ { get; set; }
		public string BORROWERS_address_2_ { get; set; }
		public string BORROWERS_city_ { get; set; }
		public string BORROWERS_state_ { get; set; }
		public string BORROWERS_country_ { get; set; }
		public string BORROWERS_ZIP_ { get; set; }
		public bool? loan_origination_fees_ { get; set; }
		public string Account_number_ { get; set; }


		public List<FieldData> ToFieldData()
		{
			// The list is empty, so every page list built for this backer is empty whatever values
			// were loaded.
			var output = new List<FieldData> {
			};

			return  output;

		}


		/// <summary>
		/// Applies the same rule as the other holders: a single '_' is dropped only before a digit,
		/// so '_9' gives '9' and '_x' stays as it is.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Copies all 24 values. The backer's ToFieldData reads none of them, so the copied data
		/// never reaches the PDF.
		/// </summary>
		public void LoadFromBase(I1098EForm form)
		{
			// Assign matching properties   
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			this.RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
			this.RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_country_code_ = form.RECIPIENTS_country_code_;
			this.RECIPIENTS_ZIP_code_ = form.RECIPIENTS_ZIP_code_;
			this.RECIPIENTS_telephone_number_ = form.RECIPIENTS_telephone_number_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
			this.Student_loan_interest_ = form.Student_loan_interest_;
			this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
			this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
			this.BORROWERS_address_1_ = form.BORROWERS_address_1_;
			this.BORROWERS_address_2_ = form.BORROWERS_address_2_;
			this.BORROWERS_city_ = form.BORROWERS_city_;
			this.BORROWERS_state_ = form.BORROWERS_state_;
			this.BORROWERS_country_ = form.BORROWERS_country_;
			this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
			this.loan_origination_fees_ = form.loan_origination_fees_;
			this.Account_number_ = form.Account_number_;
		}

	}


	/// <summary>
	/// The attribute's FormsPerPage matches FORMS_PER_PAGE below. With a value of 0, FillFormsData
	/// produces one page list per form.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5186_L18EB_1098E_2018_Backer
	{
		/// <summary>
		/// The resource is looked up by this exact manifest name in the executing assembly.
		/// GetManifestResourceStream returns null when no resource has this name.
		/// </summary>
		public const string RESOURCE_NAME = "5186_L18EB-1098E-2018-Backer.pdf";
		public const int FORMS_PER_PAGE = 0;

		///	 <summary>
		///Prints the output to printer.
		/// </summary>
		///	<param name="parameters">Specify the printing parameters</param>
		public void Print(List<I1098EForm> forms, PrintParameters parameters)
		{

			// Convert data to Field Data
			var formData = new List<List<FieldData>>();
			// Builds one field list per input form, in input order. An empty forms list gives no
			// page sets at all.
			foreach (var formRecord in forms)
			{
				var frm = new Form1098EBackerData();
				frm.LoadFromBase(formRecord);
				formData.Add(frm.ToFieldData());
			}

			// OneRecipientPerPage selects the branch that repeats each record. Any other FormKind
			// packs records into pages one after another.
			List<List<FieldData>> fieldData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = Assembly.GetExecutingAssembly();

			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The two flags passed here are draft mode and whether output is aimed at a
				// pre-printed form.
				using (var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
				{
					foreach (var set in fieldData)
					{
						// Every page set is applied before anything is saved, so the page order
						// follows the order of the input forms.
						generate.ApplyDataToPage(set);
					}

					var files = generate.SaveToFiles();

					// Render receives the saved files and the pre-printed position and size
					// offsets. It prints inside the using block, before generate is disposed.
					var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
					render.PrintPdf();
				}
			}
		}

		public List<string> GetListOfResources()
		{
			var listOfForms = new List<string>();

			// Lists every embedded resource name in the assembly that defines this class and
			// echoes each one to the console. This shows the exact string that RESOURCE_NAME must
			// match.
			var resources = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var res in resources)
			{
				listOfForms.Add(res);
				Console.WriteLine(res);
			}

			return listOfForms;
		}


		public Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
		{
			// Convert data to Field Data
			var formData = new List<List<FieldData>>();
			foreach (var formRecord in forms)
			{
				var frm = new Form1098EBackerData();
				frm.LoadFromBase(formRecord);
				formData.Add(frm.ToFieldData());
			}

			List<List<FieldData>> fieldData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = Assembly.GetExecutingAssembly();

			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				using (var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
				{

					foreach (var set in fieldData)
					{
						generate.ApplyDataToPage(set);
					}

					// GetTempFileName creates an empty file with a unique name, and that path is
					// then passed to Save.
					string tempFilePath = System.IO.Path.GetTempFileName();
					generate.Save(tempFilePath);

					// The whole file is read into memory so that the temp file can be deleted
					// before returning. The caller owns the returned stream and should dispose it.
					MemoryStream resultPDF = new MemoryStream(File.ReadAllBytes(tempFilePath));
					resultPDF.Position = 0;

					File.Delete(tempFilePath);
					// Returning from inside both using blocks disposes generate and the resource
					// stream on the way out. The MemoryStream holds its own byte array, so it
					// stays usable afterwards.
					return resultPDF;
				}
			}
		}


		/// <summary>
		///	Takes the already processed set of data and puts it in the correct form
		///	suitable for the printing implementation, renumbers the fields
		/// </summary>
		///	<param name="data">Field data of each form</param>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// Returns one field list per page. In each list, field names that contain '#' carry
			// their slot number.
			var result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				// Duplicate the form data for each recipient
				foreach (var formRecord in data)
				{
					var recipientData = new List<FieldData>();
					// With numberOfFormsPerPage at 0 this loop never runs, so each record still
					// adds one empty page list.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in formRecord)
						{
							// Due to a collision issues, the field names are numbered
							var outputField = field.Clone();
							// Only names containing '#' are numbered, with the slot appended at
							// the end: 'VOID_#' with i = 2 becomes 'VOID_#2'.
							if (outputField.Name.Contains("#"))
							{
								outputField.Name += i;
							}

							recipientData.Add(outputField);
						}
					}

					result.Add(recipientData);
				}
			}
			else
			{
				// Put several forms on each page
				int formCounter = 1;
				var tempResult = new List<FieldData>();
				foreach (var formRecord in data)
				{
					foreach (var field in formRecord)
					{
						// Due to a collision issues, the field names are numbered
						var outputField = field.Clone();
						if (outputField.Name.Contains("#"))
						{
							outputField.Name += formCounter;
						}

						tempResult.Add(outputField);
					}
				
					// With 0 forms per page this test passes after every record, so each record
					// becomes its own page even though it has no fields.
					if (formCounter >= numberOfFormsPerPage)
					{
						result.Add(tempResult);
						// The counter is reset to 0 because the increment below brings it back to
						// 1 for the first slot of the next page.
						formCounter = 0;
						tempResult = new List<FieldData>();
					}
				
					formCounter++;
				}

				// Save any leftovers
				if (tempResult.Count > 0) result.Add(tempResult);
			}

			return result;
		}
	}
}
