/*
 * Models one Form 1094-C filing record as nullable properties and turns it into named PDF field
 * values. Data comes in through LoadFromBase, which copies values property by property from an
 * IForm1094C. ToFieldData then reads those properties and builds a list of PDFGenerate.FieldData
 * entries, each tagged with the PDF field name it fills. Some PDF fields get a value changed on
 * the way. The aggregated-group choice is turned into text, and the name, contact and address
 * fields are made by joining several part properties. The expected order is LoadFromBase (or
 * direct property sets) first, then ToFieldData, which only reads state and builds a new list on
 * each call.
 */
namespace FireForm
{
    /// <summary>
    /// Marked serializable so the runtime serialization formatters can persist the whole record.
    /// Every property is nullable or a reference type, so a new instance starts with every value
    /// null.
    /// </summary>
    [System.Serializable]
	internal class Form1094CPart1
	{
		/// <summary>
		/// Nullable bools keep "not answered" (null) apart from an explicit false. ToFieldData
		/// passes the nullable value unchanged to FieldDataBool.
		/// </summary>
		public bool? _98percent_Offer_Method_ { get; set; }
		public string ALE_Address_ { get; set; }
		public string ALE_City_ { get; set; }
		public string ALE_Country_ { get; set; }
		/// <summary>
		/// Nullable enum. ToFieldData does not emit it as an enum value. It converts it to its
		/// member name through StripLeadingUnderscore and writes it as a string field.
		/// </summary>
		public e_1094_CALE_member_of_AggALE_Group_? ALE_member_of_AggALE_Group_ { get; set; }
		public string ALE_Name_ { get; set; }
		public string ALE_zipcode_ { get; set; }
		public bool? Authoritative_ { get; set; }
		public string Contact_Name_ { get; set; }
		public string Contact_telephone_number_ { get; set; }
		public bool? Corrected_ { get; set; }
		public System.DateTime? Date_ { get; set; }
		public string Designated_Address_ { get; set; }
		public string Designated_Contact_phone_ { get; set; }
		public string Designated_EIN_ { get; set; }
		public string Designated_Govt_Entity_City_Town_ { get; set; }
		public string Designated_Govt_Entity_Country_code_ { get; set; }
		public string Designated_Govt_Entity_State_Province_ { get; set; }
		public string Designated_Name_ { get; set; }
		public string Employer_identification_number_ { get; set; }
		public string Govt_Entity_First_name_ { get; set; }
		public string Govt_Entity_Last_name_ { get; set; }
		public string Govt_Entity_Middle_name_ { get; set; }
		public string Govt_Entity_Sufix_ { get; set; }
		public string Number_forms_transmittal_ { get; set; }
		public bool? Qualifying_Offer_Method_ { get; set; }
		public string Signature_ { get; set; }
		public string State_province_ { get; set; }
		public string Title_ { get; set; }
		public string Total_forms_on_behalf_ { get; set; }
		public string ZIP_code_ { get; set; }
		/// <summary>
		/// April and August aggregated-group indicators carry a _1 suffix. The other months'
		/// indicators are declared further down without one. LoadFromBase copies both kinds by
		/// these exact names.
		/// </summary>
		public bool? Apr_Aggregated_Group_Ind_1 { get; set; }
		public bool? Aug_Aggregated_Group_Ind_1 { get; set; }
		public string ALE_name1_ { get; set; }
		public string ALE_name2_ { get; set; }
		public string ALE_address1_ { get; set; }
		public string ALE_address2_ { get; set; }
		public string Designated_Govt_Entity1_ { get; set; }
		public string Designated_Govt_Entity2_ { get; set; }
		public string Select_ALE_Payer_ { get; set; }
		/// <summary>
		/// Twelve per-month counts plus a twelve-month total, as nullable longs so an empty cell is
		/// kept apart from zero. The total-employee block below follows the same pattern.
		/// </summary>
		public long? _12Months_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Jan_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Feb_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Mar_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Apr_ALE_Member_FTE_Cnt_ { get; set; }
		public long? May_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Jun_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Jul_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Aug_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Sept_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Oct_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Nov_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Dec_ALE_Member_FTE_Cnt_ { get; set; }
		public long? _12Months_Total_Employee_Cnt_ { get; set; }
		public long? Jan_Total_Employee_Cnt_ { get; set; }
		public long? Feb_Total_Employee_Cnt_ { get; set; }
		public long? Mar_Total_Employee_Cnt_ { get; set; }
		public long? Apr_Total_Employee_Cnt_ { get; set; }
		public long? May_Total_Employee_Cnt_ { get; set; }
		public long? Jun_Total_Employee_Cnt_ { get; set; }
		public long? Jul_Total_Employee_Cnt_ { get; set; }
		public long? Aug_Total_Employee_Cnt_ { get; set; }
		public long? Sept_Total_Employee_Cnt_ { get; set; }
		public long? Oct_Total_Employee_Cnt_ { get; set; }
		public long? Nov_Total_Employee_Cnt_ { get; set; }
		public long? Dec_Total_Employee_Cnt_ { get; set; }
		public bool? _12Months_Aggregated_Group_Ind_ { get; set; }
		public bool? Jan_Aggregated_Group_Ind_ { get; set; }
		public bool? Feb_Aggregated_Group_Ind_ { get; set; }
		public bool? Mar_Aggregated_Group_Ind_ { get; set; }
		public bool? May_Aggregated_Group_Ind_ { get; set; }
		public bool? Jun_Aggregated_Group_Ind_ { get; set; }
		public bool? Sept_Aggregated_Group_Ind_ { get; set; }
		public bool? Oct_Aggregated_Group_Ind_ { get; set; }
		public bool? Nov_Aggregated_Group_Ind_ { get; set; }
		public bool? Dec_Aggregated_Group_Ind_ { get; set; }
		public bool? Jul_Aggregated_Group_Ind_ { get; set; }
		public string Contact_First_name_ { get; set; }
		public string Contact_Middle_name_ { get; set; }
		public string Contact_Last_name_ { get; set; }
		public string Contact_Suffix_ { get; set; }
		public string Designated_Govt_Street_address1_ { get; set; }
		public string Designated_Govt_Street_address2_ { get; set; }
		/// <summary>
		/// Numbered name pairs (_1 and _2 per number), with matching Other_EIN_ properties further
		/// down. Declaration order is not numeric, so search by number rather than by position.
		/// </summary>
		public string Other_Name36_2_ { get; set; }
		public string Other_Name36_1_ { get; set; }
		public string Other_Name38_1_ { get; set; }
		public string Other_Name38_2_ { get; set; }
		public string Other_Name39_2_ { get; set; }
		public string Other_Name39_1_ { get; set; }
		public string Other_Name40_1_ { get; set; }
		public string Other_Name40_2_ { get; set; }
		public string Other_Name41_2_ { get; set; }
		public string Other_Name41_1_ { get; set; }
		public string Other_Name42_1_ { get; set; }
		public string Other_Name42_2_ { get; set; }
		public string Other_Name43_2_ { get; set; }
		public string Other_Name43_1_ { get; set; }
		public string Other_Name44_1_ { get; set; }
		public string Other_Name44_2_ { get; set; }
		public string Other_Name45_2_ { get; set; }
		public string Other_Name46_2_ { get; set; }
		public string Other_Name45_1_ { get; set; }
		public string Other_Name46_1_ { get; set; }
		public string Other_Name47_1_ { get; set; }
		public string Other_Name47_2_ { get; set; }
		public string Other_Name48_2_ { get; set; }
		public string Other_Name48_1_ { get; set; }
		public string Other_Name49_1_ { get; set; }
		public string Other_Name49_2_ { get; set; }
		public string Other_Name50_2_ { get; set; }
		public string Other_Name50_1_ { get; set; }
		public string Other_Name51_2_ { get; set; }
		public string Other_Name52_2_ { get; set; }
		public string Other_Name52_1_ { get; set; }
		public string Other_Name53_1_ { get; set; }
		public string Other_Name53_2_ { get; set; }
		public string Other_Name54_2_ { get; set; }
		public string Other_Name54_1_ { get; set; }
		public string Other_Name55_1_ { get; set; }
		public string Other_Name55_2_ { get; set; }
		public string Other_Name56_2_ { get; set; }
		public string Other_Name56_1_ { get; set; }
		public string Other_Name57_1_ { get; set; }
		public string Other_Name57_2_ { get; set; }
		public string Other_Name58_2_ { get; set; }
		public string Other_Name58_1_ { get; set; }
		public string Other_Name59_1_ { get; set; }
		public string Other_Name59_2_ { get; set; }
		public string Other_Name60_1_ { get; set; }
		public string Other_Name60_2_ { get; set; }
		public string Other_Name61_2_ { get; set; }
		public string Other_Name61_1_ { get; set; }
		public string Other_Name62_1_ { get; set; }
		public string Other_Name62_2_ { get; set; }
		public string Other_Name63_2_ { get; set; }
		public string Other_Name63_1_ { get; set; }
		public string Other_Name64_1_ { get; set; }
		public string Other_Name64_2_ { get; set; }
		public string Other_Name65_2_ { get; set; }
		public string Other_Name65_1_ { get; set; }
		public string Other_EIN_36_ { get; set; }
		public string Other_EIN_37_ { get; set; }
		public string Other_EIN_38_ { get; set; }
		public string Other_EIN_39_ { get; set; }
		public string Other_EIN_40_ { get; set; }
		public string Other_EIN_41_ { get; set; }
		public string Other_EIN_42_ { get; set; }
		public string Other_EIN_43_ { get; set; }
		public string Other_EIN_44_ { get; set; }
		public string Other_EIN_45_ { get; set; }
		public string Other_EIN_46_ { get; set; }
		public string Other_EIN_47_ { get; set; }
		public string Other_EIN_48_ { get; set; }
		public string Other_EIN_49_ { get; set; }
		public string Other_EIN_50_ { get; set; }
		public string Other_Name51_1_ { get; set; }
		public string Other_EIN_51_ { get; set; }
		public string Other_EIN_52_ { get; set; }
		public string Other_EIN_53_ { get; set; }
		public string Other_EIN_54_ { get; set; }
		public string Other_EIN_55_ { get; set; }
		public string Other_EIN_56_ { get; set; }
		public string Other_EIN_57_ { get; set; }
		public string Other_EIN_58_ { get; set; }
		public string Other_EIN_59_ { get; set; }
		public string Other_EIN_60_ { get; set; }
		public string Other_EIN_61_ { get; set; }
		public string Other_EIN_62_ { get; set; }
		public string Other_EIN_63_ { get; set; }
		public string Other_EIN_64_ { get; set; }
		public string Other_EIN_65_ { get; set; }
		/// <summary>
		/// Each month's offer value has its own enum type. Values cannot be assigned across months
		/// without an explicit conversion, and LoadFromBase relies on the interface exposing the
		/// same per-month types.
		/// </summary>
		public e_1094_C_12Month_MEC_? _12Month_MEC_ { get; set; }
		public e_1094_CJan_MEC_Offer_? Jan_MEC_Offer_ { get; set; }
		public e_1094_CFeb_MEC_Offer_? Feb_MEC_Offer_ { get; set; }
		public e_1094_CMar_MEC_Offer_? Mar_MEC_Offer_ { get; set; }
		public e_1094_CApr_MEC_Offer_? Apr_MEC_Offer_ { get; set; }
		public e_1094_CMay_MEC_Offer_? May_MEC_Offer_ { get; set; }
		public e_1094_CJune_MEC_Offer_? June_MEC_Offer_ { get; set; }
		public e_1094_CJul_MEC_Offer_? Jul_MEC_Offer_ { get; set; }
		public e_1094_CAug_MEC_Offer_? Aug_MEC_Offer_ { get; set; }
		public e_1094_CSept_MEC_Offer_? Sept_MEC_Offer_ { get; set; }
		public e_1094_COct_MEC_Offer_? Oct_MEC_Offer_ { get; set; }
		public e_1094_CDec_MEC_Offer_? Dec_MEC_Offer_ { get; set; }
		public string Other_Name37_1_ { get; set; }
		public string Other_Name37_2_ { get; set; }
		public e_1094_CNov_MEC_Offer_? Nov_MEC_Offer_ { get; set; }
		
