/*
 * Holds one long-term-care information return as flat, nullable properties and turns it into named
 * PDF field values. LoadFromBase fills every property from an I1099LtcForm. ToFieldData then emits
 * one FieldData per property, named after the property with a trailing "#" that the printer's
 * FillFormsData later extends with a slot number. Values pass through unchanged except the payment
 * type, which is written as text by its member name; StripLeadingUnderscore removes an underscore
 * before a leading digit, and NoSelection is written as blank. Call LoadFromBase before
 * ToFieldData, or a fresh instance yields null values and a blank payment type.
 */
namespace FireForm
{
using System;
using System.Collections.Generic;


    /// <summary>
    /// The attribute lets serializers that honor SerializableAttribute persist an instance, whose
    /// whole state is the auto-property backing fields below.
    /// </summary>
    [Serializable]
   internal class LongTermCareInputForm
    {
        

         /// <summary>
         /// Money amounts are nullable decimals, and ToFieldData hands them as they are to
         /// FieldDataDecimal, so an unset amount reaches the PDF layer as null rather than as zero.
         /// </summary>
         public decimal? Accelerated_death_benefits_ { get; set; }

         public string Account_number_ { get; set; }

         /// <summary>
         /// Flags are three-state (true, false or null), and each is passed unchanged to
         /// FieldDataBool; nothing here substitutes a default for null.
         /// </summary>
         public bool? Chronically_ill_ { get; set; }

         public bool? CORRECTED_ { get; set; }

         /// <summary>
         /// Passed to FieldDataDate as a nullable date; no formatting of it happens in this class.
         /// </summary>
         public DateTime? Date_certified_ { get; set; }

         /// <summary>
         /// The insured address is kept in separate parts, and this layout writes each part to its
         /// own PDF field rather than joining them into one line.
         /// </summary>
         public string INSUREDS_city_ { get; set; }

         public string INSUREDS_country_ { get; set; }

         public string INSUREDS_name_ { get; set; }

         public string INSUREDS_postal_code_ { get; set; }

         public string INSUREDS_state_ { get; set; }

         public string INSUREDS_Street_address_ { get; set; }

         public string INSUREDS_TIN_ { get; set; }

         public decimal? Longterm_care_benefits_ { get; set; }

         /// <summary>
         /// Field names in ToFieldData are string literals, not derived from these property names,
         /// so renaming a property does not change which PDF field it fills; the literal is what
         /// the PDF layer receives as the field name.
         /// </summary>
         public string PAYERS_address1_ { get; set; }

         public string PAYERS_address2_ { get; set; }

         public string PAYERS_city_ { get; set; }

         public string PAYERS_country_code_ { get; set; }

         public string PAYERS_Name1_ { get; set; }

         public string PAYERS_Name2_ { get; set; }

         public string PAYERS_postal_code_ { get; set; }

         public string PAYERS_state_ { get; set; }

         public string PAYERS_telephone_no_ { get; set; }

         public string PAYERS_TIN_ { get; set; }

         public string POLICEHOLDERS_address1_ { get; set; }

         public string POLICEHOLDERS_address2_ { get; set; }

         public string POLICEHOLDERS_city_ { get; set; }

         public string POLICEHOLDERS_country_ { get; set; }

         public string POLICEHOLDERS_name1_ { get; set; }

         public string POLICEHOLDERS_name2_ { get; set; }

         public string POLICEHOLDERS_postal_code_ { get; set; }

         public string POLICEHOLDERS_state_ { get; set; }

         public string POLICEHOLDERS_TIN_ { get; set; }

         public bool? Qualified_contract_ { get; set; }

         /// <summary>
         /// Plain strings, written out as text fields in the same way as the address parts.
         /// </summary>
         public string Select_Payer_ { get; set; }

         public string Select_Recipient_Policyholder_ { get; set; }

         public bool? Terminally_ill_ { get; set; }

         /// <summary>
         /// The only property whose value is transformed on output: ToFieldData writes its member
         /// name as text instead of passing the value itself.
         /// </summary>
         public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }

