/*
 * Copies one I1042SForm record into flat properties and turns it into a list of named PDF field
 * values. LoadFromBase copies every property from the source form. ToFieldData then emits one
 * PDFGenerate.FieldData entry per property except Select_Recipient_ and Select_Payer_. Each entry
 * is named after its property without the leading underscore and ends in "#". The printing code
 * creates a fresh instance per form, calls LoadFromBase and then ToFieldData, and later appends a
 * slot number after the "#". No state is kept beyond the copied values.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
    /// <summary>
    /// Runtime serializers that honor [Serializable] accept this type as it stands. Having no
    /// access modifier, the class is internal, so only code in this assembly can create it.
    /// </summary>
    [Serializable]
    class Form1042SBackerFields
    {
		/// <summary>
		/// Properties whose names start with a digit carry a leading underscore because a C#
		/// identifier cannot begin with a digit. The matching field name in ToFieldData drops that
		/// underscore and adds "#", so _12b_Ch3_status_code_ becomes "12b_Ch3_status_code_#".
		/// </summary>
		public string _12b_Ch3_status_code_ { get; set; }
		public string _12c_Ch4_status_code_ { get; set; }
		/// <summary>
		/// Each status-code property is a plain string with no check against a list of allowed
		/// codes. Whatever the source form holds, including null or an empty string, reaches its
		/// field unchanged.
		/// </summary>
		public string _13f_Ch3_status_code_ { get; set; }
		public string _13g_Ch4_status_code_ { get; set; }
		public string _15b_Ch3_status_code_ { get; set; }
		public string _15c_Ch4_status_code_ { get; set; }
		/// <summary>
		/// This country code is a separate field from Country_code_ and Recipients_country_code_.
		/// Each of the three is copied and emitted on its own, with nothing here keeping them
		/// consistent.
		/// </summary>
		public string _15f_Country_code_ { get; set; }
		public string _16d_Ch3_status_code_ { get; set; }
		public string _16e_Ch4_status_code_ { get; set; }
		/// <summary>
		/// The exemption codes and tax rates are strings, not numbers. A rate keeps exactly the
		/// text the source form supplied, so any formatting such as decimals or a percent sign is
		/// neither added nor removed here.
		/// </summary>
		public string _3a_Exemption_Code_ { get; set; }
		public string _3b_Tax_rate_ { get; set; }
		public string _4a_Exemption_Code_ { get; set; }
		public string _4b_Tax_rate_ { get; set; }
		/// <summary>
		/// Amended_ is a nullable bool that goes to a FieldDataBool entry. A null value is passed
		/// on as null rather than turned into false, so the field data can tell unset from false.
		/// Not_deposited_ and Pro_rata_basis_reporting_ follow the same pattern.
		/// </summary>
		public Nullable<bool> Amended_ { get; set; }
		/// <summary>
		/// Amendment_No_ is a string even though it sits beside Amended_. Nothing here ties the two
		/// together, so a number can be present while Amended_ is false or null.
		/// </summary>
		public string Amendment_No_ { get; set; }
		public string Chapter_indicator_ { get; set; }
		public string Country_code_ { get; set; }
		/// <summary>
		/// Every Nullable&lt;long&gt; amount goes to a FieldDataInt entry with no rounding, scaling
		/// or conversion in this class. A Federal_tax_withheld_ of 1250 therefore reaches the field
		/// data as 1250, and null stays null.
		/// </summary>
		public Nullable<long> Federal_tax_withheld_ { get; set; }
		public string Foreign_tax_ID_ { get; set; }
		public string Foreign_taxpayer_ID_ { get; set; }
		public Nullable<long> Gross_income_ { get; set; }
		public string Income_code_ { get; set; }
		/// <summary>
		/// The numbered address and name parts (address1 and address2, name1 and name2) are
		/// separate properties, each mapped to its own field. Nothing here joins, trims or splits
		/// them, so line breaks between parts come only from how the source form divided them.
		/// </summary>
		public string Intermediary_address1_ { get; set; }
		public string Intermediary_address2_ { get; set; }
		public string Intermediary_city_ { get; set; }
		public string Intermediary_country_ { get; set; }
		public string Intermediary_entitys_EIN_ { get; set; }
		public string Intermediary_entitys_GIIN_ { get; set; }
		public string Intermediary_entitys_name1_ { get; set; }
		public string Intermediary_entitys_name2_ { get; set; }
		public string Intermediary_state_ { get; set; }
		public string Intermediary_zip_code_ { get; set; }
		public string LOB_code_ { get; set; }
		public string Name_of_state_ { get; set; }
		public Nullable<long> Net_income_ { get; set; }
		/// <summary>
		/// This is the second nullable bool, also emitted as a FieldDataBool with null passed
		/// through.
		/// </summary>
		public Nullable<bool> Not_deposited_ { get; set; }
		public Nullable<long> Overwitheld_tax_repaid_ { get; set; }
		public string Payers_entitys_GIIN_ { get; set; }
		public string Payers_name_ { get; set; }
		public string Payers_state_tax_no_ { get; set; }
		public string Payers_TIN_ { get; set; }
		public string Primary_Witholding_Agents_EIN_ { get; set; }
		public string Primary_Witholding_Agents_name1_ { get; set; }
		public string Primary_Witholding_Agents_name2_ { get; set; }
		public Nullable<bool> Pro_rata_basis_reporting_ { get; set; }
		/// <summary>
		/// The recipient fields mix upper-case and mixed-case prefixes in their names. The exact
		/// casing is repeated in each field name string in ToFieldData, so these names have to
		/// match character for character.
		/// </summary>
		public string RECIPIENTS_account_number_ { get; set; }
		public string Recipients_address1_ { get; set; }
		public string Recipients_address2_ { get; set; }
		public string Recipients_City_ { get; set; }
		public string Recipients_country_ { get; set; }
		public string Recipients_country_code_ { get; set; }
		/// <summary>
		/// The recipient date is held as separate strings: two day parts, two month parts and four
		/// year parts. Each goes to its own field, and nothing here validates, pads or combines
		/// them.
		/// </summary>
		public string RECIPIENTS_day1_ { get; set; }
		public string RECIPIENTS_day2_ { get; set; }
		/// <summary>
		/// The field name written for this property in ToFieldData has a space between "tax" and
		/// "ID" where the property has an underscore. Field names are hand-written strings, so
		/// renaming the property does not change the name the PDF receives.
		/// </summary>
		public string RECIPIENTS_foreign_tax_ID_ { get; set; }
		public string RECIPIENTS_GIIN_ { get; set; }
		public string RECIPIENTS_month1_ { get; set; }
		public string RECIPIENTS_month2_ { get; set; }
		public string Recipients_name1_ { get; set; }
		public string Recipients_name2_ { get; set; }
		public string Recipients_name3_ { get; set; }
		public string Recipients_state_ { get; set; }
		/// <summary>
		/// Tax identifiers such as this one are strings, so leading zeros and separators survive
		/// unchanged into the field value.
		/// </summary>
		public string RECIPIENTS_US_TIN_ { get; set; }
		public string RECIPIENTS_year1_ { get; set; }
		public string RECIPIENTS_year2_ { get; set; }
		public string RECIPIENTS_year3_ { get; set; }
		public string RECIPIENTS_year4_ { get; set; }
		public string Recipients_zip_code_ { get; set; }
		public Nullable<long> State_income_tax_withheld_ { get; set; }
		public Nullable<long> Tax_paid_withholding_agent_ { get; set; }
		public Nullable<long> Tax_withheld_other_agents_ { get; set; }
		public Nullable<long> Total_witholding_credit_ { get; set; }
		/// <summary>
		/// Unique_Identifier_ is emitted as an ordinary string field like the rest. Nothing in this
		/// class checks that it is present or unique across the forms being printed.
		/// </summary>
		public string Unique_Identifier_ { get; set; }
		/// <summary>
		/// The same spelling appears in the field name string in ToFieldData and in the I1042SForm
		/// member read by LoadFromBase. Renaming this property changes neither of those.
		/// </summary>
		public string Withhodling_agents_GIIN_ { get; set; }
		public string Withholding_Address1_ { get; set; }
		public string Withholding_Address2_ { get; set; }
		public string Withholding_agents_EIN_ { get; set; }
		public string Withholding_agents_name1_ { get; set; }
		public string Withholding_agents_name2_ { get; set; }
		public Nullable<long> Withholding_allowance_ { get; set; }
		public string Withholding_City_ { get; set; }
		public string Withholding_country_ { get; set; }
		public string Withholding_state_ { get; set; }
		public string Withholding_zip_code_ { get; set; }
		/// <summary>
		/// Select_Recipient_ and Select_Payer_ are filled by LoadFromBase but are not among the
		/// entries ToFieldData builds, so their values never reach the generated field list through
		/// this class.
		/// </summary>
		public string Select_Recipient_ { get; set; }
		public string Select_Payer_ { get; set; }
		
		/// <summary>
		/// Builds a new list on every call, with one entry per emitted property in the same order
		/// as the declarations above. The entry type follows the property type: strings become
		/// FieldDataString, Nullable&lt;bool&gt; becomes FieldDataBool and Nullable&lt;long&gt;
		/// becomes FieldDataInt. For example, Gross_income_ = 1500 yields a FieldDataInt named
		/// "Gross_income_#" with Value 1500, which the page filler later renames "Gross_income_#1"
		/// for the first slot.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// The collection initializer fixes the order of the entries. FillFormsData copies them
			// in this order, so each page lists fields in this sequence for every slot.
			return new List<PDFGenerate.FieldData>()
			{
			new PDFGenerate.FieldDataString() { Name = "12b_Ch3_status_code_#", Value = _12b_Ch3_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "12c_Ch4_status_code_#", Value = _12c_Ch4_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "13f_Ch3_status_code_#", Value = _13f_Ch3_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "13g_Ch4_status_code_#", Value = _13g_Ch4_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "15b_Ch3_status_code_#", Value = _15b_Ch3_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "15c_Ch4_status_code_#", Value = _15c_Ch4_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "15f_Country_code_#", Value = _15f_Country_code_ },
			new PDFGenerate.FieldDataString() { Name = "16d_Ch3_status_code_#", Value = _16d_Ch3_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "16e_Ch4_status_code_#", Value = _16e_Ch4_status_code_ },
			new PDFGenerate.FieldDataString() { Name = "3a_Exemption_Code_#", Value = _3a_Exemption_Code_ },
			new PDFGenerate.FieldDataString() { Name = "3b_Tax_rate_#", Value = _3b_Tax_rate_ },
			new PDFGenerate.FieldDataString() { Name = "4a_Exemption_Code_#", Value = _4a_Exemption_Code_ },
			new PDFGenerate.FieldDataString() { Name = "4b_Tax_rate_#", Value = _4b_Tax_rate_ },
			new PDFGenerate.FieldDataBool() { Name = "Amended_#", Value = Amended_ },
			new PDFGenerate.FieldDataString() { Name = "Amendment_No_#", Value = Amendment_No_ },
			new PDFGenerate.FieldDataString() { Name = "Chapter_indicator_#", Value = Chapter_indicator_ },
			new PDFGenerate.FieldDataString() { Name = "Country_code_#", Value = Country_code_ },
			new PDFGenerate.FieldDataInt() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
			new PDFGenerate.FieldDataString() { Name = "Foreign_tax_ID_#", Value = Foreign_tax_ID_ },
			new PDFGenerate.FieldDataString() { Name = "Foreign_taxpayer_ID_#", Value = Foreign_taxpayer_ID_ },
			new PDFGenerate.FieldDataInt() { Name = "Gross_income_#", Value = Gross_income_ },
			new PDFGenerate.FieldDataString() { Name = "Income_code_#", Value = Income_code_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_address1_#", Value = Intermediary_address1_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_address2_#", Value = Intermediary_address2_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_city_#", Value = Intermediary_city_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_country_#", Value = Intermediary_country_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_entitys_EIN_#", Value = Intermediary_entitys_EIN_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_entitys_GIIN_#", Value = Intermediary_entitys_GIIN_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_entitys_name1_#", Value = Intermediary_entitys_name1_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_entitys_name2_#", Value = Intermediary_entitys_name2_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_state_#", Value = Intermediary_state_ },
			new PDFGenerate.FieldDataString() { Name = "Intermediary_zip_code_#", Value = Intermediary_zip_code_ },
			new PDFGenerate.FieldDataString() { Name = "LOB_code_#", Value = LOB_code_ },
			new PDFGenerate.FieldDataString() { Name = "Name_of_state_#", Value = Name_of_state_ },
			new PDFGenerate.FieldDataInt() { Name = "Net_income_#", Value = Net_income_ },
			new PDFGenerate.FieldDataBool() { Name = "Not_deposited_#", Value = Not_deposited_ },
			new PDFGenerate.FieldDataInt() { Name = "Overwitheld_tax_repaid_#", Value = Overwitheld_tax_repaid_ },
			new PDFGenerate.FieldDataString() { Name = "Payers_entitys_GIIN_#", Value = Payers_entitys_GIIN_ },
			new PDFGenerate.FieldDataString() { Name = "Payers_name_#", Value = Payers_name_ },
			new PDFGenerate.FieldDataString() { Name = "Payers_state_tax_no_#", Value = Payers_state_tax_no_ },
			new PDFGenerate.FieldDataString() { Name = "Payers_TIN_#", Value = Payers_TIN_ },
			new PDFGenerate.FieldDataString() { Name = "Primary_Witholding_Agents_EIN_#", Value = Primary_Witholding_Agents_EIN_ },
			new PDFGenerate.FieldDataString() { Name = "Primary_Witholding_Agents_name1_#", Value = Primary_Witholding_Agents_name1_ },
			new PDFGenerate.FieldDataString() { Name = "Primary_Witholding_Agents_name2_#", Value = Primary_Witholding_Agents_name2_ },
			new PDFGenerate.FieldDataBool() { Name = "Pro_rata_basis_reporting_#", Value = Pro_rata_basis_reporting_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_account_number_#", Value = RECIPIENTS_account_number_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_address1_#", Value = Recipients_address1_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_address2_#", Value = Recipients_address2_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_City_#", Value = Recipients_City_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_country_#", Value = Recipients_country_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_country_code_#", Value = Recipients_country_code_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_day1_#", Value = RECIPIENTS_day1_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_day2_#", Value = RECIPIENTS_day2_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_foreign_tax ID_#", Value = RECIPIENTS_foreign_tax_ID_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_GIIN_#", Value = RECIPIENTS_GIIN_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_month1_#", Value = RECIPIENTS_month1_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_month2_#", Value = RECIPIENTS_month2_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_name1_#", Value = Recipients_name1_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_name2_#", Value = Recipients_name2_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_name3_#", Value = Recipients_name3_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_state_#", Value = Recipients_state_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_US_TIN_#", Value = RECIPIENTS_US_TIN_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_year1_#", Value = RECIPIENTS_year1_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_year2_#", Value = RECIPIENTS_year2_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_year3_#", Value = RECIPIENTS_year3_ },
			new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_year4_#", Value = RECIPIENTS_year4_ },
			new PDFGenerate.FieldDataString() { Name = "Recipients_zip_code_#", Value = Recipients_zip_code_ },
			new PDFGenerate.FieldDataInt() { Name = "State_income_tax_withheld_#", Value = State_income_tax_withheld_ },
			new PDFGenerate.FieldDataInt() { Name = "Tax_paid_withholding_agent_#", Value = Tax_paid_withholding_agent_ },
			new PDFGenerate.FieldDataInt() { Name = "Tax_withheld_other_agents_#", Value = Tax_withheld_other_agents_ },
			new PDFGenerate.FieldDataInt() { Name = "Total_witholding_credit_#", Value = Total_witholding_credit_ },
			new PDFGenerate.FieldDataString() { Name = "Unique_Identifier_#", Value = Unique_Identifier_ },
			new PDFGenerate.FieldDataString() { Name = "Withhodling_agents_GIIN_#", Value = Withhodling_agents_GIIN_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_Address1_#", Value = Withholding_Address1_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_Address2_#", Value = Withholding_Address2_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_agents_EIN_#", Value = Withholding_agents_EIN_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_agents_name1_#", Value = Withholding_agents_name1_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_agents_name2_#", Value = Withholding_agents_name2_ },
			new PDFGenerate.FieldDataInt() { Name = "Withholding_allowance_#", Value = Withholding_allowance_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_City_#", Value = Withholding_City_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_country_#", Value = Withholding_country_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_state_#", Value = Withholding_state_ },
			new PDFGenerate.FieldDataString() { Name = "Withholding_zip_code_#", Value = Withholding_zip_code_ },};
		}

        /// <summary>
        /// Overwrites every property of this instance with the same-named member of the given form,
        /// including the two Select_ properties. Values are assigned directly, with no validation,
        /// defaulting or trimming, so nulls and empty strings carry straight through. A null form
        /// throws NullReferenceException at the first read below, before any property changes.
        /// </summary>
        public void LoadFromBase(I1042SForm form)
        {

            // The assignments are grouped differently from the declaration order. Each one is
            // independent, so their order has no effect on the result.
            this.Unique_Identifier_ = form.Unique_Identifier_;
            // Nullable bools are copied as they are, so a null source stays null here and later in
            // the FieldDataBool entry.
            this.Amended_ = form.Amended_;
            this.Amendment_No_ = form.Amendment_No_;
            this.Income_code_ = form.Income_code_;

            // Nullable amounts are assigned without conversion, so 0 and null remain distinct all
            // the way to the field data.
            this.Gross_income_ = form.Gross_income_;

            this.Chapter_indicator_ = form.Chapter_indicator_;
            this.RECIPIENTS_US_TIN_ = form.RECIPIENTS_US_TIN_;
            this._3a_Exemption_Code_ = form._3a_Exemption_Code_;
            this._4a_Exemption_Code_ = form._4a_Exemption_Code_;
            this._3b_Tax_rate_ = form._3b_Tax_rate_;
            this._4b_Tax_rate_ = form._4b_Tax_rate_;

            this.Withholding_allowance_ = form.Withholding_allowance_;

            this.Net_income_ = form.Net_income_;

            this.RECIPIENTS_GIIN_ = form.RECIPIENTS_GIIN_;
            this.RECIPIENTS_foreign_tax_ID_ = form.RECIPIENTS_foreign_tax_ID_;
            this.LOB_code_ = form.LOB_code_;

            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;

            this.RECIPIENTS_account_number_ = form.RECIPIENTS_account_number_;
            this.Not_deposited_ = form.Not_deposited_;

            this.Tax_withheld_other_agents_ = form.Tax_withheld_other_agents_;
            // Each date part is copied on its own, so a source with only some parts set gives a
            // partly filled date on the output.
            this.RECIPIENTS_month1_ = form.RECIPIENTS_month1_;
            this.RECIPIENTS_month2_ = form.RECIPIENTS_month2_;
            this.RECIPIENTS_day1_ = form.RECIPIENTS_day1_;
            this.RECIPIENTS_day2_ = form.RECIPIENTS_day2_;
            this.RECIPIENTS_year1_ = form.RECIPIENTS_year1_;
            this.RECIPIENTS_year2_ = form.RECIPIENTS_year2_;
            this.RECIPIENTS_year3_ = form.RECIPIENTS_year3_;
            this.RECIPIENTS_year4_ = form.RECIPIENTS_year4_;

            this.Overwitheld_tax_repaid_ = form.Overwitheld_tax_repaid_;

            this.Primary_Witholding_Agents_name1_ = form.Primary_Witholding_Agents_name1_;

            this.Total_witholding_credit_ = form.Total_witholding_credit_;

            this.Primary_Witholding_Agents_name2_ = form.Primary_Witholding_Agents_name2_;
            this.Primary_Witholding_Agents_EIN_ = form.Primary_Witholding_Agents_EIN_;

            this.Pro_rata_basis_reporting_ = form.Pro_rata_basis_reporting_;

            this.Tax_paid_withholding_agent_ = form.Tax_paid_withholding_agent_;
            this.Intermediary_entitys_EIN_ = form.Intermediary_entitys_EIN_;
            this.Withholding_agents_EIN_ = form.Withholding_agents_EIN_;
            this.Withhodling_agents_GIIN_ = form.Withhodling_agents_GIIN_;
            this._15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
            this.Country_code_ = form.Country_code_;
            this.Foreign_taxpayer_ID_ = form.Foreign_taxpayer_ID_;
            this.Withholding_Address1_ = form.Withholding_Address1_;
            this.Withholding_Address2_ = form.Withholding_Address2_;
            this.Intermediary_city_ = form.Intermediary_city_;
            this.Intermediary_state_ = form.Intermediary_state_;
            this.Intermediary_country_ = form.Intermediary_country_;
            this.Intermediary_zip_code_ = form.Intermediary_zip_code_;
            this.Withholding_City_ = form.Withholding_City_;
            this.Withholding_zip_code_ = form.Withholding_zip_code_;
            this.Payers_TIN_ = form.Payers_TIN_;
            this.Recipients_name1_ = form.Recipients_name1_;
            this.Recipients_name2_ = form.Recipients_name2_;
            this.Recipients_country_code_ = form.Recipients_country_code_;
            this.Payers_entitys_GIIN_ = form.Payers_entitys_GIIN_;
            this._16d_Ch3_status_code_ = form._16d_Ch3_status_code_;
            this.Recipients_name3_ = form.Recipients_name3_;
            this.Recipients_address2_ = form.Recipients_address2_;

            this.State_income_tax_withheld_ = form.State_income_tax_withheld_;

            this.Payers_state_tax_no_ = form.Payers_state_tax_no_;
            this.Name_of_state_ = form.Name_of_state_;
            this.Recipients_City_ = form.Recipients_City_;
            this.Recipients_state_ = form.Recipients_state_;
            this.Recipients_zip_code_ = form.Recipients_zip_code_;
            this.Recipients_address1_ = form.Recipients_address1_;
            this.Recipients_country_ = form.Recipients_country_;
            this.Withholding_state_ = form.Withholding_state_;
            this.Withholding_country_ = form.Withholding_country_;
            this._16e_Ch4_status_code_ = form._16e_Ch4_status_code_;
            this._15c_Ch4_status_code_ = form._15c_Ch4_status_code_;
            this.Payers_name_ = form.Payers_name_;
            this._12b_Ch3_status_code_ = form._12b_Ch3_status_code_;
            this._12c_Ch4_status_code_ = form._12c_Ch4_status_code_;
            this.Withholding_agents_name2_ = form.Withholding_agents_name2_;
            this.Withholding_agents_name1_ = form.Withholding_agents_name1_;
            this.Foreign_tax_ID_ = form.Foreign_tax_ID_;
            this._15f_Country_code_ = form._15f_Country_code_;
            this.Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
            this.Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
            this.Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
            this.Intermediary_address1_ = form.Intermediary_address1_;
            this.Intermediary_address2_ = form.Intermediary_address2_;
            this._13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
            this._13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
            // These two are assigned without the "this." prefix used above, which has the same
            // effect. ToFieldData does not read them.
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
        }
    }
}
