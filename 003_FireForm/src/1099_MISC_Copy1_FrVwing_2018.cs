/*
 * Turns each I_1099_MISC record into named PDF field values and fills them into a PDF template
 * embedded in the assembly, then either prints the result or returns it as an in-memory stream.
 * For each record, the internal data class first copies the values in LoadFromBase, then
 * ToFieldData emits a list of typed name/value pairs whose names end in "#". FillFormsData groups
 * those lists into pages and appends a slot number after each "#", so "Rents_#" becomes
 * "Rents_#1". Print and PrintToPDF run the same steps and differ only in where the finished PDF
 * goes. No state is kept between calls; every call builds fresh objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FireForm
{
	#region Print functions
	/// <summary>
	/// Holds one record's values for this template. The properties are nullable, so a value never
	/// set on the source stays null and passes unchanged into the field data.
	/// </summary>
	[Serializable]
	class _1099_MISC_Copy1_FrVwing_2018
	{
		public string Account_number_
		{
			get; set;
		}

		public bool? CORRECTED_
		{
			get; set;
		}

		public decimal? Crop_insurance_proceeds_
		{
			get; set;
		}

		public decimal? Excess_golden_parachute_
		{
			get; set;
		}

		public bool? FATCA_filing_requirement_
		{
			get; set;
		}

		public decimal? Federal_tax_withheld_
		{
			get; set;
		}

		public decimal? Fishing_boat_proceeds_
		{
			get; set;
		}

		public decimal? Gross_proceeds_paid_
		{
			get; set;
		}

		public decimal? Medical_and_health_
		{
			get; set;
		}

		public decimal? Nonemployee_compensation_
		{
			get; set;
		}

		public decimal? Other_income_
		{
			get; set;
		}

		public bool? Payer_made_direct_
		{
			get; set;
		}

		public string PAYERS_city_state_country_zip_
		{
			get; set;
		}

		public string PAYERS_name_1_
		{
			get; set;
		}

		public string PAYERS_name_2_
		{
			get; set;
		}

		public string PAYERS_street_address_
		{
			get; set;
		}

		public string PAYERS_telephone_no_
		{
			get; set;
		}

		public string PAYERS_TIN_
		{
			get; set;
		}

		public string RECIPIENTS_city_state_country_zip_
		{
			get; set;
		}

		public string RECIPIENTS_name_1_
		{
			get; set;
		}

		public string RECIPIENTS_name_2_
		{
			get; set;
		}

		public string RECIPIENTS_street_address_1_
		{
			get; set;
		}

		public string RECIPIENTS_street_address_2_
		{
			get; set;
		}

		public string RECIPIENTS_TIN_
		{
			get; set;
		}

		public decimal? Rents_
		{
			get; set;
		}

		public decimal? Royalties_
		{
			get; set;
		}

		public decimal? Section_409A_deferrals_
		{
			get; set;
		}

		public decimal? Section_409A_income_
		{
			get; set;
		}

		public decimal? State_income_A_
		{
			get; set;
		}

		public decimal? State_income_B_
		{
			get; set;
		}

		public decimal? State_tax_withheld_A_
		{
			get; set;
		}

		public decimal? State_tax_withheld_B_
		{
			get; set;
		}

		public string StatePayers_state_a1_
		{
			get; set;
		}

		public string StatePayers_state_b1_
		{
			get; set;
		}

		public string StatePayers_state_no_A_
		{
			get; set;
		}

		public string StatePayers_state_no_B_
		{
			get; set;
		}

		public decimal? Substitute_payments_
		{
			get; set;
		}

		public bool? VOID_
		{
			get; set;
		}

		/// <summary>
		/// These four parts, not a single combined property, feed the payer address line that
		/// ToFieldData builds.
		/// </summary>
		public string PAYERS_city_
		{
			get; set;
		}

		public string PAYERS_state_
		{
			get; set;
		}

		public string PAYERS_country_
		{
			get; set;
		}

		public string PAYERS_postal_code_
		{
			get; set;
		}

		public string RECIPIENTS_state_
		{
			get; set;
		}

		/// <summary>
		/// Like the payer parts above, these feed the combined recipient address line in
		/// ToFieldData.
		/// </summary>
		public string RECIPIENTS_city_
		{
			get; set;
		}

		public string RECIPIENTS_country_
		{
			get; set;
		}

		public string RECIPIENTS_postal_code_
		{
			get; set;
		}

		public bool? _2nd_TIN_not_
		{
			get; set;
		}

		public decimal? State_tax_withheld_C_
		{
			get; set;
		}

		public decimal? State_tax_withheld_D_
		{
			get; set;
		}

		public string StatePayers_state_c1_
		{
			get; set;
		}

		public string StatePayers_state_d1_
		{
			get; set;
		}

		public string StatePayers_state_no_C_
		{
			get; set;
		}

		public string StatePayers_state_no_D_
		{
			get; set;
		}

		public bool? File_Direct_c3_
		{
			get; set;
		}

		public bool? File_Direct_d3_
		{
			get; set;
		}

		public string Select_Payer_
		{
			get; set;
		}

		public string Select_Recipient_
		{
			get; set;
		}

		public decimal? State_income_C_
		{
			get; set;
		}

		public decimal? State_income_D_
		{
			get; set;
		}

		/// <summary>
		/// Builds the field list for one form from the current property values, so LoadFromBase
		/// must run first. Each entry's type (string, bool or decimal) matches its property's type.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			return new List<PDFGenerate.FieldData>
			{
					new PDFGenerate.FieldDataString
					{
							// Every name ends in "#", the marker FillFormsData looks for when it
							// adds the slot number; a name without it would keep the same name in
							// every slot.
							Name = "Account_number_#",
							Value = Account_number_
					},
					new PDFGenerate.FieldDataBool
					{
							Name = "CORRECTED_#",
							Value = CORRECTED_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Crop_insurance_proceeds_#",
							Value = Crop_insurance_proceeds_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Excess_golden_parachute_#",
							Value = Excess_golden_parachute_
					},
					new PDFGenerate.FieldDataBool
					{
							Name = "FATCA_filing_requirement_#",
							Value = FATCA_filing_requirement_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Federal_tax_withheld_#",
							Value = Federal_tax_withheld_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Fishing_boat_proceeds_#",
							Value = Fishing_boat_proceeds_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Gross_proceeds_paid_#",
							Value = Gross_proceeds_paid_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Medical_and_health_#",
							Value = Medical_and_health_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Nonemployee_compensation_#",
							Value = Nonemployee_compensation_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Other_income_#",
							Value = Other_income_
					},
					new PDFGenerate.FieldDataBool
					{
							Name = "Payer_made_direct_#",
							Value = Payer_made_direct_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "PAYERS_name_1_#",
							Value = PAYERS_name_1_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "PAYERS_name_2_#",
							Value = PAYERS_name_2_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "PAYERS_street_address_#",
							Value = PAYERS_street_address_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "PAYERS_telephone_no_#",
							Value = PAYERS_telephone_no_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "PAYERS_TIN_#",
							Value = PAYERS_TIN_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "RECIPIENTS_name_1_#",
							Value = RECIPIENTS_name_1_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "RECIPIENTS_name_2_#",
							Value = RECIPIENTS_name_2_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "RECIPIENTS_street_address_1_#",
							Value = RECIPIENTS_street_address_1_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "RECIPIENTS_street_address_2_#",
							Value = RECIPIENTS_street_address_2_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "RECIPIENTS_TIN_#",
							Value = RECIPIENTS_TIN_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Rents_#",
							Value = Rents_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Royalties_#",
							Value = Royalties_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Section_409A_deferrals_#",
							Value = Section_409A_deferrals_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Section_409A_income_#",
							Value = Section_409A_income_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "State_income_A_#",
							Value = State_income_A_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "State_income_B_#",
							Value = State_income_B_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "State_tax_withheld_A_#",
							Value = State_tax_withheld_A_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "State_tax_withheld_B_#",
							Value = State_tax_withheld_B_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "StatePayers_state_a1_#",
							Value = StatePayers_state_a1_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "StatePayers_state_b1_#",
							Value = StatePayers_state_b1_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "StatePayers_state_no_A_#",
							Value = StatePayers_state_no_A_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "StatePayers_state_no_B_#",
							Value = StatePayers_state_no_B_
					},
					new PDFGenerate.FieldDataDecimal
					{
							Name = "Substitute_payments_#",
							Value = Substitute_payments_
					},
					new PDFGenerate.FieldDataBool
					{
							Name = "VOID_#",
							Value = VOID_
					},
					new PDFGenerate.FieldDataString
					{
							Name = "PAYERS_city_state_country_zip_#",
							Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)
					},
					new PDFGenerate.FieldDataString
					{
							Name = "RECIPIENTS_city_state_country_zip_#",
							Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)
					},
			};
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it, so "_2nd_TIN_not_" becomes
		/// "2nd_TIN_not_" while "_abc" and "_" come back unchanged. The length check keeps value[1]
		/// in range, but a null value throws at value.Length.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);
			else
				return value;
		}


		/// <summary>
		/// Copies the record's values one property at a time onto this instance, which starts with
		/// every property null. A null form throws on the first access.
		/// </summary>
		public void LoadFromBase(I_1099_MISC form)
		{
			CORRECTED_ = form.CORRECTED_;
			PAYERS_name_1_ = form.PAYERS_name_1_;
			Rents_ = form.Rents_;
			PAYERS_name_2_ = form.PAYERS_name_2_;
			Royalties_ = form.Royalties_;
			PAYERS_street_address_ = form.PAYERS_street_address_;
			PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			Other_income_ = form.Other_income_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
			Medical_and_health_ = form.Medical_and_health_;
			RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
			RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
			RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
			Nonemployee_compensation_ = form.Nonemployee_compensation_;
			Substitute_payments_ = form.Substitute_payments_;
			RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
			Payer_made_direct_ = form.Payer_made_direct_;
			Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
			Account_number_ = form.Account_number_;
			Excess_golden_parachute_ = form.Excess_golden_parachute_;
			Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
			State_tax_withheld_A_ = form.State_tax_withheld_A_;
			StatePayers_state_a1_ = form.StatePayers_state_a1_;
			Section_409A_deferrals_ = form.Section_409A_deferrals_;
			Section_409A_income_ = form.Section_409A_income_;
			State_tax_withheld_B_ = form.State_tax_withheld_B_;
			StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
			StatePayers_state_b1_ = form.StatePayers_state_b1_;
			StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
			VOID_ = form.VOID_;
			FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
			State_income_A_ = form.State_income_A_;
			State_income_B_ = form.State_income_B_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_ = form.PAYERS_country_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			_2nd_TIN_not_ = form._2nd_TIN_not_;
			State_tax_withheld_C_ = form.State_tax_withheld_C_;
			State_tax_withheld_D_ = form.State_tax_withheld_D_;
			StatePayers_state_c1_ = form.StatePayers_state_c1_;
			StatePayers_state_d1_ = form.StatePayers_state_d1_;
			StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
			StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
			File_Direct_c3_ = form.File_Direct_c3_;
			File_Direct_d3_ = form.File_Direct_d3_;
			Select_Payer_ = form.Select_Payer_;
			Select_Recipient_ = form.Select_Recipient_;
			State_income_C_ = form.State_income_C_;
			State_income_D_ = form.State_income_D_;
		}
	}

	/// <summary>
	/// The attribute and FORMS_PER_PAGE both state one form per page, but only the constant is
	/// passed to FillFormsData, so page grouping follows it.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_1099_MISC_Copy1_FrVwing_2018
	{
		/// <summary>
		/// Must equal the embedded resource's manifest name exactly, or GetManifestResourceStream
		/// returns null instead of the template. GetListOfResources shows the names that exist.
		/// </summary>
		public const string RESOURCE_NAME = "1099-MISC-Copy1-FrVwing_2018.pdf";
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Sends the filled forms to a printer through the renderer; PrintToPDF does the same
		/// filling and returns the bytes instead.
		/// </summary>
		public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
		{
			var formsData = new List<List<PDFGenerate.FieldData>>();
			// Each record becomes one list of fields, in the same order as the input list.
			foreach(var form in forms)
			{
				var newForm = new _1099_MISC_Copy1_FrVwing_2018();
				newForm.LoadFromBase(form);
				formsData.Add(newForm.ToFieldData());
			}

			// The OneRecipientPerPage choice selects the grouping mode in FillFormsData.
			var processedData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			// This is the assembly containing this class, which is where the template is looked
			// for.
			var a = Assembly.GetExecutingAssembly();
			using (var str = a.GetManifestResourceStream(RESOURCE_NAME))
			{
				// Besides the template, the generator gets the draft flag and whether the output
				// targets a pre-printed form.
				var pdf = new PDFGenerate.Generate(str, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				// Each grouped page is applied in order, so the output page order follows the
				// record order.
				foreach (var page in processedData)
				{
					pdf.ApplyDataToPage(page);
				}

				// The saved output is handed to the renderer together with the pre-printed
				// position and size offsets before printing.
				var tempPDF = pdf.SaveToFiles();
				var render = new PDFRender.Render(tempPDF,parameters.PrePrintedOffset,parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

		/// <summary>
		/// Returns every manifest resource name in this assembly and also writes each one to the
		/// console, which helps check RESOURCE_NAME against the real name.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var res = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string name in names)
			{
				res.Add(name);
				Console.WriteLine(name);
			}
			return res;
		}

		/// <summary>
		/// Fills the forms exactly as Print does, but returns the PDF as a MemoryStream at position
		/// 0 that the caller owns and should dispose.
		/// </summary>
		public System.IO.Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
		{
			var formsData = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var newForm = new _1099_MISC_Copy1_FrVwing_2018();
				newForm.LoadFromBase(form);
				formsData.Add(newForm.ToFieldData());
			}

			var processedData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var a = Assembly.GetExecutingAssembly();
			using (var str = a.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdf = new PDFGenerate.Generate(str, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in processedData)
				{
					pdf.ApplyDataToPage(page);
				}
				// GetTempFileName creates an empty file with a unique name, which the generator
				// then writes to.
				var filePath = System.IO.Path.GetTempFileName();
				pdf.Save(filePath);
				// Reading all bytes into memory lets the temporary file be deleted before the
				// stream is returned.
				var result = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(filePath));
				result.Position = 0;
				System.IO.File.Delete(filePath);
				return result;
			}
		}

		/// <summary>
		/// Groups per-record field lists into pages and gives each copy of a field its slot number.
		/// In the first mode each record gets its own page and is repeated in every slot
		/// 1..numberOfFormsPerPage. In the second mode records fill consecutive slots. With
		/// numberOfFormsPerPage of 1, both modes give one page per record with suffix 1.
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<PDFGenerate.FieldData>> output = new List<List<PDFGenerate.FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var page in data)
				{
					var newPage = new List<PDFGenerate.FieldData>();
					// With two forms per page, a record's "Rents_#" would appear as "Rents_#1" and
					// "Rents_#2" on the same page.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in page)
						{
							// Each slot gets its own renamed copy from Clone, which is how the
							// same field can appear once per slot under different names.
							var clone = field.Clone();
							if (clone.Name.Contains("#"))
							{
								clone.Name = clone.Name + i;
							}
							newPage.Add(clone);
						}
					}
					output.Add(newPage);
				}
			}
			else
			{
				// Counts the next slot on the page being built, starting at 1 to match the
				// suffixes the template expects.
				int pageIndex = 1;
				List<PDFGenerate.FieldData> newPage = new List<PDFGenerate.FieldData>();

				foreach (var page in data)
				{
					foreach (var field in page)
					{
						var clone = field.Clone();
						if (clone.Name.Contains("#"))
						{
							clone.Name = clone.Name + pageIndex;
						}
						newPage.Add(clone);
					}

					// Trace with two forms per page and three records: the first goes to slot 1,
					// the second to slot 2, and the page is closed. The third record starts a new
					// page in slot 1.
					if (pageIndex >= numberOfFormsPerPage)
					{
						output.Add(newPage);
						// Reset to 0 rather than 1 because the increment below runs next and
						// brings it back to 1.
						pageIndex = 0;
						newPage = new List<PDFGenerate.FieldData>();
					}
					pageIndex++;
				}
				// A partly filled last page is still emitted. The Count check avoids adding an
				// empty page when the records divide evenly into pages or when no records came in.
				if (newPage.Count > 0)
				{
					output.Add(newPage);
				}
			}

			// With no input records the result is empty, so no page data is applied.
			return output;
		}
		#endregion
	}
}
