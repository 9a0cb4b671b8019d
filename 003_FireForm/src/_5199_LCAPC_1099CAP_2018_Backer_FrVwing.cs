/*
 * Holds one I_1099_CAP record for the front-view backer form and turns it into the named fields
 * that FillFormsData numbers per page. LoadFromBase must be called first, because it assigns the
 * values that ToFieldData reads. ToFieldData then emits 21 entries, each wrapped in the FieldData
 * subtype that matches the value's type, and each named with a trailing "#" for slot numbering.
 * City, state, ZIP and country are not emitted as separate fields. Instead, they are joined into
 * one line for the corporation and one for the shareholder.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Each instance holds the values of one record. Print and PrintToPDF create a new instance for
    /// each form.
    /// </summary>
    [Serializable]
    internal class _5199_LCAPC_1099CAP_2018_Backer_FrVwing
    {
        public string Account_number_ { get; set; }
        public decimal? Aggregate_amount_ { get; set; }
        public string Box5_ { get; set; }
        public string Classes_stock_exchange_ { get; set; }
        public string CORPORATIONS_address1_ { get; set; }
        public string CORPORATIONS_address2_ { get; set; }
        public string CORPORATIONS_city_state_country_zip_ { get; set; }
        public string CORPORATIONS_Name1_ { get; set; }
        public string CORPORATIONS_Name2_ { get; set; }
        public string CORPORATIONS_TIN_ { get; set; }
        /// <summary>
        /// Passed to FieldDataBool as is, so null reaches the page as null rather than false.
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        public string CREDITORS_telephone_number_ { get; set; }
        public DateTime? Date_sale_exchange_ { get; set; }
        /// <summary>
        /// Emitted through FieldDataInt even though the value is held as a long.
        /// </summary>
        public long? No_shares_exchange_ { get; set; }
        public string SHAREHOLDERS_address1_ { get; set; }
        public string SHAREHOLDERS_address2_ { get; set; }
        public string SHAREHOLDERS_city_state_country_zip_ { get; set; }
        public string SHAREHOLDERS_Name1_ { get; set; }
        public string SHAREHOLDERS_Name2_ { get; set; }
        public string SHAREHOLDERS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        public string CORPORATIONS_state_ { get; set; }
        public string CORPORATIONS_country_code_ { get; set; }
        public string CORPORATIONS_ZIP_code_ { get; set; }
        public string SHAREHOLDERS_city_ { get; set; }
        public string SHAREHOLDERS_state_ { get; set; }
        public string SHAREHOLDERS_country_ { get; set; }
        public string SHAREHOLDERS_ZIP_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Shareholder_ { get; set; }
        public string CORPORATIONS_city_ { get; set; }
        
        
        /// <summary>
        /// Produces a new list on every call, with entries named after the properties plus "#".
        /// Select_Payer_ and Select_Shareholder_ are not among the entries.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address lines follow the pattern "{city}, {state} {ZIP} {country}". For
            // example, Springfield, IL, 62701 and US give "Springfield, IL 62701 US". Null parts
            // become empty strings, so the comma and spaces stay; with every part null the value
            // is a comma followed by three spaces.
            return new List<FieldData>() {
                 new FieldDataString (){ Name="Account_number_#", Value=this.Account_number_},
                 new FieldDataDecimal (){ Name="Aggregate_amount_#", Value=this.Aggregate_amount_},
                 new FieldDataString (){ Name="Box5_#", Value=this.Box5_},
                 new FieldDataString (){ Name="Classes_stock_exchange_#", Value=this.Classes_stock_exchange_},
                 new FieldDataString (){ Name="CORPORATIONS_address1_#", Value=this.CORPORATIONS_address1_},
                 new FieldDataString (){ Name="CORPORATIONS_address2_#", Value=this.CORPORATIONS_address2_},
                 new FieldDataString (){ Name="CORPORATIONS_Name1_#", Value=this.CORPORATIONS_Name1_},
                 new FieldDataString (){ Name="CORPORATIONS_Name2_#", Value=this.CORPORATIONS_Name2_},
                 new FieldDataString (){ Name="CORPORATIONS_TIN_#", Value=this.CORPORATIONS_TIN_},
                 new FieldDataBool (){ Name="CORRECTED_#", Value=this.CORRECTED_},
                 new FieldDataString (){ Name="CREDITORS_telephone_number_#", Value=this.CREDITORS_telephone_number_},
                 new FieldDataDate (){ Name="Date_sale_exchange_#", Value=this.Date_sale_exchange_},
                 new FieldDataInt (){ Name="No_shares_exchange_#", Value=this.No_shares_exchange_},
                 new FieldDataString (){ Name="SHAREHOLDERS_address1_#", Value=this.SHAREHOLDERS_address1_},
                 new FieldDataString (){ Name="SHAREHOLDERS_address2_#", Value=this.SHAREHOLDERS_address2_},
                 new FieldDataString (){ Name="SHAREHOLDERS_Name1_#", Value=this.SHAREHOLDERS_Name1_},
                 new FieldDataString (){ Name="SHAREHOLDERS_Name2_#", Value=this.SHAREHOLDERS_Name2_},
                 new FieldDataString (){ Name="SHAREHOLDERS_TIN_#", Value=this.SHAREHOLDERS_TIN_},
                 new FieldDataBool (){ Name="VOID_#", Value=this.VOID_},
                 new FieldDataString (){ Name="CORPORATIONS_city_state_country_zip_#", Value=$"{CORPORATIONS_city_}, {CORPORATIONS_state_} {CORPORATIONS_ZIP_code_} {CORPORATIONS_country_code_}"},
                 new FieldDataString (){ Name="SHAREHOLDERS_city_state_country_zip_#", Value=$"{SHAREHOLDERS_city_}, {SHAREHOLDERS_state_} {SHAREHOLDERS_ZIP_} {SHAREHOLDERS_country_}"},
            };
        }
        /// <summary>
        /// Removes a leading underscore only when a digit follows it: "_5" becomes "5", and "_X" or
        /// "5" are returned as given. A null value throws NullReferenceException at the Length
        /// check.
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
    /// Assigns 29 properties from the members of form with the same names. The order of these
    /// assignments does not matter, because each one is independent. The two combined
    /// city/state/country/zip properties are not assigned here, because ToFieldData builds those
    /// lines from the separate parts. A null form throws NullReferenceException on the first read.
    /// </summary>
    public void LoadFromBase(I_1099_CAP form)
    {
            this.CORRECTED_ = form.CORRECTED_;
            this.CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
            this.Date_sale_exchange_ = form.Date_sale_exchange_;
            this.CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
            this.Aggregate_amount_ = form.Aggregate_amount_;
            this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            this.No_shares_exchange_ = form.No_shares_exchange_;
            this.Classes_stock_exchange_ = form.Classes_stock_exchange_;
            this.CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
            this.SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
            this.SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
            this.SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
            this.Box5_ = form.Box5_;
            this.Account_number_ = form.Account_number_;
            this.CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
            this.CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
            this.VOID_ = form.VOID_;
            this.SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
            this.SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
            this.CORPORATIONS_state_ = form.CORPORATIONS_state_;
            this.CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
            this.CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
            this.SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
            this.SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
            this.SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
            this.SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Shareholder_ = form.Select_Shareholder_;
            this.CORPORATIONS_city_ = form.CORPORATIONS_city_;
        }
    }
}
