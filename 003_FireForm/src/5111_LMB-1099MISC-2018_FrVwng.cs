/*
 * Turns a list of I_1099_MISC records into filled pages of the embedded 2018 1099-MISC front PDF
 * template, then either prints them or returns them as a PDF stream. For each record,
 * Misc1099FrontRecord.LoadFromBase copies the source values and ToFieldData turns them into named
 * FieldData entries, most of whose names end in '#'. FillFormsData then groups those lists into
 * pages and appends a slot number to each '#' name, so several copies or records can share one
 * page. Print and PrintToPDF share this path and differ only at the end: Print saves to files and
 * hands them to Render, while PrintToPDF saves to a temporary file and returns its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FireForm;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Flat holder for one front record, filled by LoadFromBase and read by ToFieldData; the value
	/// properties are nullable, so a value absent in the source stays null rather than becoming
	/// zero or false.
	/// </summary>
	[Serializable]
	class Misc1099FrontRecord
	{
		public String Account_number_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? Crop_insurance_proceeds_ { get; set; }
		public decimal? Excess_golden_parachute_ { get; set; }
		/// <summary>
		/// LoadFromBase sets this from the same source property as FATCA_filing_requirement_, so
		/// both carry one value; its PDF field name has no '#', so FillFormsData leaves it
		/// unnumbered in every slot.
		/// </summary>
		public bool? FATCA_filiing_requirement { get; set; }
		public bool? FATCA_filing_requirement_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public decimal? Fishing_boat_proceeds_ { get; set; }
		public decimal? Gross_proceeds_paid_ { get; set; }
		public decimal? Medical_and_health_ { get; set; }
		public decimal? Nonemployee_compensation_ { get; set; }
		public decimal? Other_income_ { get; set; }
		public bool? Payer_made_direct_ { get; set; }
		/// <summary>
		/// LoadFromBase does not set this; ToFieldData fills the PDF field of this name from
		/// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_ instead.
		/// </summary>
		public String PAYERS_city_state_country_zip_ { get; set; }
		public String PAYERS_name_1_ { get; set; }
		public String PAYERS_name_2_ { get; set; }
		public String PAYERS_street_address_ { get; set; }
		public String PAYERS_telephone_no_ { get; set; }
		public String PAYERS_TIN_ { get; set; }
		public String RECIPIENTS_city_state_country_zip_ { get; set; }
		public String RECIPIENTS_name_1_ { get; set; }
		public String RECIPIENTS_name_2_ { get; set; }
		public String RECIPIENTS_street_address_1_ { get; set; }
		public String RECIPIENTS_street_address_2_ { get; set; }
		public String RECIPIENTS_TIN_ { get; set; }
		public decimal? Rents_ { get; set; }
		public decimal? Royalties_ { get; set; }
		public decimal? Section_409A_deferrals_ { get; set; }
		public decimal? Section_409A_income_ { get; set; }
		public decimal? State_income_A_ { get; set; }
		public decimal? State_income_B_ { get; set; }
		public decimal? State_tax_withheld_A_ { get; set; }
		public decimal? State_tax_withheld_B_ { get; set; }
		public String StatePayers_state_a1_ { get; set; }
		public String StatePayers_state_b1_ { get; set; }
		public String StatePayers_state_no_A_ { get; set; }
		public String StatePayers_state_no_B_ { get; set; }
		public decimal? Substitute_payments_ { get; set; }
		public bool? VOID_ { get; set; }
		/// <summary>
		/// ToFieldData joins the payer address parts with "{0}, {1} {3} {2}", which puts the postal
		/// code before the country: city Springfield, state IL, country US and postal code 62701
		/// give "Springfield, IL 62701 US". Null parts format as empty text, so an all-null address
		/// still yields a comma followed by spaces.
		/// </summary>
		public String PAYERS_city_ { get; set; }
		public String PAYERS_state_ { get; set; }
		public String PAYERS_country_ { get; set; }
		public String PAYERS_postal_code_ { get; set; }
		/// <summary>
		/// The recipient address parts are joined the same way as the payer's, into the
		/// RECIPIENTS_city_state_country_zip_# field.
		/// </summary>
		public String RECIPIENTS_state_ { get; set; }
		public String RECIPIENTS_city_ { get; set; }
		public String RECIPIENTS_country_ { get; set; }
		public String RECIPIENTS_postal_code_ { get; set; }
		public bool? _2nd_TIN_not_ { get; set; }
		public decimal? State_tax_withheld_C_ { get; set; }
		public decimal? State_tax_withheld_D_ { get; set; }
		public String StatePayers_state_c1_ { get; set; }
		public String StatePayers_state_d1_ { get; set; }
		public String StatePayers_state_no_C_ { get; set; }
		public String StatePayers_state_no_D_ { get; set; }
		public bool? File_Direct_c3_ { get; set; }
		public bool? File_Direct_d3_ { get; set; }
		public String Select_Payer_ { get; set; }
		public String Select_Recipient_ { get; set; }
		public decimal? State_income_C_ { get; set; }
		public decimal? State_income_D_ { get; set; }

		/// <summary>
		/// Builds one record's field list in a fixed order, with the field kind (string, bool or
		/// decimal) matching each property type. Names ending in '#' are placeholders that
		/// FillFormsData completes with a slot number, so Rents_# becomes Rents_#1 in the first
		/// slot of a page. Null values are passed on unchanged.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			return new List<FieldData>
			{
				new FieldDataString
				{
					// The '#' has to stay at the end of the name, because FillFormsData appends
					// the slot number directly after it and the suffixed name is what gets applied
					// to the page.
					Name = "Account_number_#",
					Value = this.Account_number_
				},
				new FieldDataBool
				{
					Name = "CORRECTED_#",
					Value = this.CORRECTED_
				},
				new FieldDataDecimal
				{
					Name = "Crop_insurance_proceeds_#",
					Value = this.Crop_insurance_proceeds_
				},
				new FieldDataDecimal
				{
					Name = "Excess_golden_parachute_#",
					Value = this.Excess_golden_parachute_
				},
				new FieldDataBool
				{
					Name = "FATCA_filiing_requirement",
					Value = this.FATCA_filiing_requirement
				},
				new FieldDataBool
				{
					Name = "FATCA_filing_requirement_#",
					Value = this.FATCA_filing_requirement_
				},
				new FieldDataDecimal
				{
					Name = "Federal_tax_withheld_#",
					Value = this.Federal_tax_withheld_
				},
				new FieldDataDecimal
				{
					Name = "Fishing_boat_proceeds_#",
					Value = this.Fishing_boat_proceeds_
				},
				new FieldDataDecimal
				{
					Name = "Gross_proceeds_paid_#",
					Value = this.Gross_proceeds_paid_
				},
				new FieldDataDecimal
				{
					Name = "Medical_and_health_#",
					Value = this.Medical_and_health_
				},
				new FieldDataDecimal
				{
					Name = "Nonemployee_compensation_#",
					Value = this.Nonemployee_compensation_
				},
				new FieldDataDecimal
				{
					Name = "Other_income_#",
					Value = this.Other_income_
				},
				new FieldDataBool
				{
					Name = "Payer_made_direct_#",
					Value = this.Payer_made_direct_
				},
				new FieldDataString
				{
					Name = "PAYERS_name_1_#",
					Value = this.PAYERS_name_1_
				},
				new FieldDataString
				{
					Name = "PAYERS_name_2_#",
					Value = this.PAYERS_name_2_
				},
				new FieldDataString
				{
					Name = "PAYERS_street_address_#",
					Value = this.PAYERS_street_address_
				},
				new FieldDataString
				{
					Name = "PAYERS_telephone_no_#",
					Value = this.PAYERS_telephone_no_
				},
				new FieldDataString
				{
					Name = "PAYERS_TIN_#",
					Value = this.PAYERS_TIN_
				},
				new FieldDataString
				{
					Name = "RECIPIENTS_name_1_#",
					Value = this.RECIPIENTS_name_1_
				},
				new FieldDataString
				{
					Name = "RECIPIENTS_name_2_#",
					Value = this.RECIPIENTS_name_2_
				},
				new FieldDataString
				{
					Name = "RECIPIENTS_street_address_1_#",
					Value = this.RECIPIENTS_street_address_1_
				},
				new FieldDataString
				{
					Name = "RECIPIENTS_street_address_2_#",
					Value = this.RECIPIENTS_street_address_2_
				},
				new FieldDataString
				{
					Name = "RECIPIENTS_TIN_#",
					Value = this.RECIPIENTS_TIN_
				},
				new FieldDataDecimal
				{
					Name = "Rents_#",
					Value = this.Rents_
				},
				new FieldDataDecimal
				{
					Name = "Royalties_#",
					Value = this.Royalties_
				},
				new FieldDataDecimal
				{
					Name = "Section_409A_deferrals_#",
					Value = this.Section_409A_deferrals_
				},
				new FieldDataDecimal
				{
					Name = "Section_409A_income_#",
					Value = this.Section_409A_income_
				},
				new FieldDataDecimal
				{
					Name = "State_income_A_#",
					Value = this.State_income_A_
				},
				new FieldDataDecimal
				{
					Name = "State_income_B_#",
					Value = this.State_income_B_
				},
				new FieldDataDecimal
				{
					Name = "State_tax_withheld_A_#",
					Value = this.State_tax_withheld_A_
				},
				new FieldDataDecimal
				{
					Name = "State_tax_withheld_B_#",
					Value = this.State_tax_withheld_B_
				},
				new FieldDataString
				{
					Name = "StatePayers_state_a1_#",
					Value = this.StatePayers_state_a1_
				},
				new FieldDataString
				{
					Name = "StatePayers_state_b1_#",
					Value = this.StatePayers_state_b1_
				},
				new FieldDataString
				{
					Name = "StatePayers_state_no_A_#",
					Value = this.StatePayers_state_no_A_
				},
				new FieldDataString
				{
					Name = "StatePayers_state_no_B_#",
					Value = this.StatePayers_state_no_B_
				},
				new FieldDataDecimal
				{
					Name = "Substitute_payments_#",
					Value = this.Substitute_payments_
				},
				new FieldDataString
				{
					Name = "PAYERS_city_state_country_zip_#",
					Value =  String.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)
				},
				new FieldDataString
				{
					Name = "RECIPIENTS_city_state_country_zip_#",
					Value =  String.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)
				}
			};
		}

		/// <summary>
		/// Copies the front record's values from the source form, one plain assignment per
		/// property. FATCA_filiing_requirement is the one exception, and the two combined address
		/// properties are left unset. form must not be null, because the first access would throw
		/// NullReferenceException.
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
            FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            // This reads FATCA_filing_requirement_ rather than a property of its own name, so
            // after loading both FATCA properties hold the value of that one source property.
            FATCA_filiing_requirement = form.FATCA_filing_requirement_;
            State_income_A_ = form.State_income_A_;
            State_income_B_ = form.State_income_B_;
            VOID_ = form.VOID_;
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
	/// FormsPerPage here matches FORMS_PER_PAGE; the methods below pass the constant to
	/// FillFormsData, not the attribute.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5111_LMB_1099MISC_2018_FrVwng
	{
		/// <summary>
		/// This evaluates to the same text as the literal that Print and PrintToPDF pass to
		/// GetManifestResourceStream. Those methods do not use this constant, so a rename must
		/// change both.
		/// </summary>
		public const string RESOURCE_NAME = ("5111_LMB-1099MISC-2018_FrVwng" + ".pdf");
		
		/// <summary>
		/// With one form per page, FillFormsData ends a page after every record and numbers every
		/// '#' name with 1, in either FormKind mode.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;
		
		/// <summary>
		/// Sends the records to a printer. Each record is loaded and converted to fields,
		/// FillFormsData groups them into pages, and Generate fills the embedded template page by
		/// page in list order. SaveToFiles then writes the result, and Render prints it using the
		/// pre-printed offsets from parameters.
		/// </summary>
		public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach (I_1099_MISC form in forms)
			{
				// A new record is created for each form, so no value carries over from the
				// previous form.
				Misc1099FrontRecord lmb_1099_misc_frvwng = new Misc1099FrontRecord();
				
				lmb_1099_misc_frvwng.LoadFromBase(form);
				fields.Add(lmb_1099_misc_frvwng.ToFieldData());
			}
			// OneRecipientPerPage selects the branch that repeats each record in every slot of its
			// own page; any other FormKind packs consecutive records into the slots.
			List<List<FieldData>> fieldsFormatted = this.FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly a = Assembly.GetExecutingAssembly();
			// Generate, saving and rendering all run inside this using, so the template stream is
			// disposed only after PrintPdf returns.
			using (Stream stream = a.GetManifestResourceStream("5111_LMB-1099MISC-2018_FrVwng.pdf"))
			{
				// The third argument is true only for PrintTypeEnum.PrePrintedForm.
				Generate g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> data in fieldsFormatted)
				{
					g.ApplyDataToPage(data);
				}
				List<string> files = g.SaveToFiles();
					
				Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}
		
		/// <summary>
		/// Returns the name of every resource embedded in this class's assembly and writes each one
		/// to the console as it is added.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> result = new List<string>();
			string[] manifestResourceNames = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string fileName in manifestResourceNames)
			{
				result.Add(fileName);
				Console.WriteLine(fileName);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the fields and pages the same way Print does, but returns the filled PDF as a
		/// stream instead of printing it. The caller owns the returned MemoryStream; the using
		/// disposes only the template stream.
		/// </summary>
		public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach (I_1099_MISC form in forms)
			{
				Misc1099FrontRecord lmb_1099_misc_frvwng = new Misc1099FrontRecord();
				
				lmb_1099_misc_frvwng.LoadFromBase(form);
				fields.Add(lmb_1099_misc_frvwng.ToFieldData());
			}
			List<List<FieldData>> fieldsFormatted = this.FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly a = Assembly.GetExecutingAssembly();
			using (Stream stream = a.GetManifestResourceStream("5111_LMB-1099MISC-2018_FrVwng.pdf"))
			{
				Generate g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> data in fieldsFormatted)
				{
					g.ApplyDataToPage(data);
				}
				// Generate is saved to a temporary file path, its bytes are read into memory, and
				// the temporary file is deleted before returning.
				string tmp = Path.GetTempFileName();
				g.Save(tmp);
				MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tmp));
				// Rewinding lets the caller read the stream from the first byte.
				memoryStream.Position = 0L;
				File.Delete(tmp);
				return memoryStream;
			}
		}
		
		/// <summary>
		/// Groups per-record field lists into per-page lists and gives each '#' name the number of
		/// the slot it fills. With sameRecipientPerPage, each record gets its own page holding
		/// numberOfFormsPerPage copies, so with 3 Rents_# appears as Rents_#1, Rents_#2 and
		/// Rents_#3. Otherwise records fill slots in order and a page closes when it is full: 5
		/// records at 3 per page give pages numbered #1,#2,#3 and #1,#2. Empty data yields an empty
		/// list.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> fieldsFormatted = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> recepientData in data)
				{
					List<FieldData> currentList = new List<FieldData>();
					for (int j = 1; j <= numberOfFormsPerPage; j++)
					{
						foreach (FieldData field in recepientData)
						{
							// Each slot's name is set on the result of Clone rather than on the
							// input field, since this branch visits the same input field once per
							// slot.
							FieldData newField = field.Clone();
							if (newField.Name.Contains("#"))
							{
								newField.Name += j;
							}
							currentList.Add(newField);
						}
					}
					fieldsFormatted.Add(currentList);
				}
				return fieldsFormatted;
			}
			int i2 = 1;
			List<FieldData> current2 = new List<FieldData>();
			foreach (List<FieldData> recepientData2 in data)
			{
				foreach (FieldData field2 in recepientData2)
				{
					FieldData newField2 = field2.Clone();
					if (newField2.Name.Contains("#"))
					{
						newField2.Name += i2;
					}
					current2.Add(newField2);
				}
				if (i2 >= numberOfFormsPerPage)
				{
					fieldsFormatted.Add(current2);
					// This resets to 0 because the i2++ below brings it back to 1 for the first
					// slot of the next page.
					i2 = 0;
					current2 = new List<FieldData>();
				}
				i2++;
			}
			// Adds the last page when it is only partly filled; a full last page was already added
			// inside the loop, which leaves current2 empty.
			if (current2.Count > 0)
			{
				fieldsFormatted.Add(current2);
			}
			return fieldsFormatted;
		}
	}
}
