/*
 * Holds one W2G wager form's values for the copy-2 template and flattens them into PDF field data.
 * It uses the same properties, field names and address composition as the LW2GB output type.
 * LoadFromBase must run before ToFieldData, because ToFieldData reads only the properties that
 * LoadFromBase sets. Each field name ends in "#" as a slot marker to be extended with a digit for
 * its position on a page.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// One nullable property per form box, so an absent amount, date or flag stays null instead of
    /// defaulting to zero or false.
    /// </summary>
    [Serializable]
    internal class _5232_LW2GC2_2018_Copy2
    {
        public string Cashier_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_won_ { get; set; }
        public Decimal? Federal_income_tax_withheld_ { get; set; }
        public string First_ID_ { get; set; }
        public Decimal? Local_income_tax_withheld_ { get; set; }
        public Decimal? Local_winnings_ { get; set; }
        public string Name_of_Locality_ { get; set; }
        /// <summary>
        /// Not assigned by LoadFromBase; the payer address line in the output is composed from the
        /// separate city, state, country and postal code properties.
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }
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
        public Decimal? State_income_tax_withheld_ { get; set; }
        public Decimal? State_winnings_ { get; set; }
        public string Transaction_ { get; set; }
        public string Type_of_wager_ { get; set; }
        public string Window_ { get; set; }
        /// <summary>
        /// Likewise not assigned by LoadFromBase; ToFieldData composes the winner address line from
        /// WINNERS_city_, WINNERS_state_, WINNERS_country_ and WINNERS_ZIP_.
        /// </summary>
        public string WINNERS_City_State_Zip_ { get; set; }
        public string WINNERS_name1_ { get; set; }
        public string WINNERS_name2_ { get; set; }
        public string WINNERS_street_address_ { get; set; }
        public string Winners_TIN_ { get; set; }
        public Decimal? Winnings_identical_wagers_ { get; set; }
        public bool? VOID_ { get; set; }
        public string WINNERS_city_ { get; set; }
        public string WINNERS_state_ { get; set; }
        public string WINNERS_country_ { get; set; }
        public string WINNERS_ZIP_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Returns a new list on each call, with one typed entry per printed box, so amounts, dates
        /// and flags keep their own field data kinds. Names carry a trailing "#" that a paging step
        /// extends, so "Window_#" becomes "Window_#1" for the first slot. For the two address
        /// lines, the placeholder indexes in "{0}, {1} {3} {2}" put city, then state, then the
        /// postal code (index 3) ahead of the country (index 2).
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData() =>
            new List<PDFGenerate.FieldData> 
            {
                new PDFGenerate.FieldDataString {Name = "Cashier_#", Value = Cashier_},
                new PDFGenerate.FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                new PDFGenerate.FieldDataDate {Name = "Date_won_#", Value = Date_won_},
                new PDFGenerate.FieldDataDecimal {Name = "Federal_income_tax_withheld_#", Value = Federal_income_tax_withheld_},
                new PDFGenerate.FieldDataString {Name = "First_ID_#", Value = First_ID_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_income_tax_withheld_#", Value = Local_income_tax_withheld_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_winnings_#", Value = Local_winnings_},
                new PDFGenerate.FieldDataString {Name = "Name_of_Locality_#", Value = Name_of_Locality_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_Federal_TIN_#", Value = PAYERS_Federal_TIN_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_name1_#", Value = PAYERS_name1_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_name2_#", Value = PAYERS_name2_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new PDFGenerate.FieldDataString {Name = "PAYERS_Telephone_number_#", Value = PAYERS_Telephone_number_},
                new PDFGenerate.FieldDataString {Name = "Race_#", Value = Race_},
                new PDFGenerate.FieldDataDecimal {Name = "Reportable_winnings_#", Value = Reportable_winnings_},
                new PDFGenerate.FieldDataString {Name = "Second_ID_#", Value = Second_ID_},
                new PDFGenerate.FieldDataString {Name = "State_#", Value = State_},
                new PDFGenerate.FieldDataString {Name = "State_identification_no_#", Value = State_identification_no_},
                new PDFGenerate.FieldDataDecimal {Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_},
                new PDFGenerate.FieldDataDecimal {Name = "State_winnings_#", Value = State_winnings_},
                new PDFGenerate.FieldDataString {Name = "Transaction_#", Value = Transaction_},
                new PDFGenerate.FieldDataString {Name = "Type_of_wager_#", Value = Type_of_wager_},
                new PDFGenerate.FieldDataString {Name = "Window_#", Value = Window_},
                new PDFGenerate.FieldDataString {Name = "WINNERS_name1_#", Value = WINNERS_name1_},
                new PDFGenerate.FieldDataString {Name = "WINNERS_name2_#", Value = WINNERS_name2_},
                new PDFGenerate.FieldDataString {Name = "WINNERS_street_address_#", Value = WINNERS_street_address_},
                new PDFGenerate.FieldDataString {Name = "Winners_TIN_#", Value = Winners_TIN_},
                new PDFGenerate.FieldDataDecimal {Name = "Winnings_identical_wagers_#", Value = Winnings_identical_wagers_},

                new PDFGenerate.FieldDataString {Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] {PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_})},
                new PDFGenerate.FieldDataString {Name = "WINNERS_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] {WINNERS_city_, WINNERS_state_, WINNERS_country_, WINNERS_ZIP_})}
            };

        /// <summary>
        /// Drops a single leading underscore only when a digit follows it: "_5" becomes "5", while
        /// "_x5" and "_" come back unchanged. A null value throws NullReferenceException at the
        /// Length check.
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
        /// Copies the source form's values by plain assignment, so nulls stay null. This fills
        /// every property that ToFieldData reads, except the two combined address properties, which
        /// ToFieldData does not read. A null form throws on the first property read.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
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
            State_ = form.State_;
            State_identification_no_ = form.State_identification_no_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            VOID_ = form.VOID_;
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
