/*
 * Holds one retirement distribution record in the shape of the output template and turns it into
 * named, typed field values for PDF filling. LoadFromBase copies each value it takes from an
 * IForm1099Retirement into the matching property. ToFieldData then reads those properties back
 * into PDFGenerate.FieldData entries whose names contain '#', so the page builder can append a
 * slot number. Payer and recipient city, state, country and postal parts are kept separately and
 * joined into one text field only inside ToFieldData. LoadFromBase must run before ToFieldData for
 * the output to hold any values.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked for runtime serialization. Every member is an auto-property whose type is either
    /// string or a nullable value type.
    /// </summary>
    [Serializable]
    internal class _5142_LRC_1099R_2018_OUTPUT
    {
        /// <summary>
        /// Whole-number values use Int64 and are emitted as FieldDataInt. A C# identifier cannot
        /// start with a digit, hence the leading underscore here, which the template field name
        /// omits.
        /// </summary>
        public System.Nullable<System.Int64> _1styear_desig_RothContrib_ { get; set; }
        public System.String Account_number_ { get; set; }
        public System.Nullable<System.Decimal> Amt_allocable_IRR_ { get; set; }
        public System.Nullable<System.Decimal> Capital_gain_ { get; set; }
        /// <summary>
        /// Check-box style values are nullable booleans and are emitted as FieldDataBool with the
        /// value passed through unchanged, null included.
        /// </summary>
        public System.Nullable<System.Boolean> CORRECTED_ { get; set; }
        /// <summary>
        /// Emitted as FieldDataDate; how the date is written into the field is up to PDFGenerate.
        /// </summary>
        public System.Nullable<System.DateTime> Date_of_PMT_ { get; set; }
        /// <summary>
        /// Distribution codes are kept as two separate text fields, and each is copied and emitted
        /// unchanged.
        /// </summary>
        public System.String Distribution_codes1_ { get; set; }
        public System.String Distribution_codes2_ { get; set; }
        public System.Nullable<System.Decimal> Employee_contributions_ { get; set; }
        public System.Nullable<System.Boolean> FATCA_filiing_requirement_ { get; set; }
        public System.Nullable<System.Decimal> Federal_income_ { get; set; }
        public System.Nullable<System.Decimal> Gross_distribution_ { get; set; }
        public System.Nullable<System.Boolean> IRA_SEP_Simple_ { get; set; }
        /// <summary>
        /// The a and b suffixes pair up state and local columns: a values belong with the other a
        /// values and b values with the b values, and ToFieldData emits each under the matching a
        /// or b field name.
        /// </summary>
        public System.Nullable<System.Decimal> local_distribution_a_ { get; set; }
        public System.Nullable<System.Decimal> local_distribution_b_ { get; set; }
        public System.Nullable<System.Decimal> Local_tax_withheld_a_ { get; set; }
        public System.Nullable<System.Decimal> Local_tax_withheld_b_ { get; set; }
        public System.String name_of_locality_a_ { get; set; }
        public System.String name_of_locality_b_ { get; set; }
        public System.Nullable<System.Decimal> Net_unrealized_appreciation_ { get; set; }
        public System.Nullable<System.Decimal> Other_ { get; set; }
        /// <summary>
        /// This value is free text, while Percentage_of_distribution_ is an Int64, so the two
        /// percentages are emitted with different FieldData types.
        /// </summary>
        public System.String Other_percentage_ { get; set; }
        /// <summary>
        /// LoadFromBase does not set this property. ToFieldData builds the payer's combined address
        /// line from the four separate payer parts instead.
        /// </summary>
        public System.String PAYERS_city_state_country_zip { get; set; }
        public System.String PAYERS_name1_ { get; set; }
        public System.String PAYERS_name2_ { get; set; }
        public System.String PAYERS_street_address_ { get; set; }
        public System.String PAYERS_telephone_no_ { get; set; }
        public System.String PAYERS_TIN_ { get; set; }
        public System.Nullable<System.Int64> Percentage_of_distribution_ { get; set; }
        /// <summary>
        /// Like the payer version, the recipient's combined line is built from the city, state,
        /// country and ZIP parts inside ToFieldData rather than read from here.
        /// </summary>
        public System.String RECIPIENTS_city_state_country_zip { get; set; }
        public System.String RECIPIENTS_name1_ { get; set; }
        public System.String RECIPIENTS_name2_ { get; set; }
        public System.String RECIPIENTS_street_address1_ { get; set; }
        public System.String RECIPIENTS_street_address2_ { get; set; }
        public System.String RECIPIENTS_TIN_ { get; set; }
        public System.Nullable<System.Decimal> State_distribution_a_ { get; set; }
        public System.Nullable<System.Decimal> State_distribution_b_ { get; set; }
        public System.String State_ID_a_ { get; set; }
        public System.String State_ID_b_ { get; set; }
        public System.String State_No_a_ { get; set; }
        public System.String State_No_b_ { get; set; }
        public System.Nullable<System.Decimal> State_tax_withheld_a_ { get; set; }
        public System.Nullable<System.Decimal> State_tax_withheld_b_ { get; set; }
        public System.Nullable<System.Decimal> Taxable_amount_ { get; set; }
        public System.Nullable<System.Boolean> Taxable_amount_notDetermined_ { get; set; }
        public System.Nullable<System.Boolean> Total_distribution_ { get; set; }
        public System.Nullable<System.Decimal> Total_employee_contributions_ { get; set; }
        public System.Nullable<System.Boolean> VOID_ { get; set; }
        /// <summary>
        /// These separate address parts are copied by LoadFromBase, and ToFieldData joins each set
        /// of four into its city_state_country_zip field.
        /// </summary>
        public System.String PAYERS_city_ { get; set; }
        public System.String PAYERS_state_ { get; set; }
        public System.String PAYERS_country_ { get; set; }
        public System.String PAYERS_postal_code_ { get; set; }
        public System.String RECIPIENTS_city_ { get; set; }
        public System.String RECIPIENTS_state_ { get; set; }
        public System.String RECIPIENTS_country_ { get; set; }
        public System.String RECIPIENTS_ZIP_ { get; set; }
        public System.String Select_Recipient_ { get; set; }
        public System.String Select_Payer_ { get; set; }
        public System.String Select_State_a_ { get; set; }
        public System.String Select_State_b_ { get; set; }

        /// <summary>
        /// Produces one field entry per emitted property, each typed to match its property and
        /// carrying the value unchanged, null included. Every name contains '#', the marker
        /// FillFormsData looks for when it appends the page slot number.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The last two entries are composed rather than copied. The template's placeholder
            // indexes place city, a comma, state, then postal code ({3}) before country ({2}). For
            // city Springfield, state IL, postal code 62701 and country US it reads "Springfield,
            // IL 62701 US", provided Format fills placeholders as string.Format does. These two
            // names end in "zip#", with no underscore before the '#'.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataInt { Name = "1styear_desig_RothContrib_#", Value = _1styear_desig_RothContrib_},
                new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = Account_number_},
                new PDFGenerate.FieldDataDecimal { Name = "Amt_allocable_IRR_#", Value = Amt_allocable_IRR_},
                new PDFGenerate.FieldDataDecimal { Name = "Capital_gain_#", Value = Capital_gain_},
                new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_},
                new PDFGenerate.FieldDataDate { Name = "Date_of_PMT_#", Value = Date_of_PMT_},
                new PDFGenerate.FieldDataString { Name = "Distribution_codes1_#", Value = Distribution_codes1_},
                new PDFGenerate.FieldDataString { Name = "Distribution_codes2_#", Value = Distribution_codes2_},
                new PDFGenerate.FieldDataDecimal { Name = "Employee_contributions_#", Value = Employee_contributions_},
                new PDFGenerate.FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_},
                new PDFGenerate.FieldDataDecimal { Name = "Federal_income_#", Value = Federal_income_},
                new PDFGenerate.FieldDataDecimal { Name = "Gross_distribution_#", Value = Gross_distribution_},
                new PDFGenerate.FieldDataBool { Name = "IRA_SEP_Simple_#", Value = IRA_SEP_Simple_},
                new PDFGenerate.FieldDataDecimal { Name = "local_distribution_a_#", Value = local_distribution_a_},
                new PDFGenerate.FieldDataDecimal { Name = "local_distribution_b_#", Value = local_distribution_b_},
                new PDFGenerate.FieldDataDecimal { Name = "Local_tax_withheld_a_#", Value = Local_tax_withheld_a_},
                new PDFGenerate.FieldDataDecimal { Name = "Local_tax_withheld_b_#", Value = Local_tax_withheld_b_},
                new PDFGenerate.FieldDataString { Name = "name_of_locality_a_#", Value = name_of_locality_a_},
                new PDFGenerate.FieldDataString { Name = "name_of_locality_b_#", Value = name_of_locality_b_},
                new PDFGenerate.FieldDataDecimal { Name = "Net_unrealized_appreciation_#", Value = Net_unrealized_appreciation_},
                new PDFGenerate.FieldDataDecimal { Name = "Other_#", Value = Other_},
                new PDFGenerate.FieldDataString { Name = "Other_percentage_#", Value = Other_percentage_},
                new PDFGenerate.FieldDataString { Name = "PAYERS_name1_#", Value = PAYERS_name1_},
                new PDFGenerate.FieldDataString { Name = "PAYERS_name2_#", Value = PAYERS_name2_},
                new PDFGenerate.FieldDataString { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new PDFGenerate.FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
                new PDFGenerate.FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
                new PDFGenerate.FieldDataInt { Name = "Percentage_of_distribution_#", Value = Percentage_of_distribution_},
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_},
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_},
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_street_address1_#", Value = RECIPIENTS_street_address1_},
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_street_address2_#", Value = RECIPIENTS_street_address2_},
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
                new PDFGenerate.FieldDataDecimal { Name = "State_distribution_a_#", Value = State_distribution_a_},
                new PDFGenerate.FieldDataDecimal { Name = "State_distribution_b_#", Value = State_distribution_b_},
                new PDFGenerate.FieldDataString { Name = "State_ID_a_#", Value = State_ID_a_},
                new PDFGenerate.FieldDataString { Name = "State_ID_b_#", Value = State_ID_b_},
                new PDFGenerate.FieldDataString { Name = "State_No_a_#", Value = State_No_a_},
                new PDFGenerate.FieldDataString { Name = "State_No_b_#", Value = State_No_b_},
                new PDFGenerate.FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_},
                new PDFGenerate.FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_},
                new PDFGenerate.FieldDataDecimal { Name = "Taxable_amount_#", Value = Taxable_amount_},
                new PDFGenerate.FieldDataBool { Name = "Taxable_amount_notDetermined_#", Value = Taxable_amount_notDetermined_},
                new PDFGenerate.FieldDataBool { Name = "Total_distribution_#", Value = Total_distribution_},
                new PDFGenerate.FieldDataDecimal { Name = "Total_employee_contributions_#", Value = Total_employee_contributions_},
                new PDFGenerate.FieldDataString { Name = "PAYERS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)},
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_)}
            };
        }

        /// <summary>
        /// Drops the first character only when it is an underscore followed by a digit, which
        /// matches how _1styear_desig_RothContrib_ relates to its template name
        /// "1styear_desig_RothContrib_#". For example, "_1styear" gives "1styear", while "_abc",
        /// "x_1" and "_" are returned unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Length is tested first so value[1] is never read on a one-character string; a null
            // value throws at .Length.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value straight across from the source form with no conversion or validation,
        /// so nulls stay null. The assignments are independent of one another, so their order has
        /// no effect. The two combined address properties are not assigned here and keep whatever
        /// they held before.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            Gross_distribution_ = form.Gross_distribution_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            Taxable_amount_ = form.Taxable_amount_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
            Total_distribution_ = form.Total_distribution_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Capital_gain_ = form.Capital_gain_;
            Federal_income_ = form.Federal_income_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            Employee_contributions_ = form.Employee_contributions_;
            Net_unrealized_appreciation_ = form.Net_unrealized_appreciation_;
            RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
            RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;
            Distribution_codes2_ = form.Distribution_codes2_;
            IRA_SEP_Simple_ = form.IRA_SEP_Simple_;
            Distribution_codes1_ = form.Distribution_codes1_;
            Other_ = form.Other_;
            Other_percentage_ = form.Other_percentage_;
            Percentage_of_distribution_ = form.Percentage_of_distribution_;
            Total_employee_contributions_ = form.Total_employee_contributions_;
            // Both sides use the same leading-underscore name; only the template field name in
            // ToFieldData drops the underscore.
            _1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
            Account_number_ = form.Account_number_;
            Date_of_PMT_ = form.Date_of_PMT_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_No_a_ = form.State_No_a_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            State_ID_a_ = form.State_ID_a_;
            State_ID_b_ = form.State_ID_b_;
            State_No_b_ = form.State_No_b_;
            Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
            Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
            name_of_locality_a_ = form.name_of_locality_a_;
            name_of_locality_b_ = form.name_of_locality_b_;
            State_distribution_a_ = form.State_distribution_a_;
            State_distribution_b_ = form.State_distribution_b_;
            local_distribution_a_ = form.local_distribution_a_;
            local_distribution_b_ = form.local_distribution_b_;
            VOID_ = form.VOID_;
            // These eight address parts feed the two composed address lines in ToFieldData.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
        }
    } 
}
