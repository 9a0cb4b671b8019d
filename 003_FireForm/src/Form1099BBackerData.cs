/*
 * Holds one 1099-B record as nullable properties, filled by copying every value from an I1099BForm
 * in LoadFromBase. ToFieldData creates and returns a new list with no fields added. The private
 * StripLeadingUnderscore follows the same rule as the one in Form1099BOutputData, removing an
 * underscore only when a digit follows it.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// Carries the same properties as Form1099BOutputData, declared in a different order, except
	/// the two combined city-state-country-zip lines; here only their separate parts are kept.
	/// </summary>
	[System.SerializableAttribute()]
	class Form1099BBackerData
	{
		#region Public Properties

		public string PAYERS_name1_ { get; set; }
		public bool? VOID_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string RECIPIENTS_name1_ { get; set; }
		public string RECIPIENTS_name2_ { get; set; }
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public bool? FATCA_filiing_requirement_ { get; set; }
		public bool? _2nd_TIN_not_ { get; set; }
		public string State_identification_a_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public string Account_number_ { get; set; }
		public string CUSIP_number_ { get; set; }
		public decimal? Cost_other_basis_ { get; set; }
		public decimal? Profit_loss_closed_contracts_ { get; set; }
		public decimal? loss_open_contracts_17_ { get; set; }
		public decimal? loss_open_contracts_18_ { get; set; }
		public decimal? Aggregate_profit_loss_contracts_ { get; set; }
		public decimal? Bartering_ { get; set; }
		public bool? noncovered_security_ { get; set; }
		public bool? loss_not_allowed_1d_ { get; set; }
		public bool? proceeds_collectibles_ { get; set; }
		public decimal? Proceeds_ { get; set; }
		public DateTime? Date_sold_ { get; set; }
		public string Applicable_Check_Box_ { get; set; }
		public string State_a1_ { get; set; }
		public string State_b1_ { get; set; }
		public string State_name2_ { get; set; }
		public string State_name1_ { get; set; }
		public DateTime? Date_acquired_ { get; set; }
		public string Description_property_ { get; set; }
		public decimal? Accrued_market_discount_ { get; set; }
		public decimal? Wash_loss_disallowed_ { get; set; }
		public bool? basis_reported_IRS_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		/// <summary>
		/// Nullable enums: null means no value was copied in, which is distinct from any member of
		/// the enum.
		/// </summary>
		public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
		public bool? Ordinary_ { get; set; }
		public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }

		#endregion

		#region Public Methods

		/// <summary>
		/// Creates a new list on each call and returns it without adding any fields, so every call
		/// yields an empty list that belongs to the caller.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			var result = new List<FieldData>();
			return result;
		}

		#endregion

		/// <summary>
		/// Returns the value without its first character only when that character is an underscore
		/// followed by a digit, so _3 becomes 3. Strings shorter than two characters are returned
		/// as they are, so value[1] is never read out of range.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);
			return value;
		}

		/// <summary>
		/// Sets each property of this class from the matching member of the source form, with no
		/// conversion, checks or defaults. Strings are immutable and nullable values are copied by
		/// value, so later reassignment of the source's properties does not reach this object. The
		/// order of the assignments does not matter, because none of them reads another.
		/// </summary>
		public void LoadFromBase(I1099BForm form)
		{
			this.PAYERS_name1_ = form.PAYERS_name1_;
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.PAYERS_name2_ = form.PAYERS_name2_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.State_identification_a_ = form.State_identification_a_;
			this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
			this.State_identification_b_ = form.State_identification_b_;
			this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
			this.Account_number_ = form.Account_number_;
			this.CUSIP_number_ = form.CUSIP_number_;
			this.Cost_other_basis_ = form.Cost_other_basis_;
			this.Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
			this.loss_open_contracts_17_ = form.loss_open_contracts_17_;
			this.loss_open_contracts_18_ = form.loss_open_contracts_18_;
			this.Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
			this.Bartering_ = form.Bartering_;
			this.noncovered_security_ = form.noncovered_security_;
			this.loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
			this.proceeds_collectibles_ = form.proceeds_collectibles_;
			this.Proceeds_ = form.Proceeds_;
			this.Date_sold_ = form.Date_sold_;
			this.Applicable_Check_Box_ = form.Applicable_Check_Box_;
			this.State_a1_ = form.State_a1_;
			this.State_b1_ = form.State_b1_;
			this.State_name2_ = form.State_name2_;
			this.State_name1_ = form.State_name1_;
			this.Date_acquired_ = form.Date_acquired_;
			this.Description_property_ = form.Description_property_;
			this.Accrued_market_discount_ = form.Accrued_market_discount_;
			this.Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
			this.basis_reported_IRS_ = form.basis_reported_IRS_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.Type_of_gain_ = form.Type_of_gain_;
			this.Ordinary_ = form.Ordinary_;
			this.Reported_IRS_ = form.Reported_IRS_;
		}
	}
}
