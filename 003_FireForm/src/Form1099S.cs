/*
 * Declares the 2018 1099-S record for a real estate sale. It holds nullable properties for the
 * filer, the transferor, closing date, gross proceeds, buyer's real estate tax and the check-box
 * flags. The Form attribute attaches a year and a form name. Most properties carry an
 * ImportFieldName with a short source name such as "PName" or "F2".
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Both class-level attributes use the name "1099-S"; each property gets its own name below.
    /// </summary>
    [Form(Year=2018, Name="1099-S")]
    [ImportFieldName    (Name="1099-S")]
    public class Form1099S  : SerializableRoot, IForm1099RealEstateSale, ITaxForm, IForm, ITaxYear2018
    {

        [ImportFieldName    (Name = "RAccountNo")]
        public string   Account_number_  { get; set; }

        [ImportFieldName    (Name = "F3")]
        public string   Address_legal_description_  { get; set; }

        [ImportFieldName    (Name = "F6")]
        public decimal? Buyers_realestate_tax_  { get; set; }

        /// <summary>
        /// IsCorrectionForm and IsVoid feed the nullable CORRECTED_ and VOID_ flags, so null is a
        /// third state beside true and false.
        /// </summary>
        [ImportFieldName    (Name = "IsCorrectionForm")]
        public bool?    CORRECTED_  { get; set; }

        /// <summary>
        /// F1_date is the only name with a date suffix, and it maps to a DateTime?.
        /// </summary>
        [ImportFieldName    (Name = "F1_date")]
        public DateTime?    Date_closing_  { get; set; }

        [ImportFieldName    (Name = "PAddress1")]
        public string   FILERS_address1_  { get; set; }

        [ImportFieldName    (Name = "PAddress2")]
        public string   FILERS_address2_  { get; set; }

        [ImportFieldName    (Name = "PCity")]
        public string   FILERS_city_  { get; set; }

        [ImportFieldName    (Name = "PCountry")]
        public string   FILERS_country_code_  { get; set; }

        [ImportFieldName    (Name = "PFIN")]
        public string   FILERS_federal_ID_no_  { get; set; }

        [ImportFieldName    (Name = "PName")]
        public string   FILERS_Name1_  { get; set; }
        /// <summary>
        /// Unlike FILERS_Name1_, which is tagged "PName", FILERS_Name2_ has no ImportFieldName.
        /// </summary>
        public string   FILERS_Name2_  { get; set; }

        [ImportFieldName    (Name = "PState")]
        public string   FILERS_state_  { get; set; }

        [ImportFieldName    (Name = "PPhone")]
        public string   FILERS_telephone_number_  { get; set; }

        [ImportFieldName    (Name = "PZip")]
        public string   FILERS_ZIP_code_  { get; set; }

        [ImportFieldName    (Name = "F2")]
        public decimal? Gross_proceeds_  { get; set; }


        /// <summary>
        /// Neither Select_ property carries an ImportFieldName.
        /// </summary>
        public string   Select_Payer_Creditor_  { get; set; }
        public string   Select_Recipient_Debtor_  { get; set; }


        /// <summary>
        /// The names ending in _bit (F4_bit, F5_bit) map to bool? flags.
        /// </summary>
        [ImportFieldName    (Name = "F5_bit")]
        public bool?    transferor_foreign_person_  { get; set; }



        [ImportFieldName    (Name = "F4_bit")]
        public bool?    transferor_received_property_  { get; set; }

        [ImportFieldName    (Name = "RAddress1")]
        public string   TRANSFERORS_Address_  { get; set; }

        [ImportFieldName    (Name = "RCity")]
        public string   TRANSFERORS_city_  { get; set; }

        [ImportFieldName    (Name = "RCountry")]
        public string   TRANSFERORS_country_  { get; set; }
        [ImportFieldName    (Name = "RName1")]
        public string   TRANSFERORS_Name1_  { get; set; }
        [ImportFieldName    (Name = "RName2")]
        public string   TRANSFERORS_Name2_  { get; set; }

        [ImportFieldName    (Name = "RState")]
        public string   TRANSFERORS_state_  { get; set; }

        [ImportFieldName    (Name = "RFIN")]
        public string   TRANSFERORS_TIN_  { get; set; }

        [ImportFieldName    (Name = "RZip")]
        public string   TRANSFERORS_ZIP_  { get; set; }

        [ImportFieldName    (Name = "IsVoid")]
        public bool?    VOID_  { get; set; }
    }
}
