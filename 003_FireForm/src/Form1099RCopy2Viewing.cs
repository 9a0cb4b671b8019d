/*
 * Holds one 1099-R record in the shape of the 2018 Copy 2 viewing form and turns it into named PDF
 * field values. LoadFromBase must run first: it copies the values of an IForm1099Retirement into
 * the matching properties here. ToFieldData then reads those properties and returns one FieldData
 * per form field, with each name ending in "#". Print_1099_R_2018_Copy2_FrVwing.FillFormsData
 * later appends a slot number after that "#". The payer and recipient city/state/country/ZIP lines
 * are not copied as whole strings; ToFieldData assembles them from their separate parts.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked with SerializableAttribute so that runtime serializers honouring that attribute
    /// accept instances. With no access modifier, the class is internal to its assembly.
    /// </summary>
    [Serializable]
    class Form1099RCopy2Viewing
    {
        /// <summary>
        /// A C# name cannot begin with a digit, so this property carries a leading underscore. Its
        /// field in ToFieldData is spelled without it, "1styear_desig_RothContrib_#", which is the
        /// same change StripLeadingUnderscore makes. The long? value is emitted as a FieldDataInt.
        /// </summary>
        public long?    _1styear_desig_RothContrib_  { get; set; }

        /// <summary>
        /// ToFieldData passes plain string properties like this one to FieldDataString entries
        /// unchanged, and a null stays null.
        /// </summary>
        public string   Account_number_  { get; set; }

        /// <summary>
        /// ToFieldData passes decimal? amounts to FieldDataDecimal unchanged. LoadFromBase copies
        /// straight across, so null here means the source form held null.
        /// </summary>
        public decimal? Amt_allocable_IRR_  { get; set; }

        /// <summary>
        /// Like the other amounts, ToFieldData neither rounds nor validates this one.
        /// </summary>
        public decimal? Capital_gain_  { get; set; }

        /// <summary>
        /// Check-box flags are bool?, so three states (true, false, null) reach FieldDataBool.
        /// CORRECTED_ and VOID_ are independent, and nothing here stops both from being true.
        /// </summary>
        public bool?    CORRECTED_  { get; set; }

        /// <summary>
        /// Emitted as a FieldDataDate named "Date_of_PMT_#"; any date formatting is left to that
        /// type.
        /// </summary>
        public DateTime?    Date_of_PMT_  { get; set; }

        /// <summary>
        /// The two distribution code strings go out as separate fields, Distribution_codes1_# and
        /// Distribution_codes2_#, and are never joined here.
        /// </summary>
        public string   Distribution_codes1_  { get; set; }

        public string   Distribution_codes2_  { get; set; }

        /// <summary>
        /// Employee_contributions_ and Total_employee_contributions_ are separate amounts. Both are
        /// copied and emitted as they are, and neither is derived from the other.
        /// </summary>
        public decimal? Employee_contributions_  { get; set; }

        /// <summary>
        /// The spelling "filiing" also appears in the IForm1099Retirement member that LoadFromBase
        /// reads and in the string field name "FATCA_filiing_requirement_#". The compiler only
        /// checks the interface link, so the field name must be kept in step by hand.
        /// </summary>
        public bool?    FATCA_filiing_requirement_  { get; set; }

        public decimal? Federal_income_  { get; set; }

        public decimal? Gross_distribution_  { get; set; }

        public bool?    IRA_SEP_Simple_  { get; set; }

        /// <summary>
        /// Field names in ToFieldData copy each property's case exactly, lowercase start included
        /// ("local_distribution_a_#"). Changing the case here also means changing that string.
        /// </summary>
        public decimal? local_distribution_a_  { get; set; }

        public decimal? local_distribution_b_  { get; set; }

        /// <summary>
        /// The _a_ and _b_ suffixes pair up across the state and local groups: each _a_ property
        /// lands in a field ending "_a_#", and likewise for _b_.
        /// </summary>
        public decimal? Local_tax_withheld_a_  { get; set; }

        public decimal? Local_tax_withheld_b_  { get; set; }

        public string   name_of_locality_a_  { get; set; }

        /// <summary>
        /// The locality names are strings emitted next to their amounts, still keyed only by the
        /// _a_/_b_ suffix.
        /// </summary>
        public string   name_of_locality_b_  { get; set; }

        public decimal? Net_unrealized_appreciation_  { get; set; }

        public decimal? Other_  { get; set; }

        /// <summary>
        /// Kept as a string, while Percentage_of_distribution_ is a long?. So this one goes out as
        /// a FieldDataString and that one as a FieldDataInt.
        /// </summary>
        public string   Other_percentage_  { get; set; }

        public string   PAYERS_city_state_country_zip  { get; set; }

        /// <summary>
        /// Two payer name lines, each with its own field, so a long name can be split across them
        /// by whoever fills the source form.
        /// </summary>
        public string   PAYERS_name1_  { get; set; }

        public string   PAYERS_name2_  { get; set; }

        public string   PAYERS_street_address_  { get; set; }

        /// <summary>
        /// Telephone and TIN strings are passed through exactly as held, with no formatting added.
        /// </summary>
        public string   PAYERS_telephone_no_  { get; set; }

        public string   PAYERS_TIN_  { get; set; }

        /// <summary>
        /// The long? passes to FieldDataInt with no range check on the percentage.
        /// </summary>
        public long?    Percentage_of_distribution_  { get; set; }

        public string   RECIPIENTS_city_state_country_zip  { get; set; }

        /// <summary>
        /// Recipient name lines mirror the payer ones: two strings, two fields.
        /// </summary>
        public string   RECIPIENTS_name1_  { get; set; }

        public string   RECIPIENTS_name2_  { get; set; }

        /// <summary>
        /// The two street address lines stay separate fields, unlike the city/state/country/ZIP
        /// parts, which are joined into one.
        /// </summary>
        public string   RECIPIENTS_street_address1_  { get; set; }

        public string   RECIPIENTS_street_address2_  { get; set; }

        public string   RECIPIENTS_TIN_  { get; set; }

        /// <summary>
        /// State amounts for the first (_a_) and second (_b_) state slot; a record with one state
        /// can leave the _b_ members null.
        /// </summary>
        public decimal? State_distribution_a_  { get; set; }

        public decimal? State_distribution_b_  { get; set; }

        /// <summary>
        /// State ID and state number are both strings and are emitted independently for each slot.
        /// </summary>
        public string   State_ID_a_  { get; set; }

        public string   State_ID_b_  { get; set; }

        public string   State_No_a_  { get; set; }

        public string   State_No_b_  { get; set; }

        public decimal? State_tax_withheld_a_  { get; set; }

        public decimal? State_tax_withheld_b_  { get; set; }

        /// <summary>
        /// Nothing here ties this amount to Taxable_amount_notDetermined_. Both are copied and
        /// emitted independently, so a record may carry an amount and the flag together.
        /// </summary>
        public decimal? Taxable_amount_  { get; set; }

        public bool?    Taxable_amount_notDetermined_  { get; set; }

        /// <summary>
        /// A bool? flag rather than an amount, so it goes out as a FieldDataBool.
        /// </summary>
        public bool?    Total_distribution_  { get; set; }

        public decimal? Total_employee_contributions_  { get; set; }

        public bool?    VOID_  { get; set; }

        /// <summary>
        /// The four payer address parts are joined by ToFieldData into the
        /// "PAYERS_city_state_country_zip#" field with the pattern "{0}, {1} {3} {2}", which puts
        /// the postal code before the country. Read the way string.Format reads placeholders,
        /// Austin / TX / US / 78701 gives "Austin, TX 78701 US".
        /// </summary>
        public string   PAYERS_city_  { get; set; }

        public string   PAYERS_state_  { get; set; }

        public string   PAYERS_country_  { get; set; }

        public string   PAYERS_postal_code_  { get; set; }

        /// <summary>
        /// The recipient parts are joined the same way into "RECIPIENTS_city_state_country_zip#",
        /// with RECIPIENTS_ZIP_ filling placeholder {3} ahead of the country in {2}.
        /// </summary>
        public string   RECIPIENTS_city_  { get; set; }

        public string   RECIPIENTS_state_  { get; set; }

        public string   RECIPIENTS_country_  { get; set; }

        public string   RECIPIENTS_ZIP_  { get; set; }

        /// <summary>
        /// The Select_ values are copied straight from the source form by LoadFromBase, after the
        /// form data.
        /// </summary>
        public string   Select_Recipient_  { get; set; }

        public string   Select_Payer_  { get; set; }

        public string   Select_State_a_  { get; set; }

        public string   Select_State_b_  { get; set; }

        /// <summary>
        /// Builds a new list on each call from the current property values, so it reflects whatever
        /// LoadFromBase or later setters left. Each Name is the property name plus "#", and
        /// FillFormsData turns "VOID_#" into "VOID_#1" for slot 1. The FieldData subtype follows
        /// the property type: string, decimal?, bool?, DateTime? and long? map to String, Decimal,
        /// Bool, Date and Int.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The list holds 48 entries: 46 single-property fields followed by the two composed
            // address fields.
            return  new List<FieldData>()
                    {
                        new FieldDataInt()
                        {
                            // This name drops the property's leading underscore, so it cannot be
                            // produced by simply appending "#" to the property name.
                            Name = "1styear_desig_RothContrib_#"
                            ,Value = this._1styear_desig_RothContrib_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "Account_number_#"
                            ,Value = this.Account_number_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Amt_allocable_IRR_#"
                            ,Value = this.Amt_allocable_IRR_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Capital_gain_#"
                            ,Value = this.Capital_gain_
                        }
                        ,new
                        FieldDataBool()
                        {
                            Name = "CORRECTED_#"
                            ,Value = this.CORRECTED_
                        }
                        ,new
                        FieldDataDate()
                        {
                            Name = "Date_of_PMT_#"
                            ,Value = this.Date_of_PMT_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "Distribution_codes1_#"
                            ,Value = this.Distribution_codes1_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "Distribution_codes2_#"
                            ,Value = this.Distribution_codes2_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Employee_contributions_#"
                            ,Value = this.Employee_contributions_
                        }
                        ,new
                        FieldDataBool()
                        {
                            Name = "FATCA_filiing_requirement_#"
                            ,Value = this.FATCA_filiing_requirement_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Federal_income_#"
                            ,Value = this.Federal_income_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Gross_distribution_#"
                            ,Value = this.Gross_distribution_
                        }
                        ,new
                        FieldDataBool()
                        {
                            Name = "IRA_SEP_Simple_#"
                            ,Value = this.IRA_SEP_Simple_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "local_distribution_a_#"
                            ,Value = this.local_distribution_a_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "local_distribution_b_#"
                            ,Value = this.local_distribution_b_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Local_tax_withheld_a_#"
                            ,Value = this.Local_tax_withheld_a_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Local_tax_withheld_b_#"
                            ,Value = this.Local_tax_withheld_b_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "name_of_locality_a_#"
                            ,Value = this.name_of_locality_a_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "name_of_locality_b_#"
                            ,Value = this.name_of_locality_b_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Net_unrealized_appreciation_#"
                            ,Value = this.Net_unrealized_appreciation_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Other_#"
                            ,Value = this.Other_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "Other_percentage_#"
                            ,Value = this.Other_percentage_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "PAYERS_name1_#"
                            ,Value = this.PAYERS_name1_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "PAYERS_name2_#"
                            ,Value = this.PAYERS_name2_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "PAYERS_street_address_#"
                            ,Value = this.PAYERS_street_address_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "PAYERS_telephone_no_#"
                            ,Value = this.PAYERS_telephone_no_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "PAYERS_TIN_#"
                            ,Value = this.PAYERS_TIN_
                        }
                        ,new
                        FieldDataInt()
                        {
                            Name = "Percentage_of_distribution_#"
                            ,Value = this.Percentage_of_distribution_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "RECIPIENTS_name1_#"
                            ,Value = this.RECIPIENTS_name1_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "RECIPIENTS_name2_#"
                            ,Value = this.RECIPIENTS_name2_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "RECIPIENTS_street_address1_#"
                            ,Value = this.RECIPIENTS_street_address1_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "RECIPIENTS_street_address2_#"
                            ,Value = this.RECIPIENTS_street_address2_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "RECIPIENTS_TIN_#"
                            ,Value = this.RECIPIENTS_TIN_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "State_distribution_a_#"
                            ,Value = this.State_distribution_a_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "State_distribution_b_#"
                            ,Value = this.State_distribution_b_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "State_ID_a_#"
                            ,Value = this.State_ID_a_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "State_ID_b_#"
                            ,Value = this.State_ID_b_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "State_No_a_#"
                            ,Value = this.State_No_a_
                        }
                        ,new
                        FieldDataString()
                        {
                            Name = "State_No_b_#"
                            ,Value = this.State_No_b_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "State_tax_withheld_a_#"
                            ,Value = this.State_tax_withheld_a_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "State_tax_withheld_b_#"
                            ,Value = this.State_tax_withheld_b_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Taxable_amount_#"
                            ,Value = this.Taxable_amount_
                        }
                        ,new
                        FieldDataBool()
                        {
                            Name = "Taxable_amount_notDetermined_#"
                            ,Value = this.Taxable_amount_notDetermined_
                        }
                        ,new
                        FieldDataBool()
                        {
                            Name = "Total_distribution_#"
                            ,Value = this.Total_distribution_
                        }
                        ,new
                        FieldDataDecimal()
                        {
                            Name = "Total_employee_contributions_#"
                            ,Value = this.Total_employee_contributions_
                        }
                        ,new
                        FieldDataBool()
                        {
                            Name = "VOID_#"
                            ,Value = this.VOID_
                        }
                        ,
                        new
                        FieldDataString()
                        {
                            Name = "PAYERS_city_state_country_zip#"
                            ,Value = "{0}, {1} {3} {2}".Format(this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_)
                        }
                        ,
                        new
                        FieldDataString()
                        {
                            Name = "RECIPIENTS_city_state_country_zip#"
                            ,Value = "{0}, {1} {3} {2}".Format(this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_ZIP_)
                        }
                    };
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it, undoing the naming shift
        /// seen on _1styear_desig_RothContrib_. For example, "_1styear" gives "1styear", while
        /// "_abc", "__1", "_" and "1st" come back unchanged. value must not be null, because
        /// value.Length is read first.
        /// </summary>
        private string  StripLeadingUnderscore(string   value)
        {
            // The length test comes first, so value[1] is never read on a one-character string,
            // which would throw IndexOutOfRangeException. char.IsDigit accepts any Unicode decimal
            // digit, not just 0–9.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value from form into the property of the same name by plain assignment, with
        /// no conversion, check or default, so nulls on form stay null here. It must run before
        /// ToFieldData, as Print and PrintToPDF do. A null form throws NullReferenceException on
        /// the first read.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement      form)
        {
            // Each assignment stands alone, so their order has no effect on the result.
            this.VOID_  = form.VOID_;
            this.CORRECTED_  = form.CORRECTED_;
            this.PAYERS_name1_  = form.PAYERS_name1_;
            this.PAYERS_name2_  = form.PAYERS_name2_;
            this.PAYERS_street_address_  = form.PAYERS_street_address_;
            this.Taxable_amount_  = form.Taxable_amount_;
            this.PAYERS_telephone_no_  = form.PAYERS_telephone_no_;
            this.Taxable_amount_notDetermined_  = form.Taxable_amount_notDetermined_;
            this.Total_distribution_  = form.Total_distribution_;
            this.PAYERS_TIN_  = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_  = form.RECIPIENTS_TIN_;
            this.IRA_SEP_Simple_  = form.IRA_SEP_Simple_;
            this.RECIPIENTS_name1_  = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_  = form.RECIPIENTS_name2_;
            this.RECIPIENTS_street_address1_  = form.RECIPIENTS_street_address1_;
            this.RECIPIENTS_street_address2_  = form.RECIPIENTS_street_address2_;
            this.Distribution_codes2_  = form.Distribution_codes2_;
            this.Other_  = form.Other_;
            this.Distribution_codes1_  = form.Distribution_codes1_;
            this.Other_percentage_  = form.Other_percentage_;
            this.Gross_distribution_  = form.Gross_distribution_;
            this.Percentage_of_distribution_  = form.Percentage_of_distribution_;
            // The interface uses the same underscore-prefixed name, since neither side can start
            // with a digit.
            this._1styear_desig_RothContrib_  = form._1styear_desig_RothContrib_;
            this.FATCA_filiing_requirement_  = form.FATCA_filiing_requirement_;
            this.Amt_allocable_IRR_  = form.Amt_allocable_IRR_;
            // Account number and payment date are copied as they are; any formatting happens only
            // in the FieldData types.
            this.Account_number_  = form.Account_number_;
            this.Date_of_PMT_  = form.Date_of_PMT_;
            this.Capital_gain_  = form.Capital_gain_;
            this.Federal_income_  = form.Federal_income_;
            this.Employee_contributions_  = form.Employee_contributions_;
            this.Net_unrealized_appreciation_  = form.Net_unrealized_appreciation_;
            this.Total_employee_contributions_  = form.Total_employee_contributions_;
            this.State_tax_withheld_a_  = form.State_tax_withheld_a_;
            this.State_No_a_  = form.State_No_a_;
            this.State_ID_a_  = form.State_ID_a_;
            this.State_tax_withheld_b_  = form.State_tax_withheld_b_;
            this.State_No_b_  = form.State_No_b_;
            this.State_ID_b_  = form.State_ID_b_;
            this.Local_tax_withheld_a_  = form.Local_tax_withheld_a_;
            this.name_of_locality_a_  = form.name_of_locality_a_;
            this.Local_tax_withheld_b_  = form.Local_tax_withheld_b_;
            this.name_of_locality_b_  = form.name_of_locality_b_;
            this.State_distribution_a_  = form.State_distribution_a_;
            this.State_distribution_b_  = form.State_distribution_b_;
            this.local_distribution_a_  = form.local_distribution_a_;
            this.local_distribution_b_  = form.local_distribution_b_;
            // Only the address parts are copied; ToFieldData builds the combined
            // city/state/country/ZIP strings from them on each call.
            this.PAYERS_city_  = form.PAYERS_city_;
            this.PAYERS_state_  = form.PAYERS_state_;
            this.PAYERS_country_  = form.PAYERS_country_;
            this.PAYERS_postal_code_  = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_  = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_  = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_  = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_  = form.RECIPIENTS_ZIP_;

            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_State_a_ = form.Select_State_a_;
            this.Select_State_b_ = form.Select_State_b_;
        }
    }
}
