/*
 * Holds the values of one form record and turns them into a list of named PDF field values.
 * LoadFromBase copies the values of an I1099BForm into the properties, and ToFieldData then reads
 * them back out as FieldData entries whose names end in '#'. The print classes call these two in
 * that order and later append a slot number to each '#' name, so that one template page can carry
 * several records. The two enum properties are written as text with a leading underscore removed,
 * and the payer and recipient address parts are joined into one line each.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Serializable flat record with one nullable property per form value, so an unset value stays
    /// null instead of taking a default such as false, 0 or DateTime.MinValue. In this document,
    /// instances are filled by LoadFromBase and read by ToFieldData.
    /// </summary>
    [Serializable]
	class Form1099BFrontRecord
	{
        /// <summary>
        /// The type of each property decides which FieldData subtype ToFieldData wraps it in: bool?
        /// becomes FieldDataBool, string becomes FieldDataString, decimal? becomes FieldDataDecimal
        /// and DateTime? becomes FieldDataDate. The two enum properties become FieldDataString.
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        public decimal? Accrued_market_discount_ { get; set; }
        public decimal? Aggregate_profit_loss_contracts_ { get; set; }
        public string Applicable_Check_Box_ { get; set; }
        public decimal? Bartering_ { get; set; }
        public bool? basis_reported_IRS_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Cost_other_basis_ { get; set; }
        public string CUSIP_number_ { get; set; }
        public DateTime? Date_acquired_ { get; set; }
        public DateTime? Date_sold_ { get; set; }
        public string Description_property_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public bool? loss_not_allowed_1d_ { get; set; }
        public decimal? loss_open_contracts_17_ { get; set; }
        public decimal? loss_open_contracts_18_ { get; set; }
        public bool? noncovered_security_ { get; set; }
        public bool? Ordinary_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public decimal? Proceeds_ { get; set; }
        public bool? proceeds_collectibles_ { get; set; }
        public decimal? Profit_loss_closed_contracts_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        /// <summary>
        /// Written to the PDF as the enum member's name, not as a checkbox, after
        /// StripLeadingUnderscore. A NoSelection member or a null value gives an empty field.
        /// </summary>
        public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public string State_name1_ { get; set; }
        public string State_name2_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        /// <summary>
        /// Handled the same way as Reported_IRS_ in ToFieldData: the member name becomes text, and
        /// NoSelection or null gives an empty value.
        /// </summary>
        public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
        public bool? VOID_ { get; set; }
        public decimal? Wash_loss_disallowed_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        /// <summary>
        /// These four parts are not written as separate fields. ToFieldData joins them into the
        /// single PAYERS_city_state_country_zip_# field, and the RECIPIENTS_ parts below are joined
        /// the same way.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }

        /// <summary>
        /// Builds a new list on each call from the current property values, so LoadFromBase has to
        /// run first or the fields come out null. Every name ends in '#', which is the marker the
        /// printers' FillFormsData looks for before appending the slot number. For example,
        /// Proceeds_# becomes Proceeds_#1 for the first record on a page. A name without '#' would
        /// keep the same name in every slot.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> data = new List<FieldData>();

            data.Add(new FieldDataBool { Name = "2nd_TIN_not_#", Value = this._2nd_TIN_not_ });
            data.Add(new FieldDataString { Name = "Account_number_#", Value = this.Account_number_ });
            data.Add(new FieldDataDecimal { Name = "Accrued_market_discount_#", Value = this.Accrued_market_discount_ });
            data.Add(new FieldDataDecimal { Name = "Aggregate_profit_loss_contracts_#", Value = this.Aggregate_profit_loss_contracts_ });
            data.Add(new FieldDataString { Name = "Applicable_Check_Box_#", Value = this.Applicable_Check_Box_ });
            data.Add(new FieldDataDecimal { Name = "Bartering_#", Value = this.Bartering_ });
            data.Add(new FieldDataBool { Name = "basis_reported_IRS_#", Value = this.basis_reported_IRS_ });
            data.Add(new FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ });
            data.Add(new FieldDataDecimal { Name = "Cost_other_basis_#", Value = this.Cost_other_basis_ });
            data.Add(new FieldDataString { Name = "CUSIP_number_#", Value = this.CUSIP_number_ });
            data.Add(new FieldDataDate { Name = "Date_acquired_#", Value = this.Date_acquired_ });
            data.Add(new FieldDataDate { Name = "Date_sold_#", Value = this.Date_sold_ });
            data.Add(new FieldDataString { Name = "Description_property_#", Value = this.Description_property_ });
            data.Add(new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_ });
            data.Add(new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ });
            data.Add(new FieldDataBool { Name = "loss_not_allowed_1d_#", Value = this.loss_not_allowed_1d_ });
            data.Add(new FieldDataDecimal { Name = "loss_open_contracts_17_#", Value = this.loss_open_contracts_17_ });
            data.Add(new FieldDataDecimal { Name = "loss_open_contracts_18_#", Value = this.loss_open_contracts_18_ });
            data.Add(new FieldDataBool { Name = "noncovered_security_#", Value = this.noncovered_security_ });
            data.Add(new FieldDataBool { Name = "Ordinary_#", Value = this.Ordinary_ });
            data.Add(new FieldDataString { Name = "PAYERS_name1_#", Value = this.PAYERS_name1_ });
            data.Add(new FieldDataString { Name = "PAYERS_name2_#", Value = this.PAYERS_name2_ });
            data.Add(new FieldDataString { Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_ });
            data.Add(new FieldDataString { Name = "PAYERS_telephone_number_#", Value = this.PAYERS_telephone_number_ });
            data.Add(new FieldDataString { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ });
            data.Add(new FieldDataDecimal { Name = "Proceeds_#", Value = this.Proceeds_ });
            data.Add(new FieldDataBool { Name = "proceeds_collectibles_#", Value = this.proceeds_collectibles_ });
            data.Add(new FieldDataDecimal { Name = "Profit_loss_closed_contracts_#", Value = this.Profit_loss_closed_contracts_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_address1_#", Value = this.RECIPIENTS_address1_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_address2_#", Value = this.RECIPIENTS_address2_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_name1_#", Value = this.RECIPIENTS_name1_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_name2_#", Value = this.RECIPIENTS_name2_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ });

            // Nullable<T>.ToString returns the member name, or an empty string when the value is
            // null, so both null and the NoSelection member end with an empty Value. Every other
            // member is written as its name. The comparison is ordinal and case-sensitive.
            if (StripLeadingUnderscore(this.Reported_IRS_.ToString()).Equals("NoSelection"))
            {
                data.Add(new FieldDataString { Name = "Reported_IRS_#", Value = ""});
            }
            else
            {
                data.Add(new FieldDataString { Name = "Reported_IRS_#", Value = this.StripLeadingUnderscore(this.Reported_IRS_.ToString()) });
            }
            data.Add(new FieldDataString { Name = "State_identification_a_#", Value = this.State_identification_a_ });
            data.Add(new FieldDataString { Name = "State_identification_b_#", Value = this.State_identification_b_ });
            data.Add(new FieldDataString { Name = "State_name1_#", Value = this.State_name1_ });
            data.Add(new FieldDataString { Name = "State_name2_#", Value = this.State_name2_ });
            data.Add(new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ });
            data.Add(new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ });
            // Same rule as Reported_IRS_: NoSelection or null gives an empty Value, and any other
            // member gives its name with a leading underscore before a digit removed.
            if (StripLeadingUnderscore(this.Type_of_gain_.ToString()).Equals("NoSelection"))
            {
                data.Add(new FieldDataString { Name = "Type_of_gain_#", Value = "" });
            }
            else
            {
                data.Add(new FieldDataString { Name = "Type_of_gain_#", Value = this.StripLeadingUnderscore(this.Type_of_gain_.ToString()) });
            }
            data.Add(new FieldDataBool { Name = "VOID_#", Value = this.VOID_ });
            data.Add(new FieldDataDecimal { Name = "Wash_loss_disallowed_#", Value = this.Wash_loss_disallowed_ });
            // The placeholder order puts the postal code (argument 3) before the country (argument
            // 2). For city Springfield, state IL, country US and postal code 62701, the
            // placeholders read Springfield, IL 62701 US. How null parts render depends on
            // Extension.Format.
            data.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ }) });
            // Same pattern as the payer line, with RECIPIENTS_ZIP_ in the postal-code slot.
            data.Add(new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, this.RECIPIENTS_ZIP_ }) });

            return data;
        }

        /// <summary>
        /// C# identifiers cannot start with a digit, and this method drops a leading underscore
        /// that stands directly before a digit, so the written text can begin with that digit. Only
        /// a value of at least two characters, with '_' first and a digit second, changes: '_5'
        /// becomes '5', while '_A', '_' and '' come back unchanged. It expects a non-null string,
        /// and the callers pass the result of Nullable&lt;T&gt;.ToString, which is never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2)
            {
                if (value[0] == '_' && Char.IsDigit(value[1]))
                {
                    return value.Substring(1);
                }
                return value;
            }
            return value;
        }

        /// <summary>
        /// Copies the interface's values into this record one property at a time. The strings are
        /// immutable and the other properties are value types, so reassigning a property on the
        /// source object later does not change the record. Each assignment is independent of the
        /// others, so their order does not matter.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            this.Reported_IRS_ = form.Reported_IRS_;
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.Applicable_Check_Box_ = form.Applicable_Check_Box_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.Description_property_ = form.Description_property_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.Date_acquired_ = form.Date_acquired_;
            this.Date_sold_ = form.Date_sold_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Proceeds_ = form.Proceeds_;
            this.Cost_other_basis_ = form.Cost_other_basis_;
            this.Accrued_market_discount_ = form.Accrued_market_discount_;
            this.Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.noncovered_security_ = form.noncovered_security_;
            this.loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            this.Account_number_ = form.Account_number_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            this.loss_open_contracts_17_ = form.loss_open_contracts_17_;
            this.CUSIP_number_ = form.CUSIP_number_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.loss_open_contracts_18_ = form.loss_open_contracts_18_;
            this.Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            this.State_name1_ = form.State_name1_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_name2_ = form.State_name2_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.proceeds_collectibles_ = form.proceeds_collectibles_;
            this.Bartering_ = form.Bartering_;
            this.Type_of_gain_ = form.Type_of_gain_;
            this.basis_reported_IRS_ = form.basis_reported_IRS_;
            this.Ordinary_ = form.Ordinary_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.State_a1_ = form.State_a1_;
            this.State_b1_ = form.State_b1_;
        }
    }
}
