/*
 * Holds one 1099-Q record and turns it into a named list of field values for the PDF form layer.
 * LoadFromBase fills every property from an IForm1099Qualified record, and ToFieldData then reads
 * those properties back out as FieldData entries. Each entry name ends in "#" so a later paging
 * step can append a copy number. In the list, the payer and recipient city, state, country and ZIP
 * are not written as separate fields. Each party's parts are instead merged into one line.
 * Distribution_from_ is turned from an enum value into display text.
 */
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;



namespace FireForm
{
	#region OUTPUT FORM
	
	// Custom type declarations
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	/// Plain data holder for the output variant of the form. Its properties start out null and are
	/// normally filled by LoadFromBase before ToFieldData is called.
	/// </summary>
	[System.Serializable]
	class Form1099QOutputData {
	public string Account_number_ {get;set;}
	public decimal? Basis_ {get;set;}
	public bool? CORRECTED_ {get;set;}
	public bool? Designated_beneficiary_ {get;set;}
	/// <summary>
	/// Nullable enum. ToFieldData writes it as text, and a null value gives an empty string from
	/// Nullable ToString, so the field prints blank.
	/// </summary>
	public e_1099_QDistribution_from_? Distribution_from_ {get;set;}
	public decimal? Earnings_ {get;set;}
	public decimal? Gross_distribution_ {get;set;}
	public string PAYERS_address1_ {get;set;}
	public string PAYERS_address2_ {get;set;}
	public string PAYERS_city_state_country_zip {get;set;}
	public string PAYERS_Name1_ {get;set;}
	public string PAYERS_Name2_ {get;set;}
	public string PAYERS_telephone_number_ {get;set;}
	public string PAYERS_TRUSTEES_TIN_ {get;set;}
	public string RECIPIENTS_address1_ {get;set;}
	public string RECIPIENTS_address2_ {get;set;}
	public string RECIPIENTS_city_state_country_zip {get;set;}
	public string RECIPIENTS_Name1_ {get;set;}
	public string RECIPIENTS_Name2_ {get;set;}
	public string RECIPIENTS_TIN_ {get;set;}
	public bool? Trustee_trustee_ {get;set;}
	public bool? VOID_ {get;set;}
	public string Select_Payer_ {get;set;}
	public string Select_Recipient_ {get;set;}
	public string RECIPIENTS_city_ {get;set;}
	public string RECIPIENTS_state_ {get;set;}
	public string RECIPIENTS_country_ {get;set;}
	public string RECIPIENTS_ZIP_ {get;set;}
	public string PAYERS_state_ {get;set;}
	public string PAYERS_country_code_ {get;set;}
	public string PAYERS_ZIP_code_ {get;set;}
	public string PAYERS_city_ {get;set;}
	public decimal? Fair_market_value_ {get;set;}
	public string Distribution_code_ {get;set;}

