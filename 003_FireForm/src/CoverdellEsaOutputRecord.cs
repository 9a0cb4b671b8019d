/*
 * Holds one Coverdell ESA record in flat properties and turns it into the named field list used to
 * fill the PDF template. A caller first copies values from an IForm5498CoverdellEsa with
 * LoadFromBase and then calls ToFieldData; the 2018 print class does this for each form and later
 * appends a slot number to every field name ending in "#". Nullable bools and decimals are handed
 * on as they are, so a missing value stays null rather than becoming false or zero. City, state,
 * ZIP and country parts are merged into one address line only when the field list is built.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    [Serializable]
    internal class CoverdellEsaOutputRecord
    {
        /// <summary>
        /// Each property that LoadFromBase fills has the same name as the IForm5498CoverdellEsa
        /// member it is copied from.
        /// </summary>
        public string Account_number_ { get; set; }
        public string BENEFICIARYS_address_ { get; set; }
        public string BENEFICIARYS_city_state_country_zip { get; set; }
        public string BENEFICIARYS_Name1_ { get; set; }
        public string BENEFICIARYS_Name2_ { get; set; }
        public string BENEFICIARYS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Coverdell_ESA_contributions_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public string TRUSTEES_address1_ { get; set; }
        public string TRUSTEES_address2_ { get; set; }
        public string TRUSTEES_city_state_country_zip_ { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        public string BENEFICIARYS_city_ { get; set; }
        public string BENEFICIARYS_state_ { get; set; }
        public string BENEFICIARYS_country_ { get; set; }
        public string BENEFICIARYS_ZIP_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }
        public string Beneficiary_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        /// <summary>
        /// Builds the field list in a fixed order, with a trailing "#" on every name. FillFormsData
        /// in the print class appends the form's slot number after it, so "Account_number_#"
        /// becomes "Account_number_#2" for the second form on a page. String, bool and decimal
        /// values go into the matching typed field class.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The two address lines are built from their separate parts, not from the combined
            // properties. For example, city "Springfield", state "IL", ZIP "62701" and country
            // "US" give "Springfield, IL 62701 US". Null parts interpolate as empty text, so the
            // comma and spaces remain even when all four parts are missing.
            return new List<PDFGenerate.FieldData>()
            {
            new PDFGenerate.FieldDataString() {Name="Account_number_#", Value = Account_number_},
            new PDFGenerate.FieldDataString() {Name="BENEFICIARYS_address_#", Value = BENEFICIARYS_address_},
            new PDFGenerate.FieldDataString() {Name="BENEFICIARYS_Name1_#", Value = BENEFICIARYS_Name1_},
            new PDFGenerate.FieldDataString() {Name="BENEFICIARYS_Name2_#", Value = BENEFICIARYS_Name2_},
            new PDFGenerate.FieldDataString() {Name="BENEFICIARYS_TIN_#", Value = BENEFICIARYS_TIN_},
            new PDFGenerate.FieldDataBool() {Name="CORRECTED_#", Value = CORRECTED_},
            new PDFGenerate.FieldDataDecimal() {Name="Coverdell_ESA_contributions_#", Value = Coverdell_ESA_contributions_},
            new PDFGenerate.FieldDataDecimal() {Name="Rollover_contributions_#", Value = Rollover_contributions_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_address1_#", Value = TRUSTEES_address1_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_address2_#", Value = TRUSTEES_address2_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_name1_#", Value = TRUSTEES_name1_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_name2_#", Value = TRUSTEES_name2_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_TIN_#", Value = TRUSTEES_TIN_},
            new PDFGenerate.FieldDataBool() {Name="VOID_#", Value = VOID_},
            new PDFGenerate.FieldDataString() {Name="TRUSTEES_city_state_country_zip_#", Value = $"{TRUSTEES_city_}, {TRUSTEES_state_} {TRUSTEES_ZIP_code_} {TRUSTEES_country_code_}"},
            new PDFGenerate.FieldDataString() {Name="BENEFICIARYS_city_state_country_zip#", Value = $"{BENEFICIARYS_city_}, {BENEFICIARYS_state_} {BENEFICIARYS_ZIP_} {BENEFICIARYS_country_}"}
            };
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value straight across with no trimming or validation and overwrites whatever
        /// the record held. A null form throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IForm5498CoverdellEsa form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
            BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
            BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
            BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
            Account_number_ = form.Account_number_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_address1_ = form.TRUSTEES_address1_;
            TRUSTEES_address2_ = form.TRUSTEES_address2_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
            BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
            BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
            BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            Beneficiary_ = form.Beneficiary_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
        }
    }

}
