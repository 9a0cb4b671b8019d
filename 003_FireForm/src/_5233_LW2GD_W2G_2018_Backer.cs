 /*
  * Holds a flat, nullable copy of one W2-G wager record for the backer print class. LoadFromBase
  * copies every property of an IW2GWagerForm one to one into the property of the same name here.
  * The print class then calls ToFieldData, which returns an empty list, so none of the copied
  * values becomes a PDF field.
  */
 using System;
using PDFGenerate;
using System.Collections.Generic;


namespace FireForm
{
    /// <summary>
    /// Serializable lets instances go through .NET runtime serialization; all of the state is in
    /// public auto-properties.
    /// </summary>
    [Serializable]
    class _5233_LW2GD_W2G_2018_Backer
    {
        
        /// <summary>
        /// The nullable bool, decimal and DateTime properties keep a missing source value as null
        /// instead of false, 0 or a default date.
        /// </summary>
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        /// <summary>
        /// Name, address and ID values are plain strings taken as given; no trimming or format
        /// check happens here.
        /// </summary>
        public string WINNERS_name1_ { get; set; }
        public string WINNERS_name2_ { get; set; }
        public string WINNERS_city_ { get; set; }
        public string WINNERS_state_ { get; set; }
        public string WINNERS_country_ { get; set; }
        public string WINNERS_ZIP_ { get; set; }
        public string Type_of_wager_ { get; set; }
        /// <summary>
        /// Money amounts use decimal, so cents are held exactly rather than in binary floating
        /// point.
        /// </summary>
        public decimal? Federal_income_tax_withheld_ { get; set; }
        public string Race_ { get; set; }
        public string Transaction_ { get; set; }
        public string Winners_TIN_ { get; set; }
        public string Cashier_ { get; set; }
        public string Window_ { get; set; }
        public string Second_ID_ { get; set; }
        public string First_ID_ { get; set; }
        public decimal? Winnings_identical_wagers_ { get; set; }
        public decimal? State_winnings_ { get; set; }
        public decimal? Local_winnings_ { get; set; }
        public string Name_of_Locality_ { get; set; }
        public decimal? State_income_tax_withheld_ { get; set; }
        public decimal? Local_income_tax_withheld_ { get; set; }
        public decimal? Reportable_winnings_ { get; set; }
        /// <summary>
        /// Date_won_ keeps the full DateTime, including any time part; nothing here rounds it to a
        /// date.
        /// </summary>
        public DateTime? Date_won_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string PAYERS_Federal_TIN_ { get; set; }
        public string PAYERS_Telephone_number_ { get; set; }
        public string WINNERS_street_address_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string State_ { get; set; }
        public string State_identification_no_ { get; set; }
        


        /// <summary>
        /// Returns a new, empty list on each call, whatever has been loaded, so a page built from
        /// this record gets no field values.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>(){
                
            };
        }
        
        /// <summary>
        /// form must not be null: the first property read would throw NullReferenceException. Each
        /// string reference is shared with form, which is harmless because .NET strings are
        /// immutable.
        /// </summary>
        public void LoadFromBase(IW2GWagerForm form)
        {
            

            // The order of assignments has no effect; each target is set only from its own
            // same-named source property.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            WINNERS_name1_ = form.WINNERS_name1_;
            WINNERS_name2_ = form.WINNERS_name2_;
            WINNERS_city_ = form.WINNERS_city_;
            WINNERS_state_ = form.WINNERS_state_;
            WINNERS_country_ = form.WINNERS_country_;
            WINNERS_ZIP_ = form.WINNERS_ZIP_;
            Type_of_wager_ = form.Type_of_wager_;
            Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
            Race_ = form.Race_;
            Transaction_ = form.Transaction_;
            Winners_TIN_ = form.Winners_TIN_;
            Cashier_ = form.Cashier_;
            Window_ = form.Window_;
            Second_ID_ = form.Second_ID_;
            First_ID_ = form.First_ID_;
            Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
            State_winnings_ = form.State_winnings_;
            Local_winnings_ = form.Local_winnings_;
            Name_of_Locality_ = form.Name_of_Locality_;
            State_income_tax_withheld_ = form.State_income_tax_withheld_;
            Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
            Reportable_winnings_ = form.Reportable_winnings_;
            Date_won_ = form.Date_won_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
            PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
            WINNERS_street_address_ = form.WINNERS_street_address_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            State_ = form.State_;
            State_identification_no_ = form.State_identification_no_;
           



        }
}
}