		/// <summary>
		/// Builds a fresh list of field entries on each call and adds them in a fixed order. PDF
		/// field names carry characters that C# identifiers cannot hold, such as a leading digit,
		/// "%" and "#". The property names therefore spell them differently, for example
		/// _98percent_Offer_Method_ feeds "98%_Offer_Method_#". Nothing in this method changes the
		/// object's state.
		/// </summary>
		public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData ()
		{
			// The list is typed to the base FieldData so the bool, string and date entry kinds can
			// share one collection.
			var list = new System.Collections.Generic.List<PDFGenerate.FieldData>();
			list.Add (new PDFGenerate.FieldDataBool { Name = "98%_Offer_Method_#", Value = _98percent_Offer_Method_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "ALE_City_#", Value = ALE_City_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "ALE_Country_#", Value = ALE_Country_ });
			// Converts the enum to text before comparing. If the property is null,
			// Nullable.ToString yields an empty string rather than throwing, and that text does
			// not equal "NoSelection", so the else branch runs. The "NoSelection" member is
			// written as an empty field, so that choice leaves the PDF field blank.
			if (StripLeadingUnderscore(ALE_member_of_AggALE_Group_.ToString()).Equals("NoSelection"))
			{
				list.Add (new PDFGenerate.FieldDataString { Name = "ALE_member_of_AggALE_Group_#", Value = ""});
			}
			else
			{
				// Any other member is written by name, with a digit-guarding underscore removed.
				// For example, a member named "_2" would be written as "2", while a member like
				// "Yes" is written unchanged.
				list.Add (new PDFGenerate.FieldDataString { Name = "ALE_member_of_AggALE_Group_#", Value = StripLeadingUnderscore(ALE_member_of_AggALE_Group_.ToString()) });
			}
			list.Add (new PDFGenerate.FieldDataString { Name = "ALE_zipcode_#", Value = ALE_zipcode_ });
			list.Add (new PDFGenerate.FieldDataBool { Name = "Authoritative_#", Value = Authoritative_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Contact_telephone_number_#", Value = Contact_telephone_number_ });
			list.Add (new PDFGenerate.FieldDataBool { Name = "Corrected_#", Value = Corrected_ });
			// The date goes in as a typed date entry, not preformatted text, so its formatting is
			// left to the FieldDataDate consumer.
			list.Add (new PDFGenerate.FieldDataDate { Name = "Date_#", Value = Date_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_Contact_phone_#", Value = Designated_Contact_phone_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_EIN_#", Value = Designated_EIN_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_Govt_Entity_City_Town_#", Value = Designated_Govt_Entity_City_Town_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_Govt_Entity_Country_code_#", Value = Designated_Govt_Entity_Country_code_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_Govt_Entity_State_Province_#", Value = Designated_Govt_Entity_State_Province_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Employer_identification_number_#", Value = Employer_identification_number_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Govt_Entity_First_name_#", Value = Govt_Entity_First_name_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Govt_Entity_Last_name_#", Value = Govt_Entity_Last_name_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Govt_Entity_Middle_name_#", Value = Govt_Entity_Middle_name_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Govt_Entity_Sufix_#", Value = Govt_Entity_Sufix_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Number_forms_transmittal_#", Value = Number_forms_transmittal_ });
			list.Add (new PDFGenerate.FieldDataBool { Name = "Qualifying_Offer_Method_#", Value = Qualifying_Offer_Method_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Signature_#", Value = Signature_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "State_province_#", Value = State_province_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Title_#", Value = Title_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "Total_forms_on_behalf_#", Value = Total_forms_on_behalf_ });
			list.Add (new PDFGenerate.FieldDataString { Name = "ZIP_code_#", Value = ZIP_code_ });
			// The single PDF name field is built from the two name-part properties with a format
			// string that puts them in order separated by a space. ALE_Name_ itself is not read
			// here, so the output depends on ALE_name1_ and ALE_name2_.
			list.Add (new PDFGenerate.FieldDataString { Name = "ALE_Name_#", Value = Extension.Format("{0} {1}", new object[] { ALE_name1_, ALE_name2_ }) });
			list.Add (new PDFGenerate.FieldDataString { Name = "ALE_Address_#", Value = Extension.Format("{0} {1}", new object[] { ALE_address1_, ALE_address2_ }) });
			// Four contact name parts are joined in first, middle, last, suffix order, each
			// separated by one space. The joined result is what lands in the single Contact_Name_#
			// field.
			list.Add (new PDFGenerate.FieldDataString { Name = "Contact_Name_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { Contact_First_name_, Contact_Middle_name_, Contact_Last_name_, Contact_Suffix_ }) });
			// Designated entity name and street address follow the same two-part pattern. The PDF
			// values come from the _1/_2 or 1/2 part properties, not from Designated_Name_ or
			// Designated_Address_.
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_Name_#", Value = Extension.Format("{0} {1}", new object[] { Designated_Govt_Entity1_, Designated_Govt_Entity2_ }) });
			list.Add (new PDFGenerate.FieldDataString { Name = "Designated_Address_#", Value = Extension.Format("{0} {1}", new object[] { Designated_Govt_Street_address1_, Designated_Govt_Street_address2_ }) });

			return list;
		}

		/// <summary>
		/// C# enum member names cannot begin with a digit, so numeric-looking members need a
		/// leading underscore. This helper takes that underscore back off when text is produced. It
		/// expects a non-null string, and it receives enum ToString output, which here is never
		/// null.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// Strips only when an underscore is directly followed by a digit. "_1" becomes "1",
			// "_A" and "_" stay as they are, and strings shorter than two characters are returned
			// untouched, so indexing value[1] cannot go out of range.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Removes only the first character, so "_12" becomes "12" and any later
				// underscores are kept.
				return value.Substring (1);
				}
			return value;
		}

		/// <summary>
		/// Copies values from the interface onto this object one property at a time, overwriting
		/// whatever was set before, nulls included. A null form throws on the first property
		/// access. The combined name, contact-name and address properties are not copied here,
		/// because ToFieldData builds those PDF fields from the part properties.
		/// </summary>
		public void LoadFromBase (IForm1094C form)
		{
			Corrected_ = form.Corrected_;
			ALE_City_ = form.ALE_City_;
			State_province_ = form.State_province_;
			Employer_identification_number_ = form.Employer_identification_number_;
			ALE_Country_ = form.ALE_Country_;
			ALE_zipcode_ = form.ALE_zipcode_;
			Designated_EIN_ = form.Designated_EIN_;
			ZIP_code_ = form.ZIP_code_;
			Number_forms_transmittal_ = form.Number_forms_transmittal_;
			Authoritative_ = form.Authoritative_;
			// The enum is copied as its typed value, and its conversion to text is put off until
			// ToFieldData runs.
			ALE_member_of_AggALE_Group_ = form.ALE_member_of_AggALE_Group_;
			Total_forms_on_behalf_ = form.Total_forms_on_behalf_;
			Qualifying_Offer_Method_ = form.Qualifying_Offer_Method_;
			_98percent_Offer_Method_ = form._98percent_Offer_Method_;
			Signature_ = form.Signature_;
			Title_ = form.Title_;
			Date_ = form.Date_;
			Govt_Entity_First_name_ = form.Govt_Entity_First_name_;
			Govt_Entity_Middle_name_ = form.Govt_Entity_Middle_name_;
			Govt_Entity_Last_name_ = form.Govt_Entity_Last_name_;
			Govt_Entity_Sufix_ = form.Govt_Entity_Sufix_;
			Contact_telephone_number_ = form.Contact_telephone_number_;
			Designated_Govt_Entity_City_Town_ = form.Designated_Govt_Entity_City_Town_;
			Designated_Govt_Entity_State_Province_ = form.Designated_Govt_Entity_State_Province_;
			Designated_Govt_Entity_Country_code_ = form.Designated_Govt_Entity_Country_code_;
			Designated_Contact_phone_ = form.Designated_Contact_phone_;
			// The _1-suffixed April and August indicators are copied here, apart from the other
			// months' indicators copied further down.
			Apr_Aggregated_Group_Ind_1 = form.Apr_Aggregated_Group_Ind_1;
			Aug_Aggregated_Group_Ind_1 = form.Aug_Aggregated_Group_Ind_1;
			ALE_name1_ = form.ALE_name1_;
			ALE_name2_ = form.ALE_name2_;
			ALE_address1_ = form.ALE_address1_;
			ALE_address2_ = form.ALE_address2_;
			Designated_Govt_Entity1_ = form.Designated_Govt_Entity1_;
			Designated_Govt_Entity2_ = form.Designated_Govt_Entity2_;
			Select_ALE_Payer_ = form.Select_ALE_Payer_;
			// Monthly counts are copied as nullable longs, so a missing count stays null rather
			// than becoming zero.
			_12Months_ALE_Member_FTE_Cnt_ = form._12Months_ALE_Member_FTE_Cnt_;
			Jan_ALE_Member_FTE_Cnt_ = form.Jan_ALE_Member_FTE_Cnt_;
			Feb_ALE_Member_FTE_Cnt_ = form.Feb_ALE_Member_FTE_Cnt_;
			Mar_ALE_Member_FTE_Cnt_ = form.Mar_ALE_Member_FTE_Cnt_;
			Apr_ALE_Member_FTE_Cnt_ = form.Apr_ALE_Member_FTE_Cnt_;
			May_ALE_Member_FTE_Cnt_ = form.May_ALE_Member_FTE_Cnt_;
			Jun_ALE_Member_FTE_Cnt_ = form.Jun_ALE_Member_FTE_Cnt_;
			Jul_ALE_Member_FTE_Cnt_ = form.Jul_ALE_Member_FTE_Cnt_;
			Aug_ALE_Member_FTE_Cnt_ = form.Aug_ALE_Member_FTE_Cnt_;
			Sept_ALE_Member_FTE_Cnt_ = form.Sept_ALE_Member_FTE_Cnt_;
			Oct_ALE_Member_FTE_Cnt_ = form.Oct_ALE_Member_FTE_Cnt_;
			Nov_ALE_Member_FTE_Cnt_ = form.Nov_ALE_Member_FTE_Cnt_;
			Dec_ALE_Member_FTE_Cnt_ = form.Dec_ALE_Member_FTE_Cnt_;
			_12Months_Total_Employee_Cnt_ = form._12Months_Total_Employee_Cnt_;
			Jan_Total_Employee_Cnt_ = form.Jan_Total_Employee_Cnt_;
			Feb_Total_Employee_Cnt_ = form.Feb_Total_Employee_Cnt_;
			Mar_Total_Employee_Cnt_ = form.Mar_Total_Employee_Cnt_;
			Apr_Total_Employee_Cnt_ = form.Apr_Total_Employee_Cnt_;
			May_Total_Employee_Cnt_ = form.May_Total_Employee_Cnt_;
			Jun_Total_Employee_Cnt_ = form.Jun_Total_Employee_Cnt_;
			Jul_Total_Employee_Cnt_ = form.Jul_Total_Employee_Cnt_;
			Aug_Total_Employee_Cnt_ = form.Aug_Total_Employee_Cnt_;
			Sept_Total_Employee_Cnt_ = form.Sept_Total_Employee_Cnt_;
			Oct_Total_Employee_Cnt_ = form.Oct_Total_Employee_Cnt_;
			Nov_Total_Employee_Cnt_ = form.Nov_Total_Employee_Cnt_;
			Dec_Total_Employee_Cnt_ = form.Dec_Total_Employee_Cnt_;
			_12Months_Aggregated_Group_Ind_ = form._12Months_Aggregated_Group_Ind_;
			Jan_Aggregated_Group_Ind_ = form.Jan_Aggregated_Group_Ind_;
			Feb_Aggregated_Group_Ind_ = form.Feb_Aggregated_Group_Ind_;
			Mar_Aggregated_Group_Ind_ = form.Mar_Aggregated_Group_Ind_;
			May_Aggregated_Group_Ind_ = form.May_Aggregated_Group_Ind_;
			Jun_Aggregated_Group_Ind_ = form.Jun_Aggregated_Group_Ind_;
			Sept_Aggregated_Group_Ind_ = form.Sept_Aggregated_Group_Ind_;
			Oct_Aggregated_Group_Ind_ = form.Oct_Aggregated_Group_Ind_;
			Nov_Aggregated_Group_Ind_ = form.Nov_Aggregated_Group_Ind_;
			Dec_Aggregated_Group_Ind_ = form.Dec_Aggregated_Group_Ind_;
			Jul_Aggregated_Group_Ind_ = form.Jul_Aggregated_Group_Ind_;
			Contact_First_name_ = form.Contact_First_name_;
			Contact_Middle_name_ = form.Contact_Middle_name_;
			Contact_Last_name_ = form.Contact_Last_name_;
			Contact_Suffix_ = form.Contact_Suffix_;
			Designated_Govt_Street_address1_ = form.Designated_Govt_Street_address1_;
			Designated_Govt_Street_address2_ = form.Designated_Govt_Street_address2_;
			// The numbered name pairs are copied in the same scattered order in which they are
			// declared. The pair for number 37 and the name Other_Name51_1_ are copied later in
			// the method, so check the whole method when adding or renaming a number.
			Other_Name36_2_ = form.Other_Name36_2_;
			Other_Name36_1_ = form.Other_Name36_1_;
			Other_Name38_1_ = form.Other_Name38_1_;
			Other_Name38_2_ = form.Other_Name38_2_;
			Other_Name39_2_ = form.Other_Name39_2_;
			Other_Name39_1_ = form.Other_Name39_1_;
			Other_Name40_1_ = form.Other_Name40_1_;
			Other_Name40_2_ = form.Other_Name40_2_;
			Other_Name41_2_ = form.Other_Name41_2_;
			Other_Name41_1_ = form.Other_Name41_1_;
			Other_Name42_1_ = form.Other_Name42_1_;
			Other_Name42_2_ = form.Other_Name42_2_;
			Other_Name43_2_ = form.Other_Name43_2_;
			Other_Name43_1_ = form.Other_Name43_1_;
			Other_Name44_1_ = form.Other_Name44_1_;
			Other_Name44_2_ = form.Other_Name44_2_;
			Other_Name45_2_ = form.Other_Name45_2_;
			Other_Name46_2_ = form.Other_Name46_2_;
			Other_Name45_1_ = form.Other_Name45_1_;
			Other_Name46_1_ = form.Other_Name46_1_;
			Other_Name47_1_ = form.Other_Name47_1_;
			Other_Name47_2_ = form.Other_Name47_2_;
			Other_Name48_2_ = form.Other_Name48_2_;
			Other_Name48_1_ = form.Other_Name48_1_;
			Other_Name49_1_ = form.Other_Name49_1_;
			Other_Name49_2_ = form.Other_Name49_2_;
			Other_Name50_2_ = form.Other_Name50_2_;
			Other_Name50_1_ = form.Other_Name50_1_;
			Other_Name51_2_ = form.Other_Name51_2_;
			Other_Name52_2_ = form.Other_Name52_2_;
			Other_Name52_1_ = form.Other_Name52_1_;
			Other_Name53_1_ = form.Other_Name53_1_;
			Other_Name53_2_ = form.Other_Name53_2_;
			Other_Name54_2_ = form.Other_Name54_2_;
			Other_Name54_1_ = form.Other_Name54_1_;
			Other_Name55_1_ = form.Other_Name55_1_;
			Other_Name55_2_ = form.Other_Name55_2_;
			Other_Name56_2_ = form.Other_Name56_2_;
			Other_Name56_1_ = form.Other_Name56_1_;
			Other_Name57_1_ = form.Other_Name57_1_;
			Other_Name57_2_ = form.Other_Name57_2_;
			Other_Name58_2_ = form.Other_Name58_2_;
			Other_Name58_1_ = form.Other_Name58_1_;
			Other_Name59_1_ = form.Other_Name59_1_;
			Other_Name59_2_ = form.Other_Name59_2_;
			Other_Name60_1_ = form.Other_Name60_1_;
			Other_Name60_2_ = form.Other_Name60_2_;
			Other_Name61_2_ = form.Other_Name61_2_;
			Other_Name61_1_ = form.Other_Name61_1_;
			Other_Name62_1_ = form.Other_Name62_1_;
			Other_Name62_2_ = form.Other_Name62_2_;
			Other_Name63_2_ = form.Other_Name63_2_;
			Other_Name63_1_ = form.Other_Name63_1_;
			Other_Name64_1_ = form.Other_Name64_1_;
			Other_Name64_2_ = form.Other_Name64_2_;
			Other_Name65_2_ = form.Other_Name65_2_;
			Other_Name65_1_ = form.Other_Name65_1_;
			Other_EIN_36_ = form.Other_EIN_36_;
			Other_EIN_37_ = form.Other_EIN_37_;
			Other_EIN_38_ = form.Other_EIN_38_;
			Other_EIN_39_ = form.Other_EIN_39_;
			Other_EIN_40_ = form.Other_EIN_40_;
			Other_EIN_41_ = form.Other_EIN_41_;
			Other_EIN_42_ = form.Other_EIN_42_;
			Other_EIN_43_ = form.Other_EIN_43_;
			Other_EIN_44_ = form.Other_EIN_44_;
			Other_EIN_45_ = form.Other_EIN_45_;
			Other_EIN_46_ = form.Other_EIN_46_;
			Other_EIN_47_ = form.Other_EIN_47_;
			Other_EIN_48_ = form.Other_EIN_48_;
			Other_EIN_49_ = form.Other_EIN_49_;
			Other_EIN_50_ = form.Other_EIN_50_;
			Other_Name51_1_ = form.Other_Name51_1_;
			Other_EIN_51_ = form.Other_EIN_51_;
			Other_EIN_52_ = form.Other_EIN_52_;
			Other_EIN_53_ = form.Other_EIN_53_;
			Other_EIN_54_ = form.Other_EIN_54_;
			Other_EIN_55_ = form.Other_EIN_55_;
			Other_EIN_56_ = form.Other_EIN_56_;
			Other_EIN_57_ = form.Other_EIN_57_;
			Other_EIN_58_ = form.Other_EIN_58_;
			Other_EIN_59_ = form.Other_EIN_59_;
			Other_EIN_60_ = form.Other_EIN_60_;
			Other_EIN_61_ = form.Other_EIN_61_;
			Other_EIN_62_ = form.Other_EIN_62_;
			Other_EIN_63_ = form.Other_EIN_63_;
			Other_EIN_64_ = form.Other_EIN_64_;
			Other_EIN_65_ = form.Other_EIN_65_;
			// Each month's offer value is copied between matching enum types. November's is the
			// last assignment in the method, after the number 37 name pair.
			_12Month_MEC_ = form._12Month_MEC_;
			Jan_MEC_Offer_ = form.Jan_MEC_Offer_;
			Feb_MEC_Offer_ = form.Feb_MEC_Offer_;
			Mar_MEC_Offer_ = form.Mar_MEC_Offer_;
			Apr_MEC_Offer_ = form.Apr_MEC_Offer_;
			May_MEC_Offer_ = form.May_MEC_Offer_;
			June_MEC_Offer_ = form.June_MEC_Offer_;
			Jul_MEC_Offer_ = form.Jul_MEC_Offer_;
			Aug_MEC_Offer_ = form.Aug_MEC_Offer_;
			Sept_MEC_Offer_ = form.Sept_MEC_Offer_;
			Oct_MEC_Offer_ = form.Oct_MEC_Offer_;
			Dec_MEC_Offer_ = form.Dec_MEC_Offer_;
			Other_Name37_1_ = form.Other_Name37_1_;
			Other_Name37_2_ = form.Other_Name37_2_;
			Nov_MEC_Offer_ = form.Nov_MEC_Offer_;
		}
	}
}
