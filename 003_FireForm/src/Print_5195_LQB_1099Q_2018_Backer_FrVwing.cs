/*
 * Prints or exports records on a one-form-per-page PDF template. BackerFrontViewForm copies an
 * IForm1099Qualified record and turns it into FieldData entries whose names end in "#".
 * Print_5195_LQB_1099Q_2018_Backer_FrVwing groups those entries into pages with FillFormsData,
 * which appends the slot number to each such name. PDFGenerate.Generate writes each page onto the
 * embedded template. Print sends the generated files to Render, and PrintToPDF returns them as a
 * stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// Record copy shaped for the front-view template, where city, state, ZIP and country print as
	/// one combined line per party rather than as separate fields.
	/// </summary>
	[Serializable]
	internal class BackerFrontViewForm
	{
		public String Account_number_ { get; set; }

		public Decimal? Basis_ { get; set; }

		public Boolean? CORRECTED_ { get; set; }

		public Boolean? Designated_beneficiary_ { get; set; }

		public String Distribution_code_ { get; set; }

		public e_1099_QDistribution_from_ ? Distribution_from_ { get; set; }

		public Decimal ? Earnings_ { get; set; }

		public Decimal ? Fair_market_value_ { get; set; }

		public Decimal ? Gross_distribution_ { get; set; }

		public String PAYERS_address1_ { get; set; }

		public String PAYERS_address2_ { get; set; }

		/// <summary>
		/// Not set by LoadFromBase; ToFieldData composes the printed payer line from the four
		/// separate payer location properties instead.
		/// </summary>
		public String PAYERS_city_state_country_zip { get; set; }

		public String PAYERS_Name1_ { get; set; }

		public String PAYERS_Name2_ { get; set; }

		public String PAYERS_telephone_number_ { get; set; }

		public String PAYERS_TRUSTEES_TIN_ { get; set; }

		public String RECIPIENTS_address1_ { get; set; }

		public String RECIPIENTS_address2_ { get; set; }

		/// <summary>
		/// Likewise left unset; the recipient line is composed in ToFieldData.
		/// </summary>
		public String RECIPIENTS_city_state_country_zip { get; set; }

		public String RECIPIENTS_Name1_ { get; set; }

		public String RECIPIENTS_Name2_ { get; set; }

		public String RECIPIENTS_TIN_ { get; set; }

		public Boolean? Trustee_trustee_ { get; set; }

		public String Select_Payer_ { get; set; }

		public String Select_Recipient_ { get; set; }

		public Boolean? VOID_ { get; set; }		
		

		
		public String RECIPIENTS_city_ { get; set; }
		
		public String RECIPIENTS_state_ { get; set; }

		public String RECIPIENTS_country_ { get; set; }

		public String RECIPIENTS_ZIP_ { get; set; }

		public String PAYERS_state_ { get; set; }

		public String PAYERS_country_code_ { get; set; }

		public String PAYERS_ZIP_code_ { get; set; }

		public String PAYERS_city_ { get; set; }

		/// <summary>
		/// Builds the field list for one record in a fixed order. Every name ends in "#" so
		/// FillFormsData can append the slot number; for example, "Basis_#" becomes "Basis_#1" on
		/// this one-slot template. Nullable amounts and flags are passed as they are, leaving the
		/// handling of null to the FieldData types.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> retVal = new List<FieldData>();

			retVal.Add(new FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });	

			retVal.Add(new FieldDataDecimal() { Name = "Basis_#", Value = this.Basis_ });	
			
			retVal.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });	
			
			retVal.Add(new FieldDataBool() { Name = "Designated_beneficiary_#", Value = this.Designated_beneficiary_ });	
			
			retVal.Add(new FieldDataString() { Name = "Distribution_code_#", Value = this.Distribution_code_ });	
			
			// The distribution source prints as its enum member name. NoSelection prints as blank,
			// and an underscore followed by a digit loses the underscore, so a member named _5
			// would print as 5. A null value gives empty text from Nullable ToString, which also
			// prints blank.
			if (StripLeadingUnderscore(Distribution_from_.ToString()).Equals("NoSelection"))
			{
				retVal.Add(new FieldDataString() { Name = "Distribution_from_#", Value = "" });
			}
			else
			{	
				retVal.Add(new FieldDataString() { Name = "Distribution_from_#", Value = StripLeadingUnderscore(this.Distribution_from_.ToString()) });	
			}
			
			retVal.Add(new FieldDataDecimal() { Name = "Earnings_#", Value = this.Earnings_ });	
			
			retVal.Add(new FieldDataDecimal() { Name = "Fair_market_value_#", Value = this.Fair_market_value_ });	
			
			retVal.Add(new FieldDataDecimal() { Name = "Gross_distribution_#", Value = this.Gross_distribution_ });	
			
			retVal.Add(new FieldDataString() { Name = "PAYERS_address1_#", Value = this.PAYERS_address1_ });	
			
			retVal.Add(new FieldDataString() { Name = "PAYERS_address2_#", Value = this.PAYERS_address2_ });	

			retVal.Add(new FieldDataString() { Name = "PAYERS_Name1_#", Value = this.PAYERS_Name1_ });	
			
			retVal.Add(new FieldDataString() { Name = "PAYERS_Name2_#", Value = this.PAYERS_Name2_ });	
			
			retVal.Add(new FieldDataString() { Name = "PAYERS_telephone_number_#", Value = this.PAYERS_telephone_number_ });	
			
			retVal.Add(new FieldDataString() { Name = "PAYERS_TRUSTEES_TIN_#", Value = this.PAYERS_TRUSTEES_TIN_ });	
			
			retVal.Add(new FieldDataString() { Name = "RECIPIENTS_address1_#", Value = this.RECIPIENTS_address1_ });	
			
			retVal.Add(new FieldDataString() { Name = "RECIPIENTS_address2_#", Value = this.RECIPIENTS_address2_ });	

			retVal.Add(new FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = this.RECIPIENTS_Name1_ });	
			
			retVal.Add(new FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = this.RECIPIENTS_Name2_ });	
			
			retVal.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ });	
			
			retVal.Add(new FieldDataBool() { Name = "Trustee_trustee_#", Value = this.Trustee_trustee_ });	
			
			
			
			// Joins the parts as "city, state ZIP country". Null parts become empty text, so
			// Springfield, IL, 62701 with no country gives "Springfield, IL 62701 " with a
			// trailing space. A record with no parts still prints a comma followed by spaces.
			retVal.Add(new FieldDataString() { Name = "PAYERS_city_state_country_zip#", Value = $"{this.PAYERS_city_}, {this.PAYERS_state_} {this.PAYERS_ZIP_code_} {this.PAYERS_country_code_}" });

			retVal.Add(new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = $"{this.RECIPIENTS_city_}, {this.RECIPIENTS_state_} {this.RECIPIENTS_ZIP_} {this.RECIPIENTS_country_}" });

			return retVal;
		}

		/// <summary>
		/// Removes a leading underscore only when a digit follows it: "_5" becomes "5", while "_A",
		/// "_" and "" come back unchanged. The length check keeps value[1] from being read on
		/// one-character input.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}

			return value;
		}


		/// <summary>
		/// Copies each property from the source by name with no conversion; the two combined
		/// address properties are not touched. A null form throws on the first read, before
		/// anything is assigned.
		/// </summary>
		public void LoadFromBase(IForm1099Qualified form)
		{
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_Name1_ = form.PAYERS_Name1_;
			this.PAYERS_Name2_ = form.PAYERS_Name2_;
			this.Gross_distribution_ = form.Gross_distribution_;
			this.PAYERS_address1_ = form.PAYERS_address1_;
			this.PAYERS_address2_ = form.PAYERS_address2_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.Trustee_trustee_ = form.Trustee_trustee_;
			this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			this.Distribution_from_ = form.Distribution_from_;
			this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			this.Account_number_ = form.Account_number_;
			this.Earnings_ = form.Earnings_;
			this.Basis_ = form.Basis_;
			this.Designated_beneficiary_ = form.Designated_beneficiary_;
			this.Fair_market_value_ = form.Fair_market_value_;
			this.Distribution_code_ = form.Distribution_code_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.VOID_ = form.VOID_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_code_ = form.PAYERS_country_code_;
			this.PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
			this.PAYERS_city_ = form.PAYERS_city_;
		}

	}

	[FormVariation(Year = 2018, FormsPerPage = NUMBER_OF_FORMS_PER_PAGE)]
	public class Print_5195_LQB_1099Q_2018_Backer_FrVwing
	{
		/// <summary>
		/// One slot per page, so both page modes of FillFormsData give the same output: one page
		/// per record, with every "#" name suffixed 1.
		/// </summary>
		const int NUMBER_OF_FORMS_PER_PAGE = 1;	
		
		/// <summary>
		/// Converts every record, groups the results into pages and writes each page onto the
		/// embedded template. Generate receives the draft flag and whether printing goes onto
		/// pre-printed stock. The saved files then go to Render with the pre-printed offsets, and
		/// the template stream is disposed when the using block ends.
		/// </summary>
		public void Print(System.Collections.Generic.List<IForm1099Qualified> forms, PrintParameters parameters)
		{
			var formsData = new List<List<FieldData>>();

			foreach(var form in forms)
			{					
				var printData = new BackerFrontViewForm();
				printData.LoadFromBase(form);
				formsData.Add(printData.ToFieldData());
			}

			var formsDataFilled = FillFormsData(formsData, NUMBER_OF_FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);			

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME)) {
				var pdfGenerate = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var page in formsDataFilled)
					pdfGenerate.ApplyDataToPage(page);

				var files = pdfGenerate.SaveToFiles();
				var printEngine = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				printEngine.PrintPdf();
			}
		}

		/// <summary>
		/// Returns every manifest resource name in this assembly and also writes each one to the
		/// console, which shows the exact names RESOURCE_NAME has to match.
		/// </summary>
		public List<String> GetListOfResources()
		{
			List<String> retVal = new List<string>();
			var test = GetType().Assembly.GetManifestResourceNames();
			foreach (var x in test)
			{
				retVal.Add(x);
				Console.WriteLine(x);
			}
			return retVal;
		}

		/// <summary>
		/// Same page building as Print, then saves to a temporary file, loads its bytes into a
		/// MemoryStream rewound to 0 and deletes the file; the caller owns the returned stream.
		/// </summary>
		public System.IO.Stream PrintToPDF(System.Collections.Generic.List<IForm1099Qualified> forms, PrintParameters parameters)
		{
			var formsData = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var printData = new BackerFrontViewForm();
				printData.LoadFromBase(form);
				formsData.Add(printData.ToFieldData());
			}

			var formsDataFilled = FillFormsData(formsData, NUMBER_OF_FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdfGenerate = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var page in formsDataFilled)
					pdfGenerate.ApplyDataToPage(page);

				string fileName = System.IO.Path.GetTempFileName();
				pdfGenerate.Save(fileName);
				var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName));
				ms.Position = 0;
				System.IO.File.Delete(fileName);
				return ms;
			}
		}

		/// <summary>
		/// With one slot, the counter starts at 1, closes a page after every record, drops to 0 and
		/// returns to 1. So 3 records give 3 pages, and the final check finds an empty list and
		/// adds nothing. An empty record list gives no pages.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var recipData in data)
				{
					var list = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in recipData)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
								newField.Name = $"{newField.Name}{i}";
							list.Add(newField);
						}
					}
					result.Add(list);
				}
			}
			else
			{
				int currentNumberOfForms = 1;
				var list = new List<FieldData>();
				foreach (var recipData in data)
				{
					foreach (var field in recipData)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
							newField.Name = $"{newField.Name}{currentNumberOfForms}";
						list.Add(newField);
					}

					if ((currentNumberOfForms) >= numberOfFormsPerPage)
					{
						result.Add(list);
						currentNumberOfForms = 0;
						list = new List<FieldData>();
					}
					currentNumberOfForms++;
				}

				if (list.Count > 0)
				{
					result.Add(list);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Must match the embedded template's manifest resource name exactly for
		/// GetManifestResourceStream to find it.
		/// </summary>
		public const string RESOURCE_NAME = "5195_LQB-1099Q-2018-Backer-FrVwing.pdf";
		public const int FORMS_PER_PAGE = NUMBER_OF_FORMS_PER_PAGE;
	}
}
