/*
 * Stores the 2018 5498-ESA values as settable properties behind IForm5498CoverdellEsa and has no
 * logic of its own. The attributes on the class attach the year and form name as metadata for the
 * code that reads them.
 */
namespace FireForm
{
	[Form(Year = 2018, Name = "5498-ESA")]
	[ImportFieldName(Name = "5498-ESA")]
	public class Form5498Esa : SerializableRoot, IForm5498CoverdellEsa, ITaxForm, IForm, ITaxYear2018
	{
		#region Interface IForm5498CoverdellEsa
		
		public string Account_number_ { get; set; } 
		
		public string Beneficiary_ { get; set; } 
		
		public string BENEFICIARYS_address_ { get; set; } 
		
		public string BENEFICIARYS_city_ { get; set; } 
		
		public string BENEFICIARYS_country_ { get; set; } 
		
		public string BENEFICIARYS_Name1_ { get; set; } 
		
		public string BENEFICIARYS_Name2_ { get; set; } 
		
		public string BENEFICIARYS_state_ { get; set; } 
		
		public string BENEFICIARYS_TIN_ { get; set; } 
		
		public string BENEFICIARYS_ZIP_ { get; set; } 
		
		/// <summary>
		/// The check boxes are bool?, which gives three states: true, false, or null when never
		/// set.
		/// </summary>
		public bool? CORRECTED_ { get; set; } 
		
		/// <summary>
		/// Amounts are decimal?, so an empty box stays null rather than becoming 0.
		/// </summary>
		public decimal? Coverdell_ESA_contributions_ { get; set; } 
		
		public decimal? Rollover_contributions_ { get; set; } 
		
		public string Select_Payer_Trustee_ { get; set; } 
		
		public string TRUSTEES_address1_ { get; set; } 
		
		public string TRUSTEES_address2_ { get; set; } 
		
		public string TRUSTEES_city_ { get; set; } 
		
		public string TRUSTEES_country_code_ { get; set; } 
		
		public string TRUSTEES_name1_ { get; set; } 
		
		public string TRUSTEES_name2_ { get; set; } 
		
		public string TRUSTEES_state_ { get; set; } 
		
		public string TRUSTEES_telephone_number_ { get; set; } 
		
		public string TRUSTEES_TIN_ { get; set; } 
		
		public string TRUSTEES_ZIP_code_ { get; set; } 
		
		public bool? VOID_ { get; set; } 
		
		#endregion
	}
}
