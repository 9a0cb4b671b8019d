/*
 * Turns wager form records into named PDF field values and fills an embedded PDF template with
 * them, then either sends the result to a printer or returns it as a stream. For each record,
 * LoadFromBase copies the interface's properties into a model object. ToFieldData then lists them
 * as typed FieldData entries whose names end in '#'. FillFormsData groups those lists into pages
 * and appends a slot number after each '#'. Generate gets one ApplyDataToPage call per page before
 * saving. The output model differs from the input model: its ToFieldData joins the city, state,
 * country and postal code parts into one combined field each for payer and winner.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    #region ObjectModel
    /// <summary>
    /// Holds one record's values laid out like the template's fields; each property feeds the field
    /// with the same name followed by '#'.
    /// </summary>
    [Serializable]
    internal class _5230_LW2GA_W2G_2018_INPUT
    {
        public String Cashier_ { get; set; }
        /// <summary>
        /// Nullable, so a box can stay unset rather than false; FieldDataBool receives the null as
        /// it is.
        /// </summary>
        public Boolean? CORRECTED_ { get; set; }
        public DateTime? Date_won_ { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so a missing amount stays null instead of becoming zero.
        /// </summary>
        public Decimal? Federal_income_tax_withheld_ { get; set; }
        public String First_ID_ { get; set; }
        public Decimal? Local_income_tax_withheld_ { get; set; }
        public Decimal? Local_winnings_ { get; set; }
        public String Name_of_Locality_ { get; set; }
        public String PAYERS_city_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_Federal_TIN_ { get; set; }
        public String PAYERS_name1_ { get; set; }
        public String PAYERS_name2_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_street_address_ { get; set; }
        public String PAYERS_Telephone_number_ { get; set; }
        public String Race_ { get; set; }
        public Decimal? Reportable_winnings_ { get; set; }
        public String Second_ID_ { get; set; }
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public String State_ { get; set; }
        public String State_identification_no_ { get; set; }
        public Decimal? State_income_tax_withheld_ { get; set; }
        public Decimal? State_winnings_ { get; set; }
        public String Transaction_ { get; set; }
        public String Type_of_wager_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public String Window_ { get; set; }
        public String WINNERS_city_ { get; set; }
        public String WINNERS_country_ { get; set; }
        public String WINNERS_name1_ { get; set; }
        public String WINNERS_name2_ { get; set; }
        public String WINNERS_state_ { get; set; }
        public String WINNERS_street_address_ { get; set; }
        public String Winners_TIN_ { get; set; }
        public String WINNERS_ZIP_ { get; set; }
        public Decimal? Winnings_identical_wagers_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, one entry per property, with the entry type chosen by
        /// the property type. Strings become FieldDataString, nullable booleans FieldDataBool, the
        /// date FieldDataDate and amounts FieldDataDecimal. Null values are passed through
        /// unchanged.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>{
				new FieldDataString()
				{
					// The trailing '#' is a placeholder: FillFormsData appends the form's slot
					// number on the page, so with one form per page this becomes "Cashier_#1".
					// Every name in this list ends in '#', so every entry gets numbered.
					Name = "Cashier_#",
					Value = Cashier_
				},
				new FieldDataBool()
				{
					Name = "CORRECTED_#",
					Value = CORRECTED_
				},
				new FieldDataDate()
				{
					Name = "Date_won_#",
					Value = Date_won_
				},
				new FieldDataDecimal()
				{
					Name = "Federal_income_tax_withheld_#",
					Value = Federal_income_tax_withheld_
				},
				new FieldDataString()
				{
					Name = "First_ID_#",
					Value = First_ID_
				},
				new FieldDataDecimal()
				{
					Name = "Local_income_tax_withheld_#",
					Value = Local_income_tax_withheld_
				},
				new FieldDataDecimal()
				{
					Name = "Local_winnings_#",
					Value = Local_winnings_
				},
				new FieldDataString()
				{
					Name = "Name_of_Locality_#",
					Value = Name_of_Locality_
				},
				new FieldDataString()
				{
					Name = "PAYERS_city_#",
					Value = PAYERS_city_
				},
				new FieldDataString()
				{
					Name = "PAYERS_country_#",
					Value = PAYERS_country_
				},
				new FieldDataString()
				{
					Name = "PAYERS_Federal_TIN_#",
					Value = PAYERS_Federal_TIN_
				},
				new FieldDataString()
				{
					Name = "PAYERS_name1_#",
					Value = PAYERS_name1_
				},
				new FieldDataString()
				{
					Name = "PAYERS_name2_#",
					Value = PAYERS_name2_
				},
				new FieldDataString()
				{
					Name = "PAYERS_postal_code_#",
					Value = PAYERS_postal_code_
				},
				new FieldDataString()
				{
					Name = "PAYERS_state_#",
					Value = PAYERS_state_
				},
				new FieldDataString()
				{
					Name = "PAYERS_street_address_#",
					Value = PAYERS_street_address_
				},
				new FieldDataString()
				{
					Name = "PAYERS_Telephone_number_#",
					Value = PAYERS_Telephone_number_
				},
				new FieldDataString()
				{
					Name = "Race_#",
					Value = Race_
				},
				new FieldDataDecimal()
				{
					Name = "Reportable_winnings_#",
					Value = Reportable_winnings_
				},
				new FieldDataString()
				{
					Name = "Second_ID_#",
					Value = Second_ID_
				},
				new FieldDataString()
				{
					Name = "Select_Payer_#",
					Value = Select_Payer_
				},
				new FieldDataString()
				{
					Name = "Select_Recipient_#",
					Value = Select_Recipient_
				},
				new FieldDataString()
				{
					Name = "State_#",
					Value = State_
				},
				new FieldDataString()
				{
					Name = "State_identification_no_#",
					Value = State_identification_no_
				},
				new FieldDataDecimal()
				{
					Name = "State_income_tax_withheld_#",
					Value = State_income_tax_withheld_
				},
				new FieldDataDecimal()
				{
					Name = "State_winnings_#",
					Value = State_winnings_
				},
				new FieldDataString()
				{
					Name = "Transaction_#",
					Value = Transaction_
				},
				new FieldDataString()
				{
					Name = "Type_of_wager_#",
					Value = Type_of_wager_
				},
				new FieldDataBool()
				{
					Name = "VOID_#",
					Value = VOID_
				},
				new FieldDataString()
				{
					Name = "Window_#",
					Value = Window_
				},
				new FieldDataString()
				{
					Name = "WINNERS_city_#",
					Value = WINNERS_city_
				},
				new FieldDataString()
				{
					Name = "WINNERS_country_#",
					Value = WINNERS_country_
				},
				new FieldDataString()
				{
					Name = "WINNERS_name1_#",
					Value = WINNERS_name1_
				},
				new FieldDataString()
				{
					Name = "WINNERS_name2_#",
					Value = WINNERS_name2_
				},
				new FieldDataString()
				{
					Name = "WINNERS_state_#",
					Value = WINNERS_state_
				},
				new FieldDataString()
				{
					Name = "WINNERS_street_address_#",
					Value = WINNERS_street_address_
				},
				new FieldDataString()
				{
					Name = "Winners_TIN_#",
					Value = Winners_TIN_
				},
				new FieldDataString()
				{
					Name = "WINNERS_ZIP_#",
					Value = WINNERS_ZIP_
				},
				new FieldDataDecimal()
				{
					Name = "Winnings_identical_wagers_#",
					Value = Winnings_identical_wagers_
				}
};
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it, so "_12" becomes "12" while
        /// "_a", "_" and "12" come back unchanged. value must not be null, because its Length is
        /// read first.
        /// </summary>
        private String StripLeadingUnderscore(String value)
        {
            // The length test runs first, so value[1] is never read on a string shorter than two
            // characters.
            if (value.Length >= 2 &&
                value[0] == '_' &&
                Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies each property of the same name from form with no conversion or checking, so nulls
        /// in the source stay null here. Each property of the class is assigned exactly once.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			WINNERS_name1_ = form.WINNERS_name1_;
			WINNERS_name2_ = form.WINNERS_name2_;
			WINNERS_city_ = form.WINNERS_city_;
			WINNERS_state_ = form.WINNERS_state_;
			WINNERS_country_ = form.WINNERS_country_;
			WINNERS_ZIP_ = form.WINNERS_ZIP_;
			Type_of_wager_ = form.Type_of_wager_;
			Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
			Race_ = form.Race_;
			Transaction_ = form.Transaction_;
			Winners_TIN_ = form.Winners_TIN_;
			Cashier_ = form.Cashier_;
			Window_ = form.Window_;
			Second_ID_ = form.Second_ID_;
			First_ID_ = form.First_ID_;
			Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
			State_winnings_ = form.State_winnings_;
			Local_winnings_ = form.Local_winnings_;
			Name_of_Locality_ = form.Name_of_Locality_;
			State_income_tax_withheld_ = form.State_income_tax_withheld_;
			Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
			Reportable_winnings_ = form.Reportable_winnings_;
			Date_won_ = form.Date_won_;
			Select_Recipient_ = form.Select_Recipient_;
			Select_Payer_ = form.Select_Payer_;
			PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
			PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
			WINNERS_street_address_ = form.WINNERS_street_address_;
			PAYERS_name1_ = form.PAYERS_name1_;
			PAYERS_name2_ = form.PAYERS_name2_;
			PAYERS_street_address_ = form.PAYERS_street_address_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_ = form.PAYERS_country_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			State_ = form.State_;
			State_identification_no_ = form.State_identification_no_;
        }
    }
    #endregion


    /// <summary>
    /// The attribute records the template year and a capacity of one form per page; the methods
    /// below use FORMS_PER_PAGE for the same number.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5230_LW2GA_W2G_2018_INPUT
    {
        /// <summary>
        /// Must match the manifest name of the embedded PDF exactly; GetListOfResources lists the
        /// names that are actually embedded.
        /// </summary>
        public const String RESOURCE_NAME = "5230_LW2GA-W2G-2018-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Runs the full pipeline and prints the result. Records become field lists, field lists
        /// become pages, pages fill the template, and the saved files go to PDFRender.
        /// </summary>
        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form_ in forms)
            {
                _5230_LW2GA_W2G_2018_INPUT form = new _5230_LW2GA_W2G_2018_INPUT();
                form.LoadFromBase(form_);
                data.Add(form.ToFieldData());
            }
            
            // OneRecipientPerPage picks the FillFormsData branch that puts copies of one record
            // into every slot of a page; any other kind packs consecutive records into the slots.
            // With FORMS_PER_PAGE at 1, both branches give one page per record.
            List<List<FieldData>> pagesData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            System.Reflection.Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has this name, so a renamed
            // or missing PDF only shows up once Generate uses the stream.
            System.IO.Stream stream = assm.GetManifestResourceStream(RESOURCE_NAME);

            // Both flags come from the print parameters: draft mode, and whether the output is
            // laid out for pre-printed paper.
            Generate p = new Generate(stream, 
                parameters.IsDraft, 
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Pages are applied in the order FillFormsData produced them, which follows the order
            // of forms.
            foreach (var page in pagesData)
            {
                p.ApplyDataToPage(page);
            }

            // The list returned here goes straight to the renderer below.
            List<string> files = p.SaveToFiles();
            // The pre-printed offsets are passed only to rendering, not to Generate.
            PDFRender.Render render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns the names of every resource embedded in this class's assembly and also writes
        /// each one to the console, which helps when checking RESOURCE_NAME.
        /// </summary>
        public List<String> GetListOfResources()
        {
            List<String> res = new List<String>();

            string[] resource_names = this.GetType().Assembly.GetManifestResourceNames();

            foreach(var resource_name in resource_names)
            {
                res.Add(resource_name);
                Console.WriteLine(resource_name);
            }
            return res;
        }

        /// <summary>
        /// Follows the same steps as Print up to filling the template. Instead of rendering, it
        /// saves the PDF and returns it in memory, and the caller owns the returned stream.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form_ in forms)
            {
                _5230_LW2GA_W2G_2018_INPUT form = new _5230_LW2GA_W2G_2018_INPUT();
                form.LoadFromBase(form_);
                data.Add(form.ToFieldData());
            }
            
            List<List<FieldData>> pagesData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            System.Reflection.Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream stream = assm.GetManifestResourceStream(RESOURCE_NAME);

            Generate p = new Generate(stream, 
                parameters.IsDraft, 
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in pagesData)
            {
                p.ApplyDataToPage(page);
            }

            // GetTempFileName creates an empty file with a unique name, which Save then
            // overwrites.
            String tempFile = System.IO.Path.GetTempFileName();
            p.Save(tempFile);
            // Reads the whole file into a byte array, so the temp file can be deleted before
            // returning without affecting the stream.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempFile));
            // Set to the start so the caller can read from the first byte without seeking.
            ms.Position = 0;
            // Deleting here means no temp file remains once the method returns normally.
            System.IO.File.Delete(tempFile);
            return ms;
        }


        /// <summary>
        /// Builds one FieldData list per page. Each page entry is a clone renamed with its slot
        /// number, so the lists in data keep their plain '#' names. Empty data gives an empty
        /// result.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, Boolean sameRecipientPerPage)
        {
            List<List<FieldData>> results = new List<List<FieldData>>();
            // In this branch each record yields one page holding numberOfFormsPerPage copies of
            // its fields. With 2 slots, "Cashier_#" appears as "Cashier_#1" and "Cashier_#2" with
            // the same value.
            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<FieldData> dict = new List<FieldData>();
                    // Slots are counted from 1, matching the numbering of the other branch.
                    for (Int32 i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var entry in recipient)
                        {
                            // The slot number is added to the clone, not to the entry in data.
                            // Otherwise the second pass over the same record would rename an
                            // already renamed entry, turning "Cashier_#1" into "Cashier_#12".
                            FieldData entry_ = entry.Clone();
                            // Only names containing '#' get a slot number, and the '#' itself
                            // stays in the name.
                            if (entry_.Name.Contains("#"))
                            {
                                entry_.Name += i;
                            }
                            dict.Add(entry_);
                        }
                    }
                    results.Add(dict);
                }
            }
            else
            {
                // Packs records into slots 1 to numberOfFormsPerPage in input order; currentForm
                // is the slot the next record takes.
                Int32 currentForm = 1;
                List<FieldData> currentList = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var entry in recipient)
                    {
                        FieldData entry_ = entry.Clone();
                        if (entry_.Name.Contains("#"))
                        {
                            entry_.Name += currentForm;
                        }
                        currentList.Add(entry_);
                    }
                    // A page is closed once its last slot is filled. Resetting to 0 and
                    // incrementing below makes the next record start at slot 1. With 2 slots and 3
                    // records: record one gets #1, record two gets #2 and closes the page, and
                    // record three gets #1 on a new page.
                    if (currentForm >= numberOfFormsPerPage)
                    {
                        results.Add(currentList);
                        currentForm = 0;
                        currentList = new List<FieldData>();
                    }
                    currentForm++;
                }
                // Keeps a partly filled last page, such as the one holding only record three
                // above; its unfilled slots get no entries.
                if (currentList.Count > 0)
                {
                    results.Add(currentList);
                }
            }
            return results;
        }
    }

    #region OutputModel
    /// <summary>
    /// Output-side model carrying the same values as the input model plus combined address
    /// properties; its ToFieldData writes a different set of field names.
    /// </summary>
    [Serializable]
    internal class _5230_LW2GA_W2G_2018_OUTPUT
    {
        public String Cashier_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public DateTime? Date_won_ { get; set; }
        public Decimal? Federal_income_tax_withheld_ { get; set; }
        public String First_ID_ { get; set; }
        public Decimal? Local_income_tax_withheld_ { get; set; }
        public Decimal? Local_winnings_ { get; set; }
        public String Name_of_Locality_ { get; set; }
        public String PAYERS_city_state_country_zip_ { get; set; }
        public String PAYERS_Federal_TIN_ { get; set; }
        public String PAYERS_name1_ { get; set; }
        public String PAYERS_name2_ { get; set; }
        public String PAYERS_street_address_ { get; set; }
        public String PAYERS_Telephone_number_ { get; set; }
        public String Race_ { get; set; }
        public Decimal? Reportable_winnings_ { get; set; }
        public String Second_ID_ { get; set; }
        public String State_ { get; set; }
        public String State_identification_no_ { get; set; }
        public Decimal? State_income_tax_withheld_ { get; set; }
        public Decimal? State_winnings_ { get; set; }
        public String Transaction_ { get; set; }
        public String Type_of_wager_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public String Window_ { get; set; }
        public String WINNERS_City_State_Zip_ { get; set; }
        public String WINNERS_name1_ { get; set; }
        public String WINNERS_name2_ { get; set; }
        public String WINNERS_street_address_ { get; set; }
        public String Winners_TIN_ { get; set; }
        public Decimal? Winnings_identical_wagers_ { get; set; }

        /// <summary>
        /// Winner address parts that ToFieldData joins into the single "WINNERS_City_State_Zip_#"
        /// field.
        /// </summary>
        public String WINNERS_city_ { get; set; }
        public String WINNERS_state_ { get; set; }
        public String WINNERS_country_ { get; set; }
        public String WINNERS_ZIP_ { get; set; }

        /// <summary>
        /// LoadFromBase fills the two Select_ values; the payer parts after them are joined into
        /// "PAYERS_city_state_country_zip_#".
        /// </summary>
        public String Select_Recipient_ { get; set; }
        public String Select_Payer_ { get; set; }
        public String PAYERS_city_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Unlike the input model, this emits no separate city, state, country or postal code
        /// fields and no Select_ fields. Instead, the last two entries join each address's four
        /// parts with the pattern "{0}, {1} {3} {2}". Because index 3 comes before index 2, parts A
        /// (city), B (state), C (country) and D (postal code) are listed as A, B, D, C. The joined
        /// value is rebuilt from the parts on every call.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>{
				new FieldDataString()
				{
					Name = "Cashier_#",
					Value = Cashier_
				},
				new FieldDataBool()
				{
					Name = "CORRECTED_#",
					Value = CORRECTED_
				},
				new FieldDataDate()
				{
					Name = "Date_won_#",
					Value = Date_won_
				},
				new FieldDataDecimal()
				{
					Name = "Federal_income_tax_withheld_#",
					Value = Federal_income_tax_withheld_
				},
				new FieldDataString()
				{
					Name = "First_ID_#",
					Value = First_ID_
				},
				new FieldDataDecimal()
				{
					Name = "Local_income_tax_withheld_#",
					Value = Local_income_tax_withheld_
				},
				new FieldDataDecimal()
				{
					Name = "Local_winnings_#",
					Value = Local_winnings_
				},
				new FieldDataString()
				{
					Name = "Name_of_Locality_#",
					Value = Name_of_Locality_
				},
				new FieldDataString()
				{
					Name = "PAYERS_Federal_TIN_#",
					Value = PAYERS_Federal_TIN_
				},
				new FieldDataString()
				{
					Name = "PAYERS_name1_#",
					Value = PAYERS_name1_
				},
				new FieldDataString()
				{
					Name = "PAYERS_name2_#",
					Value = PAYERS_name2_
				},
				new FieldDataString()
				{
					Name = "PAYERS_street_address_#",
					Value = PAYERS_street_address_
				},
				new FieldDataString()
				{
					Name = "PAYERS_Telephone_number_#",
					Value = PAYERS_Telephone_number_
				},
				new FieldDataString()
				{
					Name = "Race_#",
					Value = Race_
				},
				new FieldDataDecimal()
				{
					Name = "Reportable_winnings_#",
					Value = Reportable_winnings_
				},
				new FieldDataString()
				{
					Name = "Second_ID_#",
					Value = Second_ID_
				},
				new FieldDataString()
				{
					Name = "State_#",
					Value = State_
				},
				new FieldDataString()
				{
					Name = "State_identification_no_#",
					Value = State_identification_no_
				},
				new FieldDataDecimal()
				{
					Name = "State_income_tax_withheld_#",
					Value = State_income_tax_withheld_
				},
				new FieldDataDecimal()
				{
					Name = "State_winnings_#",
					Value = State_winnings_
				},
				new FieldDataString()
				{
					Name = "Transaction_#",
					Value = Transaction_
				},
				new FieldDataString()
				{
					Name = "Type_of_wager_#",
					Value = Type_of_wager_
				},
				new FieldDataBool()
				{
					Name = "VOID_#",
					Value = VOID_
				},
				new FieldDataString()
				{
					Name = "Window_#",
					Value = Window_
				},
				new FieldDataString()
				{
					Name = "WINNERS_name1_#",
					Value = WINNERS_name1_
				},
				new FieldDataString()
				{
					Name = "WINNERS_name2_#",
					Value = WINNERS_name2_
				},
				new FieldDataString()
				{
					Name = "WINNERS_street_address_#",
					Value = WINNERS_street_address_
				},
				new FieldDataString()
				{
					Name = "Winners_TIN_#",
					Value = Winners_TIN_
				},
				new FieldDataDecimal()
				{
					Name = "Winnings_identical_wagers_#",
					Value = Winnings_identical_wagers_
				},
				new FieldDataString()
				{
					Name = "PAYERS_city_state_country_zip_#",
					Value = Extension.Format("{0}, {1} {3} {2}", new object[] {
                        PAYERS_city_,
                        PAYERS_state_,
                        PAYERS_country_,
                        PAYERS_postal_code_
                    })
				},
				new FieldDataString()
				{
					Name = "WINNERS_City_State_Zip_#",
					Value = Extension.Format("{0}, {1} {3} {2}", new object[] {
                        WINNERS_city_,
                        WINNERS_state_,
                        WINNERS_country_,
                        WINNERS_ZIP_
                    })
				}
};
        }

        /// <summary>
        /// Works like the input model's helper: one leading underscore is dropped only when a digit
        /// follows it, and a null value cannot be passed.
        /// </summary>
        private String StripLeadingUnderscore(String value)
        {
            if (value.Length >= 2 &&
                value[0] == '_' &&
                Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies the same properties as the input model's LoadFromBase, in a different order; the
        /// order has no effect because each assignment sets a different property.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
            VOID_ = form.VOID_;
CORRECTED_ = form.CORRECTED_;
PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
WINNERS_name1_ = form.WINNERS_name1_;
WINNERS_name2_ = form.WINNERS_name2_;
WINNERS_street_address_ = form.WINNERS_street_address_;
Reportable_winnings_ = form.Reportable_winnings_;
Date_won_ = form.Date_won_;
Type_of_wager_ = form.Type_of_wager_;
Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
Transaction_ = form.Transaction_;
Race_ = form.Race_;
Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
Cashier_ = form.Cashier_;
Winners_TIN_ = form.Winners_TIN_;
Window_ = form.Window_;
First_ID_ = form.First_ID_;
Second_ID_ = form.Second_ID_;
State_winnings_ = form.State_winnings_;
State_income_tax_withheld_ = form.State_income_tax_withheld_;
Local_winnings_ = form.Local_winnings_;
Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
Name_of_Locality_ = form.Name_of_Locality_;
PAYERS_name1_ = form.PAYERS_name1_;
PAYERS_name2_ = form.PAYERS_name2_;
PAYERS_street_address_ = form.PAYERS_street_address_;
State_ = form.State_;
State_identification_no_ = form.State_identification_no_;
WINNERS_city_ = form.WINNERS_city_;
WINNERS_state_ = form.WINNERS_state_;
WINNERS_country_ = form.WINNERS_country_;
WINNERS_ZIP_ = form.WINNERS_ZIP_;
Select_Recipient_ = form.Select_Recipient_;
Select_Payer_ = form.Select_Payer_;
PAYERS_city_ = form.PAYERS_city_;
PAYERS_state_ = form.PAYERS_state_;
PAYERS_country_ = form.PAYERS_country_;
PAYERS_postal_code_ = form.PAYERS_postal_code_;
        }
    }
    #endregion
}