         public bool? VOID_ { get; set; }
        /// <summary>
        /// Builds a fresh list on each call, with one entry per property in the order written
        /// below. Every name ends in "#" so FillFormsData can append the form's slot number,
        /// turning "VOID_#" into "VOID_#1". Each entry's concrete type (decimal, string, bool or
        /// date) follows the property's type.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var fieldData = new List<PDFGenerate.FieldData>();
            fieldData.Add(new PDFGenerate.FieldDataDecimal() { Name = "Accelerated_death_benefits_#", Value = this.Accelerated_death_benefits_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "Chronically_ill_#", Value = this.Chronically_ill_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });
            fieldData.Add(new PDFGenerate.FieldDataDate() { Name = "Date_certified_#", Value = this.Date_certified_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_city_#", Value = this.INSUREDS_city_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_country_#", Value = this.INSUREDS_country_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_name_#", Value = this.INSUREDS_name_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_postal_code_#", Value = this.INSUREDS_postal_code_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_state_#", Value = this.INSUREDS_state_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_Street_address_#", Value = this.INSUREDS_Street_address_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_TIN_#", Value = this.INSUREDS_TIN_ });
            fieldData.Add(new PDFGenerate.FieldDataDecimal() { Name = "Longterm_care_benefits_#", Value = this.Longterm_care_benefits_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address1_#", Value = this.PAYERS_address1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address2_#", Value = this.PAYERS_address2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_#", Value = this.PAYERS_city_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_country_code_#", Value = this.PAYERS_country_code_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name1_#", Value = this.PAYERS_Name1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name2_#", Value = this.PAYERS_Name2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_postal_code_#", Value = this.PAYERS_postal_code_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_state_#", Value = this.PAYERS_state_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_address1_#", Value = this.POLICEHOLDERS_address1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_address2_#", Value = this.POLICEHOLDERS_address2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_city_#", Value = this.POLICEHOLDERS_city_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_country_#", Value = this.POLICEHOLDERS_country_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_name1_#", Value = this.POLICEHOLDERS_name1_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_name2_#", Value = this.POLICEHOLDERS_name2_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_postal_code_#", Value = this.POLICEHOLDERS_postal_code_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_state_#", Value = this.POLICEHOLDERS_state_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_TIN_#", Value = this.POLICEHOLDERS_TIN_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "Qualified_contract_#", Value = this.Qualified_contract_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Select_Payer_#", Value = this.Select_Payer_ });
            fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Select_Recipient_Policyholder_#", Value = this.Select_Recipient_Policyholder_ });
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "Terminally_ill_#", Value = this.Terminally_ill_ });
            // ToString on the nullable enum gives the member name, or an empty string when no
            // value is set. Only the NoSelection member takes this branch. A null payment type
            // falls to the else branch, where stripping the empty string still yields an empty
            // value.
            if (StripLeadingUnderscore(this.Type_Payments_.ToString()).Equals("NoSelection"))
            {
                // NoSelection is printed as a blank field instead of by its name.
                fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Type_Payments_#", Value = "" }); 
            }
            else
            {
                // Any other member is printed by name, less an underscore before a leading digit,
                // so a member named _3 would print as 3.
                fieldData.Add(new PDFGenerate.FieldDataString() { Name = "Type_Payments_#", Value = StripLeadingUnderscore(this.Type_Payments_.ToString()) });
            }
            fieldData.Add(new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = this.VOID_ });
            return fieldData;
        }
        /// <summary>
        /// Removes the underscore an identifier needs before a leading digit: "_2" becomes "2",
        /// while "_A", "NoSelection" or a lone "_" come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test comes first so that value[1] is never read on an empty or
            // one-character string; a null value would still throw on Length.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) return value.Substring(1);
            return value;
        }
            /// <summary>
            /// Copies every property from the interface by plain assignment, overwriting any
            /// earlier values. The assignments are independent, so their order does not matter. A
            /// null form throws NullReferenceException at the first line, before anything is
            /// changed.
            /// </summary>
            public void LoadFromBase(I1099LtcForm form)
		{
			this.Account_number_ = form.Account_number_;
			this.Qualified_contract_ = form.Qualified_contract_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
			this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
			this.Chronically_ill_ = form.Chronically_ill_;
			this.Terminally_ill_ = form.Terminally_ill_;
			this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
			this.Date_certified_ = form.Date_certified_;
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_address2_ = form.PAYERS_address2_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_code_ = form.PAYERS_country_code_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
			this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
			this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
			this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
			this.PAYERS_Name1_ = form.PAYERS_Name1_;
			this.PAYERS_Name2_ = form.PAYERS_Name2_;
			this.PAYERS_address1_ = form.PAYERS_address1_;
			this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
			// Copied as the raw nullable value; it is turned into display text only in
			// ToFieldData.
			this.Type_Payments_ = form.Type_Payments_;
			this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
			this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
			this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
			this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
			this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
			this.INSUREDS_name_ = form.INSUREDS_name_;
			this.INSUREDS_state_ = form.INSUREDS_state_;
			this.INSUREDS_country_ = form.INSUREDS_country_;
			this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
			this.INSUREDS_city_ = form.INSUREDS_city_;
			this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
		}
	}
}
