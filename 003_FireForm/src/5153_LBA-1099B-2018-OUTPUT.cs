/*
 * Turns 1099-B records into filled PDF pages for a 2018 template that holds two forms per page.
 * For each I1099BForm, Form1099BOutputData takes the values in through LoadFromBase and flattens
 * them with ToFieldData into named field values whose names end in '#'. FillFormsData then groups
 * those lists into pages and appends a slot number, 1 or 2, to each '#' name so that each copy
 * lands in its own set of fields on the page. The pages are applied to the PDF template embedded
 * in the assembly through Generate. The result is either sent to the printer through Render or
 * returned as an in-memory PDF stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm
{
	/// <summary>
	/// Flat, nullable snapshot of one 1099-B record. LoadFromBase must fill it before ToFieldData
	/// is called, because ToFieldData reads only these properties. A null property becomes a null
	/// field value, except the two enum selections and the two combined address lines, which
	/// ToFieldData turns into strings itself.
	/// </summary>
	[System.SerializableAttribute()]
	class Form1099BOutputData
	{
		#region Public Properties

		public bool? _2nd_TIN_not_ { get; set; }
		public string Account_number_ { get; set; }
		public decimal? Accrued_market_discount_ { get; set; }
		public decimal? Aggregate_profit_loss_contracts_ { get; set; }
		public string Applicable_Check_Box_ { get; set; }
		public decimal? Bartering_ { get; set; }
		public bool? basis_reported_IRS_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? Cost_other_basis_ { get; set; }
		public string CUSIP_number_ { get; set; }
		public DateTime? Date_acquired_ { get; set; }
		public DateTime? Date_sold_ { get; set; }
		public string Description_property_ { get; set; }
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public bool? loss_not_allowed_1d_ { get; set; }
		public decimal? loss_open_contracts_17_ { get; set; }
		public decimal? loss_open_contracts_18_ { get; set; }
		public bool? noncovered_security_ { get; set; }
		public bool? Ordinary_ { get; set; }
		public string PAYERS_city_state_country_zip_ { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public decimal? Proceeds_ { get; set; }
		public bool? proceeds_collectibles_ { get; set; }
		public decimal? Profit_loss_closed_contracts_ { get; set; }
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_state_country_zip_ { get; set; }
		public string RECIPIENTS_name1_ { get; set; }
		public string RECIPIENTS_name2_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
		public string State_identification_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public string State_name1_ { get; set; }
		public string State_name2_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
		public bool? VOID_ { get; set; }
		public decimal? Wash_loss_disallowed_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		/// <summary>
		/// ToFieldData combines these four PAYERS_ parts into the single
		/// PAYERS_city_state_country_zip_# field, and combines the four RECIPIENTS_ parts below the
		/// same way.
		/// </summary>
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public string State_a1_ { get; set; }
		public string State_b1_ { get; set; }

		#endregion

		#region Public Methods

		/// <summary>
		/// Produces one FieldData per printed field, typed by the property's type (bool, string,
		/// decimal or date) so each value is carried with its kind. Every name ends in '#', and
		/// FillFormsData appends the slot number after it, so Proceeds_# becomes Proceeds_#2 for
		/// the second form on a page.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			var result = new List<FieldData>();
			result.Add(new FieldDataBool() { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ });
			result.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
			result.Add(new FieldDataDecimal() { Name = "Accrued_market_discount_#", Value = Accrued_market_discount_ });
			result.Add(new FieldDataDecimal() { Name = "Aggregate_profit_loss_contracts_#", Value = Aggregate_profit_loss_contracts_ });
			result.Add(new FieldDataString() { Name = "Applicable_Check_Box_#", Value = Applicable_Check_Box_ });
			result.Add(new FieldDataDecimal() { Name = "Bartering_#", Value = Bartering_ });
			result.Add(new FieldDataBool() { Name = "basis_reported_IRS_#", Value = basis_reported_IRS_ });
			result.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
			result.Add(new FieldDataDecimal() { Name = "Cost_other_basis_#", Value = Cost_other_basis_ });
			result.Add(new FieldDataString() { Name = "CUSIP_number_#", Value = CUSIP_number_ });
			result.Add(new FieldDataDate() { Name = "Date_acquired_#", Value = Date_acquired_ });
			result.Add(new FieldDataDate() { Name = "Date_sold_#", Value = Date_sold_ });
			result.Add(new FieldDataString() { Name = "Description_property_#", Value = Description_property_ });
			result.Add(new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ });
			result.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ });
			result.Add(new FieldDataBool() { Name = "loss_not_allowed_1d_#", Value = loss_not_allowed_1d_ });
			result.Add(new FieldDataDecimal() { Name = "loss_open_contracts_17_#", Value = loss_open_contracts_17_ });
			result.Add(new FieldDataDecimal() { Name = "loss_open_contracts_18_#", Value = loss_open_contracts_18_ });
			result.Add(new FieldDataBool() { Name = "noncovered_security_#", Value = noncovered_security_ });
			result.Add(new FieldDataBool() { Name = "Ordinary_#", Value = Ordinary_ });
			result.Add(new FieldDataString() { Name = "PAYERS_name1_#", Value = PAYERS_name1_ });
			result.Add(new FieldDataString() { Name = "PAYERS_name2_#", Value = PAYERS_name2_ });
			result.Add(new FieldDataString() { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ });
			result.Add(new FieldDataString() { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
			result.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
			result.Add(new FieldDataDecimal() { Name = "Proceeds_#", Value = Proceeds_ });
			result.Add(new FieldDataBool() { Name = "proceeds_collectibles_#", Value = proceeds_collectibles_ });
			result.Add(new FieldDataDecimal() { Name = "Profit_loss_closed_contracts_#", Value = Profit_loss_closed_contracts_ });
			result.Add(new FieldDataString() { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
			result.Add(new FieldDataString() { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
			result.Add(new FieldDataString() { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_ });
			result.Add(new FieldDataString() { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_ });
			result.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
			// Enum selections are written as text. A value named NoSelection gives a blank field.
			// A null selection also gives a blank, because ToString on an empty nullable returns
			// an empty string. Any other member is written by name, with a leading underscore
			// before a digit removed, so a member named _1 prints as 1.
			if (StripLeadingUnderscore(Reported_IRS_.ToString()).Equals("NoSelection"))
				result.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = "" });
			else
				result.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(Reported_IRS_.ToString()) });
			result.Add(new FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_ });
			result.Add(new FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_ });
			result.Add(new FieldDataString() { Name = "State_name1_#", Value = State_name1_ });
			result.Add(new FieldDataString() { Name = "State_name2_#", Value = State_name2_ });
			result.Add(new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ });
			result.Add(new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ });
			// Same mapping as for Reported_IRS_ above, applied to the type-of-gain selection.
			if (StripLeadingUnderscore(Type_of_gain_.ToString()).Equals("NoSelection"))
				result.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = "" });
			else
				result.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(Type_of_gain_.ToString()) });
			result.Add(new FieldDataBool() { Name = "VOID_#", Value = VOID_ });
			result.Add(new FieldDataDecimal() { Name = "Wash_loss_disallowed_#", Value = Wash_loss_disallowed_ });
			// The format string puts the postal code before the country, so city Springfield,
			// state IL, country US and postal code 62701 give Springfield, IL 62701 US. Null parts
			// format as empty text, and the comma and spaces stay in place.
			result.Add(new FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) });
			result.Add(new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) });
			return result;
		}

		#endregion

		/// <summary>
		/// C# identifiers cannot start with a digit, so enum members for numeric choices carry an
		/// underscore prefix, and this removes it only when a digit follows. _2 becomes 2, while
		/// _A, NoSelection, an empty string and a lone underscore come back unchanged; the length
		/// check keeps value[1] in range.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);
			return value;
		}

		/// <summary>
		/// Copies each value from the source form one to one, including the separate city, state,
		/// country and postal parts that ToFieldData later combines. No conversion or validation
		/// happens here, so nulls pass straight through.
		/// </summary>
		public void LoadFromBase(I1099BForm form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_name1_ = form.PAYERS_name1_;
			this.PAYERS_name2_ = form.PAYERS_name2_;
			this.Applicable_Check_Box_ = form.Applicable_Check_Box_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.Description_property_ = form.Description_property_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.Date_acquired_ = form.Date_acquired_;
			this.Date_sold_ = form.Date_sold_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.Proceeds_ = form.Proceeds_;
			this.Cost_other_basis_ = form.Cost_other_basis_;
			this.Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
			this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			this.basis_reported_IRS_ = form.basis_reported_IRS_;
			this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			this.noncovered_security_ = form.noncovered_security_;
			this.loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
			this.Account_number_ = form.Account_number_;
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
			this.loss_open_contracts_17_ = form.loss_open_contracts_17_;
			this.CUSIP_number_ = form.CUSIP_number_;
			this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			this.loss_open_contracts_18_ = form.loss_open_contracts_18_;
			this.Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
			this.State_name1_ = form.State_name1_;
			this.State_identification_a_ = form.State_identification_a_;
			this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
			this.State_name2_ = form.State_name2_;
			this.State_identification_b_ = form.State_identification_b_;
			this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
			this.proceeds_collectibles_ = form.proceeds_collectibles_;
			this.Bartering_ = form.Bartering_;
			this.Accrued_market_discount_ = form.Accrued_market_discount_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.Reported_IRS_ = form.Reported_IRS_;
			this.Type_of_gain_ = form.Type_of_gain_;
			this.Ordinary_ = form.Ordinary_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			this.State_a1_ = form.State_a1_;
			this.State_b1_ = form.State_b1_;
		}
	}

	/// <summary>
	/// FormsPerPage in this attribute and the FORMS_PER_PAGE constant both give 2. Print and
	/// PrintToPDF page with the constant, so the two values must change together, along with the
	/// numbered field sets in the template.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5153_LBA_1099B_2018_OUTPUT
	{
		#region Constants

		/// <summary>
		/// Looked up by exact manifest resource name in the executing assembly;
		/// GetManifestResourceStream returns null when no resource has this name.
		/// </summary>
		public const string RESOURCE_NAME = "5153_LBA-1099B-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 2;

		#endregion

		#region Public Methods

		/// <summary>
		/// Full print path: map each form to field data, group the data into pages, fill the
		/// template and hand the saved files to Render. With FormKind OneRecipientPerPage, each
		/// record fills both slots of its own page; otherwise records are packed two per page in
		/// list order. IsDraft and the pre-printed-form choice go to Generate, and the pre-printed
		/// offsets go to Render.
		/// </summary>
		public void Print(List<I1099BForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> listForms = new List<List<FieldData>>();
			foreach (var item in forms)
			{
				var form = new Form1099BOutputData();
				form.LoadFromBase(item);
				listForms.Add(form.ToFieldData());
			}
			var listFormsData = this.FillFormsData(listForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			// Load the PDF template from the embedded resources
			Assembly assem = Assembly.GetExecutingAssembly();
			Stream inStrm = assem.GetManifestResourceStream(RESOURCE_NAME);
			Generate gen = new Generate(inStrm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var item in listFormsData)
			{
				var formFillData = item;
				gen.ApplyDataToPage(formFillData);
			};
			// ApplyDataToPage is called once per page before this save. Generate then writes the
			// filled pages to files and returns their names, which Render takes as its input.
			var fileNames = gen.SaveToFiles();
			Render render = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		/// <summary>
		/// Returns a collection of PDF resources
		/// </summary>
		public List<string> GetListOfResources()
		{
			var listResources = new List<string>();
			// Reads the names from the assembly that defines this class, which is the same
			// assembly Print loads the template from. Each name is also written to the console.
			string[] resourcesNames = GetType().Assembly.GetManifestResourceNames();
			foreach (var item in resourcesNames)
			{
				listResources.Add(item);
				Console.WriteLine(item);
			}
			return listResources;
		}

		/// <summary>
		/// Print resource to Memory stream for Web using
		/// </summary>
		public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
		{
			// Builds the pages exactly as Print does; only the output step below differs.
			List<List<FieldData>> listForms = new List<List<FieldData>>();
			foreach (var item in forms)
			{
				var form = new Form1099BOutputData();
				form.LoadFromBase(item);
				listForms.Add(form.ToFieldData());
			}
			var listFormsData = this.FillFormsData(listForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			// Load the PDF template from the embedded resources
			Assembly assem = Assembly.GetExecutingAssembly();
			Stream inStrm = assem.GetManifestResourceStream(RESOURCE_NAME);
			Generate gen = new Generate(inStrm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var item in listFormsData)
			{
				var formFillData = item;
				gen.ApplyDataToPage(formFillData);
			};
			// Generate saves to a path, so the PDF passes through a temporary file.
			// GetTempFileName creates an empty file with a unique name and Save writes the PDF
			// there. The bytes are then read into memory and the file is deleted before the stream
			// is returned.
			string tempFile = Path.GetTempFileName();
			gen.Save(tempFile);
			var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
			// Leaves the stream at its start, so a caller can read or copy it without seeking
			// first.
			memoryStream.Position = 0;
			File.Delete(tempFile);
			return memoryStream;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Filling of templates can only provide one set of fields for one page. For filling of multiple copies
		/// of form to the same page we have to fill them by ourselves and add additional meaningful numbers
		/// to end of field names which names are marked with '#' symbol.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// Returns one field list per page. With 3 forms at 2 per page, the one-recipient mode
			// yields 3 pages, each holding its form's fields twice, as Proceeds_#1 and Proceeds_#2
			// with equal values. The packing mode yields 2 pages, and the second holds only #1
			// fields, for the third form. Empty input gives an empty result.
			var result = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var iFormData in data)
				{
					List<FieldData> allFieldsForsOnPage = new List<FieldData>();
					for (int iOnPage = 1; iOnPage <= numberOfFormsPerPage; iOnPage++)
					{
						foreach (var field in iFormData)
						{
							// The suffix is appended to the copy returned by Clone, not to the
							// field in data, which this loop reads again for each slot. Renaming
							// in place would stack suffixes such as #12.
							var fieldClone = field.Clone();
							// Fields without '#' are added under their own name in every slot; all
							// names that come from ToFieldData carry '#'.
							if (fieldClone.Name.Contains("#"))
							{
								fieldClone.Name += iOnPage;
							}
							allFieldsForsOnPage.Add(fieldClone);
						}
					}
					result.Add(allFieldsForsOnPage);
				}
			}
			else
			{
				// Slot counter for the page being filled, running from 1 to numberOfFormsPerPage.
				int numberOfFormsOnPage = 1;
				List<FieldData> allFieldsForsOnPage = new List<FieldData>();
				foreach (var iFormData in data)
				{
					foreach (var field in iFormData)
					{
						var fieldClone = field.Clone();
						if (fieldClone.Name.Contains("#"))
						{
							fieldClone.Name += numberOfFormsOnPage;
						}
						allFieldsForsOnPage.Add(fieldClone);
					}
					// Once the last slot is filled, the page is closed. The counter is reset to 0
					// because the increment below runs right after it, so the next form gets slot
					// 1.
					if (numberOfFormsOnPage >= numberOfFormsPerPage)
					{
						result.Add(allFieldsForsOnPage);
						numberOfFormsOnPage = 0;
						allFieldsForsOnPage = new List<FieldData>();
					}
					numberOfFormsOnPage++;
				}
				// Keeps a partly filled last page, such as the third of three forms at two per
				// page; its unused slot has no fields at all.
				if (allFieldsForsOnPage.Count > 0)
					result.Add(allFieldsForsOnPage);
			}
			return result;
		}

		#endregion
	}
}
