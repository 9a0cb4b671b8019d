/*
 * Holds one 2018 1099-A record as plain settable properties, implementing I1099AForm so its values
 * can be copied by the converters' LoadFromBase methods. The Form and ImportFieldName attributes
 * tag it with year 2018 and the name "1099-A".
 */
using System;

namespace FireForm
{
	/// <summary>
	/// Wrapper over <see cref="I1099AForm"/>
	/// </summary>
	[Form(Year = 2018, Name = "1099-A")]
	[ImportFieldName(Name = "1099-A")]
	public class _1099_A : SerializableRoot, I1099AForm, ITaxForm, IForm, ITaxYear2018
	{
		public string Account_number_ { get; set; }

		/// <summary>
		/// Amounts, flags and the closing date are nullable, so an unset value stays null instead
		/// of becoming 0, false or DateTime.MinValue.
		/// </summary>
		public decimal? Balance_principal_ { get; set; }

		public bool? borrower_liable_ { get; set; }

		public string BORROWERS_Address_ { get; set; }

		public string BORROWERS_city_ { get; set; }

		public string BORROWERS_country_ { get; set; }

		public string BORROWERS_Name1_ { get; set; }

		public string BORROWERS_Name2_ { get; set; }

		public string BORROWERS_state_ { get; set; }

		public string BORROWERS_TIN_ { get; set; }

		public string BORROWERS_ZIP_ { get; set; }

		/// <summary>
		/// CORRECTED_ and VOID_ are tri-state: null is kept apart from an explicit false.
		/// </summary>
		public bool? CORRECTED_ { get; set; }

		public DateTime? Date_closing_ { get; set; }

		public string Description_property_ { get; set; }

		public decimal? Gross_proceeds_ { get; set; }

		public string LENDERS_address1_ { get; set; }

		public string LENDERS_address2_ { get; set; }

		public string LENDERS_city_ { get; set; }

		public string LENDERS_country_code_ { get; set; }

		public string LENDERS_Name1_ { get; set; }

		public string LENDERS_Name2_ { get; set; }

		public string LENDERS_state_ { get; set; }

		public string LENDERS_telephone_number_ { get; set; }

		public string LENDERS_TIN_ { get; set; }

		public string LENDERS_ZIP_code_ { get; set; }

		public bool? VOID_ { get; set; }
	}
}
