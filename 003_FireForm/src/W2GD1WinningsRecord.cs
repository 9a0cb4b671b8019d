/*
 * Holds one winnings record's values and turns them into a list of named, typed form fields.
 * LoadFromBase copies the values from an IW2GWagerForm, and ToFieldData then emits one FieldData
 * per field, using a string, bool, date or decimal entry to match each property's type. The two
 * combined address fields are not read from their own properties. ToFieldData composes them from
 * the separate city, state, country and postal code parts, so those parts must be loaded before
 * the list is built.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;


namespace FireForm
{
    /// <summary>
    /// [Serializable] lets serializers that honour this attribute store an instance; with
    /// auto-properties, the values kept are those in the properties' hidden backing fields.
    /// </summary>
    [Serializable]
    class W2GD1WinningsRecord
    {

        public string Cashier_
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so an unset flag stays distinct from false when it is handed to FieldDataBool.
        /// </summary>
        public bool? CORRECTED_
        {
            get; set;
        }

        public DateTime? Date_won_
        {
            get; set;
        }

        /// <summary>
        /// Money amounts are nullable decimals, so a missing amount stays distinct from zero; each
        /// one is emitted as a FieldDataDecimal.
        /// </summary>
        public decimal? Federal_income_tax_withheld_
        {
            get; set;
        }

        public string First_ID_
        {
            get; set;
        }

        public decimal? Local_income_tax_withheld_
        {
            get; set;
        }

        public decimal? Local_winnings_
        {
            get; set;
        }

        public string Name_of_Locality_
        {
            get; set;
        }

        public string PAYERS_city_state_country_zip_
        {
            get; set;
        }

        public string PAYERS_Federal_TIN_
        {
            get; set;
        }

        public string PAYERS_name1_
        {
            get; set;
        }

        public string PAYERS_name2_
        {
            get; set;
        }

        public string PAYERS_street_address_
        {
            get; set;
        }

        public string PAYERS_Telephone_number_
        {
            get; set;
        }

        public string Race_
        {
            get; set;
        }

        public decimal? Reportable_winnings_
        {
            get; set;
        }

        public string Second_ID_
        {
            get; set;
        }

        public string State_
        {
            get; set;
        }

        public string State_identification_no_
        {
            get; set;
        }

        public decimal? State_income_tax_withheld_
        {
            get; set;
        }

        public decimal? State_winnings_
        {
            get; set;
        }

        public string Transaction_
        {
            get; set;
        }

        public string Type_of_wager_
        {
            get; set;
        }

        public bool? VOID_
        {
            get; set;
        }

        public string Window_
        {
            get; set;
        }

        public string WINNERS_City_State_Zip_
        {
            get; set;
        }

        public string WINNERS_name1_
        {
            get; set;
        }

        public string WINNERS_name2_
        {
            get; set;
        }

        public string WINNERS_street_address_
        {
            get; set;
        }

        public string Winners_TIN_
        {
            get; set;
        }

        public decimal? Winnings_identical_wagers_
        {
            get; set;
        }

        /// <summary>
        /// WINNERS_city_, WINNERS_state_, WINNERS_country_ and WINNERS_ZIP_ are the parts that
        /// ToFieldData joins into the WINNERS_City_State_Zip_# field.
        /// </summary>
        public string WINNERS_city_
        {
            get; set;
        }

        public string WINNERS_state_
        {
            get; set;
        }

        public string WINNERS_country_
        {
            get; set;
        }

        public string WINNERS_ZIP_
        {
            get; set;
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
		/// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_ are the parts that
		/// ToFieldData joins into the PAYERS_city_state_country_zip_# field.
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
        /// Builds a new list on each call, with one entry per field in a fixed order, each holding
        /// its property's current value. Every name ends in '#'. In this document, FillFormsData
        /// appends a slot number to any field name containing '#', so "Cashier_#" becomes
        /// "Cashier_#1" or "Cashier_#2" once records are placed on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The address lines are built from the separate parts. The format puts the postal code
            // before the country, so "Reno", "NV", "US", "89501" becomes "Reno, NV 89501 US".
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
				 new FieldDataBool{ Name = "VOID_#", Value = VOID_ },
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
        /// Removes one leading underscore, but only when a digit follows it; every other string
        /// comes back unchanged. The value must not be null, because its Length is read first.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            // The length check runs first so that value[1] is always in range. For example, "_7A"
            // gives "7A", while "_A7", "__7", "_" and "" are returned unchanged.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }


        /// <summary>
        /// Overwrites each property with the matching property of form, so a repeat call replaces
        /// everything loaded before. If form is null, the first read throws NullReferenceException,
        /// and no property has been set by then.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {

            this.VOID_ = form.VOID_;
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
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.State_ = form.State_;
            this.State_identification_no_ = form.State_identification_no_;
            // These parts must be copied for ToFieldData's combined address lines to have content,
            // because neither combined property is assigned here.
            this.WINNERS_city_ = form.WINNERS_city_;
            this.WINNERS_state_ = form.WINNERS_state_;
            this.WINNERS_country_ = form.WINNERS_country_;
            this.WINNERS_ZIP_ = form.WINNERS_ZIP_;
			this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
        }
    }
}