	//Converting to the object to be printed on the form
	public List<FieldData> ToFieldData() {
		// Entries are added in a fixed order, each with a name that ends in "#" so that a copy
		// index can be appended to it later.
		List<FieldData> fields = new List<FieldData>();
		fields.Add(new FieldDataString { Name ="Account_number_#", Value = Account_number_  });
		fields.Add(new FieldDataDecimal { Name ="Basis_#", Value = Basis_  });
		fields.Add(new FieldDataBool { Name ="CORRECTED_#", Value = CORRECTED_  });
		fields.Add(new FieldDataBool { Name ="Designated_beneficiary_#", Value = Designated_beneficiary_  });
		// The NoSelection member is written as an empty string rather than its name, so an
		// unselected choice leaves the form field blank. Any other member name is written after
		// StripLeadingUnderscore has cleaned it.
		if(StripLeadingUnderscore(Distribution_from_.ToString()) == "NoSelection")
			fields.Add(new FieldDataString { Name ="Distribution_from_#", Value = ""  });
		else
			fields.Add(new FieldDataString { Name ="Distribution_from_#", Value = StripLeadingUnderscore(Distribution_from_.ToString())  });
		fields.Add(new FieldDataDecimal { Name ="Earnings_#", Value = Earnings_  });
		fields.Add(new FieldDataDecimal { Name ="Gross_distribution_#", Value = Gross_distribution_  });
		fields.Add(new FieldDataString { Name ="PAYERS_address1_#", Value = PAYERS_address1_  });
		fields.Add(new FieldDataString { Name ="PAYERS_address2_#", Value = PAYERS_address2_  });
		fields.Add(new FieldDataString { Name ="PAYERS_Name1_#", Value = PAYERS_Name1_  });
		fields.Add(new FieldDataString { Name ="PAYERS_Name2_#", Value = PAYERS_Name2_  });
		fields.Add(new FieldDataString { Name ="PAYERS_telephone_number_#", Value = PAYERS_telephone_number_  });
		fields.Add(new FieldDataString { Name ="PAYERS_TRUSTEES_TIN_#", Value = PAYERS_TRUSTEES_TIN_  });
		fields.Add(new FieldDataString { Name ="RECIPIENTS_address1_#", Value = RECIPIENTS_address1_  });
		fields.Add(new FieldDataString { Name ="RECIPIENTS_address2_#", Value = RECIPIENTS_address2_  });
		fields.Add(new FieldDataString { Name ="RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_  });
		fields.Add(new FieldDataString { Name ="RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_  });
		fields.Add(new FieldDataString { Name ="RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_  });
		fields.Add(new FieldDataBool { Name ="Trustee_trustee_#", Value = Trustee_trustee_  });
		fields.Add(new FieldDataBool { Name ="VOID_#", Value = VOID_  });
		// Custom field: PAYERS_CityStateZIPCountry
		// Generated expression string: Format("{0}, {1} {3} {2}", "PAYERS_city", "PAYERS_state", "PAYERS_country_code", "PAYERS_ZIP_code")
		fields.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_ }) });
		// Custom field: RECIPIENTS_CityStateZIPCountry
		// Generated expression string: Format("{0}, {1} {3} {2}", "RECIPIENTS_city", "RECIPIENTS_state", "RECIPIENTS_country", "RECIPIENTS_ZIP")
		fields.Add(new FieldDataString { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ }) });
		// The two merged address fields above use the pattern "{0}, {1} {3} {2}", which places the
		// ZIP before the country. For example, city "Springfield", state "IL", country "US" and
		// ZIP "62701" would read "Springfield, IL 62701 US".
		return fields;
	}
	
	/// <summary>
	/// Enum member names cannot begin with a digit, so a member meant to display as "2x" has to be
	/// declared "_2x". This helper removes that one leading underscore.
	/// </summary>
	private string StripLeadingUnderscore(string value)
	{
	    // Strings shorter than two characters, and names like "_Abc" whose second character is not
	    // a digit, come back unchanged. "_2x" becomes "2x".
	    if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
	    {
		return value.Substring(1);
	    }

	    return value;
	}

	/// <summary>
	/// Copies each property one by one from the shared interface record, including the separate
	/// city, state, country and ZIP parts that ToFieldData later merges.
	/// </summary>
	public void LoadFromBase(IForm1099Qualified form)
	{
		this.Distribution_from_ = form.Distribution_from_;
		this.VOID_ = form.VOID_;
		this.CORRECTED_ = form.CORRECTED_;
		this.PAYERS_Name1_ = form.PAYERS_Name1_;
		this.PAYERS_Name2_ = form.PAYERS_Name2_;
		this.Gross_distribution_ = form.Gross_distribution_;
		this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
		this.Earnings_ = form.Earnings_;
		this.PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_;
		this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
		this.Basis_ = form.Basis_;
		this.Trustee_trustee_ = form.Trustee_trustee_;
		this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
		this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
		this.Designated_beneficiary_ = form.Designated_beneficiary_;
		this.Account_number_ = form.Account_number_;
		this.PAYERS_address1_ = form.PAYERS_address1_;
		this.PAYERS_address2_ = form.PAYERS_address2_;
		this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
		this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
		this.Select_Payer_ = form.Select_Payer_;
		this.Select_Recipient_ = form.Select_Recipient_;
		this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
		this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
		this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
		this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
		this.PAYERS_state_ = form.PAYERS_state_;
		this.PAYERS_country_code_ = form.PAYERS_country_code_;
		this.PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
		this.PAYERS_city_ = form.PAYERS_city_;
		this.Fair_market_value_ = form.Fair_market_value_;
		this.Distribution_code_ = form.Distribution_code_;
	}
	} // OUTPUT Form
	#endregion
	
}
