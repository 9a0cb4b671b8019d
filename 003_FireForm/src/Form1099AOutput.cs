/*
 * Holds one 1099-A record as flat nullable properties and turns it into a list of named PDF field
 * values. LoadFromBase copies the values across from an I1099AForm, and ToFieldData then emits one
 * FieldData per printed box, so LoadFromBase has to run first or every value goes out null. Each
 * emitted name ends in "#", and the print classes append the form's slot number on its page after
 * that marker. The separate city, state, country and ZIP parts are joined into single address
 * lines only inside ToFieldData.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    [Serializable]
    class Form1099AOutput
    {
        public String Account_number_ { get; set; }

        /// <summary>
        /// Nullable, so a missing amount reaches FieldDataDecimal as null rather than as zero.
        /// </summary>
        public decimal? Balance_principal_ { get; set; }

        public bool? borrower_liable_ { get; set; }

        public String BORROWERS_Address_ { get; set; }

        public String BORROWERS_city_state_country_zip_ { get; set; }

        public string BORROWERS_Name1_ { get; set; }

        public string BORROWERS_Name2_ { get; set; }

        public String BORROWERS_TIN_ { get; set; }

        /// <summary>
        /// VOID_ and CORRECTED_ are nullable flags, and a null value is handed to FieldDataBool as
        /// it is.
        /// </summary>
        public bool? CORRECTED_ { get; set; }


        /// <summary>
        /// Nullable closing date, passed straight to FieldDataDate.
        /// </summary>
        public DateTime? Date_closing_ { get; set; }

        public String Description_property_ { get; set; }
        public decimal? Gross_proceeds_ { get; set; }
        public String LENDERS_address1_ { get; set; }

        public String LENDERS_address2_ { get; set; }

        public string LENDERS_city_state_country_zip_ { get; set; }

        public string LENDERS_Name1_ { get; set; }

        public string LENDERS_Name2_ { get; set; }

        public string LENDERS_telephone_number_ { get; set; }

        public String LENDERS_TIN_ { get; set; }

        public bool? VOID_ { get; set; }

        /// <summary>
        /// The lender city, state, country code and ZIP are stored apart and combined only into the
        /// LENDERS_city_state_country_zip_# field by ToFieldData.
        /// </summary>
        public string LENDERS_city_ { get; set; }

        public string LENDERS_state_ { get; set; }

        public string LENDERS_country_code_ { get; set; }

        public string LENDERS_ZIP_code_ { get; set; }

        /// <summary>
        /// The borrower parts work the same way and feed the BORROWERS_city_state_country_zip_#
        /// field.
        /// </summary>
        public string BORROWERS_city_ { get; set; }

        public string BORROWERS_state_ { get; set; }

        public string BORROWERS_country_ { get; set; }

        public string BORROWERS_ZIP_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, with every name still ending in "#". The paging code
        /// appends a slot number after the marker, so "Account_number_#" becomes
        /// "Account_number_#1" for the first form on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // In the last two entries the pattern puts the ZIP (index 3) before the country (index
            // 2). City "Springfield", state "IL", country "US" and ZIP "62701" therefore become
            // "Springfield, IL 62701 US".
            List<FieldData> fields = new List<FieldData>
            {
                new FieldDataString{  Name = "Account_number_#", Value = Account_number_},
                new FieldDataDecimal{ Name = "Balance_principal_#", Value = Balance_principal_},
                new FieldDataBool{ Name = "borrower_liable_#", Value = borrower_liable_},
                new FieldDataString{ Name = "BORROWERS_Address_#", Value = BORROWERS_Address_},
                new FieldDataString{ Name = "BORROWERS_Name1_#", Value = BORROWERS_Name1_},
                new FieldDataString{ Name = "BORROWERS_Name2_#", Value = BORROWERS_Name2_},
                new FieldDataString{ Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_},
                new FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_},

                new FieldDataDate{ Name = "Date_closing_#", Value = Date_closing_},
                new FieldDataString{ Name = "Description_property_#", Value = Description_property_},
                new FieldDataDecimal{ Name = "Gross_proceeds_#", Value = Gross_proceeds_},
                new FieldDataString{ Name = "LENDERS_address1_#", Value = LENDERS_address1_},
                new FieldDataString{ Name = "LENDERS_address2_#", Value = LENDERS_address2_},
                new FieldDataString{ Name = "LENDERS_Name1_#", Value = LENDERS_Name1_},
                new FieldDataString{ Name = "LENDERS_Name2_#", Value = LENDERS_Name2_},
                new FieldDataString{ Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_},
                new FieldDataString{ Name = "LENDERS_TIN_#", Value = LENDERS_TIN_},
                new FieldDataBool{ Name = "VOID_#", Value = VOID_},

                new FieldDataString{ Name = "LENDERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(LENDERS_city_, LENDERS_state_, LENDERS_country_code_, LENDERS_ZIP_code_ ) },
                new FieldDataString{ Name = "BORROWERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_ ) },
            };

            return fields;
        }


        /// <summary>
        /// Removes a leading underscore only when a digit follows it, so "_2018" becomes "2018",
        /// while "_A1", "_" and "" come back unchanged. A null value throws at the Length check.
        /// </summary>
        private string StripLeadingUnderscore( string value )
        {
            if ( value.Length >= 2 && value[0] == '_' && Char.IsDigit( value[1] ) )
            {
                return value.Substring( 1 );
            }
            return value;
        }

        /// <summary>
        /// Copies each scalar value from the source form. The two combined address properties are
        /// not set here, because ToFieldData builds those lines from the separate parts.
        /// </summary>
        public void LoadFromBase( I1099AForm form )
        {            
            // Each source value is taken as it is, nulls included, so no default is filled in for
            // missing data.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            LENDERS_Name1_ = form.LENDERS_Name1_;
            LENDERS_Name2_ = form.LENDERS_Name2_;
            LENDERS_address1_ = form.LENDERS_address1_;
            LENDERS_address2_ = form.LENDERS_address2_;
            LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            LENDERS_TIN_ = form.LENDERS_TIN_;
            BORROWERS_TIN_ = form.BORROWERS_TIN_;
            Date_closing_ = form.Date_closing_;
            Balance_principal_ = form.Balance_principal_;
            BORROWERS_Name1_ = form.BORROWERS_Name1_;
            BORROWERS_Name2_ = form.BORROWERS_Name2_;
            Gross_proceeds_ = form.Gross_proceeds_;
            BORROWERS_Address_ = form.BORROWERS_Address_;
            borrower_liable_ = form.borrower_liable_;
            Account_number_ = form.Account_number_;
            Description_property_ = form.Description_property_;
            LENDERS_city_ = form.LENDERS_city_;
            LENDERS_state_ = form.LENDERS_state_;
            LENDERS_country_code_ = form.LENDERS_country_code_;
            LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
            BORROWERS_city_ = form.BORROWERS_city_;
            BORROWERS_state_ = form.BORROWERS_state_;
            BORROWERS_country_ = form.BORROWERS_country_;
            BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
        }

    }
}
