namespace FireForm
{
    using System;

    /// <summary>
    /// Class that stores form data specific to 1099-C
    /// </summary>
    [ImportFieldName(Name = "1099-C")]
    [Form(Year = 2018, Name = "1099-C")]
    public class Form1099C : SerializableRoot, I1099CForm, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Copy of Recipient's Account Number
        /// </summary>
        [ImportFieldName(Name = "RAccountNo")]
        public string Account_number_ { get; set; }
        /// <summary>
        /// Amount of debt discharged
        /// </summary>
        [ImportFieldName(Name = "F2")]
        public decimal? Amount_debt_discharged_ { get; set; }
        /// <summary>
        /// Check the box if this is a corrected form, then complete the applicable areas below
        /// </summary>
        [ImportFieldName(Name = "IsCorrectionForm")]
        public bool? CORRECTED_ { get; set; }
        /// <summary>
        /// Creditors address line 1
        /// </summary>
        [ImportFieldName(Name = "PAddress1")]
        public string CREDITORS_address1_ { get; set; }
        /// <summary>
        /// Creditors address line 2
        /// </summary>
        [ImportFieldName(Name = "PAddress2")]
        public string CREDITORS_address2_ { get; set; }
        /// <summary>
        /// Creditors city
        /// </summary>
        [ImportFieldName(Name = "PCity")]
        public string CREDITORS_city_ { get; set; }
        /// <summary>
        /// Creditors country code
        /// </summary>
        [ImportFieldName(Name = "PCountry")]
        public string CREDITORS_country_code_ { get; set; }
        /// <summary>
        /// Federal identification number of creditor
        /// </summary>
        [ImportFieldName(Name = "PFIN")]
        public string CREDITORS_federal_ID_no_ { get; set; }
        /// <summary>
        /// Creditors first name line
        /// </summary>
        [ImportFieldName(Name = "PName")]
        public string CREDITORS_Name1_ { get; set; }
        /// <summary>
        /// Creditors second name line
        /// </summary>
        public string CREDITORS_Name2_ { get; set; }
        /// <summary>
        /// Creditors state or province
        /// </summary>
        [ImportFieldName(Name = "PState")]
        public string CREDITORS_state_ { get; set; }
        /// <summary>
        /// Creditors telephone number
        /// </summary>
        [ImportFieldName(Name = "PPhone")]
        public string CREDITORS_telephone_number_ { get; set; }
        /// <summary>
        /// Creditors ZIP code or foreign postal code
        /// </summary>
        [ImportFieldName(Name = "PZip")]
        public string CREDITORS_ZIP_code_ { get; set; }
        /// <summary>
        /// Date of identifiable event
        /// </summary>
        [ImportFieldName(Name = "F1_date")]
        public DateTime? Date_identifiable_ { get; set; }
        /// <summary>
        /// Debt description
        /// </summary>
        [ImportFieldName(Name = "F4")]
        public string Debt_description1_ { get; set; }
        /// <summary>
        /// Debtor liable for more than one amount
        /// </summary>
        [ImportFieldName(Name = "F5_bit")]
        public bool? Debtor_liable_ { get; set; }
        /// <summary>
        /// Debtors address
        /// </summary>
        [ImportFieldName(Name = "RAddress1")]
        public string DEBTORS_Address_ { get; set; }
        /// <summary>
        /// City
        /// </summary>
        [ImportFieldName(Name = "RCity")]
        public string DEBTORS_city_ { get; set; }
        /// <summary>
        /// Country
        /// </summary>
        [ImportFieldName(Name = "RCountry")]
        public string DEBTORS_country_ { get; set; }
        /// <summary>
        /// Debtors name
        /// </summary>
        [ImportFieldName(Name = "RName1")]
        public string DEBTORS_Name1_ { get; set; }
        /// <summary>
        /// Debtors name continued, Name line 2, or Name control
        /// </summary>
        [ImportFieldName(Name = "RName2")]
        public string DEBTORS_Name2_ { get; set; }
        /// <summary>
        /// State or province
        /// </summary>
        [ImportFieldName(Name = "RState")]
        public string DEBTORS_state_ { get; set; }
        /// <summary>
        /// Debtors taxpayer identification no
        /// </summary>
        [ImportFieldName(Name = "RFIN")]
        public string DEBTORS_TIN_ { get; set; }
        /// <summary>
        /// ZIP code or foreign postal code
        /// </summary>
        [ImportFieldName(Name = "RZip")]
        public string DEBTORS_ZIP_ { get; set; }
        /// <summary>
        /// Fair market value of property
        /// </summary>
        [ImportFieldName(Name = "F7")]
        public decimal? Fair_market_value_ { get; set; }
        /// <summary>
        /// Identifiable event code
        /// </summary>
        [ImportFieldName(Name = "F6")]
        public string Identifiable_event_code_ { get; set; }
        /// <summary>
        /// Interest, if included
        /// </summary>
        [ImportFieldName(Name = "F3")]
        public decimal? Interest_included_ { get; set; }
        /// <summary>
        /// These two selection fields have no import name, so they are set only by code that
        /// assigns them directly.
        /// </summary>
        public string Select_Payer_Creditor_ { get; set; }
        public string Select_Recipient_Debtor_ { get; set; }
        /// <summary>
        /// Check the box if the form has been voided
        /// </summary>
        [ImportFieldName(Name = "IsVoid")]
        public bool? VOID_ { get; set; }
    }
}
