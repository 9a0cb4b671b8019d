/*
 * Holds the values of one IForm1099HsaDistribution record and turns them into named, typed PDF
 * field values. LoadFromBase must run first to copy the input into the same-named properties.
 * ToFieldData then emits one entry per printed field, each name ending in #, so the printer's
 * FillFormsData can append the slot number. City, state, country and ZIP are kept as separate
 * properties and are joined into one line per party while the fields are built, and the account
 * type enum is turned into text.
 */
using PDFRender;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// All state is in auto-properties; LoadFromBase and ToFieldData reach them by name, so their
    /// order here carries no meaning.
    /// </summary>
    [Serializable]
    internal class _5124_LSAA_B_1099SA_2018_Backer_FrVwng
    {

        #region Underlying fields

       
        public string Account_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable box value; a null is handed to FieldDataBool as is.
        /// </summary>
        public bool? CORRECTED_
        {
            get;
            set;
        }
        public string Distribution_code_
        {
            get;
            set;
        }
        public decimal? Earnings_on_excess_cont_
        {
            get;
            set;
        }
        public decimal? FMV_date_of_death_
        {
            get;
            set;
        }
        /// <summary>
        /// Amounts are nullable decimals, passed to FieldDataDecimal without any rounding here.
        /// </summary>
        public decimal? Gross_distribution_
        {
            get;
            set;
        }
        public string PAYERS_TIN_
        {
            get;
            set;
        }
        public string RECIPIENTS_address_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_state_country_zip
        {
            get;
            set;
        }
        public string RECIPIENTS_Name1_
        {
            get;
            set;
        }
        public string RECIPIENTS_Name2_
        {
            get;
            set;
        }
        public string RECIPIENTS_TIN_
        {
            get;
            set;
        }
        public string TRUSTEES_address_1_
        {
            get;
            set;
        }
        public string TRUSTEES_address_2_
        {
            get;
            set;
        }
        public string TRUSTEES_city_state_country_zip
        {
            get;
            set;
        }
        public string TRUSTEES_Name1_
        {
            get;
            set;
        }
        public string TRUSTEES_Name2_
        {
            get;
            set;
        }
        /// <summary>
        /// The telephone number is passed on as stored text, with no formatting.
        /// </summary>
        public string TRUSTEES_telephone_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable enum that ToFieldData prints as its member name rather than as a number.
        /// </summary>
        public e_1099_SAType_of_account_? Type_of_account_
        {
            get;
            set;
        }
        public bool? VOID_
        {
            get;
            set;
        }

        /// <summary>
        /// Address parts are kept separately; ToFieldData sends them only inside the joined city
        /// line, not as fields of their own.
        /// </summary>
        public string TRUSTEES_city_
        {
            get;
            set;
        }
        public string TRUSTEES_state_
        {
            get;
            set;
        }
        public string TRUSTEES_country_code_
        {
            get;
            set;
        }
        public string TRUSTEES_ZIP_code_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_
        {
            get;
            set;
        }
        public string RECIPIENTS_state_
        {
            get;
            set;
        }
        public string RECIPIENTS_country_
        {
            get;
            set;
        }
        public string RECIPIENTS_ZIP_
        {
            get;
            set;
        }
        public string Select_Recipient_
        {
            get;
            set;
        }
        public string Select_Payer_Trustee_
        {
            get;
            set;
        }

        #endregion

        #region Transfjrm

        /// <summary>
        /// Field order follows the calls below; each call builds new entries, so repeated calls
        /// give independent lists.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> ret = new List<PDFGenerate.FieldData>();
           
            // The # suffix is the slot marker; with one slot per page this field is renamed
            // Account_number_#1.
            ret.Add(new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = this.Account_number_ }); 
            // Values go in unconverted; a null CORRECTED_ or amount stays null rather than
            // becoming false or 0.
            ret.Add(new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "Distribution_code_#", Value = this.Distribution_code_ }); 
            ret.Add(new PDFGenerate.FieldDataDecimal { Name = "Earnings_on_excess_cont_#", Value = this.Earnings_on_excess_cont_ }); 
            ret.Add(new PDFGenerate.FieldDataDecimal { Name = "FMV_date_of_death_#", Value = this.FMV_date_of_death_ }); 
            
            ret.Add(new PDFGenerate.FieldDataDecimal { Name = "Gross_distribution_#", Value = this.Gross_distribution_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_address_#", Value = this.RECIPIENTS_address_ }); 
           
            ret.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_Name1_#", Value = this.RECIPIENTS_Name1_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_Name2_#", Value = this.RECIPIENTS_Name2_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_address_1_#", Value = this.TRUSTEES_address_1_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_address_2_#", Value = this.TRUSTEES_address_2_ }); 
            
            ret.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_Name1_#", Value = this.TRUSTEES_Name1_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_Name2_#", Value = this.TRUSTEES_Name2_ }); 
            ret.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = this.TRUSTEES_telephone_number_ });

            // NoSelection prints as empty text, and any other member prints its name after
            // StripLeadingUnderscore, so a member named _2 would print 2. A null Type_of_account_
            // becomes an empty string through ToString; that is not NoSelection, so it takes the
            // else branch and also ends up as empty text.
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
            {
                ret.Add(new PDFGenerate.FieldDataString { Name = "Type_of_account_#", Value="" });
            }
            else
            {
                ret.Add(new PDFGenerate.FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
            // The pattern puts index 3 (ZIP) before index 2 (country code), so the line reads
            // city, comma, state, ZIP, then country code.
            ret.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.TRUSTEES_city_, this.TRUSTEES_state_, this.TRUSTEES_country_code_, this.TRUSTEES_ZIP_code_ }) });
            // The recipient line uses the same order: RECIPIENTS_ZIP_ comes before
            // RECIPIENTS_country_.
            ret.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_ZIP_ }) });

            return ret;
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows, since enum member names cannot
        /// start with a digit: _1 becomes 1, while _A and a lone _ stay as they are. A null value
        /// throws at the Length check.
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
        /// Copies each property from the same-named member of form with no conversion. Every
        /// assignment is independent, so their order carries no meaning. Values are read once, so
        /// later changes to form are not seen, and a null form throws at the first read.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
            this.Type_of_account_ = form.Type_of_account_;
            this.CORRECTED_ = form.CORRECTED_;
            this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            this.Distribution_code_ = form.Distribution_code_;
            this.FMV_date_of_death_ = form.FMV_date_of_death_;
            this.RECIPIENTS_address_ = form.RECIPIENTS_address_;
            this.Account_number_ = form.Account_number_;
            this.VOID_ = form.VOID_;
            this.TRUSTEES_city_ = form.TRUSTEES_city_;
            this.TRUSTEES_state_ = form.TRUSTEES_state_;
            this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_Trustee_ = form.Select_Payer_Trustee_;

        }

        #endregion
    }
}
