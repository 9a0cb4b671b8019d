/*
 * Holds one recipient's data for the backer page of a 2018 Form 3922 print. LoadFromBase fills it
 * from an IForm3922TransferOfStock, and ToFieldData turns it into a list of typed, named PDF field
 * values. A new instance has every property null, so LoadFromBase must run before ToFieldData.
 * Every field name ends in '#', which FillFormsData in the print classes later extends with the
 * form's slot number on the page. Each party's city, state, country and ZIP parts are joined here
 * into one address line.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using FireForm;
#pragma warning disable CS1591
namespace WelmeTix
{
	/// <summary>
	/// Nullable value types (bool?, DateTime?, decimal?) let a missing value stay null from
	/// LoadFromBase into the field list.
	/// </summary>
	[Serializable]
	class Form3922BBackerCopy2018Data
	{
		public string Account_number_ { get; set; }

		public string CORPORATIONS_address1_ { get; set; }

		public string CORPORATIONS_address2_ { get; set; }

		public string CORPORATIONS_city_state_country_zip { get; set; }

		public string CORPORATIONS_name1_ { get; set; }

		public string CORPORATIONS_name2_ { get; set; }

		public string CORPORATIONS_telephone_number_ { get; set; }

		public string CORPORATIONS_TIN_ { get; set; }

		public bool? CORRECTED_ { get; set; }

		public DateTime? Date_option_exercised_ { get; set; }

		public DateTime? Date_option_granted_ { get; set; }

		public DateTime? Date_title_transferred_ { get; set; }

		public string EMPLOYEES_address_ { get; set; }

		public string EMPLOYEES_city_state_country_zip { get; set; }

		public string EMPLOYEES_Name1_ { get; set; }

		public string EMPLOYEES_Name2_ { get; set; }

		public string EMPLOYEES_TIN_ { get; set; }

		public decimal? Exercise_price_option_ { get; set; }

		public decimal? Exercise_price_paid_ { get; set; }

		public decimal? Exercise_price_PerShare_ { get; set; }

		public decimal? FMV_PerShare_exercise_date_ { get; set; }

		public string No_shares_transferred_ { get; set; }

		public bool? VOID_ { get; set; }

		public string EMPLOYEES_state_ { get; set; }

		public string EMPLOYEES_city_ { get; set; }

		public string EMPLOYEES_country_ { get; set; }

		public string EMPLOYEES_ZIP_ { get; set; }

		public string Select_Payer_Transferor_ { get; set; }

		public string Select_Recipient_Employee_ { get; set; }

		public string CORPORATIONS_city_ { get; set; }

		public string CORPORATIONS_state_ { get; set; }

		public string CORPORATIONS_country_code_ { get; set; }

		public string CORPORATIONS_ZIP_code_ { get; set; }

		/// <summary>
		/// Builds one FieldData per PDF field and picks the subtype from the value type: strings
		/// become FieldDataString, bool? becomes FieldDataBool, DateTime? becomes FieldDataDate and
		/// decimal? becomes FieldDataDecimal. Each name is the property name plus '#'. For example,
		/// Account_number_ gives Account_number_#, which FillFormsData turns into Account_number_#1
		/// for the first slot on a page. Null values go into the list as they are.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// The two address lines are built from the separate parts. In the format string, index
			// 3 (ZIP) comes before index 2 (country), so parts passed as city, state, country, ZIP
			// are laid out as 'city, state ZIP country'.
			return new List<FieldData>(){new FieldDataString(){Name = "Account_number_#", Value = Account_number_}, new FieldDataString(){Name = "CORPORATIONS_address1_#", Value = CORPORATIONS_address1_}, new FieldDataString(){Name = "CORPORATIONS_address2_#", Value = CORPORATIONS_address2_}, new FieldDataString(){Name = "CORPORATIONS_name1_#", Value = CORPORATIONS_name1_}, new FieldDataString(){Name = "CORPORATIONS_name2_#", Value = CORPORATIONS_name2_}, new FieldDataString(){Name = "CORPORATIONS_telephone_number_#", Value = CORPORATIONS_telephone_number_}, new FieldDataString(){Name = "CORPORATIONS_TIN_#", Value = CORPORATIONS_TIN_}, new FieldDataBool(){Name = "CORRECTED_#", Value = CORRECTED_}, new FieldDataDate(){Name = "Date_option_exercised_#", Value = Date_option_exercised_}, new FieldDataDate(){Name = "Date_option_granted_#", Value = Date_option_granted_}, new FieldDataDate(){Name = "Date_title_transferred_#", Value = Date_title_transferred_}, new FieldDataString(){Name = "EMPLOYEES_address_#", Value = EMPLOYEES_address_}, new FieldDataString(){Name = "EMPLOYEES_Name1_#", Value = EMPLOYEES_Name1_}, new FieldDataString(){Name = "EMPLOYEES_Name2_#", Value = EMPLOYEES_Name2_}, new FieldDataString(){Name = "EMPLOYEES_TIN_#", Value = EMPLOYEES_TIN_}, new FieldDataDecimal(){Name = "Exercise_price_option_#", Value = Exercise_price_option_}, new FieldDataDecimal(){Name = "Exercise_price_paid_#", Value = Exercise_price_paid_}, new FieldDataDecimal(){Name = "Exercise_price_PerShare_#", Value = Exercise_price_PerShare_}, new FieldDataDecimal(){Name = "FMV_PerShare_exercise_date_#", Value = FMV_PerShare_exercise_date_}, new FieldDataString(){Name = "No_shares_transferred_#", Value = No_shares_transferred_}, new FieldDataString(){Name = "CORPORATIONS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[]{CORPORATIONS_city_, CORPORATIONS_state_, CORPORATIONS_country_code_, CORPORATIONS_ZIP_code_})}, new FieldDataString(){Name = "EMPLOYEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[]{EMPLOYEES_city_, EMPLOYEES_state_, EMPLOYEES_country_, EMPLOYEES_ZIP_})}};
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it: '_2' gives '2', while '_a', '_'
		/// and '' come back unchanged because the length and character tests fail. The value must
		/// not be null, since Length is read first.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}
		/// <summary>
		/// Copies each listed property from form into this instance and overwrites any earlier
		/// values; form must not be null. ToFieldData reads only what this leaves behind, so call
		/// this first.
		/// </summary>
		public void LoadFromBase(IForm3922TransferOfStock form)
		{
			CORRECTED_ = form.CORRECTED_;

			CORPORATIONS_name1_ = form.CORPORATIONS_name1_;

			CORPORATIONS_name2_ = form.CORPORATIONS_name2_;

			Date_option_granted_ = form.Date_option_granted_;

			CORPORATIONS_address1_ = form.CORPORATIONS_address1_;

			CORPORATIONS_address2_ = form.CORPORATIONS_address2_;

			CORPORATIONS_telephone_number_ = form.CORPORATIONS_telephone_number_;

			CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;

			EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;

			EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;

			Exercise_price_PerShare_ = form.Exercise_price_PerShare_;

			EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;

			No_shares_transferred_ = form.No_shares_transferred_;

			EMPLOYEES_address_ = form.EMPLOYEES_address_;

			Account_number_ = form.Account_number_;

			FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;

			Date_option_exercised_ = form.Date_option_exercised_;

			Date_title_transferred_ = form.Date_title_transferred_;

			Exercise_price_paid_ = form.Exercise_price_paid_;

			Exercise_price_option_ = form.Exercise_price_option_;

			VOID_ = form.VOID_;

			EMPLOYEES_state_ = form.EMPLOYEES_state_;

			EMPLOYEES_city_ = form.EMPLOYEES_city_;

			EMPLOYEES_country_ = form.EMPLOYEES_country_;

			EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;

			Select_Payer_Transferor_ = form.Select_Payer_Transferor_;

			Select_Recipient_Employee_ = form.Select_Recipient_Employee_;

			CORPORATIONS_city_ = form.CORPORATIONS_city_;

			CORPORATIONS_state_ = form.CORPORATIONS_state_;

			CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;

			CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
		}
	}
}
