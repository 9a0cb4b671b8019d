/*
 * Holds the values of one I1099BForm record as a flat set of nullable properties and turns them
 * into the named field list that the print class fills into a PDF template. LoadFromBase copies
 * every value from the interface, and ToFieldData then emits one typed FieldData per property, so
 * a fresh instance is loaded first and converted second. Every field name ends in "#", and
 * FillFormsData in the print class appends a slot number to it. The two enum-valued properties
 * become text: NoSelection becomes an empty string, and a leading underscore before a digit is
 * removed.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace FireForm
{
    /// <summary>
    /// Every property is nullable, so an unset value stays null and is handed to its FieldData
    /// object as null rather than being turned into zero or false. The FieldData subclass chosen in
    /// ToFieldData follows the property's type: Boolean? goes to FieldDataBool, Decimal? to
    /// FieldDataDecimal, DateTime? to FieldDataDate, and String and the two enums to
    /// FieldDataString.
    /// </summary>
    [Serializable]
    internal class Form5153Lba1099B2018In
    {
        public Boolean? _2nd_TIN_not_ { get; set; }
        public String Account_number_ { get; set; }
        public Decimal? Accrued_market_discount_ { get; set; }
        public Decimal? Aggregate_profit_loss_contracts_ { get; set; }
        public String Applicable_Check_Box_ { get; set; }
        public Decimal? Bartering_ { get; set; }
        public Boolean? basis_reported_IRS_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public Decimal? Cost_other_basis_ { get; set; }
        public String CUSIP_number_ { get; set; }
        public DateTime? Date_acquired_ { get; set; }
        public DateTime? Date_sold_ { get; set; }
        public String Description_property_ { get; set; }
        public Boolean? FATCA_filiing_requirement_ { get; set; }
        public Decimal? Federal_tax_withheld_ { get; set; }
        public Boolean? loss_not_allowed_1d_ { get; set; }
        public Decimal? loss_open_contracts_17_ { get; set; }
        public Decimal? loss_open_contracts_18_ { get; set; }
        public Boolean? noncovered_security_ { get; set; }
        public Boolean? Ordinary_ { get; set; }
        public String PAYERS_city_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_name1_ { get; set; }
        public String PAYERS_name2_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_street_address_ { get; set; }
        public String PAYERS_telephone_number_ { get; set; }
        public String PAYERS_TIN_ { get; set; }
        public Decimal? Proceeds_ { get; set; }
        public Boolean? proceeds_collectibles_ { get; set; }
        public Decimal? Profit_loss_closed_contracts_ { get; set; }
        public String RECIPIENTS_address1_ { get; set; }
        public String RECIPIENTS_address2_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_name1_ { get; set; }
        public String RECIPIENTS_name2_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        public String RECIPIENTS_ZIP_ { get; set; }
        /// <summary>
        /// ToFieldData turns this into text with ToString, so the enum member names themselves
        /// become the field value, and renaming a member changes what is written.
        /// </summary>
        public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public String State_a1_ { get; set; }
        public String State_b1_ { get; set; }
        public String State_identification_a_ { get; set; }
        public String State_identification_b_ { get; set; }
        public String State_name1_ { get; set; }
        public String State_name2_ { get; set; }
        public Decimal? State_tax_withheld_a_ { get; set; }
        public Decimal? State_tax_withheld_b_ { get; set; }
        /// <summary>
        /// Handled the same way as Reported_IRS_: the member name is what ToFieldData writes,
        /// without an underscore placed before a leading digit, and NoSelection writes nothing.
        /// </summary>
        public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public Decimal? Wash_loss_disallowed_ { get; set; }

        /// <summary>
        /// Builds the list in a fixed order with one entry per property, 55 in all. Each entry is
        /// named after its property plus a trailing "#". FillFormsData later appends the slot
        /// number to that "#" before the list reaches Generate.ApplyDataToPage, so these strings
        /// have to keep their exact spelling.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> fields = new List<FieldData> ();
            // The property needs a leading underscore because a C# identifier cannot begin with a
            // digit, but the field name leaves it out.
            fields.Add(new FieldDataBool() { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_});
            fields.Add(new FieldDataString() { Name = "Account_number_#", Value = Account_number_});
            fields.Add(new FieldDataDecimal() { Name = "Accrued_market_discount_#", Value = Accrued_market_discount_});
            fields.Add(new FieldDataDecimal() { Name = "Aggregate_profit_loss_contracts_#", Value = Aggregate_profit_loss_contracts_});
            fields.Add(new FieldDataString() { Name = "Applicable_Check_Box_#", Value = Applicable_Check_Box_});
            fields.Add(new FieldDataDecimal() { Name = "Bartering_#", Value = Bartering_});
            fields.Add(new FieldDataBool() { Name = "basis_reported_IRS_#", Value = basis_reported_IRS_});
            fields.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_});
            fields.Add(new FieldDataDecimal() { Name = "Cost_other_basis_#", Value = Cost_other_basis_});
            fields.Add(new FieldDataString() { Name = "CUSIP_number_#", Value = CUSIP_number_});
            fields.Add(new FieldDataDate() { Name = "Date_acquired_#", Value = Date_acquired_});
            fields.Add(new FieldDataDate() { Name = "Date_sold_#", Value = Date_sold_});
            fields.Add(new FieldDataString() { Name = "Description_property_#", Value = Description_property_});
            fields.Add(new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_});
            fields.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_});
            fields.Add(new FieldDataBool() { Name = "loss_not_allowed_1d_#", Value = loss_not_allowed_1d_});
            fields.Add(new FieldDataDecimal() { Name = "loss_open_contracts_17_#", Value = loss_open_contracts_17_});
            fields.Add(new FieldDataDecimal() { Name = "loss_open_contracts_18_#", Value = loss_open_contracts_18_});
            fields.Add(new FieldDataBool() { Name = "noncovered_security_#", Value = noncovered_security_});
            fields.Add(new FieldDataBool() { Name = "Ordinary_#", Value = Ordinary_});
            fields.Add(new FieldDataString() { Name = "PAYERS_city_#", Value = PAYERS_city_});
            fields.Add(new FieldDataString() { Name = "PAYERS_country_#", Value = PAYERS_country_});
            fields.Add(new FieldDataString() { Name = "PAYERS_name1_#", Value = PAYERS_name1_});
            fields.Add(new FieldDataString() { Name = "PAYERS_name2_#", Value = PAYERS_name2_});
            fields.Add(new FieldDataString() { Name = "PAYERS_postal_code_#", Value = PAYERS_postal_code_});
            fields.Add(new FieldDataString() { Name = "PAYERS_state_#", Value = PAYERS_state_});
            fields.Add(new FieldDataString() { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_});
            fields.Add(new FieldDataString() { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_});
            fields.Add(new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_});
            fields.Add(new FieldDataDecimal() { Name = "Proceeds_#", Value = Proceeds_});
            fields.Add(new FieldDataBool() { Name = "proceeds_collectibles_#", Value = proceeds_collectibles_});
            fields.Add(new FieldDataDecimal() { Name = "Profit_loss_closed_contracts_#", Value = Profit_loss_closed_contracts_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_country_#", Value = RECIPIENTS_country_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_});
            fields.Add(new FieldDataString() { Name = "RECIPIENTS_ZIP_#", Value = RECIPIENTS_ZIP_});
            // For a null Reported_IRS_, Nullable<T>.ToString() returns an empty string. That is
            // not "NoSelection", so the else branch runs, and StripLeadingUnderscore("") returns
            // "" unchanged. The result is the same empty value that NoSelection gives.
            if (StripLeadingUnderscore(Reported_IRS_.ToString()).Equals("NoSelection"))
            {
              // NoSelection is written as an empty string, so the field stays blank instead of
              // showing the member name.
              fields.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = ""});
            }
            else
            {
               // Example: a member whose name is "_1" is written as "1", while a name like "_A"
               // passes through unchanged.
               fields.Add(new FieldDataString() { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(Reported_IRS_.ToString())});
            }
            fields.Add(new FieldDataString() { Name = "Select_Payer_#", Value = Select_Payer_});
            fields.Add(new FieldDataString() { Name = "Select_Recipient_#", Value = Select_Recipient_});
            fields.Add(new FieldDataString() { Name = "State_a1_#", Value = State_a1_});
            fields.Add(new FieldDataString() { Name = "State_b1_#", Value = State_b1_});
            fields.Add(new FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_});
            fields.Add(new FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_});
            fields.Add(new FieldDataString() { Name = "State_name1_#", Value = State_name1_});
            fields.Add(new FieldDataString() { Name = "State_name2_#", Value = State_name2_});
            fields.Add(new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_});
            fields.Add(new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_});
            // Same mapping as for Reported_IRS_: null and NoSelection both produce "", and any
            // other member produces its name, minus an underscore placed before a leading digit.
            if (StripLeadingUnderscore(Type_of_gain_.ToString()).Equals("NoSelection"))
            {
              fields.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = ""});
            }
            else
            {
               fields.Add(new FieldDataString() { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(Type_of_gain_.ToString())});
            }
            fields.Add(new FieldDataBool() { Name = "VOID_#", Value = VOID_});
            fields.Add(new FieldDataDecimal() { Name = "Wash_loss_disallowed_#", Value = Wash_loss_disallowed_});
            return fields;
        }

        /// <summary>
        /// Removes exactly one leading underscore, and only when a digit follows it. This matches
        /// enum member names, which cannot begin with a digit in C#. For example, "_12" becomes
        /// "12", while "__1" and "_x" stay as they are. Strings shorter than two characters,
        /// including "", come back unchanged. Both callers pass the ToString result of a nullable
        /// enum, which is never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies all 55 properties from the interface onto this instance with no conversion or
        /// checks, overwriting earlier values. The assignments do not follow the order of the
        /// property list, so a new property has to be added here, in the property list and in
        /// ToFieldData separately. A null form throws NullReferenceException on the first
        /// assignment.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            PAYERS_name1_ = form.PAYERS_name1_;
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            Account_number_ = form.Account_number_;
            CUSIP_number_ = form.CUSIP_number_;
            Cost_other_basis_ = form.Cost_other_basis_;
            Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            loss_open_contracts_17_ = form.loss_open_contracts_17_;
            loss_open_contracts_18_ = form.loss_open_contracts_18_;
            Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            Bartering_ = form.Bartering_;
            noncovered_security_ = form.noncovered_security_;
            loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            proceeds_collectibles_ = form.proceeds_collectibles_;
            Proceeds_ = form.Proceeds_;
            Date_sold_ = form.Date_sold_;
            Applicable_Check_Box_ = form.Applicable_Check_Box_;
            State_a1_ = form.State_a1_;
            State_b1_ = form.State_b1_;
            State_name2_ = form.State_name2_;
            State_name1_ = form.State_name1_;
            Date_acquired_ = form.Date_acquired_;
            Description_property_ = form.Description_property_;
            Accrued_market_discount_ = form.Accrued_market_discount_;
            Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            basis_reported_IRS_ = form.basis_reported_IRS_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Type_of_gain_ = form.Type_of_gain_;
            Ordinary_ = form.Ordinary_;
            // Enum values are copied as they are; only ToFieldData turns them into text.
            Reported_IRS_ = form.Reported_IRS_;
        }
    }
}
