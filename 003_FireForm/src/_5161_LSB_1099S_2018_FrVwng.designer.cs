using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.Xml.Serialization;

namespace FireForm
{
	[Serializable]
	class _5161_LSB_1099S_2018_FrVwng
	{		
        public string Account_number_ { get; set; }
        public string Address_legal_description_ { get; set; }
        public decimal? Buyers_realestate_tax_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_closing_ { get; set; }
        public string FILERS_address1_ { get; set; }
        public string FILERS_address2_ { get; set; }
        public string FILERS_city_state_country_zip { get; set; }
        public string FILERS_federal_ID_no_ { get; set; }
        public string FILERS_Name1_ { get; set; }
        public string FILERS_Name2_ { get; set; }
        public string FILERS_telephone_number_ { get; set; }
        public decimal? Gross_proceeds_ { get; set; }
        public bool? transferor_foreign_person_ { get; set; }
        public bool? transferor_received_property_ { get; set; }
        public string TRANSFERORS_Address_ { get; set; }
        public string TRANSFERORS_city_state_country_zip { get; set; }
        public string TRANSFERORS_Name1_ { get; set; }
        public string TRANSFERORS_Name2_ { get; set; }
        public string TRANSFERORS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        public string FILERS_city_ { get; set; }
        public string FILERS_state_ { get; set; }
        public string FILERS_country_code_ { get; set; }
        public string FILERS_ZIP_code_ { get; set; }
        public string TRANSFERORS_state_ { get; set; }
        public string TRANSFERORS_city_ { get; set; }
        public string TRANSFERORS_country_ { get; set; }
        public string TRANSFERORS_ZIP_ { get; set; }
        public string Select_Payer_Creditor_ { get; set; }
        public string Select_Recipient_Debtor_ { get; set; }
        		
		public List<FieldData> ToFieldData()
		{
			var fieldDataList = new List<FieldData>()
			{
				new FieldDataString(){Name = "Account_number_#", Value = Account_number_},
				new FieldDataString(){Name = "Address_legal_description_#", Value = Address_legal_description_},
				new FieldDataDecimal(){Name = "Buyers_realestate_tax_#", Value = Buyers_realestate_tax_},
				new FieldDataBool(){Name = "CORRECTED_#", Value = CORRECTED_},
				new FieldDataDate(){Name = "Date_closing_#", Value = Date_closing_},
				new FieldDataString(){Name = "FILERS_address1_#", Value = FILERS_address1_},
				new FieldDataString(){Name = "FILERS_address2_#", Value = FILERS_address2_},
				new FieldDataString(){Name = "FILERS_federal_ID_no_#", Value = FILERS_federal_ID_no_},
				new FieldDataString(){Name = "FILERS_Name1_#", Value = FILERS_Name1_},
				new FieldDataString(){Name = "FILERS_Name2_#", Value = FILERS_Name2_},
				new FieldDataString(){Name = "FILERS_telephone_number_#", Value = FILERS_telephone_number_},
				new FieldDataDecimal(){Name = "Gross_proceeds_#", Value = Gross_proceeds_},
				new FieldDataBool(){Name = "transferor_foreign_person_#", Value = transferor_foreign_person_},
				new FieldDataBool(){Name = "transferor_received_property_#", Value = transferor_received_property_},
				new FieldDataString(){Name = "TRANSFERORS_Address_#", Value = TRANSFERORS_Address_},
				new FieldDataString(){Name = "TRANSFERORS_Name1_#", Value = TRANSFERORS_Name1_},
				new FieldDataString(){Name = "TRANSFERORS_Name2_#", Value = TRANSFERORS_Name2_},
				new FieldDataString(){Name = "TRANSFERORS_TIN_#", Value = TRANSFERORS_TIN_},
				new FieldDataString(){Name = "FILERS_city_state_country_zip#", 
					Value = $"{FILERS_city_}, {FILERS_state_} {FILERS_ZIP_code_} {FILERS_country_code_}"},
				new FieldDataString(){Name = "TRANSFERORS_city_state_country_zip#", 
					Value = $"{TRANSFERORS_city_}, {TRANSFERORS_state_} {TRANSFERORS_ZIP_} {TRANSFERORS_country_}"}

			};
			return fieldDataList;
		}
		
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}		
		
		public void LoadFromBase(IForm1099RealEstateSale form)
		{
			CORRECTED_ = form.CORRECTED_;
			Date_closing_ = form.Date_closing_;
			FILERS_Name1_ = form.FILERS_Name1_;
			FILERS_Name2_ = form.FILERS_Name2_;
			FILERS_address1_= form.FILERS_address1_;
			FILERS_address2_ = form.FILERS_address2_;
			FILERS_telephone_number_ = form.FILERS_telephone_number_;
			Gross_proceeds_ = form.Gross_proceeds_;
			FILERS_federal_ID_no_ = form.FILERS_federal_ID_no_;
			TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
			TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
			TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
			Address_legal_description_ = form.Address_legal_description_;
			transferor_received_property_ = form.transferor_received_property_;
			TRANSFERORS_Address_ = form.TRANSFERORS_Address_;
			transferor_foreign_person_ = form.transferor_foreign_person_;
			Account_number_ = form.Account_number_;
			Buyers_realestate_tax_ = form.Buyers_realestate_tax_;
			VOID_ = form.VOID_;
			FILERS_city_ = form.FILERS_city_;
			FILERS_state_ = form.FILERS_state_;
			FILERS_country_code_ = form.FILERS_country_code_;
			FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
			TRANSFERORS_state_ = form.TRANSFERORS_state_;
			TRANSFERORS_city_ = form.TRANSFERORS_city_;
			TRANSFERORS_country_ = form.TRANSFERORS_country_;
			TRANSFERORS_ZIP_ = form.TRANSFERORS_ZIP_;
			Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
			Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
		}		
	}
}
