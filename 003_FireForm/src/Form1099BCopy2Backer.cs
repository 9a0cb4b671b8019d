/*
 * Turns one 1099-B record into the list of named, typed PDF field values for the Copy 2 backer
 * page. LoadFromBase first copies the record's values from an I1099BForm onto this object's
 * same-named properties. ToFieldData then reads them back out as FieldData entries named after
 * each property with a trailing "#". The Reported_IRS_ and Type_of_gain_ values are turned into
 * text with one leading underscore before a digit removed, and the separate city, state, country
 * and postal parts are joined into one address line each for payer and recipient. LoadFromBase
 * must run before ToFieldData, which reads only this object's own properties; on a fresh object
 * every emitted value is null or empty.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Every property is a nullable value type or a reference type, so anything the source form
    /// leaves unset stays null here and is handed to its field as null rather than as 0 or false.
    /// _2nd_TIN_not_ starts with an underscore because a C# identifier cannot begin with a digit.
    /// </summary>
    [Serializable]
    internal class Form1099BCopy2Backer
    {
        /// <summary>
        /// Account_number_#  
        /// </summary>
        public string Account_number_ { get; set; }
        /// <summary>
        /// Accrued_market_discount_#  
        /// </summary>
        public decimal? Accrued_market_discount_ { get; set; }
        /// <summary>
        /// Aggregate_profit_loss_contracts_#  
        /// </summary>
        public decimal? Aggregate_profit_loss_contracts_ { get; set; }
        /// <summary>
        /// Applicable_Check_Box_#
        /// </summary>
        public string Applicable_Check_Box_ { get; set; }
        /// <summary>
        /// Bartering_# 
        /// </summary>
        public decimal? Bartering_ { get; set; }
        /// <summary>
        /// basis_reported_IRS_#  
        /// </summary>
        public bool? basis_reported_IRS_ { get; set; }
        /// <summary>
        /// CORRECTED_#
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        /// <summary>
        /// Cost_other_basis_#  
        /// </summary>
        public decimal? Cost_other_basis_ { get; set; }
        /// <summary>
        /// CUSIP_number_#  
        /// </summary>
        public string CUSIP_number_ { get; set; }
        /// <summary>
        /// Date_acquired_#  
        /// </summary>
        public DateTime? Date_acquired_ { get; set; }
        /// <summary>
        /// Date_sold_#  
        /// </summary>
        public DateTime? Date_sold_ { get; set; }
        /// <summary>
        /// Description_property_#  
        /// </summary>
        public string Description_property_ { get; set; }
        /// <summary>
        /// FATCA_filiing_requirement_#  
        /// </summary>
        public bool? FATCA_filiing_requirement_ { get; set; }
        /// <summary>
        /// Federal_tax_withheld_#  
        /// </summary>
        public decimal? Federal_tax_withheld_ { get; set; }
        /// <summary>
        /// loss_not_allowed_1d_#  
        /// </summary>
        public bool? loss_not_allowed_1d_ { get; set; }
        /// <summary>
        /// loss_open_contracts_17_#
        /// </summary>
        public decimal? loss_open_contracts_17_ { get; set; }
        /// <summary>
        /// loss_open_contracts_18_#  
        /// </summary>
        public decimal? loss_open_contracts_18_ { get; set; }
        /// <summary>
        /// noncovered_security_#  
        /// </summary>
        public bool? noncovered_security_ { get; set; }
        /// <summary>
        /// Ordinary_# 
        /// </summary>
        public bool? Ordinary_ { get; set; }
        /// <summary>
        /// PAYERS_city_state_country_zip_#  city state country zip combined
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }
        /// <summary>
        /// PAYERS_name1_#  
        /// </summary>
        public string PAYERS_name1_ { get; set; }
        /// <summary>
        /// PAYERS_name2_#  
        /// </summary>
        public string PAYERS_name2_ { get; set; }
        /// <summary>
        /// PAYERS_street_address_#  
        /// </summary>
        public string PAYERS_street_address_ { get; set; }
        /// <summary>
        /// PAYERS_telephone_number_#  
        /// </summary>
        public string PAYERS_telephone_number_ { get; set; }
        /// <summary>
        /// PAYERS_TIN_#  
        /// </summary>
        public string PAYERS_TIN_ { get; set; }
        /// <summary>
        /// Proceeds_#  
        /// </summary>
        public decimal? Proceeds_ { get; set; }
        /// <summary>
        /// proceeds_collectibles_#  
        /// </summary>
        public bool? proceeds_collectibles_ { get; set; }
        /// <summary>
        /// Profit_loss_closed_contracts_#  
        /// </summary>
        public decimal? Profit_loss_closed_contracts_ { get; set; }
        /// <summary>
        /// RECIPIENTS_address1_# 
        /// </summary>
        public string RECIPIENTS_address1_ { get; set; }
        /// <summary>
        /// RECIPIENTS_address2_#  
        /// </summary>
        public string RECIPIENTS_address2_ { get; set; }
        /// <summary>
        /// RECIPIENTS_city_state_country_zip_#  city state country zip combined
        /// </summary>
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        /// <summary>
        /// RECIPIENTS_name1_#  
        /// </summary>
        public string RECIPIENTS_name1_ { get; set; }
        /// <summary>
        /// RECIPIENTS_name2_# 
        /// </summary>
        public string RECIPIENTS_name2_ { get; set; }
        /// <summary>
        /// RECIPIENTS_TIN_#  
        /// </summary>
        public string RECIPIENTS_TIN_ { get; set; }
        /// <summary>
        /// Reported_IRS_# 
        /// </summary>
        public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
        /// <summary>
        /// State_identification_a_#  
        /// </summary>
        public string State_identification_a_ { get; set; }
        /// <summary>
        /// State_identification_b_#  
        /// </summary>
        public string State_identification_b_ { get; set; }
        /// <summary>
        /// State_name1_#  
        /// </summary>
        public string State_name1_ { get; set; }
        /// <summary>
        /// State_name2_#  
        /// </summary>
        public string State_name2_ { get; set; }
        /// <summary>
        /// State_tax_withheld_a_#  
        /// </summary>
        public decimal? State_tax_withheld_a_ { get; set; }
        /// <summary>
        /// State_tax_withheld_b_#  
        /// </summary>
        public decimal? State_tax_withheld_b_ { get; set; }
        /// <summary>
        /// Type_of_gain_# 
        /// </summary>
        public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
        /// <summary>
        /// Wash_loss_disallowed_# 
        /// </summary>
        public decimal? Wash_loss_disallowed_ { get; set; }
        //Outside of pdf fillable fields area, bolded
        /// <summary>
        /// VOID_#
        /// </summary>
        public bool? VOID_ { get; set; }
        /// <summary>
        /// Select_Payer_# 
        /// </summary>
        public string Select_Payer_ { get; set; }
        /// <summary>
        /// Select_Recipient_# 
        /// </summary>
        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// PAYERS_city_#
        /// </summary>
        public string PAYERS_city_ { get; set; }
        /// <summary>
        /// PAYERS_state_#
        /// </summary>
        public string PAYERS_state_ { get; set; }
        /// <summary>
        /// PAYERS_country_#
        /// </summary>
        public string PAYERS_country_ { get; set; }
        /// <summary>
        /// PAYERS_postal_code_# 
        /// </summary>
        public string PAYERS_postal_code_ { get; set; }
        /// <summary>
        /// RECIPIENTS_city_#
        /// </summary>
        public string RECIPIENTS_city_ { get; set; }
        /// <summary>
        /// RECIPIENTS_state_#
        /// </summary>
        public string RECIPIENTS_state_ { get; set; }
        /// <summary>
        /// RECIPIENTS_country_#
        /// </summary>
        public string RECIPIENTS_country_ { get; set; }
        /// <summary>
        /// RECIPIENTS_ZIP_#
        /// </summary>
        public string RECIPIENTS_ZIP_ { get; set; }
        /// <summary>
        /// 2nd_TIN_not_#
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }
        /// <summary>
        /// State a1_#
        /// </summary>
        public string State_a1_ { get; set; }
        /// <summary>
        /// State b1_#
        /// </summary>
        public string State_b1_ { get; set; }

        /// <summary>
        /// Builds the list in a fixed order and picks the FieldData subclass from the property's
        /// type: FieldDataString for text and the two selection values, FieldDataDecimal for
        /// amounts, FieldDataBool for check boxes and FieldDataDate for dates. Each Name still ends
        /// in "#"; FillFormsData in the print class appends the slot number after it, so on a
        /// one-form page "Proceeds_#" becomes "Proceeds_#1".
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var variables = new List<PDFGenerate.FieldData>();

            // Text is passed on unchanged, and FillFormsData walks each list in sequence, so the
            // order of these Add calls is the order the fields reach the page.
            variables.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });
            // Amounts go in as decimal? with no rounding or formatting done here.
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Accrued_market_discount_#", Value = this.Accrued_market_discount_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Aggregate_profit_loss_contracts_#", Value = this.Aggregate_profit_loss_contracts_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "Applicable_Check_Box_#", Value = this.Applicable_Check_Box_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Bartering_#", Value = this.Bartering_ });
            // Check-box values pass the bool? through, so null and false are still told apart at
            // this point.
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "basis_reported_IRS_#", Value = this.basis_reported_IRS_ });
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Cost_other_basis_#", Value = this.Cost_other_basis_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "CUSIP_number_#", Value = this.CUSIP_number_ });
            // Dates go in as DateTime? with no formatting here; null is passed on as null.
            variables.Add(new PDFGenerate.FieldDataDate() { Name = "Date_acquired_#", Value = this.Date_acquired_ });
            variables.Add(new PDFGenerate.FieldDataDate() { Name = "Date_sold_#", Value = this.Date_sold_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "Description_property_#", Value = this.Description_property_ });
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ });
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "loss_not_allowed_1d_#", Value = this.loss_not_allowed_1d_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "loss_open_contracts_17_#", Value = this.loss_open_contracts_17_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "loss_open_contracts_18_#", Value = this.loss_open_contracts_18_ });
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "noncovered_security_#", Value = this.noncovered_security_ });
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "Ordinary_#", Value = this.Ordinary_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_name1_#", Value = this.PAYERS_name1_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_name2_#", Value = this.PAYERS_name2_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_number_#", Value = this.PAYERS_telephone_number_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Proceeds_#", Value = this.Proceeds_ });
            variables.Add(new PDFGenerate.FieldDataBool() { Name = "proceeds_collectibles_#", Value = this.proceeds_collectibles_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Profit_loss_closed_contracts_#", Value = this.Profit_loss_closed_contracts_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address1_#", Value = this.RECIPIENTS_address1_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address2_#", Value = this.RECIPIENTS_address2_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_name1_#", Value = this.RECIPIENTS_name1_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_name2_#", Value = this.RECIPIENTS_name2_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ });
            // ToString on a nullable with no value returns an empty string, which
            // StripLeadingUnderscore leaves as is. So both null and the NoSelection value produce
            // an empty field. Any other value becomes its name, so a member named like _1 would
            // appear as "1".
            if (StripLeadingUnderscore(this.Reported_IRS_.ToString()).Equals("NoSelection"))
            {
                // Empty text rather than the word NoSelection, so nothing is written into the
                // field when no choice was made.
                variables.Add(new PDFGenerate.FieldDataString() { Name = "Reported_IRS_#", Value = "" });
            }
            else
            {
                variables.Add(new PDFGenerate.FieldDataString() { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(this.Reported_IRS_.ToString()) });
            }
            variables.Add(new PDFGenerate.FieldDataString() { Name = "State_identification_a_#", Value = this.State_identification_a_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "State_identification_b_#", Value = this.State_identification_b_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "State_name1_#", Value = this.State_name1_ });
            variables.Add(new PDFGenerate.FieldDataString() { Name = "State_name2_#", Value = this.State_name2_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ });
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ });
            // Same rule as for Reported_IRS_: null and NoSelection both give an empty field, and
            // any other value gives its name with a leading underscore before a digit removed.
            if (StripLeadingUnderscore(this.Type_of_gain_.ToString()).Equals("NoSelection"))
            {
                variables.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_gain_#", Value = "" });
            }
            else
            {
                variables.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(this.Type_of_gain_.ToString()) });
            }
            variables.Add(new PDFGenerate.FieldDataDecimal() { Name = "Wash_loss_disallowed_#", Value = this.Wash_loss_disallowed_ });
            // The combined line is built from the four separate payer parts. The pattern puts
            // index 3, the postal code, ahead of index 2, the country, so "Austin", "TX", "US",
            // "78701" would read "Austin, TX 78701 US" when the placeholders are filled as
            // string.Format fills them.
            variables.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_ }) });
            // Same layout for the recipient, with RECIPIENTS_ZIP_ in the postal code position.
            variables.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_ZIP_ }) });

            // Each branch above adds exactly one entry, so the list always holds 43 entries
            // whatever the values. No field is skipped for null, so blank fields are still named
            // on the page.
            return variables;
        }

        //Enum conversion came with underscore, this strips the leading underscore so 
        //testing and output can show without.
        private string StripLeadingUnderscore(string value)
        {
            // Strips only when the second character is a digit, so "_2" becomes "2" and "_10"
            // becomes "10", but "_A", "_" and "NoSelection" come back unchanged. The length check
            // keeps value[1] from reading past the end of an empty or one-character string.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Removes exactly one character and keeps the rest, including later underscores,
                // so "_1_b" becomes "1_b".
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Assigns each value from the source form to the same-named property here, with no checks
        /// or conversions, so null in the source stays null. A null form throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            this.Applicable_Check_Box_ = form.Applicable_Check_Box_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.Account_number_ = form.Account_number_;

            this.VOID_ = form.VOID_;
            this.Date_acquired_ = form.Date_acquired_;
            this.CORRECTED_ = form.CORRECTED_;

            this.Description_property_ = form.Description_property_;
            this.CUSIP_number_ = form.CUSIP_number_;//CUSIP
            this.Date_sold_ = form.Date_sold_;
            this.Proceeds_ = form.Proceeds_;//proceeds
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Ordinary_ = form.Ordinary_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_name1_ = form.State_name1_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_name2_ = form.State_name2_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.State_a1_ = form.State_a1_;
            this.State_b1_ = form.State_b1_;
            this.Cost_other_basis_ = form.Cost_other_basis_;
            noncovered_security_ = form.noncovered_security_;
            this.Accrued_market_discount_ = form.Accrued_market_discount_;
            Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            Type_of_gain_ = form.Type_of_gain_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;

            this.basis_reported_IRS_ = form.basis_reported_IRS_;
            this.Bartering_ = form.Bartering_;

            this.proceeds_collectibles_ = form.proceeds_collectibles_;
            this.Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            this.Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            this.loss_open_contracts_18_ = form.loss_open_contracts_18_;
            this.loss_open_contracts_17_ = form.loss_open_contracts_17_;

            this.loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            // Reported_IRS_ and Type_of_gain_ are stored as their nullable values; they are turned
            // into text only in ToFieldData.
            this.Reported_IRS_ = form.Reported_IRS_;

            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            // These separate city, state, country and postal parts are the only input to the
            // combined address lines built in ToFieldData, so those lines stay blank of real
            // values unless these are loaded.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;

            _2nd_TIN_not_ = form._2nd_TIN_not_;
        }
    }
}
