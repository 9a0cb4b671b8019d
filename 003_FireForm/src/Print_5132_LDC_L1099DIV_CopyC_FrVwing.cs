/*
 * Turns a list of I_1099_DIV records into filled pages of an embedded PDF template. Each record is
 * copied into a Form1099DivCopyCData, which emits one named FieldData per template field, each
 * name ending in "#". FillFormsData then groups these lists into pages, cloning every entry and
 * appending a slot number to its name so one field set can repeat on a page. Print loads the
 * template, applies each page through Generate, saves to files and hands them to Render.
 * PrintToPDF follows the same steps but returns the saved PDF as an in-memory stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values in nullable properties, so an amount or checkbox that was never
    /// set stays null instead of becoming zero or false when it reaches the PDF field.
    /// </summary>
    [Serializable]
    class Form1099DivCopyCData
    {
		public bool? _2nd_TIN_not_ { get; set; }
		public String Account_number_ { get; set; }
		public decimal? bond_Interest_dividends_ { get; set; }
		public decimal? capital_gain_distr_ { get; set; }
		public decimal? Cash_liquidation_distributions_ { get; set; }
		public decimal? Collectibles_gain_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? Exempt_Interest_dividends_ { get; set; }
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public String Foreign_country_USPossession_ { get; set; }
		public decimal? Foreign_tax_paid_ { get; set; }
		public decimal? Investment_expenses_ { get; set; }
		public decimal? Noncash_liquidation_distributions_ { get; set; }
		public decimal? Nondividend_distributions_ { get; set; }
		public String PAYERS_city_state_country_zip_ { get; set; }
		public String PAYERS_name_1_ { get; set; }
		public String PAYERS_name_2_ { get; set; }
		public String PAYERS_street_address_1_ { get; set; }
		public String PAYERS_street_address_2_ { get; set; }
		public String PAYERS_telephone_no_ { get; set; }
		public String PAYERS_TIN_ { get; set; }
		public decimal? Qualified_dividends_ { get; set; }
		public String RECIPIENTS_city_state_country_zip_ { get; set; }
		public String RECIPIENTS_first_name_ { get; set; }
		public String RECIPIENTS_last_name_ { get; set; }
		public String RECIPIENTS_street_address_1_ { get; set; }
		public String RECIPIENTS_street_address_2_ { get; set; }
		public String RECIPIENTS_TIN_ { get; set; }
		public decimal? Section_1202_gain_ { get; set; }
		public decimal? Section_199A_dividends_ { get; set; }
		public String State_a1_ { get; set; }
		public String State_b1_ { get; set; }
		public String State_identification_a_ { get; set; }
		public String State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public decimal? Total_ordinary_dividends_ { get; set; }
		public decimal? Urecap_Sec_1250_ { get; set; }
		public bool? VOID_ { get; set; }

        /// <summary>
        /// ToFieldData builds the combined city/state/country/zip fields from these four parts, so
        /// LoadFromBase must copy them for the address line to be filled.
        /// </summary>
        public String PAYERS_city_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }

        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_postal_code_ { get; set; }

        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// Creates one FieldData per template field, with the subclass chosen by value kind (bool,
        /// string or decimal). Every name ends in "#" so that FillFormsData can append a slot
        /// number, for example "VOID_#" becomes "VOID_#1".
        /// </summary>
        public List<FieldData> ToFieldData()
        {
			// In the two combined address entries at the end, the format string places the postal
			// code ({3}) before the country ({2}).
			return new List<FieldData>() {
				new FieldDataBool() {Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_},
				new FieldDataString() {Name = "Account_number_#", Value = Account_number_},
				new FieldDataDecimal() {Name = "bond_Interest_dividends_#", Value = bond_Interest_dividends_},
				new FieldDataDecimal() {Name = "capital_gain_distr_#", Value = capital_gain_distr_},
				new FieldDataDecimal() {Name = "Cash_liquidation_distributions_#", Value = Cash_liquidation_distributions_},
				new FieldDataDecimal() {Name = "Collectibles_gain_#", Value = Collectibles_gain_},
				new FieldDataBool() {Name = "CORRECTED_#", Value = CORRECTED_},
				new FieldDataDecimal() {Name = "Exempt_Interest_dividends_#", Value = Exempt_Interest_dividends_},
				new FieldDataBool() {Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_},
				new FieldDataDecimal() {Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
				new FieldDataString() {Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_},
				new FieldDataDecimal() {Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_},
				new FieldDataDecimal() {Name = "Investment_expenses_#", Value = Investment_expenses_},
				new FieldDataDecimal() {Name = "Noncash_liquidation_distributions_#", Value = Noncash_liquidation_distributions_},
				new FieldDataDecimal() {Name = "Nondividend_distributions_#", Value = Nondividend_distributions_},
				new FieldDataString() {Name = "PAYERS_name_1_#", Value = PAYERS_name_1_},
				new FieldDataString() {Name = "PAYERS_name_2_#", Value = PAYERS_name_2_},
				new FieldDataString() {Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_},
				new FieldDataString() {Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_},
				new FieldDataString() {Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
				new FieldDataString() {Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
				new FieldDataDecimal() {Name = "Qualified_dividends_#", Value = Qualified_dividends_},
				new FieldDataString() {Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_},
				new FieldDataString() {Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_},
				new FieldDataString() {Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_},
				new FieldDataString() {Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_},
				new FieldDataString() {Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
				new FieldDataDecimal() {Name = "Section_1202_gain_#", Value = Section_1202_gain_},
				new FieldDataDecimal() {Name = "Section_199A_dividends_#", Value = Section_199A_dividends_},
				new FieldDataString() {Name = "State_a1_#", Value = State_a1_},
				new FieldDataString() {Name = "State_b1_#", Value = State_b1_},
				new FieldDataString() {Name = "State_identification_a_#", Value = State_identification_a_},
				new FieldDataString() {Name = "State_identification_b_#", Value = State_identification_b_},
				new FieldDataDecimal() {Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_},
				new FieldDataDecimal() {Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_},
				new FieldDataDecimal() {Name = "Total_ordinary_dividends_#", Value = Total_ordinary_dividends_},
				new FieldDataDecimal() {Name = "Urecap_Sec_1250_#", Value = Urecap_Sec_1250_},
				new FieldDataBool() {Name = "VOID_#", Value = VOID_},
				new FieldDataString() {Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)},
				new FieldDataString() {Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)}
			};
        }

        /// <summary>
        /// Removes the first character only when it is an underscore followed by a digit: "_2nd"
        /// gives "2nd", while "_a" and "_" come back unchanged. Reading Length means a null
        /// argument throws.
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
        /// Copies every property one to one from the source form, with no conversion, so nulls stay
        /// null. This must run before ToFieldData; otherwise every emitted value is null.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			PAYERS_name_1_ = form.PAYERS_name_1_;
			Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
			PAYERS_name_2_ = form.PAYERS_name_2_;
			PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
			PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
			Qualified_dividends_ = form.Qualified_dividends_;
			PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			capital_gain_distr_ = form.capital_gain_distr_;
			Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			Section_1202_gain_ = form.Section_1202_gain_;
			Collectibles_gain_ = form.Collectibles_gain_;
			RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
			Nondividend_distributions_ = form.Nondividend_distributions_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
			RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
			RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
			Foreign_tax_paid_ = form.Foreign_tax_paid_;
			Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
			Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
			FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
			bond_Interest_dividends_ = form.bond_Interest_dividends_;
			Account_number_ = form.Account_number_;
			_2nd_TIN_not_ = form._2nd_TIN_not_;
			State_a1_ = form.State_a1_;
			State_identification_a_ = form.State_identification_a_;
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			State_b1_ = form.State_b1_;
			State_identification_b_ = form.State_identification_b_;
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
			Investment_expenses_ = form.Investment_expenses_;
			Section_199A_dividends_ = form.Section_199A_dividends_;
			Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
        }

    }

    /// <summary>
    /// FormsPerPage here matches FORMS_PER_PAGE below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5132_LDC_L1099DIV_CopyC_FrVwing
    {
        /// <summary>
        /// Looked up by exact manifest resource name; GetManifestResourceStream returns null when
        /// no embedded resource has this name, and GetListOfResources shows the names that actually
        /// exist.
        /// </summary>
        public const String RESOURCE_NAME = "5132_LDC-L1099DIV-CopyC-FrVwing.pdf";
        /// <summary>
        /// With one slot per page, both FillFormsData modes put exactly one record on each page,
        /// and every field name gets the suffix "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Sends the forms straight to the printer. Pages come out in the same order as the input
		/// list.
		/// </summary>
		public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var read_forms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var generator = new Form1099DivCopyCData();
                generator.LoadFromBase(form);
                read_forms.Add(generator.ToFieldData());
            }

			// OneRecipientPerPage repeats each record in every slot of its own page; any other
			// FormKind fills slots with successive records.
			List<List<PDFGenerate.FieldData>> new_forms = FillFormsData(read_forms, FORMS_PER_PAGE,
				parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			var assembly = Assembly.GetExecutingAssembly();
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The draft flag and the pre-printed-form choice are passed to Generate as they
				// are; this class only reads them from the parameters.
				var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var form in new_forms)
				{
					generate.ApplyDataToPage(form);
				}

				// Saving and rendering happen inside the using block, so the template stream is
				// still open while both steps run.
				var files = generate.SaveToFiles();

				// The pre-printed offsets are passed to Render together with the saved files.
				var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

        /// <summary>
        /// Returns every embedded resource name in this class's assembly and also writes each one
        /// to the console. This is useful for checking that RESOURCE_NAME matches a real resource.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            var arr = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in arr)
            {
                list.Add(item);
                Console.WriteLine(item);
            }
            return list;
        }

        /// <summary>
        /// Builds pages the same way as Print but returns the PDF instead of printing it. The
        /// caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var read_forms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var generator = new Form1099DivCopyCData();
                generator.LoadFromBase(form);
                read_forms.Add(generator.ToFieldData());
            }

			List<List<PDFGenerate.FieldData>> new_forms = FillFormsData(read_forms, FORMS_PER_PAGE,
				parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			var assembly = Assembly.GetExecutingAssembly();
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var form in new_forms)
				{
					generate.ApplyDataToPage(form);
				}

				// GetTempFileName creates an empty file, and Save writes the PDF into it. The
				// bytes are then read into memory and the file is deleted, so the returned stream
				// does not depend on any file on disk.
				var file = Path.GetTempFileName();
				generate.Save(file);
				var memory = new MemoryStream(File.ReadAllBytes(file));
				memory.Position = 0;
				File.Delete(file);
				return memory;
			}
		}

        /// <summary>
        /// Turns per-record field lists into per-page field lists. Each entry is cloned before it
        /// is renamed, so the input lists keep their "#"-ending names and can be processed again.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> new_data = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> form_list in data)
                {
                    List<PDFGenerate.FieldData> new_form_list = new List<PDFGenerate.FieldData>();
                    // In this mode each record gets its own page, copied once per slot. For
                    // example, with two slots, "VOID_#" becomes "VOID_#1" and "VOID_#2", both
                    // holding the same value.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var form_data in form_list)
                        {
                            PDFGenerate.FieldData clone = form_data.Clone();
                            // Only names containing "#" receive the slot number; every name
                            // produced by ToFieldData contains one.
                            if (clone.Name.Contains("#"))
                                clone.Name = clone.Name + i;
                            new_form_list.Add(clone);
                        }
                    }
                    new_data.Add(new_form_list);
                }
            }
            else
            {
                // i is the slot number (1 to numberOfFormsPerPage) given to the next record on the
                // current page.
                int i = 1;
                List<PDFGenerate.FieldData> new_form_list = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> form_list in data)
                {
                    foreach (var form_data in form_list)
                    {
                        PDFGenerate.FieldData clone = form_data.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name = clone.Name + i;
                        new_form_list.Add(clone);
                    }
                    // Once the page is full, it is stored and i is reset to 0, so the following
                    // i++ makes the next record slot 1. With three slots and seven records, the
                    // pages hold 3, 3 and 1 records, and the last record uses suffix 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        new_data.Add(new_form_list);
                        i = 0;
                        new_form_list = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Stores a partly filled last page. With empty input, neither mode produces any
                // pages.
                if (new_form_list.Count > 0)
                {
                    new_data.Add(new_form_list);
                }
            }
            return new_data;
        }

    }
}
