/*
 * Prints a batch of wager forms, or renders them into a PDF stream, by filling an embedded PDF
 * template that holds two form slots per page. Print and PrintToPDF follow the same path. Each
 * IW2GWagerForm is copied into a W2GWinningsRecord by LoadFromBase and turned into a field list by
 * ToFieldData. FillFormsData then groups the lists into pages and numbers each field name after
 * its slot. Each page is applied to a Generate instance opened on the resource named by
 * RESOURCE_NAME. Print passes the saved files to PDFRender, while PrintToPDF returns the PDF bytes
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;


namespace FireForm
{
    /// <summary>
    /// Per-record field container used by both print methods. Its field names end in '#' so that
    /// FillFormsData can number them per slot.
    /// </summary>
    [Serializable]
    class W2GWinningsRecord
    {

         public string Cashier_
         {
             get;set;
         }

         /// <summary>
         /// Nullable flag: null stays distinct from false when it is passed on as a FieldDataBool.
         /// </summary>
         public bool? CORRECTED_
         {
             get;set;
         }

         public DateTime? Date_won_
         {
             get;set;
         }

         /// <summary>
         /// Money amounts are nullable decimals, so a missing amount is kept apart from zero.
         /// </summary>
         public decimal? Federal_income_tax_withheld_
         {
             get;set;
         }

         public string First_ID_
         {
             get;set;
         }

         public decimal? Local_income_tax_withheld_
         {
             get;set;
         }

         public decimal? Local_winnings_
         {
             get;set;
         }

         public string Name_of_Locality_
         {
             get;set;
         }

         public string PAYERS_city_state_country_zip_
         {
             get;set;
         }

         public string PAYERS_Federal_TIN_
         {
             get;set;
         }

         public string PAYERS_name1_
         {
             get;set;
         }

         public string PAYERS_name2_
         {
             get;set;
         }

         public string PAYERS_street_address_
         {
             get;set;
         }

         public string PAYERS_Telephone_number_
         {
             get;set;
         }

         public string Race_
         {
             get;set;
         }

         public decimal? Reportable_winnings_
         {
             get;set;
         }

         public string Second_ID_
         {
             get;set;
         }

         public string State_
         {
             get;set;
         }

         public string State_identification_no_
         {
             get;set;
         }

         public decimal? State_income_tax_withheld_
         {
             get;set;
         }

         public decimal? State_winnings_
         {
             get;set;
         }

         public string Transaction_
         {
             get;set;
         }

         public string Type_of_wager_
         {
             get;set;
         }

         public string Window_
         {
             get;set;
         }

         public string WINNERS_City_State_Zip_
         {
             get;set;
         }

         public string WINNERS_name1_
         {
             get;set;
         }

         public string WINNERS_name2_
         {
             get;set;
         }

         public string WINNERS_street_address_
         {
             get;set;
         }

         public string Winners_TIN_
         {
             get;set;
         }

         public decimal? Winnings_identical_wagers_
         {
             get;set;
         }

         public bool? VOID_
         {
             get;set;
         }

         /// <summary>
         /// These four winner address parts are the source of the WINNERS_City_State_Zip_# field
         /// composed in ToFieldData.
         /// </summary>
         public string WINNERS_city_
         {
             get;set;
         }

         public string WINNERS_state_
         {
             get;set;
         }

         public string WINNERS_country_
         {
             get;set;
         }

         public string WINNERS_ZIP_
         {
             get;set;
         }
		 
		 public string Select_Recipient_
         {
             get;set;
         }
		 
		 public string Select_Payer_
         {
             get;set;
         }
		
		/// <summary>
		/// These four payer address parts are the source of the PAYERS_city_state_country_zip_#
		/// field composed in ToFieldData.
		/// </summary>
		public string PAYERS_city_
         {
             get;set;
         }
		 
		public string PAYERS_state_
         {
             get;set;
         }
		
		public string PAYERS_country_
         {
             get;set;
         }
		 
		 public string PAYERS_postal_code_
         {
             get;set;
         }
		 
        /// <summary>
        /// Returns a new list on each call. Print and PrintToPDF call it once per record, right
        /// after LoadFromBase, so the address parts are already set when the combined address lines
        /// are composed.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
            {
                 new FieldDataString{ Name = "Cashier_#", Value = Cashier_ },
				 new FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_ },
				 new FieldDataDate{ Name = "Date_won_#", Value = Date_won_ },
				 new FieldDataDecimal{ Name = "Federal_income_tax_withheld_#", Value = Federal_income_tax_withheld_ },
				 new FieldDataString{ Name = "First_ID_#", Value = First_ID_ },
				 new FieldDataDecimal{ Name = "Local_income_tax_withheld_#", Value = Local_income_tax_withheld_ },
				 new FieldDataDecimal{ Name = "Local_winnings_#", Value = Local_winnings_ },
				 new FieldDataString{ Name = "Name_of_Locality_#", Value = Name_of_Locality_ },
				 new FieldDataString{ Name = "PAYERS_Federal_TIN_#", Value = PAYERS_Federal_TIN_ },
				 new FieldDataString{ Name = "PAYERS_name1_#", Value = PAYERS_name1_ },
				 new FieldDataString{ Name = "PAYERS_name2_#", Value = PAYERS_name2_ },
				 new FieldDataString{ Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ },
				 new FieldDataString{ Name = "PAYERS_Telephone_number_#", Value = PAYERS_Telephone_number_ },
				 new FieldDataString{ Name = "Race_#", Value = Race_ },
				 new FieldDataDecimal{ Name = "Reportable_winnings_#", Value = Reportable_winnings_ },
				 new FieldDataString{ Name = "Second_ID_#", Value = Second_ID_ },
				 new FieldDataString{ Name = "State_#", Value = State_ },
				 new FieldDataString{ Name = "State_identification_no_#", Value = State_identification_no_ },
				 new FieldDataDecimal{ Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_ },
				 new FieldDataDecimal{ Name = "State_winnings_#", Value = State_winnings_ },
				 new FieldDataString{ Name = "Transaction_#", Value = Transaction_ },
				 new FieldDataString{ Name = "Type_of_wager_#", Value = Type_of_wager_ },
				 new FieldDataString{ Name = "Window_#", Value = Window_ },
				 new FieldDataString{ Name = "WINNERS_name1_#", Value = WINNERS_name1_ },
				 new FieldDataString{ Name = "WINNERS_name2_#", Value = WINNERS_name2_ },
				 new FieldDataString{ Name = "WINNERS_street_address_#", Value = WINNERS_street_address_ },
				 new FieldDataString{ Name = "Winners_TIN_#", Value = Winners_TIN_ },
				 new FieldDataDecimal{ Name = "Winnings_identical_wagers_#", Value = Winnings_identical_wagers_ },
				 new FieldDataString{ Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_ , PAYERS_state_ , PAYERS_country_ ,PAYERS_postal_code_ ) },
				 new FieldDataString{ Name = "WINNERS_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format(WINNERS_city_ , WINNERS_state_ , WINNERS_country_ ,WINNERS_ZIP_ ) }

            };
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, for example "_5" becomes "5"; a
        /// null value throws when its Length is read.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            // The Length test guards value[1]: "_" and "" fall through and are returned unchanged.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }


        /// <summary>
        /// Copies every property the record uses, one by one. PAYERS_city_state_country_zip_ and
        /// WINNERS_City_State_Zip_ are not copied; both address lines are built from the separate
        /// parts.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
            // Each line copies one property. If form is null, this first read throws
            // NullReferenceException, and a repeat call overwrites earlier values.
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
            this.PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
            this.WINNERS_name1_ = form.WINNERS_name1_;
            this.WINNERS_name2_ = form.WINNERS_name2_;
            this.WINNERS_street_address_ = form.WINNERS_street_address_;
            this.Reportable_winnings_ = form.Reportable_winnings_;
            this.Date_won_ = form.Date_won_;
            this.Type_of_wager_ = form.Type_of_wager_;
            this.Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
            this.Transaction_ = form.Transaction_;
            this.Race_ = form.Race_;
            this.Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
            this.Cashier_ = form.Cashier_;
            this.Winners_TIN_ = form.Winners_TIN_;
            this.Window_ = form.Window_;
            this.First_ID_ = form.First_ID_;
            this.Second_ID_ = form.Second_ID_;
            this.State_winnings_ = form.State_winnings_;
            this.State_income_tax_withheld_ = form.State_income_tax_withheld_;
            this.Local_winnings_ = form.Local_winnings_;
            this.Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
            this.Name_of_Locality_ = form.Name_of_Locality_;
            this.State_ = form.State_;
            this.State_identification_no_ = form.State_identification_no_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.VOID_ = form.VOID_;
            this.WINNERS_city_  = form.WINNERS_city_;
            this.WINNERS_state_  = form.WINNERS_state_;
            this.WINNERS_country_ = form.WINNERS_country_;
            this.WINNERS_ZIP_  = form.WINNERS_ZIP_;
			this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
        }
    }


    /// <summary>
    /// FormsPerPage reuses FORMS_PER_PAGE, the same constant passed to FillFormsData, so the
    /// declared layout and the slot numbering stay in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE )]
    public class Print_5232_LW2GC_W2G_2018_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream matches this exact manifest name and returns null when no
        /// embedded resource has it. GetListOfResources shows the names that are actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5232_LW2GC-W2G-2018-OUTPUT.pdf";
        /// <summary>
        /// With two slots per page, every '#' field name gets the suffix 1 or 2.
        /// </summary>
        public const int FORMS_PER_PAGE = 2 ;


        /// <summary>
        /// Converts list of forms to pdf file
        /// </summary>
        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            // One field list per form, kept in the same order as forms.
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var f = new W2GWinningsRecord();
                f.LoadFromBase(form);
                data.Add(f.ToFieldData());
            }

            // With OneRecipientPerPage, each record gets its own page and is repeated in every
            // slot. Any other FormKind packs consecutive records two to a page.
            var newData = FillFormsData(data, numberOfFormsPerPage: FORMS_PER_PAGE,
                                              sameRecipientPerPage: parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // GetExecutingAssembly is the assembly that contains this code, which is where the
            // template is looked up.
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The third argument is true only when PrintType is PrePrintedForm; IsDraft is
                // passed as given.
                var generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // Each element of newData holds one page's fields. If forms is empty, newData is
                // empty and no page is applied.
                foreach (var taxFormAspData in newData)
                {
                    generator.ApplyDataToPage(taxFormAspData);
                }

                // All use of generator finishes inside the using block, before the resource stream
                // is disposed. The saved files then go to Render together with the pre-printed
                // offsets from parameters.
                var pdfFiles = generator.SaveToFiles();
                PDFRender.Render render = new PDFRender.Render(pdfFiles, offset: parameters.PrePrintedOffset , pixelSizeOffset: parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Writes each embedded resource name to the console as well as returning it, which helps
        /// check the exact name RESOURCE_NAME must match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                ret.Add(name);
                Console.WriteLine(name);
            }
            return ret;
        }

        /// <summary>
        /// Converts list of forms to pdf file
        /// </summary>
        public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            // Same preparation as Print: one field list per form, then paging by FillFormsData.
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var f = new W2GWinningsRecord();
                f.LoadFromBase(form);
                data.Add(f.ToFieldData());
            }

            var newData = FillFormsData(data, numberOfFormsPerPage: FORMS_PER_PAGE,
                                             sameRecipientPerPage: parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var taxFormAspData in newData)
                {
                    generator.ApplyDataToPage(taxFormAspData);
                }

                // GetTempFileName creates an empty file with a unique name and returns its path;
                // Save writes the finished PDF into it.
                var filename = Path.GetTempFileName();

                generator.Save(filename);

                // Reading all the bytes into memory lets the temp file be deleted before
                // returning. The caller receives the stream and is responsible for disposing it.
                var memoryStream = new MemoryStream(File.ReadAllBytes(filename));
                // Position is set to 0 so a reader starts at the first byte.
                memoryStream.Position = 0;

                System.IO.File.Delete(filename);

                return memoryStream;
            }
        }


        /// <summary>
        /// Turns per-record field lists into per-page field lists. Names containing '#' get the
        /// slot number appended; other names are added unchanged. The suffix is set on the object
        /// returned by Clone, not on the field in data. An empty data list yields an empty result
        /// in both modes.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> ret = new List<List<FieldData>>();

            if (sameRecipientPerPage)    // Each recipient gets its own page
            {
                foreach (var list in data)
                {
                    List<FieldData> recipientData = new List<FieldData>();
                    // Example with two records A and B and two slots: the result is two pages.
                    // Page one holds A's fields twice, named "Cashier_#1" and "Cashier_#2" and so
                    // on, and page two does the same for B.
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var field in list)
                        {
                            FieldData newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i.ToString();
                            }
                            recipientData.Add(newField);
                        }
                    }
                    ret.Add(recipientData);
                }
            }
            else    // Fill each page - no empty forms 
            {
                // currentForm is the slot, from 1 to numberOfFormsPerPage, that the next record's
                // fields are numbered for.
                int currentForm = 1;
                List<FieldData> filledData = new List<FieldData>();
                foreach (var list in data)
                {
                    // Fill forms with data
                    foreach (var field in list)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + (currentForm).ToString();
                        }
                        filledData.Add(newField);
                    }

                    // Trace with three records and two slots. A is numbered 1 and currentForm
                    // becomes 2. B is numbered 2, the page [A,B] is closed, and currentForm is
                    // reset to 0 and then incremented back to 1. C is numbered 1, and after the
                    // loop it is left over in filledData.
                    if (currentForm >= numberOfFormsPerPage)
                    {
                        ret.Add(filledData);
                        currentForm = 0;
                        filledData = new List<FieldData>();
                    }
                    ++currentForm;
                }
                // Adds a last page that is only partly filled, for example the page holding C
                // alone. It is skipped when the record count is an exact multiple of the slots per
                // page.
                if (filledData.Count > 0)
                {
                    ret.Add(filledData);
                }
            }
            return ret;
        }
    }
}
