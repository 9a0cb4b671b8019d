/*
 * Holds one wager record as flat nullable properties and turns it into the named FieldData list
 * that the Print classes page and number. LoadFromBase copies the values from an IW2GWagerForm.
 * ToFieldData must be called after it, because a fresh object has every property null. Each
 * emitted name ends in '#', the marker after which FillFormsData appends a slot number. Each value
 * keeps its type through a matching FieldData subclass for strings, nullable booleans, nullable
 * dates or nullable decimals.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marked for serialization by formatters that honor SerializableAttribute. All state lives in
    /// the auto-properties, so their backing fields are what gets serialized.
    /// </summary>
    [Serializable]
    class W2GFormData
    {
        public string Cashier_ { get; set; }
        /// <summary>
        /// Nullable, so a record can leave this flag unset rather than false, and the null goes
        /// into FieldDataBool as is.
        /// </summary>
        public Boolean? CORRECTED_ { get; set; }
        public DateTime? Date_won_ { get; set; }
        /// <summary>
        /// Money amounts are nullable decimals, and a null amount is passed on as null, not as
        /// zero.
        /// </summary>
        public decimal? Federal_income_tax_withheld_ { get; set; }
        public string First_ID_ { get; set; }
        public decimal? Local_income_tax_withheld_ { get; set; }
        public decimal? Local_winnings_ { get; set; }
        public string Name_of_Locality_ { get; set; }
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_Federal_TIN_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_Telephone_number_ { get; set; }
        public string Race_ { get; set; }
        public decimal? Reportable_winnings_ { get; set; }
        public string Second_ID_ { get; set; }
        public string State_ { get; set; }
        public string State_identification_no_ { get; set; }
        public decimal? State_income_tax_withheld_ { get; set; }
        public decimal? State_winnings_ { get; set; }
        public string Transaction_ { get; set; }
        public string Type_of_wager_ { get; set; }
        public string Window_ { get; set; }
        public string WINNERS_City_State_Zip_ { get; set; }
        public string WINNERS_name1_ { get; set; }
        public string WINNERS_name2_ { get; set; }
        public string WINNERS_street_address_ { get; set; }
        public string Winners_TIN_ { get; set; }
        public decimal? Winnings_identical_wagers_ { get; set; }
        public bool? VOID_ { get; set; }

        /// <summary>
        /// Address parts of the winner. ToFieldData joins these four into the single
        /// WINNERS_City_State_Zip_# field instead of emitting them separately.
        /// </summary>
        public string WINNERS_city_ { get; set; }
        public string WINNERS_state_ { get; set; }
        public string WINNERS_country_ { get; set; }
        public string WINNERS_ZIP_ { get; set; }


        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }

        /// <summary>
        /// Payer address parts, joined the same way into the PAYERS_city_state_country_zip# field.
        /// That name has no underscore before '#' and is emitted exactly so.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Returns a new list on each call, with one entry per mapped property plus two compound
        /// address entries, in a fixed order. The compound values are built by Extension.Format
        /// with the placeholder order city, state, postal code, then country. As a result, the
        /// country comes last even though it is the third argument.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Every name carries the '#' marker, including the compound ones, so each field gets a
            // slot number appended when it is grouped into pages.
            return new List<FieldData>
                {
                    new FieldDataString {Name = "Cashier_#", Value = Cashier_},
                    new FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                    new FieldDataDate {Name = "Date_won_#", Value = Date_won_},
                    new FieldDataDecimal {Name = "Federal_income_tax_withheld_#", Value = Federal_income_tax_withheld_},
                    new FieldDataString {Name = "First_ID_#", Value = First_ID_},
                    new FieldDataDecimal {Name = "Local_income_tax_withheld_#", Value = Local_income_tax_withheld_},
                    new FieldDataDecimal {Name = "Local_winnings_#", Value = Local_winnings_},
                    new FieldDataString {Name = "Name_of_Locality_#", Value = Name_of_Locality_},
                    new FieldDataString {Name = "PAYERS_Federal_TIN_#", Value = PAYERS_Federal_TIN_},
                    new FieldDataString {Name = "PAYERS_name1_#", Value = PAYERS_name1_},
                    new FieldDataString {Name = "PAYERS_name2_#", Value = PAYERS_name2_},
                    new FieldDataString {Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                    new FieldDataString {Name = "PAYERS_Telephone_number_#", Value = PAYERS_Telephone_number_},
                    new FieldDataString {Name = "Race_#", Value = Race_},
                    new FieldDataDecimal {Name = "Reportable_winnings_#", Value = Reportable_winnings_},
                    new FieldDataString {Name = "Second_ID_#", Value = Second_ID_},
                    new FieldDataString {Name = "State_#", Value = State_},
                    new FieldDataString {Name = "State_identification_no_#", Value = State_identification_no_},
                    new FieldDataDecimal {Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_},
                    new FieldDataDecimal {Name = "State_winnings_#", Value = State_winnings_},
                    new FieldDataString {Name = "Transaction_#", Value = Transaction_},
                    new FieldDataString {Name = "Type_of_wager_#", Value = Type_of_wager_},
                    new FieldDataString {Name = "Window_#", Value = Window_},
                    new FieldDataString {Name = "WINNERS_name1_#", Value = WINNERS_name1_},
                    new FieldDataString {Name = "WINNERS_name2_#", Value = WINNERS_name2_},
                    new FieldDataString {Name = "WINNERS_street_address_#", Value = WINNERS_street_address_},
                    new FieldDataString {Name = "Winners_TIN_#", Value = Winners_TIN_},
                    new FieldDataDecimal {Name = "Winnings_identical_wagers_#", Value = Winnings_identical_wagers_},


                    // compound forms
                    new FieldDataString {Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_ , PAYERS_state_ , PAYERS_country_ , PAYERS_postal_code_ }) },
                    new FieldDataString {Name = "WINNERS_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { WINNERS_city_, WINNERS_state_ , WINNERS_country_, WINNERS_ZIP_ })}

                };
        }


        /// <summary>
        /// Copies each property one to one from the interface, with no conversion or checking. A
        /// null form throws NullReferenceException at the first read. Reference values such as
        /// strings are shared, not copied.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
            CORRECTED_ = form.CORRECTED_;
            Reportable_winnings_ = form.Reportable_winnings_;
            Date_won_ = form.Date_won_;
            Type_of_wager_ = form.Type_of_wager_;
            Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
            Transaction_ = form.Transaction_;
            PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
            PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
            Window_ = form.Window_;
            WINNERS_name1_ = form.WINNERS_name1_;
            WINNERS_name2_ = form.WINNERS_name2_;
            Race_ = form.Race_;
            Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
            Cashier_ = form.Cashier_;
            Winners_TIN_ = form.Winners_TIN_;
            Second_ID_ = form.Second_ID_;
            First_ID_ = form.First_ID_;
            WINNERS_street_address_ = form.WINNERS_street_address_;
            State_winnings_ = form.State_winnings_;
            State_income_tax_withheld_ = form.State_income_tax_withheld_;
            Local_winnings_ = form.Local_winnings_;
            Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
            Name_of_Locality_ = form.Name_of_Locality_;
            State_ = form.State_;
            State_identification_no_ = form.State_identification_no_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            VOID_ = form.VOID_;
            
            // The winner and payer address parts are loaded here so that ToFieldData can build the
            // compound address fields from them.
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
}
