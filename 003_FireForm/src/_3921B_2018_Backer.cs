/*
 * Holds one recipient's 3921B backer data copied from an IForm3921ExerciseOfOption. It offers the
 * field list that Print_3921B_2018_Backer feeds into page generation. LoadFromBase copies each
 * property one to one without conversion or checks. ToFieldData does not read those values and
 * returns a new empty list, so page generation receives no field values from this class.
 */
namespace FireForm {
    using System;


    /// <summary>
    /// The Serializable attribute allows runtime serializers that honour it to persist instances.
    /// All members are simple strings, nullable bools, dates and decimals.
    /// </summary>
    [Serializable]
    internal class _3921B_2018_Backer
    {
        /// <summary>
        /// Nullable types let an unset checkbox stay null instead of defaulting to false.
        /// </summary>
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_Transferor_ { get; set; }
        public string TRANSFERORS_Name1_ { get; set; }
        public string TRANSFERORS_Name2_ { get; set; }
        public string TRANSFERORS_address_1_ { get; set; }
        public string TRANSFERORS_address_2_ { get; set; }
        public string TRANSFERORS_city_ { get; set; }
        public string TRANSFERORS_state_ { get; set; }
        public string TRANSFERORS_country_code_ { get; set; }
        public string TRANSFERORS_ZIP_code_ { get; set; }
        public string TRANSFERORS_telephone_number_ { get; set; }
        public string TRANSFERORS_TIN_ { get; set; }
        public string EMPLOYEES_TIN_ { get; set; }
        public string EMPLOYEES_Name1_ { get; set; }
        public string EMPLOYEES_Name2_ { get; set; }
        public string EMPLOYEES_address_1_ { get; set; }
        public string EMPLOYEES_city_ { get; set; }
        public string EMPLOYEES_state_ { get; set; }
        public string EMPLOYEES_country_ { get; set; }
        public string EMPLOYEES_ZIP_ { get; set; }
        /// <summary>
        /// The dates are nullable, so a missing grant or exercise date stays null rather than
        /// becoming DateTime.MinValue.
        /// </summary>
        public DateTime? Date_option_granted_ { get; set; }
        public DateTime? Date_option_exercised_ { get; set; }
        /// <summary>
        /// Per-share amounts are nullable decimals, so a missing price stays null instead of
        /// reading as 0.
        /// </summary>
        public decimal? Exercise_price_PerShare_ { get; set; }
        public decimal? FMV_PerShare_exercise_date_ { get; set; }
        /// <summary>
        /// The share count is kept as text, exactly as the source form supplies it.
        /// </summary>
        public string No_shares_transferred_ { get; set; }
        public string Other_than_transferor_info_ { get; set; }
        public string Account_number_ { get; set; }

        /// <summary>
        /// A new list is created on each call, and it holds no entries whatever values were loaded.
        /// The caller therefore gets empty page lists.
        /// </summary>
        public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
        {
            var list = new System.Collections.Generic.List<PDFGenerate.FieldData>();
            return list;
        }

        /// <summary>
        /// Assignments are independent, so their order has no effect. Null strings and null
        /// nullable values pass through unchanged, and a null form throws NullReferenceException on
        /// the first read.
        /// </summary>
        public void LoadFromBase(IForm3921ExerciseOfOption form)
        {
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
