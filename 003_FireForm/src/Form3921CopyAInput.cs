/*
 * Turns one Form 3921 record into the list of named PDF field values for the Copy A input
 * template. LoadFromBase first copies every value from an IForm3921ExerciseOfOption into the
 * matching property here. ToFieldData then wraps each property in a typed FieldData entry whose
 * name ends in "#". The printing class calls the two in that order for each form, and its
 * FillFormsData later appends a slot number after the "#". Unlike the output variant, city, state,
 * country and ZIP stay separate fields.
 */
using FireForm;
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// The properties mirror those of Form3921 one for one, so no value is reshaped between the
    /// source record and the field list.
    /// </summary>
    [Serializable]
    class Form3921CopyAInput
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_option_exercised_ { get; set; }
        public DateTime? Date_option_granted_ { get; set; }
        public string EMPLOYEES_address_1_ { get; set; }
        public string EMPLOYEES_city_ { get; set; }
        public string EMPLOYEES_country_ { get; set; }
        public string EMPLOYEES_Name1_ { get; set; }
        public string EMPLOYEES_Name2_ { get; set; }
        public string EMPLOYEES_state_ { get; set; }
        public string EMPLOYEES_TIN_ { get; set; }
        public string EMPLOYEES_ZIP_ { get; set; }
        public decimal? Exercise_price_PerShare_ { get; set; }
        public decimal? FMV_PerShare_exercise_date_ { get; set; }
        public string No_shares_transferred_ { get; set; }
        public string Other_than_transferor_info_ { get; set; }
        public string Select_Payer_Transferor_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string TRANSFERORS_address_1_ { get; set; }
        public string TRANSFERORS_address_2_ { get; set; }
        public string TRANSFERORS_city_ { get; set; }
        public string TRANSFERORS_country_code_ { get; set; }
        public string TRANSFERORS_Name1_ { get; set; }
        public string TRANSFERORS_Name2_ { get; set; }
        public string TRANSFERORS_state_ { get; set; }
        public string TRANSFERORS_telephone_number_ { get; set; }
        public string TRANSFERORS_TIN_ { get; set; }
        public string TRANSFERORS_ZIP_code_ { get; set; }
        public bool? VOID_ { get; set; }

        /// <summary>
        /// Builds 29 entries in the same order as the property declarations, one per property. The
        /// wrapper type is chosen to match each property: FieldDataString, FieldDataBool,
        /// FieldDataDate or FieldDataDecimal. Fields are identified by the Name strings, not the
        /// property names. Each Name ends with "#" so the page builder can turn, for example,
        /// "VOID_#" into "VOID_#1" for the first slot on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
            {
            new FieldDataString {Name = "Account_number_#", Value = this.Account_number_},
            new FieldDataBool {Name = "CORRECTED_#", Value = this.CORRECTED_},
            new FieldDataDate {Name = "Date_option_exercised_#", Value = this.Date_option_exercised_},
            new FieldDataDate {Name = "Date_option_granted_#", Value = this.Date_option_granted_},
            new FieldDataString {Name = "EMPLOYEES_address_1_#", Value = this.EMPLOYEES_address_1_},
            new FieldDataString {Name = "EMPLOYEES_city_#", Value = this.EMPLOYEES_city_},
            new FieldDataString {Name = "EMPLOYEES_country_#", Value = this.EMPLOYEES_country_},
            new FieldDataString {Name = "EMPLOYEES_Name1_#", Value = this.EMPLOYEES_Name1_},
            new FieldDataString {Name = "EMPLOYEES_Name2_#", Value = this.EMPLOYEES_Name2_},
            new FieldDataString {Name = "EMPLOYEES_state_#", Value = this.EMPLOYEES_state_},
            new FieldDataString {Name = "EMPLOYEES_TIN_#", Value = this.EMPLOYEES_TIN_},
            new FieldDataString {Name = "EMPLOYEES_ZIP_#", Value = this.EMPLOYEES_ZIP_},
            new FieldDataDecimal {Name = "Exercise_price_PerShare_#", Value = this.Exercise_price_PerShare_},
            new FieldDataDecimal {Name = "FMV_PerShare_exercise_date_#", Value = this.FMV_PerShare_exercise_date_},
            new FieldDataString {Name = "No_shares_transferred_#", Value = this.No_shares_transferred_},
            new FieldDataString {Name = "Other_than_transferor info_#", Value = this.Other_than_transferor_info_},
            new FieldDataString {Name = "Select_Payer_Transferor_#", Value = this.Select_Payer_Transferor_},
            new FieldDataString {Name = "Select_Recipient_Employee_#", Value = this.Select_Recipient_Employee_},
            new FieldDataString {Name = "TRANSFERORS_address_1_#", Value = this.TRANSFERORS_address_1_},
            new FieldDataString {Name = "TRANSFERORS_address_2_#", Value = this.TRANSFERORS_address_2_},
            new FieldDataString {Name = "TRANSFERORS_city_#", Value = this.TRANSFERORS_city_},
            new FieldDataString {Name = "TRANSFERORS_country_code_#", Value = this.TRANSFERORS_country_code_},
            new FieldDataString {Name = "TRANSFERORS_Name1_#", Value = this.TRANSFERORS_Name1_},
            new FieldDataString {Name = "TRANSFERORS_Name2_#", Value = this.TRANSFERORS_Name2_},
            new FieldDataString {Name = "TRANSFERORS_state_#", Value = this.TRANSFERORS_state_},
            new FieldDataString {Name = "TRANSFERORS_telephone_number_#", Value = this.TRANSFERORS_telephone_number_},
            new FieldDataString {Name = "TRANSFERORS_TIN_#", Value = this.TRANSFERORS_TIN_},
            new FieldDataString {Name = "TRANSFERORS_ZIP_code_#", Value = this.TRANSFERORS_ZIP_code_},
            new FieldDataBool {Name = "VOID_#", Value = this.VOID_},
            };
        }

        /// <summary>
        /// Strips a leading underscore only when it is followed by a digit.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Requires at least two characters so that value[1] is in range, and a null value
            // throws at the Length check. For example, "_7abc" starts with '_' followed by the
            // digit '7', so it comes back as "7abc". "_abc" and "_" are returned unchanged.
            if (value.Length >= 2
                && value[0] == '_'
                && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies each of the 29 properties from the interface as-is, with no trimming, parsing or
        /// defaulting, so nulls and empty strings carry straight through to ToFieldData. Every
        /// property is overwritten, so an instance reused for a second form keeps nothing from the
        /// first. No assignment reads another, so their order has no effect. A null form throws on
        /// the first access.
        /// </summary>
        public void LoadFromBase(IForm3921ExerciseOfOption form)
        {
            // The check-box states arrive as nullable bools, and a null stays null here rather
            // than becoming false.
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
            this.TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            this.TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            this.TRANSFERORS_address_1_ = form.TRANSFERORS_address_1_;
            this.TRANSFERORS_address_2_ = form.TRANSFERORS_address_2_;
            this.TRANSFERORS_city_ = form.TRANSFERORS_city_;
            this.TRANSFERORS_state_ = form.TRANSFERORS_state_;
            this.TRANSFERORS_country_code_ = form.TRANSFERORS_country_code_;
            this.TRANSFERORS_ZIP_code_ = form.TRANSFERORS_ZIP_code_;
            this.TRANSFERORS_telephone_number_ = form.TRANSFERORS_telephone_number_;
            this.TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            this.EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
            this.EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
            this.EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
            this.EMPLOYEES_address_1_ = form.EMPLOYEES_address_1_;
            this.EMPLOYEES_city_ = form.EMPLOYEES_city_;
            this.EMPLOYEES_state_ = form.EMPLOYEES_state_;
            this.EMPLOYEES_country_ = form.EMPLOYEES_country_;
            this.EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
            // Dates and per-share amounts are not formatted here; ToFieldData passes them to
            // FieldDataDate and FieldDataDecimal as typed nullable values.
            this.Date_option_granted_ = form.Date_option_granted_;
            this.Date_option_exercised_ = form.Date_option_exercised_;
            this.Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
            this.FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
            this.No_shares_transferred_ = form.No_shares_transferred_;
            this.Other_than_transferor_info_ = form.Other_than_transferor_info_;
            this.Account_number_ = form.Account_number_;
        }
    }
}
