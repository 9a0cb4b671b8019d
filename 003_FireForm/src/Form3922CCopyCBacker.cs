/*
 * Copies the stock-transfer values of an IForm3922TransferOfStock into one flat object for the
 * copy C backer page, then turns that object into the FieldData list the print class groups into
 * pages. LoadFromBase has to run before ToFieldData. Even so, ToFieldData emits no fields from the
 * loaded values, so each record yields an empty list.
 */
using PDFGenerate;
using System.Collections.Generic;
using System;

namespace FireForm
{
	[Serializable]
	class Form3922CCopyCBacker
	{
		/// <summary>
		/// The nullable bool, decimal and DateTime properties keep a blank entry (null) apart from
		/// false, zero or a real date.
		/// </summary>
		public bool? VOID_ { get; set; } 
		public bool? CORRECTED_ { get; set; } 
		public string EMPLOYEES_Name1_ { get; set; } 
		public string EMPLOYEES_Name2_ { get; set; } 
		public string No_shares_transferred_ { get; set; } 
		public string EMPLOYEES_state_ { get; set; } 
		public string EMPLOYEES_city_ { get; set; } 
		public string EMPLOYEES_country_ { get; set; } 
		public string EMPLOYEES_ZIP_ { get; set; } 
		public string Account_number_ { get; set; } 
		public string Select_Payer_Transferor_ { get; set; } 
		public string Select_Recipient_Employee_ { get; set; } 
		public decimal? FMV_PerShare_exercise_date_ { get; set; } 
		public DateTime? Date_option_exercised_ { get; set; } 
		public DateTime? Date_option_granted_ { get; set; } 
		public string CORPORATIONS_name1_ { get; set; } 
		public string CORPORATIONS_name2_ { get; set; } 
		public string CORPORATIONS_city_ { get; set; } 
		public string CORPORATIONS_state_ { get; set; } 
		public string CORPORATIONS_country_code_ { get; set; } 
		public string CORPORATIONS_ZIP_code_ { get; set; } 
		public string CORPORATIONS_telephone_number_ { get; set; } 
		public string CORPORATIONS_TIN_ { get; set; } 
		public string EMPLOYEES_TIN_ { get; set; } 
		public decimal? Exercise_price_paid_ { get; set; } 
		public DateTime? Date_title_transferred_ { get; set; } 
		public decimal? Exercise_price_PerShare_ { get; set; } 
		public decimal? Exercise_price_option_ { get; set; } 
		public string CORPORATIONS_address1_ { get; set; } 
		public string CORPORATIONS_address2_ { get; set; } 
		public string EMPLOYEES_address_ { get; set; } 
		/// <summary>
		/// Returns a new, empty list on each call. None of the properties are mapped to template
		/// field names here, so the pager gets nothing to fill for this page.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> fields = new List<FieldData>();
			
			return fields;
		}
		
		/// <summary>
		/// Drops the first character only when it is an underscore followed by a digit. For
		/// example, "_2b" gives "2b", while "_b" and "2" come back unchanged. Strings shorter than
		/// two characters are returned as they are, and a null value throws NullReferenceException
		/// on Length.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) return value.Substring(1);
			return value;
		}
		
		/// <summary>
		/// Assigns each property from the matching member of form, one by one. Strings are
		/// immutable and the rest are nullable value types, so later edits to this object do not
		/// reach form. A null form throws NullReferenceException on the first read, before anything
		/// is set.
		/// </summary>
		public void LoadFromBase(IForm3922TransferOfStock form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
			this.EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
			this.No_shares_transferred_ = form.No_shares_transferred_;
			this.EMPLOYEES_state_ = form.EMPLOYEES_state_;
			this.EMPLOYEES_city_ = form.EMPLOYEES_city_;
			this.EMPLOYEES_country_ = form.EMPLOYEES_country_;
			this.EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
			this.Account_number_ = form.Account_number_;
			this.Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
			this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
			this.FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
			this.Date_option_exercised_ = form.Date_option_exercised_;
			this.Date_option_granted_ = form.Date_option_granted_;
			this.CORPORATIONS_name1_ = form.CORPORATIONS_name1_;
			this.CORPORATIONS_name2_ = form.CORPORATIONS_name2_;
			this.CORPORATIONS_city_ = form.CORPORATIONS_city_;
			this.CORPORATIONS_state_ = form.CORPORATIONS_state_;
			this.CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
			this.CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
			this.CORPORATIONS_telephone_number_ = form.CORPORATIONS_telephone_number_;
			this.CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
			this.EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
			this.Exercise_price_paid_ = form.Exercise_price_paid_;
			this.Date_title_transferred_ = form.Date_title_transferred_;
			this.Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
			this.Exercise_price_option_ = form.Exercise_price_option_;
			this.CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
			this.CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
			this.EMPLOYEES_address_ = form.EMPLOYEES_address_;
		}
	}
}
