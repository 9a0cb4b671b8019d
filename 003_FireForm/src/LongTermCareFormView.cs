/*
 * Carries one 1099-LTC record in flat, nullable properties and converts it into the named field
 * list that PDFGenerate uses to fill a PDF template. The print class in this project builds one of
 * these per form. It calls LoadFromBase to copy every value from an I1099LtcForm, then ToFieldData
 * to emit one FieldData per field, each name ending in "#". StripLeadingUnderscore turns the
 * payment-type enum into plain text, and the address lines are joined from separate city, state,
 * country and postal parts. Members and conversion logic match LongTermCareFormOutput.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    // Intentionally renames the variables to be all caps because of 5193_LLTCD-1099LTC-2018-FrVwng.pdf's field names.
    [Serializable]
    class LongTermCareFormView
    {
        #region Public Properties

        #region Form Properties

        /// <summary>
        /// Nullable decimals, booleans and dates keep "not set" apart from zero, false or a default
        /// date all the way into the field objects.
        /// </summary>
        public Decimal? Accelerated_death_benefits_ { get; set; }

        public string Account_number_ { get; set; }

        public Boolean? Chronically_ill_ { get; set; }

        public Boolean? CORRECTED_ { get; set; }

        public DateTime? Date_certified_ { get; set; }

        public string INSURED_city_state_country_zip_ { get; set; }

        public string INSUREDS_name_ { get; set; }

        public string INSUREDS_Street_address_ { get; set; }

        public string INSUREDS_TIN_ { get; set; }

        public Decimal? Longterm_care_benefits_ { get; set; }

        public string PAYERS_address1_ { get; set; }

        public string PAYERS_city_state_country_zip_ { get; set; }

        public string PAYERS_Name1_ { get; set; }

        public string PAYERS_Name2_ { get; set; }

        public string PAYERS_telephone_no_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public string POLICEHOLDERS_address1_ { get; set; }

        public string POLICEHOLDERS_address2_ { get; set; }

        public string POLICEHOLDERS_city_state_country_zip_ { get; set; }

        public string POLICEHOLDERS_name1_ { get; set; }

        public string POLICEHOLDERS_name2_ { get; set; }

        public string POLICEHOLDERS_TIN_ { get; set; }

        public Boolean? Qualified_contract_ { get; set; }

        public Boolean? Terminally_ill_ { get; set; }

        /// <summary>
        /// This is a nullable enum whose member name, not its number, is what ToFieldData writes
        /// into the PDF field.
        /// </summary>
        public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }

        public Boolean? VOID_ { get; set; }

        #endregion

        #region Helper Properties

        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Policyholder_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        /// <summary>
        /// These separate parts exist only to be joined into the composite city/state/postal lines
        /// in ToFieldData.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string POLICEHOLDERS_country_ { get; set; }
        public string POLICEHOLDERS_city_ { get; set; }
        public string POLICEHOLDERS_state_ { get; set; }
        public string INSUREDS_state_ { get; set; }
        public string INSUREDS_country_ { get; set; }
        public string INSUREDS_postal_code_ { get; set; }
        public string INSUREDS_city_ { get; set; }
        public string POLICEHOLDERS_postal_code_ { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// Returns all of the data in a format to be consumed by PDFGenerate
        /// </summary>
        /// <returns></returns>
        public List<FieldData> ToFieldData()
        {
            // The list is built in a fixed order, one item per PDF field. The trailing "#" in each
            // name is where FillFormsData in the print class adds the slot number, giving for
            // example "Account_number_#1".
            List<FieldData> data = new List<FieldData>();

            #region Form Fields

            data.Add(new FieldDataDecimal() { Name = "Accelerated_death_benefits_#",Value = Accelerated_death_benefits_});
            data.Add(new FieldDataString() { Name = "Account_number_#",Value = Account_number_});
            data.Add(new FieldDataBool() { Name = "Chronically_ill_#",Value = Chronically_ill_ });
            data.Add(new FieldDataBool() { Name = "CORRECTED_#",Value = CORRECTED_ });
            data.Add(new FieldDataDate() { Name = "Date_certified_#",Value = Date_certified_ });
            data.Add(new FieldDataString() { Name = "INSUREDS_name_#",Value = INSUREDS_name_});
            data.Add(new FieldDataString() { Name = "INSUREDS_Street_address_#",Value = INSUREDS_Street_address_});
            data.Add(new FieldDataString() { Name = "INSUREDS_TIN_#",Value = INSUREDS_TIN_});
            data.Add(new FieldDataDecimal() { Name = "Longterm_care_benefits_#",Value = Longterm_care_benefits_ });
            data.Add(new FieldDataString() { Name = "PAYERS_address1_#",Value = PAYERS_address1_});
            data.Add(new FieldDataString() { Name = "PAYERS_address2_#",Value = PAYERS_address2_});
            data.Add(new FieldDataString() { Name = "PAYERS_Name1_#",Value = PAYERS_Name1_});
            data.Add(new FieldDataString() { Name = "PAYERS_Name2_#",Value = PAYERS_Name2_});
            data.Add(new FieldDataString() { Name = "PAYERS_telephone_no_#",Value = PAYERS_telephone_no_});
            data.Add(new FieldDataString() { Name = "PAYERS_TIN_#",Value = PAYERS_TIN_});
            data.Add(new FieldDataString() { Name = "POLICEHOLDERS_address1_#",Value = POLICEHOLDERS_address1_});
            data.Add(new FieldDataString() { Name = "POLICEHOLDERS_address2_#",Value = POLICEHOLDERS_address2_});
            data.Add(new FieldDataString() { Name = "POLICEHOLDERS_name1_#",Value = POLICEHOLDERS_name1_});
            data.Add(new FieldDataString() { Name = "POLICEHOLDERS_name2_#",Value = POLICEHOLDERS_name2_});
            data.Add(new FieldDataString() { Name = "POLICEHOLDERS_TIN_#",Value = POLICEHOLDERS_TIN_});
            data.Add(new FieldDataBool() { Name = "Qualified_contract_#",Value = Qualified_contract_ });
            data.Add(new FieldDataBool() { Name = "Terminally_ill_#",Value = Terminally_ill_ });

            // Worked cases: with no value set, ToString yields "", which is too short to strip and
            // is not "NoSelection", so the field gets "". NoSelection itself is also written as
            // "". A member like "_7" loses its underscore and is written as "7".
            if (StripLeadingUnderscore(Type_Payments_.ToString()).Equals("NoSelection"))
                data.Add(new FieldDataString() { Name = "Type_Payments_#", Value = "" });
            else
                data.Add(new FieldDataString() { Name = "Type_Payments_#", Value = StripLeadingUnderscore(Type_Payments_.ToString()) });

            data.Add(new FieldDataBool() { Name = "VOID_#",Value = VOID_ });

            #endregion

            #region Helper Properties

            // The placeholder order puts the postal code (index 3) ahead of the country (index 2).
            // City C, state S, country K and postal P come out as "C, S P K", assuming Format
            // behaves like string.Format.
            data.Add(new FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_) });
            data.Add(new FieldDataString() { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(POLICEHOLDERS_city_, POLICEHOLDERS_state_, POLICEHOLDERS_country_, POLICEHOLDERS_postal_code_) });
            // The insured template "{0}, {1} {2}" uses city, state and postal code only, giving
            // "C, S P".
            data.Add(new FieldDataString() { Name = "INSURED_city_state_country_zip_#", Value = "{0}, {1} {2}".Format(INSUREDS_city_, INSUREDS_state_, INSUREDS_postal_code_) });
            
            #endregion

            return data;
        }
        /// <summary>
        /// Strips the first character only for a two-or-more character string that starts with "_"
        /// followed by a digit. For example, "_12" becomes "12", and "_x" or "" is returned as is.
        /// A null value would throw on value.Length, but ToString on a nullable enum never returns
        /// null.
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
        /// Copies all base class properites to this class for easy serialization
        /// </summary>
        /// <param name="form"></param>
        public void LoadFromBase(I1099LtcForm form)
        {
            
            // Every assignment copies the interface member of the same name. ToFieldData reads
            // back only what is set here or by a caller, so new properties need a matching line
            // here to appear in the PDF.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Longterm_care_benefits_ = form.Longterm_care_benefits_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
            INSUREDS_TIN_ = form.INSUREDS_TIN_;
            POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
            POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
            POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
            POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
            Account_number_ = form.Account_number_;
            Qualified_contract_ = form.Qualified_contract_;
            Chronically_ill_ = form.Chronically_ill_;
            Terminally_ill_ = form.Terminally_ill_;
            Date_certified_ = form.Date_certified_;
            Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            Type_Payments_ = form.Type_Payments_;
            INSUREDS_name_ = form.INSUREDS_name_;
            PAYERS_Name1_ = form.PAYERS_Name1_;
            PAYERS_Name2_ = form.PAYERS_Name2_;
            PAYERS_address1_ = form.PAYERS_address1_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
            PAYERS_address2_ = form.PAYERS_address2_;
            // ToFieldData joins these separate parts into the payer and policyholder address
            // lines.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_code_ = form.PAYERS_country_code_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
            POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
            POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
            INSUREDS_state_ = form.INSUREDS_state_;
            INSUREDS_country_ = form.INSUREDS_country_;
            INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
            INSUREDS_city_ = form.INSUREDS_city_;
            POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
        }
    }
}
