/*
 * Holds the data of one 2018 Form 3921 record as settable nullable properties: strings for names,
 * addresses, TINs and the share count, nullable bools for the VOID and CORRECTED boxes, and
 * nullable dates and decimals for the option dates and per-share prices. Because it implements
 * IForm3921ExerciseOfOption, an instance can be handed to the Copy A printing classes, whose
 * LoadFromBase copies these values field by field.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Tags the class with the form name 3921, and the Form attribute also ties it to tax year
    /// 2018.
    /// </summary>
    [ImportFieldName(Name = "3921")]
    [Form(Year = PDFForm.FormYear.Year2018, Name = "3921")]
    public class Form3921 : SerializableRoot, IForm3921ExerciseOfOption, ITaxForm, IForm, ITaxYear2018
    {
        // Properties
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
        /// <summary>
        /// The share count is kept as text rather than a number, so the copy classes pass it on as
        /// a string field exactly as written.
        /// </summary>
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
    }
}
