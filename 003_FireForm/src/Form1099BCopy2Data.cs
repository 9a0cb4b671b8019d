/*
 * Holds the values of one 1099-B record as nullable properties and turns them into a flat list of
 * named field values for the PDF generator. LoadFromBase fills the properties from an I1099BForm,
 * and ToFieldData is called afterwards to emit one FieldData per form field. Each FieldData type
 * is chosen to match its property's type: string, decimal, bool or date. The two enum properties
 * are written as text through StripLeadingUnderscore, and the payer and recipient city lines are
 * built from their separate parts. Every emitted name ends in "#", so the printing code can append
 * a slot number when it places several forms on a page.
 */
using System;
using System.Collections.Generic;

using PDFGenerate;

using PDFRender;

using iTextSharp.text;
using iTextSharp.text.pdf;

using NReco.PdfRenderer;

namespace FireForm
{
    /// <summary>
    /// Each record gets a fresh instance, so any property LoadFromBase does not assign stays null
    /// when ToFieldData runs.
    /// </summary>
    [Serializable]
    class Form1099BCopy2Data
    {
        /// <summary>
        /// The properties share their names with the I1099BForm members that LoadFromBase copies
        /// from. Value types are nullable, so an unset box stays distinct from zero or false all
        /// the way to the generator.
        /// </summary>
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
        /// Nullable enum, turned into text only in ToFieldData, so a missing value becomes an empty
        /// field rather than an exception.
        /// </summary>
        public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public string State_name1_ { get; set; }
        public string State_name2_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
        public decimal? Wash_loss_disallowed_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, in a fixed order, with one FieldData per emitted field.
        /// Null property values are passed on unchanged as the Value, and how they print is left to
        /// the FieldData types.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var resultToList = new List<FieldData>();
            // The trailing "#" is the marker FillFormsData looks for before it appends the slot
            // number, so Account_number_# becomes Account_number_#1 on the first form of a page.
            resultToList.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Accrued_market_discount_#", Value = Accrued_market_discount_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Aggregate_profit_loss_contracts_#", Value = Aggregate_profit_loss_contracts_ });
            resultToList.Add(new FieldDataString() { Name = "Applicable_Check_Box_#", Value = Applicable_Check_Box_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Bartering_#", Value = Bartering_ });
            // Checkbox values go out as nullable bools, so an unset box reaches the generator as
            // null, not false.
            resultToList.Add(new FieldDataBool() { Name = "basis_reported_IRS_#", Value = basis_reported_IRS_ });
            resultToList.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Cost_other_basis_#", Value = Cost_other_basis_ });
            resultToList.Add(new FieldDataString() { Name = "CUSIP_number_#", Value = CUSIP_number_ });
            // Dates are wrapped in FieldDataDate, so their printed format is decided there and not
            // in this class.
            resultToList.Add(new FieldDataDate() { Name = "Date_acquired_#", Value = Date_acquired_ });
            resultToList.Add(new FieldDataDate() { Name = "Date_sold_#", Value = Date_sold_ });
            resultToList.Add(new FieldDataString() { Name = "Description_property_#", Value = Description_property_ });
            resultToList.Add(new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ });
            resultToList.Add(new FieldDataBool() { Name = "loss_not_allowed_1d_#", Value = loss_not_allowed_1d_ });
            resultToList.Add(new FieldDataDecimal() { Name = "loss_open_contracts_17_#", Value = loss_open_contracts_17_ });
            resultToList.Add(new FieldDataDecimal() { Name = "loss_open_contracts_18_#", Value = loss_open_contracts_18_ });
            resultToList.Add(new FieldDataBool() { Name = "noncovered_security_#", Value = noncovered_security_ });
            resultToList.Add(new FieldDataBool() { Name = "Ordinary_#", Value = Ordinary_ });
            resultToList.Add(new FieldDataString() { Name = "PAYERS_name1_#", Value = PAYERS_name1_ });
            resultToList.Add(new FieldDataString() { Name = "PAYERS_name2_#", Value = PAYERS_name2_ });
            resultToList.Add(new FieldDataString() { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ });
            resultToList.Add(new FieldDataString() { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
            resultToList.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Proceeds_#", Value = Proceeds_ });
            resultToList.Add(new FieldDataBool() { Name = "proceeds_collectibles_#", Value = proceeds_collectibles_ });
            resultToList.Add(new FieldDataDecimal() { Name = "Profit_loss_closed_contracts_#", Value = Profit_loss_closed_contracts_ });
            resultToList.Add(new FieldDataString() { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
            resultToList.Add(new FieldDataString() { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
            resultToList.Add(new FieldDataString() { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_ });
            resultToList.Add(new FieldDataString() { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_ });
            resultToList.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });

            // Nullable<T>.ToString returns an empty string when there is no value, so a null
            // Reported_IRS_ reaches StripLeadingUnderscore as "" and is written as an empty field.
            // A value named NoSelection is also written as an empty field. Any other value is
            // written as its enum name, with a leading underscore removed when a digit follows it.
            if (StripLeadingUnderscore(Reported_IRS_.ToString()).Equals("NoSelection"))
                resultToList.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = "" });
            else
                resultToList.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(Reported_IRS_.ToString()) });
            resultToList.Add(new FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_ });
            resultToList.Add(new FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_ });
            resultToList.Add(new FieldDataString() { Name = "State_name1_#", Value = State_name1_ });
            resultToList.Add(new FieldDataString() { Name = "State_name2_#", Value = State_name2_ });
            resultToList.Add(new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ });
            resultToList.Add(new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ });

            // Same mapping as Reported_IRS_: a null or NoSelection value leaves the field empty,
            // and any other value writes its enum name.
            if (StripLeadingUnderscore(Type_of_gain_.ToString()).Equals("NoSelection"))
                resultToList.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = "" });
            else
                resultToList.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(Type_of_gain_.ToString()) });
            resultToList.Add(new FieldDataDecimal() { Name = "Wash_loss_disallowed_#", Value = Wash_loss_disallowed_ });



            // Read by placeholder index, the pattern puts the postal code (3) before the country
            // (2). City Austin, state TX, country US and code 78701 give "Austin, TX 78701 US".
            // The field is built from the four separate parts, not from the combined property of
            // the same name.
            resultToList.Add(new FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) });
            resultToList.Add(new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) });
            return resultToList;
        }

        /// <summary>
        /// C# identifiers cannot start with a digit, so enum names such as _1 carry an underscore.
        /// This removes that single underscore only when a digit follows it, turning _1 into 1.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check guards value[1]. Strings shorter than two characters come back
            // unchanged, including the empty string from a null enum. A name like _Other also
            // keeps its underscore, because O is not a digit.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }

        /// <summary>
        /// Must run before ToFieldData, because ToFieldData reads only this instance's properties.
        /// Copies the record one property at a time; form must not be null, since every line
        /// dereferences it. The two combined city_state_country_zip properties are not assigned
        /// here and keep their previous value.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            Applicable_Check_Box_ = form.Applicable_Check_Box_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            Description_property_ = form.Description_property_;
            Date_acquired_ = form.Date_acquired_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Proceeds_ = form.Proceeds_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            basis_reported_IRS_ = form.basis_reported_IRS_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Account_number_ = form.Account_number_;
            Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            CUSIP_number_ = form.CUSIP_number_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            loss_open_contracts_18_ = form.loss_open_contracts_18_;
            State_identification_b_ = form.State_identification_b_;
            Cost_other_basis_ = form.Cost_other_basis_;
            loss_open_contracts_17_ = form.loss_open_contracts_17_;
            Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            Bartering_ = form.Bartering_;
            noncovered_security_ = form.noncovered_security_;
            loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            proceeds_collectibles_ = form.proceeds_collectibles_;
            Date_sold_ = form.Date_sold_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_name2_ = form.State_name2_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            State_name1_ = form.State_name1_;
            Accrued_market_discount_ = form.Accrued_market_discount_;
            Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            // Both enum values are copied as enums; their conversion to text happens only in
            // ToFieldData.
            Type_of_gain_ = form.Type_of_gain_;
            Ordinary_ = form.Ordinary_;
            Reported_IRS_ = form.Reported_IRS_;
            VOID_ = form.VOID_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            // These separate address parts are what ToFieldData uses to compose the payer and
            // recipient city lines.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_a1_ = form.State_a1_;
            State_b1_ = form.State_b1_;
        }
    }
}
