/*
 * Turns 1099-MISC records into filled PDF pages, two forms to a page, for printing or for
 * returning as an in-memory PDF. Each I_1099_MISC is copied into a _1099_MISC_Copy2_OUPUT_2018 by
 * LoadFromBase, then flattened by ToFieldData into named values whose names all end in "#".
 * FillFormsData groups those lists into pages and appends a slot number to each name, so the two
 * copies on one page get distinct names such as Rents_#1 and Rents_#2. Print and PrintToPDF share
 * this path and then apply each page to the embedded template through PDFGenerate.Generate; they
 * differ only in how the finished document leaves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Output-shaped record for one form: nullable decimals for amounts, nullable bools for check
    /// boxes and strings for text, so an unset value stays null instead of becoming zero or false.
    /// </summary>
    [Serializable()]
    class _1099_MISC_Copy2_OUPUT_2018
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Crop_insurance_proceeds_ { get; set; }
        public decimal? Excess_golden_parachute_ { get; set; }
        public bool? FATCA_filing_requirement_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Fishing_boat_proceeds_ { get; set; }
        public decimal? Gross_proceeds_paid_ { get; set; }
        public decimal? Medical_and_health_ { get; set; }
        public decimal? Nonemployee_compensation_ { get; set; }
        public decimal? Other_income_ { get; set; }
        public bool? Payer_made_direct_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name_1_ { get; set; }
        public string RECIPIENTS_name_2_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Rents_ { get; set; }
        public decimal? Royalties_ { get; set; }
        public decimal? Section_409A_deferrals_ { get; set; }
        public decimal? Section_409A_income_ { get; set; }
        public decimal? State_income_A_ { get; set; }
        public decimal? State_income_B_ { get; set; }
        public decimal? State_tax_withheld_A_ { get; set; }
        public decimal? State_tax_withheld_B_ { get; set; }
        public string StatePayers_state_a1_ { get; set; }
        public string StatePayers_state_b1_ { get; set; }
        public string StatePayers_state_no_A_ { get; set; }
        public string StatePayers_state_no_B_ { get; set; }
        public decimal? Substitute_payments_ { get; set; }
        public bool? VOID_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public decimal? State_tax_withheld_C_ { get; set; }
        public decimal? State_tax_withheld_D_ { get; set; }
        public string StatePayers_state_c1_ { get; set; }
        public string StatePayers_state_d1_ { get; set; }
        public string StatePayers_state_no_C_ { get; set; }
        public string StatePayers_state_no_D_ { get; set; }
        public bool? File_Direct_c3_ { get; set; }
        public bool? File_Direct_d3_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public decimal? State_income_C_ { get; set; }
        public decimal? State_income_D_ { get; set; }

        /// <summary>
        /// Builds the template field list for one form. The field names are fixed literals, so
        /// renaming a property does not change the template field it fills. VOID_, _2nd_TIN_not_,
        /// the C and D state columns, File_Direct_c3_/d3_, Select_Payer_ and Select_Recipient_ are
        /// not emitted here and do not reach the page. The two city/state/country/zip properties
        /// are not read either: those fields are composed from the separate address parts instead.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
            {
                new FieldDataString {Name = "Account_number_#", Value = Account_number_},
                new FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                new FieldDataDecimal {Name = "Crop_insurance_proceeds_#", Value = Crop_insurance_proceeds_},
                new FieldDataDecimal {Name = "Excess_golden_parachute_#", Value = Excess_golden_parachute_},
                new FieldDataBool {Name = "FATCA_filing_requirement_#", Value = FATCA_filing_requirement_},
                new FieldDataDecimal {Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
                new FieldDataDecimal {Name = "Fishing_boat_proceeds_#", Value = Fishing_boat_proceeds_},
                new FieldDataDecimal {Name = "Gross_proceeds_paid_#", Value = Gross_proceeds_paid_},
                new FieldDataDecimal {Name = "Medical_and_health_#", Value = Medical_and_health_},
                new FieldDataDecimal {Name = "Nonemployee_compensation_#", Value = Nonemployee_compensation_},
                new FieldDataDecimal {Name = "Other_income_#", Value = Other_income_},
                new FieldDataBool {Name = "Payer_made_direct_#", Value = Payer_made_direct_},
                new FieldDataString {Name = "PAYERS_name_1_#", Value = PAYERS_name_1_},
                new FieldDataString {Name = "PAYERS_name_2_#", Value = PAYERS_name_2_},
                new FieldDataString {Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new FieldDataString {Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
                new FieldDataString {Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
                new FieldDataString {Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_},
                new FieldDataString {Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_},
                new FieldDataString {Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_},
                new FieldDataString {Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_},
                new FieldDataString {Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
                new FieldDataDecimal {Name = "Rents_#", Value = Rents_},
                new FieldDataDecimal {Name = "Royalties_#", Value = Royalties_},
                new FieldDataDecimal {Name = "Section_409A_deferrals_#", Value = Section_409A_deferrals_},
                new FieldDataDecimal {Name = "Section_409A_income_#", Value = Section_409A_income_},
                new FieldDataDecimal {Name = "State_income_A_#", Value = State_income_A_},
                new FieldDataDecimal {Name = "State_income_B_#", Value = State_income_B_},
                new FieldDataDecimal {Name = "State_tax_withheld_A_#", Value = State_tax_withheld_A_},
                new FieldDataDecimal {Name = "State_tax_withheld_B_#", Value = State_tax_withheld_B_},
                new FieldDataString {Name = "StatePayers_state_a1_#", Value = StatePayers_state_a1_},
                new FieldDataString {Name = "StatePayers_state_b1_#", Value = StatePayers_state_b1_},
                new FieldDataString {Name = "StatePayers_state_no_A_#", Value = StatePayers_state_no_A_},
                new FieldDataString {Name = "StatePayers_state_no_B_#", Value = StatePayers_state_no_B_},
                new FieldDataDecimal {Name = "Substitute_payments_#", Value = Substitute_payments_},
                new FieldDataString {Name = "PAYERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)},
                new FieldDataString {Name = "RECIPIENTS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)},
            };
        }

        /// <summary>
        /// Drops one leading underscore only when a digit follows it: "_2nd" becomes "2nd", while
        /// "_x", "_" and "" come back unchanged. A null value throws at the Length check.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copies every property from the base form by name onto this object, including ones
        /// ToFieldData does not emit. The two combined address properties are not copied;
        /// ToFieldData rebuilds that text from the parts. A null form throws on the first read.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.Rents_ = form.Rents_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.Royalties_ = form.Royalties_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.Other_income_ = form.Other_income_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            this.Medical_and_health_ = form.Medical_and_health_;
            this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.Nonemployee_compensation_ = form.Nonemployee_compensation_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.Payer_made_direct_ = form.Payer_made_direct_;
            this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            this.Account_number_ = form.Account_number_;
            this.Excess_golden_parachute_ = form.Excess_golden_parachute_;
            this.Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            this.State_tax_withheld_A_ = form.State_tax_withheld_A_;
            this.StatePayers_state_a1_ = form.StatePayers_state_a1_;
            this.Section_409A_deferrals_ = form.Section_409A_deferrals_;
            this.Section_409A_income_ = form.Section_409A_income_;
            this.State_tax_withheld_B_ = form.State_tax_withheld_B_;
            this.StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            this.StatePayers_state_b1_ = form.StatePayers_state_b1_;
            this.StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            this.Substitute_payments_ = form.Substitute_payments_;
            this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            this.State_income_A_ = form.State_income_A_;
            this.State_income_B_ = form.State_income_B_;
            this.VOID_ = form.VOID_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_tax_withheld_C_ = form.State_tax_withheld_C_;
            this.State_tax_withheld_D_ = form.State_tax_withheld_D_;
            this.StatePayers_state_c1_ = form.StatePayers_state_c1_;
            this.StatePayers_state_d1_ = form.StatePayers_state_d1_;
            this.StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            this.StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            this.File_Direct_c3_ = form.File_Direct_c3_;
            this.File_Direct_d3_ = form.File_Direct_d3_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.State_income_C_ = form.State_income_C_;
            this.State_income_D_ = form.State_income_D_;
        }
    }

    /// <summary>
    /// FormsPerPage in the attribute matches FORMS_PER_PAGE below, and the template is expected to
    /// hold that many numbered copies of each field.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_1099_MISC_Copy2_OUPUT_2018
    {
        /// <summary>
        /// Must match a manifest resource name exactly; GetManifestResourceStream returns null when
        /// no resource has this name. GetListOfResources shows the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "1099-MISC-Copy2-OUPUT_2018.pdf";
        public const int FORMS_PER_PAGE = 2;
		/// <summary>
		/// Runs the shared conversion path and sends the result to the printer. SaveToFiles yields
		/// one or more file names, and PDFRender.Render prints them using the pre-printed offsets
		/// from the parameters. An empty forms list produces no page data, so no page is filled
		/// before saving.
		/// </summary>
		public void Print (List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var items = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                // A fresh output object per form keeps one form's values from carrying into the
                // next.
                var formOutput = new _1099_MISC_Copy2_OUPUT_2018();

                formOutput.LoadFromBase(form);

                items.Add(formOutput.ToFieldData());
            }


            // With OneRecipientPerPage, each form fills every slot on its own page; otherwise
            // forms are packed in order, FORMS_PER_PAGE to a page.
            var data = FillFormsData(items, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // The template stream stays open through generation, saving and printing, and is
            // disposed only after rendering returns.
            using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and whether the target is a pre-printed form go straight to the
                // generator; Print and PrintToPDF pass them the same way.
                var generator = new PDFGenerate.Generate(
                   resource, 
                    parameters.IsDraft, 
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);                  

                // Each entry in data is one page's complete field list, so pages are applied in
                // the order FillFormsData built them.
                foreach (var item in data)
                {
                    generator.ApplyDataToPage(item);
                }

                List<String> fileNames = generator.SaveToFiles();

                PDFRender.Render renderer = new PDFRender.Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        /// <summary>
        /// Returns the manifest resource names of the assembly that defines this type and writes
        /// each name to the console. This is the way to check the exact string that RESOURCE_NAME
        /// must equal.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<String>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach ( var name in names)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }
            return resources;
        }



        /// <summary>
        /// Same conversion and page filling as Print, but the document is saved to a temporary file
        /// and returned as a MemoryStream instead of being printed. The caller owns the returned
        /// stream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var items = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var formOutput = new _1099_MISC_Copy2_OUPUT_2018();

                formOutput.LoadFromBase(form);

                items.Add(formOutput.ToFieldData());
            }


            var data = FillFormsData(items, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new PDFGenerate.Generate(
                   resource,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in data)
                {
                    generator.ApplyDataToPage(item);
                }

                // GetTempFileName creates an empty file with a unique name, which Save then writes
                // the whole document into.
                String _tempFileName = Path.GetTempFileName();
                generator.Save(_tempFileName);

                // All bytes are read into memory before the file is deleted, so the returned
                // stream does not depend on the temporary file still existing.
                MemoryStream _memory = new MemoryStream(File.ReadAllBytes(_tempFileName));
                // Leaves the stream at its start so a caller can read it from the first byte.
                _memory.Position = 0;
                File.Delete(_tempFileName);

                return _memory;

            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists. It clones each field and appends a slot
        /// number from 1 to numberOfFormsPerPage to every name containing "#". Empty input yields
        /// an empty result in both modes.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                // Each form becomes exactly one page, however many forms there are.
                foreach (var itemList in data)
                {
                    var newList = new List<FieldData>();

                    // For one form with Rents_# and two slots, the page gets Rents_#1 and
                    // Rents_#2, both holding the same value.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in itemList)
                        {
                            // Cloning matters because the same item is renamed once per slot;
                            // renaming the shared object would stack suffixes and would also
                            // change the caller's list.
                            var cloned = item.Clone();

                            if (cloned.Name.Contains("#"))
                                cloned.Name = cloned.Name + i;

                            newList.Add(cloned);
                        }
                    }
                    result.Add(newList);
                }
            }
            else
            {
                // Slot counter for the page being built, counting from 1 to numberOfFormsPerPage.
                var currentReceipent = 1;
                var newList = new List<FieldData>();
                foreach (var itemList in data)
                {
                    foreach (var item in itemList)
                    {
                        var cloned = item.Clone();

                        if (cloned.Name.Contains("#"))
                            cloned.Name = cloned.Name + currentReceipent;

                        newList.Add(cloned);
                    }

                    // Trace with three forms and two slots: form 1 goes to slot 1; form 2 goes to
                    // slot 2, which fills the page; form 3 starts a new page in slot 1. The result
                    // is [form1#1, form2#2] and [form3#1].
                    if (currentReceipent >= numberOfFormsPerPage)
                    {
                        result.Add(newList);
                        // Reset to 0 rather than 1 because the increment just below runs on every
                        // pass, including this one.
                        currentReceipent = 0;
                        newList = new List<FieldData>();
                    }

                    currentReceipent++;
                }

                // Adds a partly filled last page. Its unused slots get no fields at all, not empty
                // ones.
                if (newList.Count > 0)
                    result.Add(newList);

            }

            return result;
        }
        
    }
}
