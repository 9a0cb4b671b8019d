/*
 * Holds one I_1099_CAP record's values for the backer form. LoadFromBase fills them, and
 * ToFieldData, which Print and PrintToPDF call right after it, returns an empty list, so no field
 * values are produced for this form.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Has one property for each value that LoadFromBase reads. The nullable bool, date, decimal
    /// and long types let an unset value stay null instead of becoming false or zero.
    /// </summary>
    [Serializable]
    internal class _5199_LCAPC_1099CAP_2018_Backer
    {
        /// <summary>
        /// null means the flag was not supplied and is kept apart from false.
        /// </summary>
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string CREDITORS_telephone_number_ { get; set; }
        public string Account_number_ { get; set; }
        public string CORPORATIONS_Name1_ { get; set; }
        public string CORPORATIONS_state_ { get; set; }
        public string CORPORATIONS_country_code_ { get; set; }
        public string CORPORATIONS_ZIP_code_ { get; set; }
        public string SHAREHOLDERS_TIN_ { get; set; }
        public string SHAREHOLDERS_Name1_ { get; set; }
        public string SHAREHOLDERS_Name2_ { get; set; }
        public string SHAREHOLDERS_city_ { get; set; }
        public string SHAREHOLDERS_state_ { get; set; }
        public string SHAREHOLDERS_country_ { get; set; }
        public string SHAREHOLDERS_ZIP_ { get; set; }
        /// <summary>
        /// Nullable, so a record with no date keeps null here.
        /// </summary>
        public DateTime? Date_sale_exchange_ { get; set; }
        public decimal? Aggregate_amount_ { get; set; }
        public string CORPORATIONS_TIN_ { get; set; }
        /// <summary>
        /// long? is used, so share counts beyond the int range still fit.
        /// </summary>
        public long? No_shares_exchange_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Shareholder_ { get; set; }
        public string Box5_ { get; set; }
        public string Classes_stock_exchange_ { get; set; }
        public string CORPORATIONS_Name2_ { get; set; }
        public string CORPORATIONS_city_ { get; set; }
        public string CORPORATIONS_address1_ { get; set; }
        public string CORPORATIONS_address2_ { get; set; }
        public string SHAREHOLDERS_address1_ { get; set; }
        public string SHAREHOLDERS_address2_ { get; set; }

        /// <summary>
        /// Builds a new empty list on each call, so FillFormsData has nothing to number and the
        /// page lists for this form contain no entries.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var allFieldData = new List<FieldData>();

            return allFieldData;
        }
        /// <summary>
        /// Drops the underscore only when a digit follows it: "_1099" gives "1099", while "_A" and
        /// "1099" come back unchanged. Passing null throws NullReferenceException when Length is
        /// read.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }


        /// <summary>
        /// Assigns each of the 29 properties from the member of form with the same name and
        /// overwrites any earlier values; a null form throws NullReferenceException on the first
        /// read.
        /// </summary>
        public void LoadFromBase(I_1099_CAP form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            this.Account_number_ = form.Account_number_;
            this.CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
            this.CORPORATIONS_state_ = form.CORPORATIONS_state_;
            this.CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
            this.CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
            this.SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
            this.SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
            this.SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
            this.SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
            this.SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
            this.SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
            this.SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
            this.Date_sale_exchange_ = form.Date_sale_exchange_;
            this.Aggregate_amount_ = form.Aggregate_amount_;
            this.CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
            this.No_shares_exchange_ = form.No_shares_exchange_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Shareholder_ = form.Select_Shareholder_;
            this.Box5_ = form.Box5_;
            this.Classes_stock_exchange_ = form.Classes_stock_exchange_;
            this.CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
            this.CORPORATIONS_city_ = form.CORPORATIONS_city_;
            this.CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
            this.CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
            this.SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
            this.SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
        }
    }
}
