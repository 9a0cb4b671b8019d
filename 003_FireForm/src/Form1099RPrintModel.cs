/*
 * Holds one 1099-R record in flat nullable properties and turns it into the named field list that
 * fills a PDF template. LoadFromBase copies the values from an IForm1099Retirement, and
 * ToFieldData then wraps each value in the FieldData subclass that matches its type, under a name
 * ending in "#". The print class calls these two per record, then passes the lists to
 * FillFormsData, which appends a slot number to every name that contains "#". The two combined
 * address fields are built at that point from the separate city, state, country and postal-code
 * parts.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Marked serializable for .NET serialization; with no access modifier the class is internal,
	/// so only code in the same assembly can use it.
	/// </summary>
	[Serializable]
	class Form1099RPrintModel 
	{
		/// <summary>
		/// C# identifiers cannot start with a digit, so this property has a leading underscore that
		/// its template name "1styear_desig_RothContrib_#" in ToFieldData does not; its nullable
		/// long goes out through FieldDataInt.
		/// </summary>
		public long? _1styear_desig_RothContrib_ { get; set; }
		public string Account_number_ { get; set; }
		public decimal? Amt_allocable_IRR_ { get; set; }
		public decimal? Capital_gain_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public DateTime? Date_of_PMT_ { get; set; }
		public string Distribution_codes1_ { get; set; }
		public string Distribution_codes2_ { get; set; }
		public decimal? Employee_contributions_ { get; set; }
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Federal_income_ { get; set; }
		public decimal? Gross_distribution_ { get; set; }
		public bool? IRA_SEP_Simple_ { get; set; }
		public decimal? local_distribution_a_ { get; set; }
		public decimal? local_distribution_b_ { get; set; }
		public decimal? Local_tax_withheld_a_ { get; set; }
		public decimal? Local_tax_withheld_b_ { get; set; }
		public string name_of_locality_a_ { get; set; }
		public string name_of_locality_b_ { get; set; }
		public decimal? Net_unrealized_appreciation_ { get; set; }
		public decimal? Other_ { get; set; }
		/// <summary>
		/// Kept as a string rather than a number, so the source text reaches the template through
		/// FieldDataString as it is.
		/// </summary>
		public string Other_percentage_ { get; set; }
		public string PAYERS_city_state_country_zip { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_telephone_no_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		/// <summary>
		/// A whole-number value held as a nullable long and emitted through FieldDataInt, like the
		/// Roth year above.
		/// </summary>
		public long? Percentage_of_distribution_ { get; set; }
		public string RECIPIENTS_city_state_country_zip { get; set; }
		public string RECIPIENTS_name1_ { get; set; }
		public string RECIPIENTS_name2_ { get; set; }
		public string RECIPIENTS_street_address1_ { get; set; }
		public string RECIPIENTS_street_address2_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public decimal? State_distribution_a_ { get; set; }
		public decimal? State_distribution_b_ { get; set; }
		public string State_ID_a_ { get; set; }
		public string State_ID_b_ { get; set; }
		public string State_No_a_ { get; set; }
		public string State_No_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public decimal? Taxable_amount_ { get; set; }
		public bool? Taxable_amount_notDetermined_ { get; set; }
		public bool? Total_distribution_ { get; set; }
		public decimal? Total_employee_contributions_ { get; set; }
		public bool? VOID_ { get; set; }

        /// <summary>
        /// ToFieldData joins these four payer parts into the single
        /// "PAYERS_city_state_country_zip#" template field.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Recipient parts for the "RECIPIENTS_city_state_country_zip#" field; the ZIP property
        /// fills the same position as the payer's postal code.
        /// </summary>
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }

        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, with one entry per template field and the entry type
        /// chosen by the property type: long? to FieldDataInt, decimal? to FieldDataDecimal, bool?
        /// to FieldDataBool, DateTime? to FieldDataDate and string to FieldDataString. A null
        /// property goes in as a null Value, and the FieldData classes decide how it is drawn. Each
        /// name ends in "#" so that FillFormsData can append the slot, which turns
        /// "Account_number_#" into "Account_number_#1" for the first form on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The last two entries build the address lines with "{0}, {1} {3} {2}". The arguments
            // are given as city, state, country, postal code, so the placeholder indexes put the
            // postal code before the country: Springfield, IL, US, 62701 gives "Springfield, IL
            // 62701 US".
            return new List<FieldData>()
                {
                    new FieldDataInt() { Name="1styear_desig_RothContrib_#",  Value=_1styear_desig_RothContrib_},
                    new FieldDataString() { Name="Account_number_#", Value=Account_number_ },
                    new FieldDataDecimal() { Name="Amt_allocable_IRR_#",  Value=Amt_allocable_IRR_ },
                    new FieldDataDecimal() { Name="Capital_gain_#", Value=Capital_gain_ },
                    new FieldDataBool() { Name="CORRECTED_#",  Value=CORRECTED_ },
                    new FieldDataDate() { Name="Date_of_PMT_#",  Value=Date_of_PMT_},
                    new FieldDataString() { Name="Distribution_codes1_#",  Value=Distribution_codes1_ },
                    new FieldDataString() { Name="Distribution_codes2_#",  Value=Distribution_codes2_ },
                    new FieldDataDecimal() { Name="Employee_contributions_#",  Value=Employee_contributions_ },
                    new FieldDataBool() { Name="FATCA_filiing_requirement_#",  Value=FATCA_filiing_requirement_ },
                    new FieldDataDecimal() { Name="Federal_income_#",  Value=Federal_income_ },
                    new FieldDataDecimal() { Name="Gross_distribution_#",  Value=Gross_distribution_ },
                    new FieldDataBool() { Name="IRA_SEP_Simple_#",  Value=IRA_SEP_Simple_ },
                    new FieldDataDecimal() { Name="local_distribution_a_#",  Value=local_distribution_a_ },
                    new FieldDataDecimal() { Name="local_distribution_b_#",  Value=local_distribution_b_ },
                    new FieldDataDecimal() { Name="Local_tax_withheld_a_#",  Value=Local_tax_withheld_a_ },
                    new FieldDataDecimal() { Name="Local_tax_withheld_b_#",  Value=Local_tax_withheld_b_ },
                    new FieldDataString() { Name="name_of_locality_a_#",  Value=name_of_locality_a_ },
                    new FieldDataString() { Name="name_of_locality_b_#",  Value=name_of_locality_b_ },
                    new FieldDataDecimal() { Name="Net_unrealized_appreciation_#",  Value=Net_unrealized_appreciation_ },
                    new FieldDataDecimal() { Name="Other_#",  Value=Other_ },
                    new FieldDataString() { Name="Other_percentage_#",  Value=Other_percentage_ },
                    new FieldDataString() { Name="PAYERS_name1_#",  Value=PAYERS_name1_ },
                    new FieldDataString() { Name="PAYERS_name2_#",  Value=PAYERS_name2_ },
                    new FieldDataString() { Name="PAYERS_street_address_#",  Value=PAYERS_street_address_ },
                    new FieldDataString() { Name="PAYERS_telephone_no_#",  Value=PAYERS_telephone_no_ },
                    new FieldDataString() { Name="PAYERS_TIN_#",  Value=PAYERS_TIN_ },
                    new FieldDataInt() { Name="Percentage_of_distribution_#",  Value=Percentage_of_distribution_ },
                    new FieldDataString() { Name="RECIPIENTS_name1_#",  Value=RECIPIENTS_name1_ },
                    new FieldDataString() { Name="RECIPIENTS_name2_#",  Value=RECIPIENTS_name2_ },
                    new FieldDataString() { Name="RECIPIENTS_street_address1_#",  Value=RECIPIENTS_street_address1_ },
                    new FieldDataString() { Name="RECIPIENTS_street_address2_#",  Value=RECIPIENTS_street_address2_ },
                    new FieldDataString() { Name="RECIPIENTS_TIN_#",  Value=RECIPIENTS_TIN_ },
                    new FieldDataDecimal() { Name="State_distribution_a_#",  Value=State_distribution_a_ },
                    new FieldDataDecimal() { Name="State_distribution_b_#",  Value=State_distribution_b_ },
                    new FieldDataString() { Name="State_ID_a_#",  Value=State_ID_a_ },
                    new FieldDataString() { Name="State_ID_b_#",  Value=State_ID_b_ },
                    new FieldDataString() { Name="State_No_a_#",  Value=State_No_a_ },
                    new FieldDataString() { Name="State_No_b_#",  Value=State_No_b_ },
                    new FieldDataDecimal() { Name="State_tax_withheld_a_#",  Value=State_tax_withheld_a_ },
                    new FieldDataDecimal() { Name="State_tax_withheld_b_#",  Value=State_tax_withheld_b_ },
                    new FieldDataDecimal() { Name="Taxable_amount_#",  Value=Taxable_amount_ },
                    new FieldDataBool() { Name="Taxable_amount_notDetermined_#",  Value=Taxable_amount_notDetermined_ },
                    new FieldDataBool() { Name="Total_distribution_#",  Value=Total_distribution_ },
                    new FieldDataDecimal() { Name="Total_employee_contributions_#",  Value=Total_employee_contributions_ },
                    new FieldDataString() { Name="PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_ , PAYERS_country_, PAYERS_postal_code_ })},
                    new FieldDataString() { Name="RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ })},
                };

        }

        /// <summary>
        /// Drops the first character only when the string starts with an underscore followed by a
        /// digit. For example, "_1styear" becomes "1styear", while "_a" and "1st" stay as they are.
        /// The length check stops a string of zero or one characters from being indexed past its
        /// end, and a null argument throws NullReferenceException when Length is read.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies the source form's values onto the matching properties, one assignment each, with
        /// no checks. The assignments are independent, so their order does not matter. A null in
        /// the source stays null here and reaches ToFieldData as a null Value, and a null form
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;

            Taxable_amount_ = form.Taxable_amount_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
            Total_distribution_ = form.Total_distribution_;

            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
            RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;

            Distribution_codes2_ = form.Distribution_codes2_;
            IRA_SEP_Simple_ = form.IRA_SEP_Simple_;

            Other_ = form.Other_;
            Distribution_codes1_ = form.Distribution_codes1_;
            Other_percentage_ = form.Other_percentage_;
            Gross_distribution_ = form.Gross_distribution_;
            Percentage_of_distribution_ = form.Percentage_of_distribution_;
            // Copied into the underscore-prefixed property; the template field name written in
            // ToFieldData has no leading underscore.
            _1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
            Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
            Account_number_ = form.Account_number_;
            Date_of_PMT_ = form.Date_of_PMT_;
            Capital_gain_ = form.Capital_gain_;

            Federal_income_ = form.Federal_income_;
            Employee_contributions_ = form.Employee_contributions_;
            Net_unrealized_appreciation_ = form.Net_unrealized_appreciation_;
            Total_employee_contributions_ = form.Total_employee_contributions_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;

            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_No_a_ = form.State_No_a_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            State_ID_a_ = form.State_ID_a_;
            State_ID_b_ = form.State_ID_b_;
            State_No_b_ = form.State_No_b_;

            Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
            Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
            name_of_locality_a_ = form.name_of_locality_a_;
            name_of_locality_b_ = form.name_of_locality_b_;

            State_distribution_a_ = form.State_distribution_a_;
            State_distribution_b_ = form.State_distribution_b_;
            local_distribution_a_ = form.local_distribution_a_;
            local_distribution_b_ = form.local_distribution_b_;
            VOID_ = form.VOID_;

            // These address parts are what ToFieldData formats into the combined address fields,
            // so they must be loaded for those lines to print anything.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;

            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;

            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
        }
    }
}
