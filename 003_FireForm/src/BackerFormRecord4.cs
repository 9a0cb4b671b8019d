/*
 * Holds one recipient's 5498-SA values, taken from an IForm5498SA, and turns them into FieldData
 * entries whose names end in '#', so a page filler can append a slot number. LoadFromBase has to
 * run before ToFieldData, because the properties start out null and ToFieldData reads them as they
 * stand. Address parts are stored separately and joined into single city/state/country/ZIP lines
 * only when the fields are built.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Serializable carrier of per-recipient values. Every member is an auto-property with no
    /// checks on what it is given.
    /// </summary>
    [Serializable]
    internal class BackerFormRecord4
    {
        public System.String Account_number_ { get; set; }
        public System.Nullable<System.Decimal> Archer_MSA_made_2018_ { get; set; }
        public System.Nullable<System.Boolean> CORRECTED_ { get; set; }
        public System.Nullable<System.Decimal> FMV_ { get; set; }
        public System.String PARTICIPANTS_address_1_ { get; set; }
        public System.String PARTICIPANTS_city_state_country_zip { get; set; }
        public System.String PARTICIPANTS_Name1_ { get; set; }
        public System.String PARTICIPANTS_Name2_ { get; set; }
        public System.String PARTICIPANTS_TIN_ { get; set; }
        public System.Nullable<System.Decimal> Rollover_contributions_ { get; set; }
        public System.Nullable<System.Decimal> Total_contrib_2019_ { get; set; }
        public System.Nullable<System.Decimal> Total_contributions_made_2018_ { get; set; }
        public System.String TRUSTEES_address_1_ { get; set; }
        public System.String TRUSTEES_address_2_ { get; set; }
        public System.String TRUSTEES_city_state_country_zip { get; set; }
        public System.String TRUSTEES_Name1_ { get; set; }
        public System.String TRUSTEES_Name2_ { get; set; }
        public System.String TRUSTEES_telephone_number_ { get; set; }
        public System.String TRUSTEES_TIN_ { get; set; }
        public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
        public System.Nullable<System.Boolean> VOID_ { get; set; }

        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }

        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public System.String Select_Payer_Trustees_ { get; set; }
        public System.String Select_Recipient_Participant_ { get; set; }

        /// <summary>
        /// Emits 21 fields in a fixed order: the 17 plain values, the account type, the VOID
        /// checkbox and the two joined address lines. Amounts stay nullable decimals and checkboxes
        /// stay nullable booleans, so unset values reach FieldData as null rather than as zero or
        /// false.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> data = new List<FieldData>();
            data.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            // This field name has a space where the property name has an underscore.
            data.Add(new FieldDataDecimal { Name = "Archer_MSA made_2018_#", Value = Archer_MSA_made_2018_ });
            data.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            data.Add(new FieldDataDecimal { Name = "FMV_#", Value = FMV_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_address_1_#", Value = PARTICIPANTS_address_1_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_Name1_#", Value = PARTICIPANTS_Name1_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_Name2_#", Value = PARTICIPANTS_Name2_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
            data.Add(new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
            data.Add(new FieldDataDecimal { Name = "Total_contrib_2019_#", Value = Total_contrib_2019_ });
            data.Add(new FieldDataDecimal { Name = "Total_contributions_made_2018_#", Value = Total_contributions_made_2018_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });
            // Two cases give an empty account type: the enum value NoSelection, and a null
            // Type_of_account_, whose ToString is "" and so passes through unchanged. Any other
            // value prints its enum name, with a leading underscore dropped when a digit follows
            // it.
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
            {
                data.Add(new FieldDataString { Name = "Type_of_account_#", Value = "" });
            }
            else
            {
                data.Add(new FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
            
            // VOID_ is emitted as a checkbox field with its nullable value.
            data.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ });
            // The template order is city, state, then ZIP ({3}) before the country code ({2}).
            data.Add(new FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_) });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_) });
            return data;
        }

        /// <summary>
        /// Drops the first character only for values like "_5A", which becomes "5A". "_A" is
        /// unchanged, and "" or "_" pass through unchanged because of the length check.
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
        /// Copies every value from the source form. FMV_ reads form.FairMarketValue, the one
        /// property whose source name differs. Each assignment writes a separate property, so their
        /// order has no effect.
        /// </summary>
        public void LoadFromBase(IForm5498SA form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            
            Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            Total_contrib_2019_ = form.Total_contrib_2019_;
            PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
            PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
            
            Rollover_contributions_ = form.Rollover_contributions_;
            FMV_ = form.FairMarketValue;
            PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
            Account_number_ = form.Account_number_;
            Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
            Type_of_account_ = form.Type_of_account_;
            
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;

            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;

            Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
            Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
        }
    }
}
