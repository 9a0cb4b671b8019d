/*
 * Fills a one-form-per-page PDF template embedded in the assembly with 5498-SA data, then either
 * prints it or returns it as a stream. Both Print and PrintToPDF turn each IForm5498SA into a list
 * of named FieldData through SaInputRecord's LoadFromBase and ToFieldData. FillFormsData then
 * groups those lists into pages and numbers the '#' fields by slot. Generate receives one page
 * list per ApplyDataToPage call, in page order. Print then passes the saved files to Render, while
 * PrintToPDF reads the saved PDF back into memory. OutputFormRecord, also declared here, does the
 * same mapping step for the three-per-page output class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5133_L58SAA_5498SA_2018_INPUT
	{
		/// <summary>
		/// Must equal the full manifest name of the embedded PDF, because GetManifestResourceStream
		/// returns null when no resource has exactly this name. GetListOfResources prints the names
		/// that are actually present.
		/// </summary>
		public const string RESOURCE_NAME = "5133_L58SAA-5498SA-2018-INPUT.pdf";
		/// <summary>
		/// Page capacity passed to FillFormsData; the FormVariation attribute above states the same
		/// number. With 1, every page holds one form whose '#' fields end in 1, whichever FormKind
		/// is chosen.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Forms are converted and paged first, then each page list is applied to the template in
		/// order. The files from SaveToFiles go to a single Render together with the preprinted
		/// offsets. An empty forms list makes no ApplyDataToPage calls.
		/// </summary>
		public void Print(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var fieldDataForAllForms = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var f = new SaInputRecord();
				f.LoadFromBase(form);
				fieldDataForAllForms.Add(f.ToFieldData());
			}

			// OneRecipientPerPage selects the mode in which each form fills every slot of its own
			// page; any other FormKind packs consecutive forms into the slots.
			var fieldDataForAllPages = FillFormsData(fieldDataForAllForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			// Generate modified PDF(s)
			var pdf = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			// Pages are applied in list order, so the output page order follows the order of the
			// input forms.
			foreach (var forms_on_page in fieldDataForAllPages)
			{
				pdf.ApplyDataToPage(forms_on_page);
			}

			// Print/View PDFs
			var outputPDFs = pdf.SaveToFiles();
			// The two offsets go only to Render; the PrePrintedForm choice was already given to
			// Generate.
			var render = new Render(outputPDFs, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		/// <summary>
		/// Returns every manifest resource name in the assembly that holds this object's runtime
		/// type, and writes each one to the console. This helps confirm that RESOURCE_NAME matches
		/// an embedded name exactly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var resourceNames = new List<string>();
			var assembly = GetType().Assembly;
			string[] resources = assembly.GetManifestResourceNames();
			foreach (string resourceName in resources)
			{
				resourceNames.Add(resourceName);
				Console.WriteLine(resourceName);
			}

			return resourceNames;
		}

		/// <summary>
		/// Does the same conversion and paging as Print, but instead of rendering it saves the
		/// filled PDF once. It returns the bytes in a MemoryStream that the caller owns and should
		/// dispose.
		/// </summary>
		public System.IO.Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var fieldDataForAllForms = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var f = new SaInputRecord();
				f.LoadFromBase(form);
				fieldDataForAllForms.Add(f.ToFieldData());
			}

			var fieldDataForAllPages = FillFormsData(fieldDataForAllForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			// Generate modified PDF(s)
			var pdf = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var forms_on_page in fieldDataForAllPages)
			{
				pdf.ApplyDataToPage(forms_on_page);
			}

			// Save PDF to byte[]
			var tempFile = System.IO.Path.GetTempFileName();
			// Path.GetTempFileName has already created an empty file with a unique name; Save
			// writes the PDF there so it can be read back whole.
			pdf.Save(tempFile);
			var ms = new MemoryStream(System.IO.File.ReadAllBytes(tempFile));
			ms.Position = 0;
			// The bytes are already in memory, so deleting the temporary file does not affect the
			// returned stream.
			System.IO.File.Delete(tempFile);
			return ms;
		}

		/// <summary>
		/// Turns one field list per form into one field list per page, appending the slot number to
		/// every field name that contains '#'. With sameRecipientPerPage, each form gets its own
		/// page holding numberOfFormsPerPage copies of its fields, in slots 1 to n. Otherwise forms
		/// are packed in order, n per page, and a final partial page is kept. An empty data list
		/// returns an empty list in both modes.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var cloned = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var rg in data)
				{
					var row_group = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var r in rg)
						{
							// Each slot renames the Clone() result rather than r, starting from
							// r's Name each time.
							var fd = r.Clone();
							// Only names containing '#' get a slot number; other fields are added
							// unchanged, so the n copies share one name. Example with n = 3: FMV_#
							// becomes FMV_#1, FMV_#2 and FMV_#3.
							if (fd.Name.Contains("#"))
								fd.Name = fd.Name + i;
							row_group.Add(fd);
						}
					}
					cloned.Add(row_group);
				}
			}
			else
			{
				// counter is the slot, from 1 to n, that the next form fills.
				var counter = 1;
				var row_group = new List<FieldData>();
				foreach (var rg in data)
				{
					foreach (var r in rg)
					{
						var fd = r.Clone();
						if (fd.Name.Contains("#"))
							fd.Name = fd.Name + counter;
						row_group.Add(fd);
					}
					// When the last slot is filled the page is closed, and counter is set to 0 so
					// the increment below brings it back to 1. Example with n = 1: every form
					// closes its own page with suffix 1.
					if (counter >= numberOfFormsPerPage)
					{
						cloned.Add(row_group);
						counter = 0;
						row_group = new List<FieldData>();
					}
					counter++;
				}
				// Keeps a final page with fewer than n forms, whose higher slots get no fields.
				// When the forms divide evenly the list is empty here, so no blank page is added.
				if (row_group.Count > 0)
					cloned.Add(row_group);
			}
			return cloned;
		}
	}

	/// <summary>
	/// Holds one 5498-SA form's values for the three-per-page OUTPUT print class, which calls
	/// LoadFromBase and then ToFieldData.
	/// </summary>
	[Serializable]
	class OutputFormRecord
	{
		public String Account_number_ { get; set; }
		public decimal? Archer_MSA_made_2018_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? FMV_ { get; set; }
		public String PARTICIPANTS_address_1_ { get; set; }
		/// <summary>
		/// ToFieldData builds the combined field from the separate city, state, country and ZIP
		/// properties below, not from this one.
		/// </summary>
		public String PARTICIPANTS_city_state_country_zip { get; set; }
		public String PARTICIPANTS_Name1_ { get; set; }
		public String PARTICIPANTS_Name2_ { get; set; }
		public String PARTICIPANTS_TIN_ { get; set; }
		public decimal? Rollover_contributions_ { get; set; }
		public decimal? Total_contrib_2019_ { get; set; }
		public decimal? Total_contributions_made_2018_ { get; set; }
		public String TRUSTEES_address_1_ { get; set; }
		public String TRUSTEES_address_2_ { get; set; }
		public String TRUSTEES_city_state_country_zip { get; set; }
		public String TRUSTEES_Name1_ { get; set; }
		public String TRUSTEES_Name2_ { get; set; }
		public String TRUSTEES_telephone_number_ { get; set; }
		public String TRUSTEES_TIN_ { get; set; }
		public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
		public bool? VOID_ { get; set; }
		public string TRUSTEES_city_ { get; set; }
		public string TRUSTEES_state_ { get; set; }
		public string TRUSTEES_country_code_ { get; set; }
		public string TRUSTEES_ZIP_code_ { get; set; }
		public string PARTICIPANTS_city_ { get; set; }
		public string PARTICIPANTS_state_ { get; set; }
		public string PARTICIPANTS_country_ { get; set; }
		public string PARTICIPANTS_ZIP_ { get; set; }
		public string Select_Payer_Trustees_ { get; set; }
		public string Select_Recipient_Participant_ { get; set; }

		/// <summary>
		/// Emits one field per form box, each name ending in '#' so FillFormsData can append the
		/// slot number. Call it after LoadFromBase; before that, every value is null.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> ret = new List<FieldData>();

			ret.Add(new FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });
			ret.Add(new FieldDataDecimal() { Name = "Archer_MSA made_2018_#", Value = this.Archer_MSA_made_2018_ });
			ret.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });
			ret.Add(new FieldDataDecimal() { Name = "FMV_#", Value = this.FMV_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_address_1_#", Value = this.PARTICIPANTS_address_1_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_Name1_#", Value = this.PARTICIPANTS_Name1_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_Name2_#", Value = this.PARTICIPANTS_Name2_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_TIN_#", Value = this.PARTICIPANTS_TIN_ });
			ret.Add(new FieldDataDecimal() { Name = "Rollover_contributions_#", Value = this.Rollover_contributions_ });
			ret.Add(new FieldDataDecimal() { Name = "Total_contrib_2019_#", Value = this.Total_contrib_2019_ });
			ret.Add(new FieldDataDecimal() { Name = "Total_contributions_made_2018_#", Value = this.Total_contributions_made_2018_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = this.TRUSTEES_address_1_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = this.TRUSTEES_address_2_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = this.TRUSTEES_Name1_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = this.TRUSTEES_Name2_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = this.TRUSTEES_telephone_number_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_TIN_#", Value = this.TRUSTEES_TIN_ });
			// A null Type_of_account_ gives an empty string from Nullable ToString, and
			// StripLeadingUnderscore leaves that unchanged. NoSelection is also written as empty.
			// Any other member name is written with a leading underscore removed when a digit
			// follows it, so _2 becomes 2.
			if (StripLeadingUnderscore(this.Type_of_account_.ToString()).Equals("NoSelection"))
				ret.Add(new FieldDataString() { Name = "Type_of_account_#", Value = "" });
			else ret.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(this.Type_of_account_.ToString()) });
			ret.Add(new FieldDataBool() { Name = "VOID_#", Value = this.VOID_ });
			// Index 3, the ZIP, comes before index 2, the country, so the line reads city, state
			// ZIP country.
			ret.Add(new FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.TRUSTEES_city_, this.TRUSTEES_state_, this.TRUSTEES_country_code_, this.TRUSTEES_ZIP_code_ }) });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PARTICIPANTS_city_, this.PARTICIPANTS_state_, this.PARTICIPANTS_country_, this.PARTICIPANTS_ZIP_ }) });

			return ret;
		}

		/// <summary>
		/// Removes a first '_' only when a digit follows it: _2 gives 2, while _A and strings
		/// shorter than two characters come back unchanged.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// Strip character and test if digit so if field has name Q39, does not strip 'Q'
			if (((value.Length >= 2) && (value[0] == '_')) && (Char.IsDigit(value[1])))
			{
				return (value.Substring(1));
			}
			return value;
		}

		/// <summary>
		/// Copies each value from the interface property of the same name, except FMV_, which comes
		/// from FairMarketValue. A null form throws NullReferenceException on the first read.
		/// </summary>
		public void LoadFromBase(IForm5498SA form)
		{
			this.Type_of_account_ = form.Type_of_account_;
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			this.Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
			this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			this.Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.Total_contrib_2019_ = form.Total_contrib_2019_;
			this.PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
			this.PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.FMV_ = form.FairMarketValue;
			this.PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
			this.Account_number_ = form.Account_number_;
			this.TRUSTEES_city_ = form.TRUSTEES_city_;
			this.TRUSTEES_state_ = form.TRUSTEES_state_;
			this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
			this.Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
			this.Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
		}
	}
}
