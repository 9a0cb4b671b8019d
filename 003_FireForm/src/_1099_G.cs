/*
 * Carries one 2018 1099-G record as auto-properties: payer and recipient identity with split
 * address parts, amounts as nullable decimals, flags as nullable bools, and state rows a and b.
 * The attributes tag the class with the name "1099-G" and the year 2018. The class has no logic of
 * its own, so nothing here validates the values or relates them to one another.
 */
namespace FireForm
{
	[ImportFieldName(Name = "1099-G")]
	[Form(Year = 2018, Name = "1099-G")]
	public class _1099_G : SerializableRoot, I1099GForm, ITaxForm, IForm, ITaxYear2018
	{
		public string Account_number_
		{
			get;
			set;
		}

		public decimal? Agriculture_payments_
		{
			get;
			set;
		}

		/// <summary>
		/// Unlike the money boxes, this is a whole-number long?, so a fractional value cannot be
		/// stored here.
		/// </summary>
		public long? Box2_amount_taxyear_
		{
			get;
			set;
		}

		public bool? CORRECTED_
		{
			get;
			set;
		}

		public decimal? Federal_tax_withheld_
		{
			get;
			set;
		}

		public decimal? Market_gain_
		{
			get;
			set;
		}

		public string PAYERS_address1_
		{
			get;
			set;
		}

		public string PAYERS_address2_
		{
			get;
			set;
		}

		public string PAYERS_city_
		{
			get;
			set;
		}

		public string PAYERS_country_code_
		{
			get;
			set;
		}

		/// <summary>
		/// Payer and recipient names each have two lines, and addresses come as separate parts
		/// rather than one formatted line.
		/// </summary>
		public string PAYERS_Name1_ {
			get;
			set;
		}

		public string PAYERS_Name2_
		{
			get;
			set;
		}

		public string PAYERS_postal_code_
		{
			get;
			set;
		}

		public string PAYERS_state_
		{
			get;
			set;
		}

		public string PAYERS_telephone_no_
		{
			get;
			set;
		}

		public string PAYERS_TIN_ {
			get;
			set;
		}

		public string RECIPIENTS_address_1_
		{
			get;
			set;
		}

		public string RECIPIENTS_address_2_
		{
			get;
			set;
		}

		public string RECIPIENTS_city_
		{
			get;
			set;
		}

		public string RECIPIENTS_country_
		{
			get;
			set;
		}

		public string RECIPIENTS_name_1_ {
			get;
			set;
		}

		public string RECIPIENTS_name_2_
		{
			get;
			set;
		}

		public string RECIPIENTS_postal_code_
		{
			get;
			set;
		}

		public string RECIPIENTS_state_
		{
			get;
			set;
		}

		public string RECIPIENTS_TIN_
		{
			get;
			set;
		}

		public decimal? RTAA_payments_
		{
			get;
			set;
		}

		public string Select_Payer_
		{
			get;
			set;
		}

		public string Select_Recipient_
		{
			get;
			set;
		}

		public string State_a1_
		{
			get;
			set;
		}

		public string State_b1_
		{
			get;
			set;
		}

		public string State_identification_a_
		{
			get;
			set;
		}

		public string State_identification_b_
		{
			get;
			set;
		}

		public decimal? State_tax_withheld_a_
		{
			get;
			set;
		}

		public decimal? State_tax_withheld_b_
		{
			get;
			set;
		}

		public decimal? StateLocal_Tax_RefundsCredits_
		{
			get;
			set;
		}

		public decimal? Taxable_grants_
		{
			get;
			set;
		}

		public bool? trade_business_income_
		{
			get;
			set;
		}

		public decimal? Unemployment_compensation_
		{
			get;
			set;
		}

		public bool? VOID_
		{
			get;
			set;
		}
	}
}
