/*
 * Fills in one record for the 2018 front-view LTC form and turns it into PDF field values. A
 * printer class creates an instance, calls LoadFromBase to copy values from an I1099LtcForm, then
 * calls ToFieldData. ToFieldData returns field entries whose names end in "#". FillFormsData then
 * appends a slot number to each of those names, so the same record can fill a numbered copy of the
 * form on a page. In the output, each combined city/state/postal line is rebuilt from its separate
 * parts, and the payment type is written as text.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class to help make field lookup names easier to use
    /// </summary>
    [System.SerializableAttribute]
    internal class FrontViewFormData
    {
        /// <summary>
        /// A null value is passed to the decimal field entry unchanged, and ToFieldData makes no
        /// null or range check.
        /// </summary>
        public Nullable<decimal> Accelerated_death_benefits_ { get; set; }
        
        /// <summary>
        /// Account number (see instructions)
        /// </summary>
        public string Account_number_ { get; set; }
        /// <summary>
        /// Each of these nullable flags goes out as a FieldDataBool entry, so null reaches the PDF
        /// layer as is.
        /// </summary>
        public Nullable<bool> Chronically_ill_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        /// <summary>
        /// Sent out through a FieldDataDate entry, so the PDF layer formats the date, not this
        /// class.
        /// </summary>
        public Nullable<System.DateTime> Date_certified_ { get; set; }
        
        /// <summary>
        /// Insuredʼs city, state, country, and ZIP or foreign postal code
        /// </summary>
        public string INSURED_city_state_country_zip_ { get; set; }
        
        /// <summary>
        /// Insuredʼs name
        /// </summary>
        public string INSUREDS_name_ { get; set; }
        
        /// <summary>
        /// Insuredʼs street address (including apt. no.)
        /// </summary>
        public string INSUREDS_Street_address_ { get; set; }
        
        /// <summary>
        /// Insuredʼs TIN
        /// </summary>
        public string INSUREDS_TIN_ { get; set; }
        /// <summary>
        /// Written as a FieldDataDecimal under "Longterm_care_benefits_#" with no rounding here.
        /// </summary>
        public Nullable<decimal> Longterm_care_benefits_ { get; set; }
        
        /// <summary>
        /// PAYERS street address (including room or suite no.)or P.O. box)
        /// </summary>
        public string PAYERS_address1_ { get; set; }
        
        /// <summary>
        /// Payerʼs city, state, country, and ZIP or foreign postal code
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }
        
        /// <summary>
        /// (See instructions.)PAYERS name and telephone number
        /// </summary>
        public string PAYERS_Name1_ { get; set; }
        
        /// <summary>
        /// (See instructions.)PAYERS name and telephone number
        /// </summary>
        public string PAYERS_Name2_ { get; set; }
        
        /// <summary>
        /// PAYERS telephone no.
        /// </summary>
        public string PAYERS_telephone_no_ { get; set; }
        
        /// <summary>
        /// PAYERS TIN
        /// </summary>
        public string PAYERS_TIN_ { get; set; }

        /// <summary>
        /// (See instructions.)Name andaddress of policyholder if other than the insured
        /// </summary>
        public string POLICEHOLDERS_address1_ { get; set; }

        /// <summary>
        /// (See instructions.)Name andaddress of policyholder if other than the insured
        /// </summary>
        public string POLICEHOLDERS_address2_ { get; set; }

        /// <summary>
        /// Policyholderʼs city, state, country, and ZIP or foreign postal code
        /// </summary>
        public string POLICEHOLDERS_city_state_country_zip_ { get; set; }

        /// <summary>
        /// Policyholderʼs name
        /// </summary>
        public string POLICEHOLDERS_name1_ { get; set; }

        /// <summary>
        /// Policyholderʼs name
        /// </summary>
        public string POLICEHOLDERS_name2_ { get; set; }
        /// <summary>
        /// Copied by LoadFromBase and emitted as a plain string.
        /// </summary>
        public string POLICEHOLDERS_TIN_ { get; set; }
        public Nullable<bool> Qualified_contract_ { get; set; }
        public Nullable<bool> Terminally_ill_ { get; set; }
        /// <summary>
        /// ToFieldData writes the enum member's name as text, not its number. If the value is null,
        /// Nullable ToString gives "", and the field is written empty.
        /// </summary>
        public Nullable<e_1099_LTCType_Payments_> Type_Payments_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Policyholder_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        /// <summary>
        /// These separate address parts feed the combined city/state/postal lines that ToFieldData
        /// builds.
        /// </summary>
        public string PAYERS_address2_ { get; set; }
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
        /// Builds a new list on every call, one entry per emitted field, in the order of the
        /// statements below. Each name ends in "#" so that FillFormsData can append a slot number,
        /// e.g. "PAYERS_TIN_#" on slot 1 becomes "PAYERS_TIN_#1". Values are passed through without
        /// validation.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var data = new List<PDFGenerate.FieldData>();
            // Each entry's FieldData subtype matches the property's type, so the PDF layer can
            // format decimals, booleans, dates and strings differently.
            data.Add(new PDFGenerate.FieldDataDecimal()
            {
                Name = "Accelerated_death_benefits_#",
                Value = this.Accelerated_death_benefits_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Account_number_#",
                Value = this.Account_number_,
            });
            data.Add(new PDFGenerate.FieldDataBool()
            {
                Name = "Chronically_ill_#",
                Value = this.Chronically_ill_,
            });
            data.Add(new PDFGenerate.FieldDataBool()
            {
                Name = "CORRECTED_#",
                Value = this.CORRECTED_,
            });
            data.Add(new PDFGenerate.FieldDataDate()
            {
                Name = "Date_certified_#",
                Value = this.Date_certified_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "INSUREDS_name_#",
                Value = this.INSUREDS_name_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "INSUREDS_Street_address_#",
                Value = this.INSUREDS_Street_address_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "INSUREDS_TIN_#",
                Value = this.INSUREDS_TIN_,
            });
            data.Add(new PDFGenerate.FieldDataDecimal()
            {
                Name = "Longterm_care_benefits_#",
                Value = this.Longterm_care_benefits_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_address1_#",
                Value = this.PAYERS_address1_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_address2_#",
                Value = this.PAYERS_address2_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_Name1_#",
                Value = this.PAYERS_Name1_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_Name2_#",
                Value = this.PAYERS_Name2_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_telephone_no_#",
                Value = this.PAYERS_telephone_no_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_TIN_#",
                Value = this.PAYERS_TIN_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "POLICEHOLDERS_address1_#",
                Value = this.POLICEHOLDERS_address1_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "POLICEHOLDERS_address2_#",
                Value = this.POLICEHOLDERS_address2_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "POLICEHOLDERS_name1_#",
                Value = this.POLICEHOLDERS_name1_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "POLICEHOLDERS_name2_#",
                Value = this.POLICEHOLDERS_name2_,
            });
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "POLICEHOLDERS_TIN_#",
                Value = this.POLICEHOLDERS_TIN_,
            });
            data.Add(new PDFGenerate.FieldDataBool()
            {
                Name = "Qualified_contract_#",
                Value = this.Qualified_contract_,
            });
            data.Add(new PDFGenerate.FieldDataBool()
            {
                Name = "Terminally_ill_#",
                Value = this.Terminally_ill_,
            });
            // Member names that start with an underscore and a digit lose the underscore (an enum
            // name cannot start with a digit). So a member named "_5" is written as "5". A member
            // named NoSelection is written as an empty field rather than the word itself.
            if (StripLeadingUnderscore(this.Type_Payments_.ToString()).Equals("NoSelection"))
            {
                // Leaves the box blank on the form when no payment type was chosen.
                data.Add(new PDFGenerate.FieldDataString()
                {
                    Name = "Type_Payments_#",
                    Value = "",
                });
            }
            else
            {
                // Any other member name is written after the same underscore strip, e.g. "_5"
                // becomes "5" and "Abc" stays "Abc".
                data.Add(new PDFGenerate.FieldDataString()
                {
                    Name = "Type_Payments_#",
                    Value = StripLeadingUnderscore(this.Type_Payments_.ToString()),
                });
            }
            // The format order is city, state, postal code, then country code, because {3} comes
            // before {2}. For city "Springfield", state "IL", country "US" and postal "62701", the
            // result is "Springfield, IL 62701 US". Null parts format as empty, so an all-null
            // address becomes a comma followed by three spaces.
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "PAYERS_city_state_country_zip_#",
                Value = string.Format("{0}, {1} {3} {2}",
                    this.PAYERS_city_,
                    this.PAYERS_state_,
                    this.PAYERS_country_code_,
                    this.PAYERS_postal_code_)

            });
            // Same layout as the payer line, but the country comes from POLICEHOLDERS_country_.
            // The result is city, state, postal code and then country.
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "POLICEHOLDERS_city_state_country_zip_#",
                Value = string.Format("{0}, {1} {3} {2}",
                    this.POLICEHOLDERS_city_,
                    this.POLICEHOLDERS_state_,
                    this.POLICEHOLDERS_country_,
                    this.POLICEHOLDERS_postal_code_)

            });
            // This line uses only three placeholders, so INSUREDS_country_ never appears in the
            // output. For city "Austin", state "TX" and postal "73301", the result is "Austin, TX
            // 73301".
            data.Add(new PDFGenerate.FieldDataString()
            {
                Name = "INSURED_city_state_country_zip_#",
                Value = string.Format("{0}, {1} {2}",
                    this.INSUREDS_city_,
                    this.INSUREDS_state_,
                    this.INSUREDS_postal_code_)

            });
            // The caller owns the returned list. A later call builds a separate list, so changes
            // to one do not affect the other.
            return data;
        }

        /// <summary>
        /// Removes the first character only when it is an underscore followed by a digit. "_12"
        /// becomes "12", while "_" and "_A" are returned unchanged. The value must not be null, and
        /// the Nullable ToString used by the caller never returns null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check comes first, so value[1] is read only when it exists. An empty or
            // one-character string is returned as is.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Loads the same values as the base form to avoid having to create separate routes for each form year
        /// </summary>
        /// <param name="form">Form year must be the same between this and _this_ form.</param>
        public void LoadFromBase(I1099LtcForm form)
        {
            // The form must not be null, because this first read would throw. Every assignment is
            // a plain property copy, with no conversion or defaults. The combined
            // city/state/postal properties are not copied. ToFieldData rebuilds those lines from
            // the separate parts copied below, so those parts must be set for the lines to have
            // content.
            this.Account_number_ = form.Account_number_;
            this.Qualified_contract_ = form.Qualified_contract_;
            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
            this.Chronically_ill_ = form.Chronically_ill_;
            this.Terminally_ill_ = form.Terminally_ill_;
            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
            this.Date_certified_ = form.Date_certified_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            // Kept as the nullable enum here; it is turned into text only when ToFieldData runs.
            this.Type_Payments_ = form.Type_Payments_;
            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
            this.INSUREDS_name_ = form.INSUREDS_name_;
            this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
            this.VOID_ = form.VOID_;
            this.PAYERS_address2_ = form.PAYERS_address2_;
            // These component fields are the only source of the combined payer address line in
            // ToFieldData. Leaving them unset gives a line of just the separators.
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_code_ = form.PAYERS_country_code_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
            this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
            this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
            // The insured's state, postal code and city feed the combined insured line.
            // INSUREDS_country_ is copied but left out of that line's format.
            this.INSUREDS_state_ = form.INSUREDS_state_;
            this.INSUREDS_country_ = form.INSUREDS_country_;
            this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
            this.INSUREDS_city_ = form.INSUREDS_city_;
            this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
        }
    }
}
