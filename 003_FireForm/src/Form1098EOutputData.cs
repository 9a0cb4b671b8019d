/*
 * Prints or exports the 2018 1098E output PDF, placing three forms on each page. Print and
 * PrintToPDF load each I1098EForm into a Form1098EOutputData and convert it to a field list whose
 * names end in '#'. FillFormsData then either repeats one record in all three slots of its page,
 * or packs consecutive records into slots 1 to 3, appending the slot number to each name. The
 * resulting page lists are applied in order to a Generate instance opened on the embedded PDF.
 * Print saves the result and hands it to Render, while PrintToPDF returns the saved bytes as a
 * stream.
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
	/// Serializable holder for one record. Only LoadFromBase fills it, and only ToFieldData reads
	/// it.
	/// </summary>
	[Serializable]
	internal class Form1098EOutputData
	{

		//
		//  PDF         |      I1098EForm
		//  ____________|  _____________
		//
		//  Account_number_ -->   Account_number_
		//  BORROWERS_address_1_ -->   BORROWERS_address_1_
		//  BORROWERS_address_2_ -->   BORROWERS_address_2_
		//  BORROWERS_city_state_country_zip_ -->   BORROWERS_city_state_country_zip_
		//  BORROWERS_Name1_ -->   BORROWERS_Name1_
		//  BORROWERS_Name2_ -->   BORROWERS_Name2_
		//  BORROWERS_TIN_ -->   BORROWERS_TIN_
		//  CORRECTED_ -->   CORRECTED_
		//  loan_origination_fees_ -->   loan_origination_fees_
		//  RECIPIENTS_address_1_ -->   RECIPIENTS_address_1_
		//  RECIPIENTS_address_2_ -->   RECIPIENTS_address_2_
		//  RECIPIENTS_city_state_country_zip_ -->   RECIPIENTS_city_state_country_zip_
		//  RECIPIENTS_Name1_ -->   RECIPIENTS_Name1_
		//  RECIPIENTS_Name2_ -->   RECIPIENTS_Name2_
		//  RECIPIENTS_telephone_number_ -->   RECIPIENTS_telephone_number_
		//  RECIPIENTS_TIN_ -->   RECIPIENTS_TIN_
		//  Student_loan_interest_ -->   Student_loan_interest_
		//  VOID_ -->   VOID_
		//  RECIPIENTS_state_ -->   RECIPIENTS_state_
		//  RECIPIENTS_city_ -->   RECIPIENTS_city_
		//  RECIPIENTS_country_code_ -->   RECIPIENTS_country_code_
		//  RECIPIENTS_ZIP_code_ -->   RECIPIENTS_ZIP_code_
		//  BORROWERS_city_ -->   BORROWERS_city_
		//  BORROWERS_state_ -->   BORROWERS_state_
		//  BORROWERS_country_ -->   BORROWERS_country_
		//  BORROWERS_ZIP_ -->   BORROWERS_ZIP_


		public string Account_number_ { get; set; }
		public string BORROWERS_address_1_ { get; set; }
		public string BORROWERS_address_2_ { get; set; }
		/// <summary>
		/// LoadFromBase does not set this property, and ToFieldData does not read it. The printed
		/// borrower address line is composed from the four separate parts.
		/// </summary>
		public string BORROWERS_city_state_country_zip_ { get; set; }
		public string BORROWERS_Name1_ { get; set; }
		public string BORROWERS_Name2_ { get; set; }
		public string BORROWERS_TIN_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public bool? loan_origination_fees_ { get; set; }
		public string RECIPIENTS_address_1_ { get; set; }
		public string RECIPIENTS_address_2_ { get; set; }
		public string RECIPIENTS_city_state_country_zip_ { get; set; }
		public string RECIPIENTS_Name1_ { get; set; }
		public string RECIPIENTS_Name2_ { get; set; }
		public string RECIPIENTS_telephone_number_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public decimal? Student_loan_interest_ { get; set; }
		public bool? VOID_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_code_ { get; set; }
		public string RECIPIENTS_ZIP_code_ { get; set; }
		public string BORROWERS_city_ { get; set; }
		public string BORROWERS_state_ { get; set; }
		public string BORROWERS_country_ { get; set; }
		public string BORROWERS_ZIP_ { get; set; }


		/// <summary>
		/// Returns 18 fields whose names end in '#'. FillFormsData appends a slot number, so a
		/// record in the third slot produces names such as 'Account_number_#3'.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// The composite pattern uses argument order {0}, {1}, {3}, {2}, which prints city,
			// state, ZIP and then country. Parts C, S, XX and 12345 give 'C, S 12345 XX'.
			return new List<FieldData> {
				new FieldDataString() { Name="Account_number_#", Value=this.Account_number_ },
				new FieldDataString() { Name="BORROWERS_address_1_#", Value=this.BORROWERS_address_1_ },
				new FieldDataString() { Name="BORROWERS_address_2_#", Value=this.BORROWERS_address_2_ },
				new FieldDataString() { Name="BORROWERS_Name1_#", Value=this.BORROWERS_Name1_ },
				new FieldDataString() { Name="BORROWERS_Name2_#", Value=this.BORROWERS_Name2_ },
				new FieldDataString() { Name="BORROWERS_TIN_#", Value=this.BORROWERS_TIN_ },
				new FieldDataBool() { Name="CORRECTED_#", Value=this.CORRECTED_ },
				new FieldDataBool() { Name="loan_origination_fees_#", Value=this.loan_origination_fees_ },
				new FieldDataString() { Name="RECIPIENTS_address_1_#", Value=this.RECIPIENTS_address_1_ },
				new FieldDataString() { Name="RECIPIENTS_address_2_#", Value=this.RECIPIENTS_address_2_ },
				new FieldDataString() { Name="RECIPIENTS_Name1_#", Value=this.RECIPIENTS_Name1_ },
				new FieldDataString() { Name="RECIPIENTS_Name2_#", Value=this.RECIPIENTS_Name2_ },
				new FieldDataString() { Name="RECIPIENTS_telephone_number_#", Value=this.RECIPIENTS_telephone_number_ },
				new FieldDataString() { Name="RECIPIENTS_TIN_#", Value=this.RECIPIENTS_TIN_ },
				new FieldDataDecimal() { Name="Student_loan_interest_#", Value=this.Student_loan_interest_ },
				new FieldDataBool() { Name="VOID_#", Value=this.VOID_ },
				new FieldDataString() { Name="RECIPIENTS_city_state_country_zip_#", Value="{0}, {1} {3} {2}".Format (this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_code_, this.RECIPIENTS_ZIP_code_)},
				new FieldDataString() { Name="BORROWERS_city_state_country_zip_#", Value="{0}, {1} {3} {2}".Format (this.BORROWERS_city_, this.BORROWERS_state_, this.BORROWERS_country_, this.BORROWERS_ZIP_)},
			};

		}


		/// <summary>
		/// Strips one leading '_' only when a digit follows it: '_7A' becomes '7A', while '_', '_A'
		/// and any string shorter than 2 characters are returned as they are. A null value throws.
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
		/// Copies the 24 separate values from the interface. It must run before ToFieldData, or
		/// every emitted value is null.
		/// </summary>
		public void LoadFromBase(I1098EForm form)
		{
			// Assign matching properties   
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			this.RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
			this.RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
			this.RECIPIENTS_telephone_number_ = form.RECIPIENTS_telephone_number_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
			this.Student_loan_interest_ = form.Student_loan_interest_;
			this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
			this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
			this.BORROWERS_address_1_ = form.BORROWERS_address_1_;
			this.BORROWERS_address_2_ = form.BORROWERS_address_2_;
			this.loan_origination_fees_ = form.loan_origination_fees_;
			this.Account_number_ = form.Account_number_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_country_code_ = form.RECIPIENTS_country_code_;
			this.RECIPIENTS_ZIP_code_ = form.RECIPIENTS_ZIP_code_;
			this.BORROWERS_city_ = form.BORROWERS_city_;
			this.BORROWERS_state_ = form.BORROWERS_state_;
			this.BORROWERS_country_ = form.BORROWERS_country_;
			this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;

		}

	}


	/// <summary>
	/// The attribute mirrors FORMS_PER_PAGE. The PDF resource is expected to provide slots numbered
	/// 1 to 3 for each '#' field name.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 3)]
	public class Print_5185_L18EA_1098E_2018_OUTPUT
	{
		/// <summary>
		/// This is the exact manifest resource name. If no resource matches,
		/// GetManifestResourceStream returns null.
		/// </summary>
		public const string RESOURCE_NAME = "5185_L18EA-1098E-2018-OUTPUT.pdf";
		/// <summary>
		/// Sets the number of slots per page. FillFormsData uses it both as the repeat count in
		/// one-recipient mode and as the page break point in packed mode.
		/// </summary>
		public const int FORMS_PER_PAGE = 3;

		///	 <summary>
		///Prints the output to printer.
		/// </summary>
		///	<param name="parameters">Specify the printing parameters</param>
		public void Print(List<I1098EForm> forms, PrintParameters parameters)
		{

			// Convert data to Field Data
			var formData = new List<List<FieldData>>();
			// Converts the records in input order, producing one 18-field list per form.
			foreach (var formRecord in forms)
			{
				var frm = new Form1098EOutputData();
				frm.LoadFromBase(formRecord);
				formData.Add(frm.ToFieldData());
			}

			// OneRecipientPerPage fills all three slots with the same record. Other kinds pack
			// consecutive records together.
			List<List<FieldData>> fieldData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = Assembly.GetExecutingAssembly();

			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The draft flag and the pre-printed-form flag come straight from the parameters.
				// The resource stream must stay open while generate is in use, which is why the
				// using blocks are nested.
				using (var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
				{
					foreach (var set in fieldData)
					{
						generate.ApplyDataToPage(set);
					}

					// Saving happens only after every page set has been applied. The saved files
					// are then printed with the pre-printed offsets before generate is disposed.
					var files = generate.SaveToFiles();

					var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
					render.PrintPdf();
				}
			}
		}

		/// <summary>
		/// Returns all manifest resource names in the assembly that defines this class and writes
		/// each one to the console. It helps confirm the string RESOURCE_NAME must match.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var listOfForms = new List<string>();

			var resources = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var res in resources)
			{
				listOfForms.Add(res);
				Console.WriteLine(res);
			}

			return listOfForms;
		}


		/// <summary>
		/// Builds the same pages as Print, but returns the PDF as a stream positioned at 0 instead
		/// of printing it.
		/// </summary>
		public Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
		{
			// Convert data to Field Data
			var formData = new List<List<FieldData>>();
			foreach (var formRecord in forms)
			{
				var frm = new Form1098EOutputData();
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

					// GetTempFileName creates a uniquely named empty file, and Save is given that
					// path.
					string tempFilePath = System.IO.Path.GetTempFileName();
					generate.Save(tempFilePath);

					// The file is read fully into memory so that it can be deleted right away. The
					// returned stream belongs to the caller.
					MemoryStream resultPDF = new MemoryStream(File.ReadAllBytes(tempFilePath));
					resultPDF.Position = 0;

					// The file is deleted before the return. The using blocks then dispose
					// generate and the resource stream, while the MemoryStream keeps its own copy
					// of the bytes.
					File.Delete(tempFilePath);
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
			// Collects one list per page. Each list holds cloned fields whose '#' names have a
			// slot number appended.
			var result = new List<List<FieldData>>();

			// true: each record gets its own page with its fields repeated in every slot. false:
			// records share pages in groups of numberOfFormsPerPage.
			if (sameRecipientPerPage)
			{
				// Duplicate the form data for each recipient
				foreach (var formRecord in data)
				{
					var recipientData = new List<FieldData>();
					// With 3 per page, a record's fields are cloned three times with suffixes 1, 2
					// and 3. One record of 18 fields therefore yields a 54-field page list.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in formRecord)
						{
							// Due to a collision issues, the field names are numbered
							var outputField = field.Clone();
							// Renaming is applied to the object returned by Clone. Only names
							// containing '#' get the number appended at the end, for example
							// 'VOID_#' becoming 'VOID_#1'.
							if (outputField.Name.Contains("#"))
							{
								outputField.Name += i;
							}

							recipientData.Add(outputField);
						}
					}

					// Adds exactly one page list per input record in this mode, so 4 records give
					// 4 pages.
					result.Add(recipientData);
				}
			}
			else
			{
				// Put several forms on each page
				int formCounter = 1;
				// Holds the fields of the page being filled. formCounter, which starts at 1, is
				// the slot number for the next record.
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
				
					// Trace with 5 records and 3 per page: records 1 to 3 take slots 1, 2 and 3,
					// then the page is flushed. Records 4 and 5 take slots 1 and 2 and remain in
					// tempResult after the loop.
					if (formCounter >= numberOfFormsPerPage)
					{
						result.Add(tempResult);
						// The counter is reset to 0 because the increment below immediately makes
						// it 1, the first slot of the new page.
						formCounter = 0;
						tempResult = new List<FieldData>();
					}
				
					// After the loop, a partly filled page is added only if it holds fields. With
					// exactly 3 records nothing is left over, since tempResult was replaced by an
					// empty list at the flush.
					formCounter++;
				}

				// Save any leftovers
				if (tempResult.Count > 0) result.Add(tempResult);
			}

			// In the 5-record trace this returns two pages: 54 fields in slots 1 to 3, then 36
			// fields in slots 1 and 2.
			return result;
		}
	}
}
