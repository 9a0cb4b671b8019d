/*
 * Holds one long-term-care return for the output layout, where each party's city, state, postal
 * code and country share a single PDF line. LoadFromBase copies values from an I1099LtcForm, and
 * ToFieldData emits named FieldData entries ending in "#", which the printer's pagination later
 * numbers per slot. Names, TINs and street lines get fields of their own, but the location parts
 * are joined into three *_city_state_country_zip_# strings at conversion time. The payment type is
 * written by member name, or blank for NoSelection, through the same StripLeadingUnderscore rule
 * as the input form.
 */
namespace FireForm
{
using System;
using System.Collections.Generic;


    /// <summary>
    /// Serializable for runtime serializers that honor the attribute; the state is the
    /// auto-property backing fields.
    /// </summary>
    [Serializable]
   internal class LongTermCareOutputForm
    {
        

         /// <summary>
         /// Amounts stay nullable and are passed unchanged to FieldDataDecimal, so an unset amount
         /// reaches the PDF layer as null, not zero.
         /// </summary>
         public decimal? Accelerated_death_benefits_ { get; set; }

         public string Account_number_ { get; set; }

         /// <summary>
         /// Three-state flags, sent as they are to FieldDataBool.
         /// </summary>
         public bool? Chronically_ill_ { get; set; }

         public bool? CORRECTED_ { get; set; }

         public DateTime? Date_certified_ { get; set; }

         public string INSURED_city_state_country_zip_ { get; set; }

         public string INSUREDS_name_ { get; set; }

         public string INSUREDS_Street_address_ { get; set; }

         public string INSUREDS_TIN_ { get; set; }

         public decimal? Longterm_care_benefits_ { get; set; }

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

         public bool? Qualified_contract_ { get; set; }

         public bool? Terminally_ill_ { get; set; }

         /// <summary>
         /// ToFieldData renders this as its member name text rather than as the enum value.
         /// </summary>
         public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }

         public bool? VOID_ { get; set; }

         public string Select_Payer_ { get; set; }

         public string Select_Recipient_Policyholder_ { get; set; }

         public string PAYERS_address2_ { get; set; }

         /// <summary>
         /// The city, state, country and postal parts from here down get no PDF field of their own.
         /// ToFieldData uses them only inside the joined location lines, and the insured line
         /// leaves out the country.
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

        /// <summary>
        /// Returns a new list on each call: the individually mapped entries come first, in the
        /// order below, and the three joined location lines come last. Names end in "#" so
        /// FillFormsData can append the slot number; for example, "Account_number_#" becomes
        /// "Account_number_#1".
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var fieldData = new List<PDFGenerate.FieldData>();
            fieldData.Add(new PDFGenerate.FieldDataDecimal() { Name = "Accelerated_death_benefits_#", Value = this.Accelerated_death_benefits_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "Chronically_ill_#", Value = this.Chronically_ill_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });
            fieldData.Add(new PDFGenerate.FieldDataDate() { Name = "Date_certified_#", Value = this.Date_certified_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_name_#", Value = this.INSUREDS_name_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_Street_address_#", Value = this.INSUREDS_Street_address_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_TIN_#", Value = this.INSUREDS_TIN_ });
            fieldData.Add(new PDFGenerate.FieldDataDecimal() { Name = "Longterm_care_benefits_#", Value = this.Longterm_care_benefits_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address1_#", Value = this.PAYERS_address1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address2_#", Value = this.PAYERS_address2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name1_#", Value = this.PAYERS_Name1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name2_#", Value = this.PAYERS_Name2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_address1_#", Value = this.POLICEHOLDERS_address1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_address2_#", Value = this.POLICEHOLDERS_address2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_name1_#", Value = this.POLICEHOLDERS_name1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_name2_#", Value = this.POLICEHOLDERS_name2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_TIN_#", Value = this.POLICEHOLDERS_TIN_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "Qualified_contract_#", Value = this.Qualified_contract_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "Terminally_ill_#", Value = this.Terminally_ill_ });
            // A null payment type gives an empty string from ToString, fails the NoSelection test
            // and ends up blank through the else branch; only the NoSelection member takes this
            // branch.
            if (StripLeadingUnderscore(this.Type_Payments_.ToString()).Equals("NoSelection")){
                fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Type_Payments_#", Value = ""}); 
            }
            else{
                // Other members print by name, with StripLeadingUnderscore turning a name such as
                // _1 into 1.
                fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Type_Payments_#", Value = StripLeadingUnderscore(this.Type_Payments_.ToString())}); }
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = this.VOID_ });
            // Joined as city, comma, state, postal code and country. With city Springfield, state
            // IL, postal code 62701 and country US, the line reads "Springfield, IL 62701 US".
            // Null parts interpolate as empty text, so with nothing set the line is a comma
            // followed by three spaces, not an empty string.
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = $"{PAYERS_city_}, {PAYERS_state_} {PAYERS_postal_code_} {PAYERS_country_code_}" });
            // Same layout for the policyholder, with POLICEHOLDERS_country_ as the last part.
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = $"{POLICEHOLDERS_city_}, {POLICEHOLDERS_state_} {POLICEHOLDERS_postal_code_} {POLICEHOLDERS_country_}" });
            // The insured line holds only city, state and postal code, for example "Springfield,
            // IL 62701"; INSUREDS_country_ is written to no field.
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSURED_city_state_country_zip_#", Value = $"{INSUREDS_city_}, {INSUREDS_state_} {INSUREDS_postal_code_}" });
            return fieldData;
        }
        /// <summary>
        /// Drops the leading underscore of a name like "_2" so it prints as "2"; the length check
        /// keeps value[1] from being read on an empty or one-character string.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) return value.Substring(1);
            return value;
        }
            /// <summary>
            /// Assigns each component property from the interface by independent assignments, so
            /// their order does not matter. A null form throws at the first read, before any
            /// property changes.
            /// </summary>
            public void LoadFromBase(I1099LtcForm form)
		{
			this.Type_Payments_ = form.Type_Payments_;
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
			this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
			this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
			this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
			this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
			this.INSUREDS_name_ = form.INSUREDS_name_;
			this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
			this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
			this.Account_number_ = form.Account_number_;
			this.Qualified_contract_ = form.Qualified_contract_;
			this.Chronically_ill_ = form.Chronically_ill_;
			this.Terminally_ill_ = form.Terminally_ill_;
			this.Date_certified_ = form.Date_certified_;
			this.PAYERS_Name1_ = form.PAYERS_Name1_;
			this.PAYERS_Name2_ = form.PAYERS_Name2_;
			this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			this.PAYERS_address1_ = form.PAYERS_address1_;
			this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
			this.PAYERS_address2_ = form.PAYERS_address2_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_code_ = form.PAYERS_country_code_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
			this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
			this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
			this.INSUREDS_state_ = form.INSUREDS_state_;
			this.INSUREDS_country_ = form.INSUREDS_country_;
			this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
			this.INSUREDS_city_ = form.INSUREDS_city_;
			this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
		}
	}
}
