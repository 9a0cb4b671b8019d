/*
 * Holds one 1098 mortgage-interest record as flat values and turns it into the list of named,
 * typed field entries that the print classes write into a PDF template. A caller first fills the
 * record with LoadFromBase, which copies each value from an I1098Form, and then calls ToFieldData.
 * Every field name that ToFieldData produces ends in '#'. That '#' is a slot placeholder, which
 * the printer's FillFormsData completes by appending the slot number of the form on the page. The
 * lender and borrower city, state, country and postal code are kept as separate values and are
 * merged into one text entry per party only when ToFieldData runs.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Marked serializable, so runtime serialization captures the private backing fields below
    /// rather than the properties.
    /// </summary>
    [System.SerializableAttribute()]
    internal class MortgageInterestOutputRecord
    {
        /// <summary>
        /// Backing fields for the properties below: strings start as null and the Nullable fields
        /// start with no value until a setter or LoadFromBase assigns them, so a value the source
        /// never set stays empty instead of becoming false, zero or a default date.
        /// </summary>
        private string _Account_number;
        /// <summary>
        /// Nullable&lt;bool&gt; keeps three states: true, false, or no value when the box was never
        /// set.
        /// </summary>
        private Nullable<bool> _address_securing_property;
        private string _BORROWERS_address1;
        private string _BORROWERS_address2;
        private string _BORROWERS_city_state_country_zip;
        private string _BORROWERS_name1;
        private string _BORROWERS_name2;
        private string _BORROWERS_TIN;
        private Nullable<bool> _CORRECTED;
        private string _Description_property1;
        private string _Description_property2;
        private string _LENDERS_city_state_country_zip;
        private string _LENDERS_name1;
        private string _LENDERS_name2;
        private string _LENDERS_street_address;
        private string _LENDERS_telephone_number;
        private string _LENDERS_TIN;
        /// <summary>
        /// Amounts use decimal, which holds base-ten cents exactly, and stay Nullable so a blank
        /// amount is kept apart from zero.
        /// </summary>
        private Nullable<decimal> _Mortgage_insurance_premiums;
        private Nullable<decimal> _Mortgage_interest;
        /// <summary>
        /// Nullable, so a record without an origination date carries no value into its
        /// FieldDataDate entry instead of DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _Mortgage_origination_date;
        private string _Number_properties;
        private string _Other;
        private Nullable<decimal> _Outstanding_mortgage;
        private Nullable<decimal> _Points_paid;
        private Nullable<decimal> _Refund_overpaid_interest;
        private Nullable<bool> _VOID;
        private string _Select_Recipient_Lender;
        private string _Select_Payer_Borrower;
        /// <summary>
        /// The split address parts from here to the end of the list are the inputs that ToFieldData
        /// merges into the two combined city, state, country and postal code entries.
        /// </summary>
        private string _LENDERS_city;
        private string _BORROWERS_city;
        private string _BORROWERS_state;
        private string _BORROWERS_country;
        private string _BORROWERS_ZIP;
        private string _LENDERS_state;
        private string _LENDERS_country;
        private string _LENDERS_postal_code;

        /// <summary>
        /// Each property only reads or writes its backing field, with no checks or conversion. The
        /// names, with their trailing underscore, match the I1098Form members that LoadFromBase
        /// copies from. ToFieldData names each PDF field after its property followed by '#'.
        /// </summary>
        public string Account_number_ {
            get { return this._Account_number; }
            set { this._Account_number = value; }
        }

        public Nullable<bool> address_securing_property_ {
            get { return this._address_securing_property; }
            set { this._address_securing_property = value; }
        }

        public string BORROWERS_address1_ {
            get { return this._BORROWERS_address1; }
            set { this._BORROWERS_address1 = value; }
        }

        public string BORROWERS_address2_ {
            get { return this._BORROWERS_address2; }
            set { this._BORROWERS_address2 = value; }
        }

        public string BORROWERS_city_state_country_zip {
            get { return this._BORROWERS_city_state_country_zip; }
            set { this._BORROWERS_city_state_country_zip = value; }
        }

        public string BORROWERS_name1_ {
            get { return this._BORROWERS_name1; }
            set { this._BORROWERS_name1 = value; }
        }

        public string BORROWERS_name2_ {
            get { return this._BORROWERS_name2; }
            set { this._BORROWERS_name2 = value; }
        }

        public string BORROWERS_TIN_ {
            get { return this._BORROWERS_TIN; }
            set { this._BORROWERS_TIN = value; }
        }

        public Nullable<bool> CORRECTED_ {
            get { return this._CORRECTED; }
            set { this._CORRECTED = value; }
        }

        public string Description_property1_ {
            get { return this._Description_property1; }
            set { this._Description_property1 = value; }
        }

        public string Description_property2_ {
            get { return this._Description_property2; }
            set { this._Description_property2 = value; }
        }

        public string LENDERS_city_state_country_zip {
            get { return this._LENDERS_city_state_country_zip; }
            set { this._LENDERS_city_state_country_zip = value; }
        }

        public string LENDERS_name1_ {
            get { return this._LENDERS_name1; }
            set { this._LENDERS_name1 = value; }
        }

        public string LENDERS_name2_ {
            get { return this._LENDERS_name2; }
            set { this._LENDERS_name2 = value; }
        }

        public string LENDERS_street_address_ {
            get { return this._LENDERS_street_address; }
            set { this._LENDERS_street_address = value; }
        }

        public string LENDERS_telephone_number_ {
            get { return this._LENDERS_telephone_number; }
            set { this._LENDERS_telephone_number = value; }
        }

        public string LENDERS_TIN_ {
            get { return this._LENDERS_TIN; }
            set { this._LENDERS_TIN = value; }
        }

        public Nullable<decimal> Mortgage_insurance_premiums_ {
            get { return this._Mortgage_insurance_premiums; }
            set { this._Mortgage_insurance_premiums = value; }
        }

        public Nullable<decimal> Mortgage_interest_ {
            get { return this._Mortgage_interest; }
            set { this._Mortgage_interest = value; }
        }

        public Nullable<System.DateTime> Mortgage_origination_date_ {
            get { return this._Mortgage_origination_date; }
            set { this._Mortgage_origination_date = value; }
        }

        public string Number_properties_ {
            get { return this._Number_properties; }
            set { this._Number_properties = value; }
        }

        public string Other_ {
            get { return this._Other; }
            set { this._Other = value; }
        }

        public Nullable<decimal> Outstanding_mortgage_ {
            get { return this._Outstanding_mortgage; }
            set { this._Outstanding_mortgage = value; }
        }

        public Nullable<decimal> Points_paid_ {
            get { return this._Points_paid; }
            set { this._Points_paid = value; }
        }

        public Nullable<decimal> Refund_overpaid_interest_ {
            get { return this._Refund_overpaid_interest; }
            set { this._Refund_overpaid_interest = value; }
        }

        public Nullable<bool> VOID_ {
            get { return this._VOID; }
            set { this._VOID = value; }
        }

        public string Select_Recipient_Lender_ {
            get { return this._Select_Recipient_Lender; }
            set { this._Select_Recipient_Lender = value; }
        }

        public string Select_Payer_Borrower_ {
            get { return this._Select_Payer_Borrower; }
            set { this._Select_Payer_Borrower = value; }
        }

        public string LENDERS_city_ {
            get { return this._LENDERS_city; }
            set { this._LENDERS_city = value; }
        }

        public string BORROWERS_city_ {
            get { return this._BORROWERS_city; }
            set { this._BORROWERS_city = value; }
        }

        public string BORROWERS_state_ {
            get { return this._BORROWERS_state; }
            set { this._BORROWERS_state = value; }
        }

        public string BORROWERS_country_ {
            get { return this._BORROWERS_country; }
            set { this._BORROWERS_country = value; }
        }

        public string BORROWERS_ZIP_ {
            get { return this._BORROWERS_ZIP; }
            set { this._BORROWERS_ZIP = value; }
        }

        public string LENDERS_state_ {
            get { return this._LENDERS_state; }
            set { this._LENDERS_state = value; }
        }

        public string LENDERS_country_ {
            get { return this._LENDERS_country; }
            set { this._LENDERS_country = value; }
        }

        public string LENDERS_postal_code_ {
            get { return this._LENDERS_postal_code; }
            set { this._LENDERS_postal_code = value; }
        }

        /// <summary>
        /// Builds a new list on every call, choosing the entry type by the value's type: text goes
        /// into FieldDataString, the Nullable bools into FieldDataBool, the amounts into
        /// FieldDataDecimal and the origination date into FieldDataDate. Null values are handed
        /// over unchanged. FillFormsData keeps this list order when it copies the entries into page
        /// slots.
        /// </summary>
        public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
        {
            // The two combined address entries use the format '{0}, {1} {3} {2}', which puts the
            // postal code (argument 3) before the country (argument 2). With composite-format
            // placeholders, city Springfield, state IL, country US and code 62701 give
            // 'Springfield, IL 62701 US'. In slot 1, the name 'LENDERS_city_state_country_zip#'
            // becomes 'LENDERS_city_state_country_zip#1'.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ }, 
                new PDFGenerate.FieldDataBool() { Name = "address_securing_property_#", Value = address_securing_property_ },
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_address1_#", Value = BORROWERS_address1_}, 
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_address2_#", Value = BORROWERS_address2_}, 
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_name1_#", Value = BORROWERS_name1_}, 
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_name2_#", Value = BORROWERS_name2_}, 
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_}, 
                new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
                new PDFGenerate.FieldDataString() { Name = "Description_property1_#", Value = Description_property1_}, 
                new PDFGenerate.FieldDataString() { Name = "Description_property2_#", Value = Description_property2_}, 
                new PDFGenerate.FieldDataString() { Name = "LENDERS_name1_#", Value = LENDERS_name1_}, 
                new PDFGenerate.FieldDataString() { Name = "LENDERS_name2_#", Value = LENDERS_name2_}, 
                new PDFGenerate.FieldDataString() { Name = "LENDERS_street_address_#", Value = LENDERS_street_address_}, 
                new PDFGenerate.FieldDataString() { Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_}, 
                new PDFGenerate.FieldDataString() { Name = "LENDERS_TIN_#", Value = LENDERS_TIN_}, 
                new PDFGenerate.FieldDataDecimal() { Name = "Mortgage_insurance_premiums_#", Value = Mortgage_insurance_premiums_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Mortgage_interest_#", Value = Mortgage_interest_ },
                new PDFGenerate.FieldDataDate() { Name = "Mortgage_origination_date_#", Value = Mortgage_origination_date_ },
                new PDFGenerate.FieldDataString() { Name = "Number_properties_#", Value = Number_properties_}, 
                new PDFGenerate.FieldDataString() { Name = "Other_#", Value = Other_}, 
                new PDFGenerate.FieldDataDecimal() { Name = "Outstanding_mortgage_#", Value = Outstanding_mortgage_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Points_paid_#", Value = Points_paid_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Refund_overpaid_interest_#", Value = Refund_overpaid_interest_ },
                new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_ },
                new PDFGenerate.FieldDataString() { Name = "LENDERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", LENDERS_city_, LENDERS_state_, LENDERS_country_, LENDERS_postal_code_) },
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_) },
            };
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it: '_2' becomes '2', while '_x', a
        /// lone '_' and the empty string come back unchanged because the length check or the digit
        /// test fails. The value must not be null, since reading Length on null throws
        /// NullReferenceException. Char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1])) {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value from the form by plain assignment, with no trimming, parsing or
        /// validation, so nulls and empty strings arrive as they are. The form must not be null, or
        /// the first read throws NullReferenceException. The assignments do not depend on each
        /// other, so their order does not matter. ToFieldData derives the merged address text from
        /// the split city, state, country and postal values copied at the end.
        /// </summary>
        public void LoadFromBase(I1098Form form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.LENDERS_name1_ = form.LENDERS_name1_;
            this.LENDERS_name2_ = form.LENDERS_name2_;
            this.Mortgage_interest_  = form.Mortgage_interest_;
            this.LENDERS_TIN_ = form.LENDERS_TIN_;
            this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
            this.Outstanding_mortgage_ = form.Outstanding_mortgage_;
            this.Mortgage_origination_date_ = form.Mortgage_origination_date_;
            this.BORROWERS_name1_ = form.BORROWERS_name1_;
            this.Refund_overpaid_interest_ = form.Refund_overpaid_interest_;
            this.Mortgage_insurance_premiums_ = form.Mortgage_insurance_premiums_;
            this.BORROWERS_name2_ = form.BORROWERS_name2_;
            this.BORROWERS_address1_ = form.BORROWERS_address1_;
            this.address_securing_property_ = form.address_securing_property_;
            this.BORROWERS_address2_ = form.BORROWERS_address2_;
            this.Number_properties_ = form.Number_properties_;
            this.Account_number_ = form.Account_number_;
            this.LENDERS_street_address_ = form.LENDERS_street_address_;
            this.Points_paid_ = form.Points_paid_;
            this.Description_property1_ = form.Description_property1_;
            this.Description_property2_ = form.Description_property2_;
            this.Other_ = form.Other_;
            this.LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            this.Select_Recipient_Lender_ = form.Select_Recipient_Lender_;
            this.Select_Payer_Borrower_ = form.Select_Payer_Borrower_;
            this.LENDERS_city_ = form.LENDERS_city_;
            this.BORROWERS_city_ = form.BORROWERS_city_;
            this.BORROWERS_state_ = form.BORROWERS_state_;
            this.BORROWERS_country_ = form.BORROWERS_country_;
            this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            this.LENDERS_state_ = form.LENDERS_state_;
            this.LENDERS_country_ = form.LENDERS_country_;
            this.LENDERS_postal_code_ = form.LENDERS_postal_code_;
        }
    }

}
