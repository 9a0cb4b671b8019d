/*
 * Declares the 2018 '1099-CAP' data record: settable properties for corporation, shareholder,
 * share and amount details, tagged with that name and year by the Form and ImportFieldName
 * attributes.
 */
namespace FireForm
{
    using System;

    [Form(Year = 2018, Name = "1099-CAP"), ImportFieldName(Name = "1099-CAP")]
    public class _1099_CAP : SerializableRoot, I_1099_CAP, ITaxForm, IForm, ITaxYear2018
    {
        public string Account_number_ { get; set; }
        /// <summary>
        /// The nullable decimal, date, count and flag properties let a record leave a box with no
        /// value.
        /// </summary>
        public Nullable<decimal> Aggregate_amount_ { get; set; }
        public string Box5_ { get; set; }
        public string Classes_stock_exchange_ { get; set; }
        public string CORPORATIONS_address1_ { get; set; }
        public string CORPORATIONS_address2_ { get; set; }
        public string CORPORATIONS_city_ { get; set; }
        public string CORPORATIONS_country_code_ { get; set; }
        public string CORPORATIONS_Name1_ { get; set; }
        public string CORPORATIONS_Name2_ { get; set; }
        public string CORPORATIONS_state_ { get; set; }
        public string CORPORATIONS_TIN_ { get; set; }
        public string CORPORATIONS_ZIP_code_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public string CREDITORS_telephone_number_ { get; set; }
        public Nullable<System.DateTime> Date_sale_exchange_ { get; set; }
        /// <summary>
        /// The share count is stored as a whole number (long), unlike the decimal amount.
        /// </summary>
        public Nullable<long> No_shares_exchange_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Shareholder_ { get; set; }
        public string SHAREHOLDERS_address1_ { get; set; }
        public string SHAREHOLDERS_address2_ { get; set; }
        public string SHAREHOLDERS_city_ { get; set; }
        public string SHAREHOLDERS_country_ { get; set; }
        public string SHAREHOLDERS_Name1_ { get; set; }
        public string SHAREHOLDERS_Name2_ { get; set; }
        public string SHAREHOLDERS_state_ { get; set; }
        public string SHAREHOLDERS_TIN_ { get; set; }
        public string SHAREHOLDERS_ZIP_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
    }
}
