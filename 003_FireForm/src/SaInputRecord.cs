/*
 * Holds one 5498-SA record in flat properties and turns it into the named field list used to fill
 * the PDF template. LoadFromBase copies every value from an IForm5498SA, and ToFieldData then
 * emits one field per property. Each field name ends in "#" so that a slot number can be appended,
 * as the Coverdell print class's FillFormsData does. Strings, nullable decimals and nullable bools
 * pass through unchanged, so missing values stay null. The account type is the only value
 * converted: its enum member name becomes text, an underscore before a leading digit is removed,
 * and NoSelection is written as an empty string.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Unlike CoverdellEsaOutputRecord, this record emits the address parts as separate fields
    /// instead of merging them into one line.
    /// </summary>
    [Serializable]
    internal class SaInputRecord
    {
        public string Account_number_ { get; set; }
        public decimal? Archer_MSA_made_2018_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? FMV_ { get; set; }
        public string PARTICIPANTS_address_1_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_Name1_ { get; set; }
        public string PARTICIPANTS_Name2_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public string Select_Payer_Trustees_ { get; set; }
        public string Select_Recipient_Participant_ { get; set; }
        public decimal? Total_contrib_2019_ { get; set; }
        public decimal? Total_contributions_made_2018_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        /// <summary>
        /// This is a nullable enum, and its member name, not its numeric value, is what reaches the
        /// PDF.
        /// </summary>
        public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }

        /// <summary>
        /// Adds the fields in the same order as the property list. Each field name is the property
        /// name followed by "#", with two exceptions: FMV_ is emitted as "FMV_#", and the Archer
        /// MSA name is spelled differently.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> fields = new List<PDFGenerate.FieldData>();

            fields.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            // This PDF field name has a space between "Archer_MSA" and "made", unlike the property
            // name. Changing it to match the property would change which template field it
            // targets.
            fields.Add(new PDFGenerate.FieldDataDecimal() { Name = "Archer_MSA made_2018_#", Value = Archer_MSA_made_2018_ });
            fields.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            fields.Add(new PDFGenerate.FieldDataDecimal() { Name = "FMV_#", Value = FMV_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_address_1_#", Value = PARTICIPANTS_address_1_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_city_#", Value = PARTICIPANTS_city_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_country_#", Value = PARTICIPANTS_country_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_Name1_#", Value = PARTICIPANTS_Name1_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_Name2_#", Value = PARTICIPANTS_Name2_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_state_#", Value = PARTICIPANTS_state_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_ZIP_#", Value = PARTICIPANTS_ZIP_ });
            fields.Add(new PDFGenerate.FieldDataDecimal() { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "Select_Payer_Trustees_#", Value = Select_Payer_Trustees_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "Select_Recipient_Participant_#", Value = Select_Recipient_Participant_ });
            fields.Add(new PDFGenerate.FieldDataDecimal() { Name = "Total_contrib_2019_#", Value = Total_contrib_2019_ });
            fields.Add(new PDFGenerate.FieldDataDecimal() { Name = "Total_contributions_made_2018_#", Value = Total_contributions_made_2018_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_city_#", Value = TRUSTEES_city_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_country_code_#", Value = TRUSTEES_country_code_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_state_#", Value = TRUSTEES_state_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });
            fields.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_ZIP_code_#", Value = TRUSTEES_ZIP_code_ });
            // Nullable<T>.ToString returns an empty string when no value is set, so a null account
            // type does not throw here. It falls to the else branch, which also writes an empty
            // value. NoSelection is mapped to an empty value explicitly.
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
            {
                fields.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_account_#", Value = "" });
            }
            else
            {
                // A member named "_2" is written as "2", and any name that does not start with an
                // underscore followed by a digit passes through unchanged.
                fields.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
            fields.Add(new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_ });

            return fields;
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it, since enum member names
        /// cannot start with a digit. For example, "_5" becomes "5", while "_A", "_" and "" come
        /// back unchanged. A null value would throw, but the only caller passes ToString output,
        /// which is never null here.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value straight across without validation. Every target has the same name as
        /// its source except FMV_, which reads FairMarketValue. A null form throws
        /// NullReferenceException on the first access.
        /// </summary>
        public void LoadFromBase(IForm5498SA form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
            PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
            PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
            Account_number_ = form.Account_number_;
            Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
            Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
            FMV_ = form.FairMarketValue;
            Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
            Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
            Type_of_account_ = form.Type_of_account_;
            Rollover_contributions_ = form.Rollover_contributions_;
            Total_contrib_2019_ = form.Total_contrib_2019_;
        }
    }



}
