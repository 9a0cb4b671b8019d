/*
 * Prepares one Form 3921 record for a layout that takes each party's city, state, country and ZIP
 * as one combined field. LoadFromBase copies all values from an IForm3921ExerciseOfOption,
 * including the separate address parts. ToFieldData then emits the directly mapped fields plus two
 * address lines it composes from those parts at call time. Field names end in "#" for the same
 * page-slot numbering as the input variant.
 */
using FireForm;
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// The lower group of properties holds the selection values and the separate address parts
    /// loaded from the source record; ToFieldData reads the address parts to compose the combined
    /// lines.
    /// </summary>
    [Serializable]
    class Form3921CopyAOutput
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_option_exercised_ { get; set; }
        public DateTime? Date_option_granted_ { get; set; }
        public string EMPLOYEES_address_1_ { get; set; }
        /// <summary>
        /// The employee address line that ToFieldData emits is composed from the four separate
        /// employee parts, not taken from this property.
        /// </summary>
        public string EMPLOYEES_city_state_country_zip { get; set; }
        public string EMPLOYEES_Name1_ { get; set; }
        public string EMPLOYEES_Name2_ { get; set; }
        public string EMPLOYEES_TIN_ { get; set; }
        public decimal? Exercise_price_PerShare_ { get; set; }
        public decimal? FMV_PerShare_exercise_date_ { get; set; }
        public string No_shares_transferred_ { get; set; }
        public string Other_than_transferor_info_ { get; set; }
        public string TRANSFERORS_address_1_ { get; set; }
        public string TRANSFERORS_address_2_ { get; set; }
        /// <summary>
        /// As with the employee line, the emitted transferor address line is built from the
        /// separate transferor parts rather than read from here.
        /// </summary>
        public string TRANSFERORS_city_state_country_zip { get; set; }
        public string TRANSFERORS_Name1_ { get; set; }
        public string TRANSFERORS_Name2_ { get; set; }
        public string TRANSFERORS_telephone_number_ { get; set; }
        public string TRANSFERORS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }

        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_Transferor_ { get; set; }
        public string TRANSFERORS_city_ { get; set; }
        public string TRANSFERORS_state_ { get; set; }
        public string TRANSFERORS_country_code_ { get; set; }
        public string TRANSFERORS_ZIP_code_ { get; set; }
        public string EMPLOYEES_city_ { get; set; }
        public string EMPLOYEES_state_ { get; set; }
        public string EMPLOYEES_country_ { get; set; }
        public string EMPLOYEES_ZIP_ { get; set; }

        /// <summary>
        /// Returns 21 entries: 19 one-to-one fields, then the two composed address lines. The
        /// Select_ values and the separate address parts do not appear as entries of their own, so
        /// a template filled from this list sees only the combined lines.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // In both composed lines the placeholder indexes put ZIP (argument 3) before country
            // (argument 2). With city Springfield, state IL, country US and ZIP 62701, the
            // transferor line reads "Springfield, IL 62701 US".
            return new List<FieldData>
            {
            new FieldDataString {Name = "Account_number_#", Value = this.Account_number_},
            new FieldDataBool {Name = "CORRECTED_#", Value = this.CORRECTED_},
            new FieldDataDate {Name = "Date_option_exercised_#", Value = this.Date_option_exercised_},
            new FieldDataDate {Name = "Date_option_granted_#", Value = this.Date_option_granted_},
            new FieldDataString {Name = "EMPLOYEES_address_1_#", Value = this.EMPLOYEES_address_1_},
            new FieldDataString {Name = "EMPLOYEES_Name1_#", Value = this.EMPLOYEES_Name1_},
            new FieldDataString {Name = "EMPLOYEES_Name2_#", Value = this.EMPLOYEES_Name2_},
            new FieldDataString {Name = "EMPLOYEES_TIN_#", Value = this.EMPLOYEES_TIN_},
            new FieldDataDecimal {Name = "Exercise_price_PerShare_#", Value = this.Exercise_price_PerShare_},
            new FieldDataDecimal {Name = "FMV_PerShare_exercise_date_#", Value = this.FMV_PerShare_exercise_date_},
            new FieldDataString {Name = "No_shares_transferred_#", Value = this.No_shares_transferred_},
            new FieldDataString {Name = "Other_than_transferor info_#", Value = this.Other_than_transferor_info_},
            new FieldDataString {Name = "TRANSFERORS_address_1_#", Value = this.TRANSFERORS_address_1_},
            new FieldDataString {Name = "TRANSFERORS_address_2_#", Value = this.TRANSFERORS_address_2_},
            new FieldDataString {Name = "TRANSFERORS_Name1_#", Value = this.TRANSFERORS_Name1_},
            new FieldDataString {Name = "TRANSFERORS_Name2_#", Value = this.TRANSFERORS_Name2_},
            new FieldDataString {Name = "TRANSFERORS_telephone_number_#", Value = this.TRANSFERORS_telephone_number_},
            new FieldDataString {Name = "TRANSFERORS_TIN_#", Value = this.TRANSFERORS_TIN_},
            new FieldDataBool {Name = "VOID_#", Value = this.VOID_},
            new FieldDataString {Name = "TRANSFERORS_city_state_country_zip#", Value =  "{0}, {1} {3} {2}".Format(this.TRANSFERORS_city_, this.TRANSFERORS_state_, this.TRANSFERORS_country_code_, this.TRANSFERORS_ZIP_code_) },
            new FieldDataString {Name = "EMPLOYEES_city_state_country_zip#", Value =  "{0}, {1} {3} {2}".Format(this.EMPLOYEES_city_, this.EMPLOYEES_state_, this.EMPLOYEES_country_, this.EMPLOYEES_ZIP_) },
            };
        }

        /// <summary>
        /// Strips a leading underscore only when it is followed by a digit.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Only a value of two or more characters that starts with '_' followed by a digit
            // loses its first character. For example, "_3" becomes "3", while "_x" and "3" come
            // back as given. A null value throws at the Length check.
            if (value.Length >= 2
                && value[0] == '_'
                && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Overwrites every property the source interface supplies, including the selection values
        /// and separate address parts, and passes each value through unchanged. The assignment
        /// order differs from the input variant, but no assignment depends on another, so order has
        /// no effect. The two combined address properties are not touched here.
        /// </summary>
        public void LoadFromBase(IForm3921ExerciseOfOption form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            this.TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            this.Date_option_granted_ = form.Date_option_granted_;
            this.TRANSFERORS_address_1_ = form.TRANSFERORS_address_1_;
            this.TRANSFERORS_address_2_ = form.TRANSFERORS_address_2_;
            this.TRANSFERORS_telephone_number_ = form.TRANSFERORS_telephone_number_;
            this.Date_option_exercised_ = form.Date_option_exercised_;
            this.TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            this.EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
            this.EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
            this.Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
            this.FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
            this.EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
            this.No_shares_transferred_ = form.No_shares_transferred_;
            this.EMPLOYEES_address_1_ = form.EMPLOYEES_address_1_;
            this.Other_than_transferor_info_ = form.Other_than_transferor_info_;
            this.Account_number_ = form.Account_number_;
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
            // These separate parts feed the composed address lines in ToFieldData.
            this.TRANSFERORS_city_ = form.TRANSFERORS_city_;
            this.TRANSFERORS_state_ = form.TRANSFERORS_state_;
            this.TRANSFERORS_country_code_ = form.TRANSFERORS_country_code_;
            this.TRANSFERORS_ZIP_code_ = form.TRANSFERORS_ZIP_code_;
            this.EMPLOYEES_city_ = form.EMPLOYEES_city_;
            this.EMPLOYEES_state_ = form.EMPLOYEES_state_;
            this.EMPLOYEES_country_ = form.EMPLOYEES_country_;
            this.EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
        }
    }
}
