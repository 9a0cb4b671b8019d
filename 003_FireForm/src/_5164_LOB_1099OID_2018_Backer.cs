/*
 * Holds one IForm1099Oid record's values in nullable properties. LoadFromBase copies each member
 * across, and the print classes then call ToFieldData for the field list. ToFieldData builds a
 * new, empty list, so a record loaded here adds no named fields to a page.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    [Serializable]
    class _5164_LOB_1099OID_2018_Backer
    {
        /// <summary>
        /// Property names mirror IForm1099Oid's members one for one so LoadFromBase can copy by
        /// name. The @ prefix is the C# verbatim-identifier marker and leaves each name unchanged.
        /// The leading underscore of _2nd_TIN_not_ is what lets that name begin with a digit.
        /// </summary>
        public bool? @VOID_ { get; set; }
        public bool? @CORRECTED_ { get; set; }
        public string @PAYERS_name1_ { get; set; }
        public string @PAYERS_name2_ { get; set; }
        public string @PAYERS_street_address_ { get; set; }
        public string @PAYERS_city_ { get; set; }
        public string @PAYERS_state_ { get; set; }
        public string @PAYERS_country_ { get; set; }
        public string @PAYERS_postal_code_ { get; set; }
        public string @PAYERS_telephone_number_ { get; set; }
        public string @PAYERS_TIN_ { get; set; }
        public string @RECIPIENTS_TIN_ { get; set; }
        public string @RECIPIENTS_name1_ { get; set; }
        public string @RECIPIENTS_name2_ { get; set; }
        public string @RECIPIENTS_address2_ { get; set; }
        public string @RECIPIENTS_address1_ { get; set; }
        public string @RECIPIENTS_city_ { get; set; }
        public string @RECIPIENTS_state_ { get; set; }
        public string @RECIPIENTS_country_ { get; set; }
        public string @RECIPIENTS_ZIP_ { get; set; }
        public string @Account_number_ { get; set; }
        /// <summary>
        /// This name keeps the exact spelling of the IForm1099Oid member it is copied from;
        /// renaming only one side breaks LoadFromBase.
        /// </summary>
        public bool? @FATCA_filiing_requirement_ { get; set; }
        public bool? @_2nd_TIN_not_ { get; set; }
        public string @State_identification_b_ { get; set; }
        public string @State_identification_a_ { get; set; }
        /// <summary>
        /// Amounts are nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        public decimal? @State_tax_withheld_a_ { get; set; }
        public decimal? @State_tax_withheld_b_ { get; set; }
        public decimal? @Issue_discount_ { get; set; }
        public decimal? @periodic_interest_ { get; set; }
        public decimal? @Fed_incometax_withheld_ { get; set; }
        public decimal? @early_withdrawal_penalty_ { get; set; }
        public decimal? @Acquisition_premium_ { get; set; }
        public decimal? @Market_discount_ { get; set; }
        public decimal? @Discount_USTreasury_obligations_ { get; set; }
        public decimal? @Investment_expenses_ { get; set; }
        public decimal? @Bond_premium_ { get; set; }
        public decimal? @Tax_exempt_OID_ { get; set; }
        public string @Select_Recipient_ { get; set; }
        public string @State_a2_ { get; set; }
        public string @State_b2_ { get; set; }
        public string @Select_Payer_ { get; set; }
        public string @Select_State_a1_ { get; set; }
        public string @Select_State_b1_ { get; set; }
        public string @Description_ { get; set; }
        /// <summary>
        /// Returns a new list with no entries on every call, whatever values have been loaded.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> data = new List<FieldData>()
            {
            };
            return data;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it: "_2nd" becomes "2nd", while
        /// "_a" and "_" come back unchanged. A null value throws NullReferenceException at the
        /// Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each IForm1099Oid member into the property of the same name. Every property is
        /// assigned, nulls included, so reloading an instance replaces all earlier values. The
        /// assignments are independent of one another, so their order has no effect. A null form
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IForm1099Oid form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.Account_number_ = form.Account_number_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.Issue_discount_ = form.Issue_discount_;
            this.periodic_interest_ = form.periodic_interest_;
            this.Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
            this.early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
            this.Acquisition_premium_ = form.Acquisition_premium_;
            this.Market_discount_ = form.Market_discount_;
            this.Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
            this.Investment_expenses_ = form.Investment_expenses_;
            this.Bond_premium_ = form.Bond_premium_;
            this.Tax_exempt_OID_ = form.Tax_exempt_OID_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.State_a2_ = form.State_a2_;
            this.State_b2_ = form.State_b2_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_State_a1_ = form.Select_State_a1_;
            this.Select_State_b1_ = form.Select_State_b1_;
            this.Description_ = form.Description_;
        }
    }
}
