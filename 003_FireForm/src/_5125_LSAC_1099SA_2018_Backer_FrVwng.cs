/*
 * Holds one distribution record for the front-view backer template and flattens it into the field
 * entries that the printer class numbers and places on pages. LoadFromBase copies each source
 * property across unchanged. ToFieldData then maps the properties to template field names ending
 * in '#', choosing a string, bool or decimal entry to match each property's type. It also turns
 * the account type into text and joins the separate city, state, ZIP and country parts into one
 * address line each for trustee and recipient.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    [Serializable]
    class _5125_LSAC_1099SA_2018_Backer_FrVwng
    {
        public string Account_number_ { get; set; }

        public bool? CORRECTED_ { get; set; }

        public string Distribution_code_ { get; set; }

        public decimal? Earnings_on_excess_cont_ { get; set; }

        public decimal? FMV_date_of_death_ { get; set; }

        public decimal? Gross_distribution_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public string RECIPIENTS_address_ { get; set; }

        public string RECIPIENTS_city_state_country_zip { get; set; }

        public string RECIPIENTS_Name1_ { get; set; }

        public string RECIPIENTS_Name2_ { get; set; }

        public string RECIPIENTS_TIN_ { get; set; }

        public string TRUSTEES_address_1_ { get; set; }

        public string TRUSTEES_address_2_ { get; set; }

        public string TRUSTEES_city_state_country_zip { get; set; }

        public string TRUSTEES_Name1_ { get; set; }

        public string TRUSTEES_Name2_ { get; set; }

        public string TRUSTEES_telephone_number_ { get; set; }

        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }

        public bool? VOID_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }

        public string Select_Recipient_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }

        /// <summary>
        /// Entries are built in a fixed order, and each name ends in '#' so FillFormsData can
        /// append the slot number. An unset nullable value is passed through as null.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
		{
			List<PDFGenerate.FieldData> formFieldData = new List<PDFGenerate.FieldData>();
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "Account_number_#", Value = Account_number_});
			formFieldData.Add(new PDFGenerate.FieldDataBool{Name = "CORRECTED_#", Value = CORRECTED_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "Distribution_code_#", Value = Distribution_code_});
			formFieldData.Add(new PDFGenerate.FieldDataDecimal{Name = "Earnings_on_excess_cont_#", Value = Earnings_on_excess_cont_});
			formFieldData.Add(new PDFGenerate.FieldDataDecimal{Name = "FMV_date_of_death_#", Value = FMV_date_of_death_});
			formFieldData.Add(new PDFGenerate.FieldDataDecimal{Name = "Gross_distribution_#", Value = Gross_distribution_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "PAYERS_TIN_#", Value = PAYERS_TIN_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "RECIPIENTS_address_#", Value = RECIPIENTS_address_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_});
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_});
			// The account type is written as its enum name after StripLeadingUnderscore, and the
			// name 'NoSelection' becomes an empty value. An unset Type_of_account_ also ends up
			// empty: ToString on a null Nullable returns an empty string, which passes through the
			// else branch unchanged.
			if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
			{
				formFieldData.Add(new PDFGenerate.FieldDataString{Name = "Type_of_account_#", Value = ""});	
			} else {
				formFieldData.Add(new PDFGenerate.FieldDataString{Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString())});
			}
			
			// VOID_ and CORRECTED_ go out as nullable bools, so a record with neither set sends
			// null rather than false.
			formFieldData.Add(new PDFGenerate.FieldDataBool{Name = "VOID_#", Value = VOID_});
			// Joins the parts as 'city, state ZIP country', so 'Austin', 'TX', '78701', 'US' gives
			// 'Austin, TX 78701 US'. Null parts interpolate as empty, leaving the comma and spaces
			// in place.
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "TRUSTEES_city_state_country_zip#", Value = $"{TRUSTEES_city_}, {TRUSTEES_state_} {TRUSTEES_ZIP_code_} {TRUSTEES_country_code_}" });
			formFieldData.Add(new PDFGenerate.FieldDataString{Name = "RECIPIENTS_city_state_country_zip#", Value = $"{RECIPIENTS_city_}, {RECIPIENTS_state_} {RECIPIENTS_ZIP_} {RECIPIENTS_country_}" });
			return formFieldData;
		}

        /// <summary>
        /// One leading underscore is removed only when a digit follows it, so '_12' becomes '12'
        /// while 'Abc' and '_x' stay as they are.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies all source properties, including the separate city, state, country and ZIP parts
        /// that ToFieldData later joins. Nothing is converted, and a null form throws on the first
        /// read of Type_of_account_.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
			Type_of_account_ = form.Type_of_account_;
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			Gross_distribution_ = form.Gross_distribution_;
			Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
			RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			Distribution_code_ = form.Distribution_code_;
			FMV_date_of_death_ = form.FMV_date_of_death_;
			RECIPIENTS_address_ = form.RECIPIENTS_address_;
			Account_number_ = form.Account_number_;
			TRUSTEES_city_ = form.TRUSTEES_city_;
			TRUSTEES_state_ = form.TRUSTEES_state_;
			TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			Select_Recipient_ = form.Select_Recipient_;
			Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
        }
    }
}
