/*
 * Maps one IForm1099Oid record onto the named fields of a PDF template. LoadFromBase copies the
 * record's values property by property, and ToFieldData then emits a typed field list whose names
 * end in '#', so that FillFormsData in the printing class can number them per slot. City, state,
 * country and postal code are stored separately and joined into one line per party only when the
 * field list is built. LoadFromBase must run first, since every property starts out null.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// The printing class creates one instance per record and uses it only to produce that record's
    /// field list.
    /// </summary>
    [Serializable]
    class _5165_LOC_1099OID_Copy2_2018_FrVwng
    {
        /// <summary>
        /// The leading underscore is here because a C# identifier cannot start with a digit; the
        /// PDF field this value feeds is named "2nd_TIN_not_#" without it.
        /// </summary>
        public Nullable<bool> _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        /// <summary>
        /// Amounts are nullable, so a box left empty stays null rather than becoming 0.
        /// </summary>
        public Nullable<decimal> Acquisition_premium_ { get; set; }
        public Nullable<decimal> Bond_premium_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public string Description_ { get; set; }
        public Nullable<decimal> Discount_USTreasury_obligations_ { get; set; }
        public Nullable<decimal> early_withdrawal_penalty_ { get; set; }
        public Nullable<bool> FATCA_filiing_requirement_ { get; set; }
        public Nullable<decimal> Fed_incometax_withheld_ { get; set; }
        public Nullable<decimal> Investment_expenses_ { get; set; }
        public Nullable<decimal> Issue_discount_ { get; set; }
        public Nullable<decimal> Market_discount_ { get; set; }
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public Nullable<decimal> periodic_interest_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        /// <summary>
        /// There are two state rows, a and b, each with a state, an identifier and a withheld
        /// amount, and each row is copied and emitted separately from the other.
        /// </summary>
        public string State_a2_ { get; set; }
        public string State_b2_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public Nullable<decimal> State_tax_withheld_a_ { get; set; }
        public Nullable<decimal> State_tax_withheld_b_ { get; set; }
        public Nullable<decimal> Tax_exempt_OID_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        /// <summary>
        /// These eight parts are not emitted on their own; ToFieldData reads them only to build the
        /// two combined city, state, country and zip lines.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a1_ { get; set; }
        public string Select_State_b1_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, in a fixed order. Each entry's FieldData subtype matches
        /// its property's type (FieldDataBool for bool?, FieldDataDecimal for decimal?,
        /// FieldDataString for string), and the value is passed through as it is, null included.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Every name ends in '#', so FillFormsData appends the slot number to each one. The
            // last two entries join four parts with "{0}, {1} {3} {2}", which puts the postal code
            // (index 3) before the country (index 2): parts C, S, K, P yield "C, S P K".
            List<PDFGenerate.FieldData> field_data = new List<PDFGenerate.FieldData>()
            {
                new PDFGenerate.FieldDataBool { Name = @"2nd_TIN_not_#" , Value = this._2nd_TIN_not_ },
                new PDFGenerate.FieldDataString { Name = @"Account_number_#" , Value = this.Account_number_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Acquisition_premium_#" , Value = this.Acquisition_premium_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Bond_premium_#" , Value = this.Bond_premium_ },
                new PDFGenerate.FieldDataBool { Name = @"CORRECTED_#" , Value = this.CORRECTED_ },
                new PDFGenerate.FieldDataString { Name = @"Description_#" , Value = this.Description_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Discount_USTreasury_obligations_#" , Value = this.Discount_USTreasury_obligations_ },
                new PDFGenerate.FieldDataDecimal { Name = @"early_withdrawal_penalty_#" , Value = this.early_withdrawal_penalty_ },
                new PDFGenerate.FieldDataBool { Name = @"FATCA_filiing_requirement_#" , Value = this.FATCA_filiing_requirement_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Fed_incometax_withheld_#" , Value = this.Fed_incometax_withheld_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Investment_expenses_#" , Value = this.Investment_expenses_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Issue_discount_#" , Value = this.Issue_discount_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Market_discount_#" , Value = this.Market_discount_ },
                new PDFGenerate.FieldDataString { Name = @"PAYERS_name1_#" , Value = this.PAYERS_name1_ },
                new PDFGenerate.FieldDataString { Name = @"PAYERS_name2_#" , Value = this.PAYERS_name2_ },
                new PDFGenerate.FieldDataString { Name = @"PAYERS_street_address_#" , Value = this.PAYERS_street_address_ },
                new PDFGenerate.FieldDataString { Name = @"PAYERS_telephone_number_#" , Value = this.PAYERS_telephone_number_ },
                new PDFGenerate.FieldDataString { Name = @"PAYERS_TIN_#" , Value = this.PAYERS_TIN_ },
                new PDFGenerate.FieldDataDecimal { Name = @"periodic_interest_#" , Value = this.periodic_interest_ },
                new PDFGenerate.FieldDataString { Name = @"RECIPIENTS_address1_#" , Value = this.RECIPIENTS_address1_ },
                new PDFGenerate.FieldDataString { Name = @"RECIPIENTS_address2_#" , Value = this.RECIPIENTS_address2_ },
                new PDFGenerate.FieldDataString { Name = @"RECIPIENTS_name1_#" , Value = this.RECIPIENTS_name1_ },
                new PDFGenerate.FieldDataString { Name = @"RECIPIENTS_name2_#" , Value = this.RECIPIENTS_name2_ },
                new PDFGenerate.FieldDataString { Name = @"RECIPIENTS_TIN_#" , Value = this.RECIPIENTS_TIN_ },
                new PDFGenerate.FieldDataString { Name = @"State_a2_#" , Value = this.State_a2_ },
                new PDFGenerate.FieldDataString { Name = @"State_b2_#" , Value = this.State_b2_ },
                new PDFGenerate.FieldDataString { Name = @"State_identification_a_#" , Value = this.State_identification_a_ },
                new PDFGenerate.FieldDataString { Name = @"State_identification_b_#" , Value = this.State_identification_b_ },
                new PDFGenerate.FieldDataDecimal { Name = @"State_tax_withheld_a_#" , Value = this.State_tax_withheld_a_ },
                new PDFGenerate.FieldDataDecimal { Name = @"State_tax_withheld_b_#" , Value = this.State_tax_withheld_b_ },
                new PDFGenerate.FieldDataDecimal { Name = @"Tax_exempt_OID_#" , Value = this.Tax_exempt_OID_ },
                new PDFGenerate.FieldDataBool { Name = @"VOID_#" , Value = this.VOID_ },
                new PDFGenerate.FieldDataString { Name = @"PAYERS_city_state_country_zip#" , Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_ })},
                new PDFGenerate.FieldDataString { Name = @"RECIPIENTS_city_state_country_zip#" , Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_ZIP_ })}
            };

            // The caller gets this list directly, and FillFormsData clones entries before renaming
            // them, so the names here keep their single trailing '#'.
            return field_data;
        }
        /// <summary>
        /// Removes the leading underscore only when a digit follows it: "_2nd_TIN_not_" becomes
        /// "2nd_TIN_not_", while "_x" and the one-character "_" come back unchanged. A null value
        /// throws on the Length check.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value straight from the interface with no conversion or validation, and the
        /// assignments are independent, so their order does not matter. A null form throws on the
        /// first read, before anything has been copied.
        /// </summary>
        public void LoadFromBase(IForm1099Oid form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.Issue_discount_ = form.Issue_discount_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.Bond_premium_ = form.Bond_premium_;
            this.Account_number_ = form.Account_number_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_a2_ = form.State_a2_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_b2_ = form.State_b2_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.periodic_interest_ = form.periodic_interest_;
            this.Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
            this.Market_discount_ = form.Market_discount_;
            this.Acquisition_premium_ = form.Acquisition_premium_;
            this.Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
            this.Investment_expenses_ = form.Investment_expenses_;
            this.Tax_exempt_OID_ = form.Tax_exempt_OID_;
            this.Description_ = form.Description_;

            // The address parts are copied one by one rather than combined here, because
            // ToFieldData formats them into the city lines each time it is called.
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_State_a1_ = form.Select_State_a1_;
            this.Select_State_b1_ = form.Select_State_b1_;
        }
    }
}
