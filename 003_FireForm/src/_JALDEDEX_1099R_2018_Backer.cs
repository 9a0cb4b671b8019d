/*
 * Holds the same retirement distribution values as the output record, copied from an
 * IForm1099Retirement, but produces no field data from them. LoadFromBase fills each property from
 * the identically named member of the source form. ToFieldData returns a fresh empty list whatever
 * the properties hold, so a page built from its output gets no field values. Unlike the output
 * record, this class has no combined address properties; the address parts stay separate.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked serializable like the output record. Every member is an auto-property whose type is
    /// either string or a nullable value type.
    /// </summary>
    [Serializable]
    internal class _JALDEDEX_1099R_2018_Backer
    {
        /// <summary>
        /// Nullable flags: null, false and true are three distinct values carried over from the
        /// source form.
        /// </summary>
        public System.Nullable<System.Boolean> VOID_ { get; set; }
        public System.Nullable<System.Boolean> CORRECTED_ { get; set; }
        public System.String PAYERS_street_address_ { get; set; }
        /// <summary>
        /// Payer address parts are stored separately; this class has no combined city, state,
        /// country and postal line.
        /// </summary>
        public System.String PAYERS_city_ { get; set; }
        public System.String PAYERS_state_ { get; set; }
        public System.String PAYERS_country_ { get; set; }
        public System.String PAYERS_postal_code_ { get; set; }
        public System.String PAYERS_telephone_no_ { get; set; }
        public System.String PAYERS_TIN_ { get; set; }
        public System.String RECIPIENTS_TIN_ { get; set; }
        public System.Nullable<System.Boolean> FATCA_filiing_requirement_ { get; set; }
        /// <summary>
        /// Whole-number Int64 value. The leading underscore is needed because a C# identifier
        /// cannot start with a digit.
        /// </summary>
        public System.Nullable<System.Int64> _1styear_desig_RothContrib_ { get; set; }
        public System.String Account_number_ { get; set; }
        /// <summary>
        /// A nullable date, copied as is.
        /// </summary>
        public System.Nullable<System.DateTime> Date_of_PMT_ { get; set; }
        public System.Nullable<System.Decimal> Amt_allocable_IRR_ { get; set; }
        public System.Nullable<System.Decimal> Gross_distribution_ { get; set; }
        public System.Nullable<System.Boolean> Total_distribution_ { get; set; }
        public System.Nullable<System.Decimal> Taxable_amount_ { get; set; }
        public System.Nullable<System.Decimal> Federal_income_ { get; set; }
        public System.Nullable<System.Decimal> Capital_gain_ { get; set; }
        public System.Nullable<System.Decimal> Employee_contributions_ { get; set; }
        public System.Nullable<System.Boolean> Taxable_amount_notDetermined_ { get; set; }
        public System.Nullable<System.Boolean> IRA_SEP_Simple_ { get; set; }
        public System.Nullable<System.Decimal> Other_ { get; set; }
        public System.String Other_percentage_ { get; set; }
        /// <summary>
        /// Stored as Int64, whereas Other_percentage_ above is text.
        /// </summary>
        public System.Nullable<System.Int64> Percentage_of_distribution_ { get; set; }
        public System.Nullable<System.Decimal> Net_unrealized_appreciation_ { get; set; }
        public System.Nullable<System.Decimal> Total_employee_contributions_ { get; set; }
        public System.String RECIPIENTS_city_ { get; set; }
        public System.String RECIPIENTS_state_ { get; set; }
        public System.String RECIPIENTS_country_ { get; set; }
        public System.String RECIPIENTS_ZIP_ { get; set; }
        public System.String PAYERS_name1_ { get; set; }
        public System.String PAYERS_name2_ { get; set; }
        public System.String RECIPIENTS_name1_ { get; set; }
        public System.String RECIPIENTS_name2_ { get; set; }
        public System.String RECIPIENTS_street_address1_ { get; set; }
        public System.String RECIPIENTS_street_address2_ { get; set; }
        /// <summary>
        /// Selection values are kept as plain strings with no checking.
        /// </summary>
        public System.String Select_Recipient_ { get; set; }
        public System.String Select_Payer_ { get; set; }
        public System.String Distribution_codes1_ { get; set; }
        public System.String Distribution_codes2_ { get; set; }
        /// <summary>
        /// The a and b suffixes keep two parallel sets of state and local values. Each a value is
        /// copied from the source's a member and each b value from its b member.
        /// </summary>
        public System.String State_ID_a_ { get; set; }
        public System.String State_ID_b_ { get; set; }
        public System.String State_No_b_ { get; set; }
        public System.String State_No_a_ { get; set; }
        public System.String Select_State_a_ { get; set; }
        public System.String Select_State_b_ { get; set; }
        public System.String name_of_locality_a_ { get; set; }
        public System.String name_of_locality_b_ { get; set; }
        public System.Nullable<System.Decimal> State_tax_withheld_a_ { get; set; }
        public System.Nullable<System.Decimal> State_tax_withheld_b_ { get; set; }
        public System.Nullable<System.Decimal> Local_tax_withheld_b_ { get; set; }
        public System.Nullable<System.Decimal> Local_tax_withheld_a_ { get; set; }
        public System.Nullable<System.Decimal> State_distribution_a_ { get; set; }
        public System.Nullable<System.Decimal> State_distribution_b_ { get; set; }
        public System.Nullable<System.Decimal> local_distribution_a_ { get; set; }
        public System.Nullable<System.Decimal> local_distribution_b_ { get; set; }

        /// <summary>
        /// Returns a new empty list on every call, whatever values were loaded, so a caller can add
        /// to it without affecting later calls.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var res = new List<PDFGenerate.FieldData>() 
            {
            };
            return res;
        }

        /// <summary>
        /// Returns the string without its first character only when that character is an underscore
        /// followed by a digit. For example, "_1styear" becomes "1styear", and "_x" stays "_x".
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test guards the read of value[1]; a null argument throws at .Length.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies every property from the same-named member of the source form with no conversion,
        /// so nulls stay null. No assignment reads another property, so their order does not
        /// matter. Because all properties are assigned, a second call replaces every value and the
        /// instance can be reloaded.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            // Both sides of this copy use the same leading-underscore name.
            _1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
            Account_number_ = form.Account_number_;
            Date_of_PMT_ = form.Date_of_PMT_;
            Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
            Gross_distribution_ = form.Gross_distribution_;
            Total_distribution_ = form.Total_distribution_;
            Taxable_amount_ = form.Taxable_amount_;
            Federal_income_ = form.Federal_income_;
            Capital_gain_ = form.Capital_gain_;
            Employee_contributions_ = form.Employee_contributions_;
            Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
            IRA_SEP_Simple_ = form.IRA_SEP_Simple_;
            Other_ = form.Other_;
            Other_percentage_ = form.Other_percentage_;
            Percentage_of_distribution_ = form.Percentage_of_distribution_;
            Net_unrealized_appreciation_ = form.Net_unrealized_appreciation_;
            Total_employee_contributions_ = form.Total_employee_contributions_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
            RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;
            // Selection strings are copied verbatim like every other value here.
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            Distribution_codes1_ = form.Distribution_codes1_;
            Distribution_codes2_ = form.Distribution_codes2_;
            State_ID_a_ = form.State_ID_a_;
            State_ID_b_ = form.State_ID_b_;
            State_No_b_ = form.State_No_b_;
            State_No_a_ = form.State_No_a_;
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
            name_of_locality_a_ = form.name_of_locality_a_;
            name_of_locality_b_ = form.name_of_locality_b_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
            Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
            State_distribution_a_ = form.State_distribution_a_;
            State_distribution_b_ = form.State_distribution_b_;
            local_distribution_a_ = form.local_distribution_a_;
            local_distribution_b_ = form.local_distribution_b_;
        }
    } 
}
