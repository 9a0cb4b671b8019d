/*
 * Copies a form's values out of an IForm1094C into nullable properties, then turns the monthly
 * section of them into a flat list of named PDFGenerate.FieldData entries. LoadFromBase must run
 * first, because on a fresh instance every property is null: ToFieldData would then emit empty
 * strings for the offer fields and null values for the rest. ToFieldData writes the 12-month row
 * plus a group of four entries per month. It uses FieldDataString for enum values, FieldDataBool
 * for bool? values and FieldDataInt for long? counts. Enum values pass through
 * StripLeadingUnderscore, and the NoSelection member becomes an empty string. The header, contact
 * and other-member properties are filled by LoadFromBase but never appear in the list ToFieldData
 * returns.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace FireForm
{
	
	/// <summary>
	/// Marks the type for runtime serialization, so the compiler-generated backing fields of the
	/// auto-properties below become part of the serialized state of an instance.
	/// </summary>
	[Serializable]
	class _1094CT_2018_OUTPUT_Prt3
	{
		/// <summary>
		/// Twelve-month offer value. Like each monthly offer property below, it is a nullable enum,
		/// and both null and the member named NoSelection reach the output as an empty string.
		/// </summary>
		public e_1094_C_12Month_MEC_? _12Month_MEC_ { get; set; }
		/// <summary>
		/// Indicator values are bool? and are handed to FieldDataBool unchanged, so null stays null
		/// rather than becoming false.
		/// </summary>
		public bool? _12Months_Aggregated_Group_Ind_ { get; set; }
		/// <summary>
		/// Count values are long?; they are copied in and emitted without any conversion here.
		/// </summary>
		public long? _12Months_ALE_Member_FTE_Cnt_ { get; set; }
		public long? _12Months_Total_Employee_Cnt_ { get; set; }
		/// <summary>
		/// Unlike the other months, the April and August indicators end in _1. ToFieldData emits
		/// them under that same name instead of a name ending in _#.
		/// </summary>
		public bool? Apr_Aggregated_Group_Ind_1 { get; set; }
		public long? Apr_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CApr_MEC_Offer_? Apr_MEC_Offer_ { get; set; }
		public long? Apr_Total_Employee_Cnt_ { get; set; }
		public bool? Aug_Aggregated_Group_Ind_1 { get; set; }
		public long? Aug_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CAug_MEC_Offer_? Aug_MEC_Offer_ { get; set; }
		public long? Aug_Total_Employee_Cnt_ { get; set; }
		public bool? Dec_Aggregated_Group_Ind_ { get; set; }
		public long? Dec_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CDec_MEC_Offer_? Dec_MEC_Offer_ { get; set; }
		public long? Dec_Total_Employee_Cnt_ { get; set; }
		public bool? Feb_Aggregated_Group_Ind_ { get; set; }
		public long? Feb_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CFeb_MEC_Offer_? Feb_MEC_Offer_ { get; set; }
		public long? Feb_Total_Employee_Cnt_ { get; set; }
		public bool? Jan_Aggregated_Group_Ind_ { get; set; }
		public long? Jan_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CJan_MEC_Offer_? Jan_MEC_Offer_ { get; set; }
		public long? Jan_Total_Employee_Cnt_ { get; set; }
		public bool? Jul_Aggregated_Group_Ind_ { get; set; }
		public long? Jul_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CJul_MEC_Offer_? Jul_MEC_Offer_ { get; set; }
		public long? Jul_Total_Employee_Cnt_ { get; set; }
		public bool? Jun_Aggregated_Group_Ind_ { get; set; }
		public long? Jun_ALE_Member_FTE_Cnt_ { get; set; }
		public long? Jun_Total_Employee_Cnt_ { get; set; }
		/// <summary>
		/// The June offer property is spelled June while the other June properties use Jun.
		/// LoadFromBase and ToFieldData both refer to this spelling, and the emitted name
		/// June_MEC_Offer_# is a literal that would not follow a rename.
		/// </summary>
		public e_1094_CJune_MEC_Offer_? June_MEC_Offer_ { get; set; }
		public bool? Mar_Aggregated_Group_Ind_ { get; set; }
		public long? Mar_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CMar_MEC_Offer_? Mar_MEC_Offer_ { get; set; }
		public long? Mar_Total_Employee_Cnt_ { get; set; }
		public bool? May_Aggregated_Group_Ind_ { get; set; }
		public long? May_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CMay_MEC_Offer_? May_MEC_Offer_ { get; set; }
		public long? May_Total_Employee_Cnt_ { get; set; }
		public bool? Nov_Aggregated_Group_Ind_ { get; set; }
		public long? Nov_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CNov_MEC_Offer_? Nov_MEC_Offer_ { get; set; }
		public long? Nov_Total_Employee_Cnt_ { get; set; }
		public bool? Oct_Aggregated_Group_Ind_ { get; set; }
		public long? Oct_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_COct_MEC_Offer_? Oct_MEC_Offer_ { get; set; }
		public long? Oct_Total_Employee_Cnt_ { get; set; }
		public bool? Sept_Aggregated_Group_Ind_ { get; set; }
		public long? Sept_ALE_Member_FTE_Cnt_ { get; set; }
		public e_1094_CSept_MEC_Offer_? Sept_MEC_Offer_ { get; set; }
		public long? Sept_Total_Employee_Cnt_ { get; set; }
		/// <summary>
		/// From here on the properties hold header, address, signature and contact values.
		/// LoadFromBase fills them, but ToFieldData reads none of them.
		/// </summary>
		public bool? Corrected_ { get; set; }
		public string ALE_name1_ { get; set; }
		public string ALE_name2_ { get; set; }
		public string ALE_address1_ { get; set; }
		public string ALE_address2_ { get; set; }
		public string ALE_City_ { get; set; }
		public string State_province_ { get; set; }
		public string Designated_Govt_Entity1_ { get; set; }
		public string Designated_Govt_Entity2_ { get; set; }
		public string Employer_identification_number_ { get; set; }
		public string ALE_Country_ { get; set; }
		public string ALE_zipcode_ { get; set; }
		public string Designated_EIN_ { get; set; }
		public string ZIP_code_ { get; set; }
		public string Number_forms_transmittal_ { get; set; }
		public bool? Authoritative_ { get; set; }
		/// <summary>
		/// The only nullable enum outside the monthly grid. LoadFromBase copies it as is, and
		/// nothing in this class turns it into text.
		/// </summary>
		public e_1094_CALE_member_of_AggALE_Group_? ALE_member_of_AggALE_Group_ { get; set; }
		public string Total_forms_on_behalf_ { get; set; }
		public bool? Qualifying_Offer_Method_ { get; set; }
        /// <summary>
        /// Declared with the Boolean alias; it is the same nullable bool type as the other
        /// indicator properties.
        /// </summary>
        public Boolean? _98percent_Offer_Method_ { get; set; }
		public string Signature_ { get; set; }
		public string Title_ { get; set; }
		/// <summary>
		/// Nullable date, copied unchanged by LoadFromBase; no formatting or time-zone handling
		/// happens in this class.
		/// </summary>
		public DateTime? Date_ { get; set; }
		public string Select_ALE_Payer_ { get; set; }
		public string Govt_Entity_First_name_ { get; set; }
		public string Govt_Entity_Middle_name_ { get; set; }
		public string Govt_Entity_Last_name_ { get; set; }
		public string Govt_Entity_Sufix_ { get; set; }
		public string Contact_First_name_ { get; set; }
		public string Contact_Middle_name_ { get; set; }
		public string Contact_Last_name_ { get; set; }
		public string Contact_Suffix_ { get; set; }
		public string Contact_telephone_number_ { get; set; }
		public string Designated_Govt_Street_address1_ { get; set; }
		public string Designated_Govt_Street_address2_ { get; set; }
		public string Designated_Govt_Entity_City_Town_ { get; set; }
		public string Designated_Govt_Entity_State_Province_ { get; set; }
		public string Designated_Govt_Entity_Country_code_ { get; set; }
		/// <summary>
		/// Other names come in _1 and _2 pairs numbered 36 to 65, matched by Other_EIN properties
		/// with the same numbers. Members of a series are declared in mixed order, which has no
		/// effect because every access below is by name.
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
		/// <summary>
		/// EIN values are held as strings, so dashes or leading zeros survive the copy exactly as
		/// the form supplies them.
		/// </summary>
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
		/// <summary>
		/// Belongs with the Other_Name pairs although declared among the EIN properties.
		/// LoadFromBase copies it at the matching position among the EIN assignments.
		/// </summary>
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
		/// The pair numbered 37 is declared at the end rather than with 36 and 38; LoadFromBase
		/// likewise copies it near the end.
		/// </summary>
		public string Other_Name37_1_ { get; set; }
		public string Other_Name37_2_ { get; set; }
		/// <summary>
		/// Last property copied by LoadFromBase.
		/// </summary>
		public string Designated_Contact_phone_ { get; set; }

        /// <summary>
        /// Builds the entries for the monthly section, always 52 of them: four for the 12-month row
        /// and four for each of the twelve months. The order follows the property declarations, so
        /// months appear alphabetically by abbreviation (Apr, Aug, Dec, Feb, Jan and so on) rather
        /// than in calendar order. Within June, the total count comes before the offer entry.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // A new list is built on every call and nothing is cached, so calling again after
            // another LoadFromBase picks up the new values.
            var list = new List<PDFGenerate.FieldData>();

            // Nullable<T>.ToString returns an empty string when there is no value, so a missing
            // offer becomes "". That is too short for StripLeadingUnderscore to change and does
            // not equal NoSelection, so it takes the else branch and still yields an empty value.
            // The comparison is ordinal and case-sensitive, so only a member spelled exactly
            // NoSelection takes this branch.
            if (this.StripLeadingUnderscore(this._12Month_MEC_.ToString()).Equals("NoSelection"))
            {
                // NoSelection is turned into an empty string so the output field stays blank
                // instead of showing the member name.
                list.Add(new PDFGenerate.FieldDataString() { Name = "12Month_MEC_#", Value = "" });
            }
            else
            {
                // Any other member is emitted by name, with a leading underscore removed before a
                // digit. A member named _1X would give 1X, while one named AB passes through as
                // AB.
                list.Add(new PDFGenerate.FieldDataString() { Name = "12Month_MEC_#", Value = this.StripLeadingUnderscore(this._12Month_MEC_.ToString()) });
            }
            // The remaining three entries of the 12-month row end in _# like most names here.
            // Their values go out exactly as loaded, null included.
            list.Add(new PDFGenerate.FieldDataBool() { Name = "12Months_Aggregated_Group_Ind_#", Value = this._12Months_Aggregated_Group_Ind_ });
            // Full-time-equivalent and total counts use FieldDataInt; the long? value is assigned
            // directly, with no rounding or range check in this method.
            list.Add(new PDFGenerate.FieldDataInt() { Name = "12Months_ALE_Member_FTE_Cnt_#", Value = this._12Months_ALE_Member_FTE_Cnt_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "12Months_Total_Employee_Cnt_#", Value = this._12Months_Total_Employee_Cnt_ });
            // This name ends in _1, matching the property, not _#. Anything that looks the field
            // up by name has to use this exact string.
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Apr_Aggregated_Group_Ind_1", Value = this.Apr_Aggregated_Group_Ind_1 });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Apr_ALE_Member_FTE_Cnt_#", Value = this.Apr_ALE_Member_FTE_Cnt_ });
            // Same handling as the 12-month offer: null and NoSelection both give an empty value,
            // and any other member gives its stripped name.
            if (this.StripLeadingUnderscore(this.Apr_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Apr_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Apr_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Apr_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Apr_Total_Employee_Cnt_#", Value = this.Apr_Total_Employee_Cnt_ });
            // August uses the _1 ending as well, like April.
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Aug_Aggregated_Group_Ind_1", Value = this.Aug_Aggregated_Group_Ind_1 });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Aug_ALE_Member_FTE_Cnt_#", Value = this.Aug_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Aug_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Aug_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Aug_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Aug_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Aug_Total_Employee_Cnt_#", Value = this.Aug_Total_Employee_Cnt_ });
            // From December on, every indicator name ends in _#.
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Dec_Aggregated_Group_Ind_#", Value = this.Dec_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Dec_ALE_Member_FTE_Cnt_#", Value = this.Dec_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Dec_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Dec_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Dec_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Dec_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Dec_Total_Employee_Cnt_#", Value = this.Dec_Total_Employee_Cnt_ });
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Feb_Aggregated_Group_Ind_#", Value = this.Feb_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Feb_ALE_Member_FTE_Cnt_#", Value = this.Feb_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Feb_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Feb_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Feb_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Feb_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Feb_Total_Employee_Cnt_#", Value = this.Feb_Total_Employee_Cnt_ });
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Jan_Aggregated_Group_Ind_#", Value = this.Jan_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Jan_ALE_Member_FTE_Cnt_#", Value = this.Jan_ALE_Member_FTE_Cnt_ });
            // January is emitted after February because the statements follow the property
            // declaration order, not the calendar.
            if (this.StripLeadingUnderscore(this.Jan_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Jan_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Jan_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Jan_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Jan_Total_Employee_Cnt_#", Value = this.Jan_Total_Employee_Cnt_ });
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Jul_Aggregated_Group_Ind_#", Value = this.Jul_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Jul_ALE_Member_FTE_Cnt_#", Value = this.Jul_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Jul_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Jul_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Jul_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Jul_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Jul_Total_Employee_Cnt_#", Value = this.Jul_Total_Employee_Cnt_ });
            // In the June group the total count is emitted before the offer, because
            // Jun_Total_Employee_Cnt_ is declared ahead of June_MEC_Offer_.
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Jun_Aggregated_Group_Ind_#", Value = this.Jun_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Jun_ALE_Member_FTE_Cnt_#", Value = this.Jun_ALE_Member_FTE_Cnt_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Jun_Total_Employee_Cnt_#", Value = this.Jun_Total_Employee_Cnt_ });
            // Reads the June-spelled property and emits June_MEC_Offer_#, whereas the other three
            // June entries use Jun in their names.
            if (this.StripLeadingUnderscore(this.June_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "June_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "June_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.June_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Mar_Aggregated_Group_Ind_#", Value = this.Mar_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Mar_ALE_Member_FTE_Cnt_#", Value = this.Mar_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Mar_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Mar_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Mar_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Mar_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Mar_Total_Employee_Cnt_#", Value = this.Mar_Total_Employee_Cnt_ });
            list.Add(new PDFGenerate.FieldDataBool() { Name = "May_Aggregated_Group_Ind_#", Value = this.May_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "May_ALE_Member_FTE_Cnt_#", Value = this.May_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.May_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "May_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "May_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.May_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "May_Total_Employee_Cnt_#", Value = this.May_Total_Employee_Cnt_ });
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Nov_Aggregated_Group_Ind_#", Value = this.Nov_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Nov_ALE_Member_FTE_Cnt_#", Value = this.Nov_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Nov_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Nov_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Nov_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Nov_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Nov_Total_Employee_Cnt_#", Value = this.Nov_Total_Employee_Cnt_ });
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Oct_Aggregated_Group_Ind_#", Value = this.Oct_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Oct_ALE_Member_FTE_Cnt_#", Value = this.Oct_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Oct_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Oct_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Oct_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Oct_MEC_Offer_.ToString()) });
            }
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Oct_Total_Employee_Cnt_#", Value = this.Oct_Total_Employee_Cnt_ });
            // September entries use the Sept prefix in both the property names and the emitted
            // names.
            list.Add(new PDFGenerate.FieldDataBool() { Name = "Sept_Aggregated_Group_Ind_#", Value = this.Sept_Aggregated_Group_Ind_ });
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Sept_ALE_Member_FTE_Cnt_#", Value = this.Sept_ALE_Member_FTE_Cnt_ });
            if (this.StripLeadingUnderscore(this.Sept_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Sept_MEC_Offer_#", Value = "" });
            }
            else
            {
                list.Add(new PDFGenerate.FieldDataString() { Name = "Sept_MEC_Offer_#", Value = this.StripLeadingUnderscore(this.Sept_MEC_Offer_.ToString()) });
            }
            // Final entry; with it the list holds 52 items no matter which values are null.
            list.Add(new PDFGenerate.FieldDataInt() { Name = "Sept_Total_Employee_Cnt_#", Value = this.Sept_Total_Employee_Cnt_ });

            // The list is returned without filtering, so entries with null values remain in it.
            return list;
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it, undoing the prefix C#
        /// requires on enum member names that would otherwise start with a digit. Worked cases: _12
        /// gives 12, _A stays _A, a lone _ stays _, and an empty string stays empty. Every caller
        /// passes the result of ToString on a nullable enum, which is never null.
        /// </summary>
        private String StripLeadingUnderscore(String value)
        {
            // The length check keeps value[1] in range; strings shorter than two characters are
            // returned unchanged.
            if (value.Length >= 2)
            {
                if (value[0] == '_')
                {
                    // Only a digit in second place qualifies, so a name like _A keeps its
                    // underscore.
                    if (Char.IsDigit(value[1]))
                    {
                        // Drops exactly one character. A name such as __1 would not reach here,
                        // because its second character is an underscore.
                        return value.Substring(1);
                    }
                }
            }
            // Any string that fails a check comes back as the same instance.
            return value;
        }

        /// <summary>
        /// Copies the form's values into this object one assignment per property, and must run
        /// before ToFieldData for the output to reflect the form. Each property is read once at
        /// call time, so later changes to the form are not seen until this runs again. A null form
        /// throws NullReferenceException at the first assignment, before any property here has
        /// changed.
        /// </summary>
        public void LoadFromBase(IForm1094C form)
        {
            // The April and August indicators are copied first, apart from the other indicators.
            // Order does not matter because each assignment is independent.
            this.Apr_Aggregated_Group_Ind_1 = form.Apr_Aggregated_Group_Ind_1;
            this.Aug_Aggregated_Group_Ind_1 = form.Aug_Aggregated_Group_Ind_1;
            // Counts are copied as long? values, so a null count stays null.
            this._12Months_ALE_Member_FTE_Cnt_ = form._12Months_ALE_Member_FTE_Cnt_;
            this.Jan_ALE_Member_FTE_Cnt_ = form.Jan_ALE_Member_FTE_Cnt_;
            this.Feb_ALE_Member_FTE_Cnt_ = form.Feb_ALE_Member_FTE_Cnt_;
            this.Mar_ALE_Member_FTE_Cnt_ = form.Mar_ALE_Member_FTE_Cnt_;
            this.Apr_ALE_Member_FTE_Cnt_ = form.Apr_ALE_Member_FTE_Cnt_;
            this.May_ALE_Member_FTE_Cnt_ = form.May_ALE_Member_FTE_Cnt_;
            this.Jun_ALE_Member_FTE_Cnt_ = form.Jun_ALE_Member_FTE_Cnt_;
            this.Jul_ALE_Member_FTE_Cnt_ = form.Jul_ALE_Member_FTE_Cnt_;
            this.Aug_ALE_Member_FTE_Cnt_ = form.Aug_ALE_Member_FTE_Cnt_;
            this.Sept_ALE_Member_FTE_Cnt_ = form.Sept_ALE_Member_FTE_Cnt_;
            this.Oct_ALE_Member_FTE_Cnt_ = form.Oct_ALE_Member_FTE_Cnt_;
            this.Nov_ALE_Member_FTE_Cnt_ = form.Nov_ALE_Member_FTE_Cnt_;
            this.Dec_ALE_Member_FTE_Cnt_ = form.Dec_ALE_Member_FTE_Cnt_;
            this._12Months_Total_Employee_Cnt_ = form._12Months_Total_Employee_Cnt_;
            this.Jan_Total_Employee_Cnt_ = form.Jan_Total_Employee_Cnt_;
            this.Feb_Total_Employee_Cnt_ = form.Feb_Total_Employee_Cnt_;
            this.Mar_Total_Employee_Cnt_ = form.Mar_Total_Employee_Cnt_;
            this.Apr_Total_Employee_Cnt_ = form.Apr_Total_Employee_Cnt_;
            this.May_Total_Employee_Cnt_ = form.May_Total_Employee_Cnt_;
            this.Jun_Total_Employee_Cnt_ = form.Jun_Total_Employee_Cnt_;
            this.Jul_Total_Employee_Cnt_ = form.Jul_Total_Employee_Cnt_;
            this.Aug_Total_Employee_Cnt_ = form.Aug_Total_Employee_Cnt_;
            this.Sept_Total_Employee_Cnt_ = form.Sept_Total_Employee_Cnt_;
            this.Oct_Total_Employee_Cnt_ = form.Oct_Total_Employee_Cnt_;
            this.Nov_Total_Employee_Cnt_ = form.Nov_Total_Employee_Cnt_;
            this.Dec_Total_Employee_Cnt_ = form.Dec_Total_Employee_Cnt_;
            // The remaining indicators; April and August were copied at the top, so they do not
            // appear here.
            this._12Months_Aggregated_Group_Ind_ = form._12Months_Aggregated_Group_Ind_;
            this.Jan_Aggregated_Group_Ind_ = form.Jan_Aggregated_Group_Ind_;
            this.Feb_Aggregated_Group_Ind_ = form.Feb_Aggregated_Group_Ind_;
            this.Mar_Aggregated_Group_Ind_ = form.Mar_Aggregated_Group_Ind_;
            this.May_Aggregated_Group_Ind_ = form.May_Aggregated_Group_Ind_;
            this.Jun_Aggregated_Group_Ind_ = form.Jun_Aggregated_Group_Ind_;
            this.Sept_Aggregated_Group_Ind_ = form.Sept_Aggregated_Group_Ind_;
            this.Oct_Aggregated_Group_Ind_ = form.Oct_Aggregated_Group_Ind_;
            this.Nov_Aggregated_Group_Ind_ = form.Nov_Aggregated_Group_Ind_;
            this.Dec_Aggregated_Group_Ind_ = form.Dec_Aggregated_Group_Ind_;
            this.Jul_Aggregated_Group_Ind_ = form.Jul_Aggregated_Group_Ind_;
            // Offer enums are copied as raw values. Blanking NoSelection and removing the
            // underscore happen only later, in ToFieldData.
            this._12Month_MEC_ = form._12Month_MEC_;
            this.Jan_MEC_Offer_ = form.Jan_MEC_Offer_;
            this.Feb_MEC_Offer_ = form.Feb_MEC_Offer_;
            this.Mar_MEC_Offer_ = form.Mar_MEC_Offer_;
            this.Apr_MEC_Offer_ = form.Apr_MEC_Offer_;
            this.May_MEC_Offer_ = form.May_MEC_Offer_;
            this.June_MEC_Offer_ = form.June_MEC_Offer_;
            this.Jul_MEC_Offer_ = form.Jul_MEC_Offer_;
            this.Aug_MEC_Offer_ = form.Aug_MEC_Offer_;
            this.Sept_MEC_Offer_ = form.Sept_MEC_Offer_;
            this.Oct_MEC_Offer_ = form.Oct_MEC_Offer_;
            // December is copied before November here; as with the rest, the order has no effect.
            this.Dec_MEC_Offer_ = form.Dec_MEC_Offer_;
            this.Nov_MEC_Offer_ = form.Nov_MEC_Offer_;
            // Header properties. Strings are assigned by reference, and since .NET strings are
            // immutable the two objects cannot change each other's text.
            this.Corrected_ = form.Corrected_;
            this.ALE_name1_ = form.ALE_name1_;
            this.ALE_name2_ = form.ALE_name2_;
            this.ALE_address1_ = form.ALE_address1_;
            this.ALE_address2_ = form.ALE_address2_;
            this.ALE_City_ = form.ALE_City_;
            this.State_province_ = form.State_province_;
            this.Designated_Govt_Entity1_ = form.Designated_Govt_Entity1_;
            this.Designated_Govt_Entity2_ = form.Designated_Govt_Entity2_;
            this.Employer_identification_number_ = form.Employer_identification_number_;
            this.ALE_Country_ = form.ALE_Country_;
            this.ALE_zipcode_ = form.ALE_zipcode_;
            this.Designated_EIN_ = form.Designated_EIN_;
            this.ZIP_code_ = form.ZIP_code_;
            this.Number_forms_transmittal_ = form.Number_forms_transmittal_;
            this.Authoritative_ = form.Authoritative_;
            // The aggregated-group enum is copied as is, with no conversion to text.
            this.ALE_member_of_AggALE_Group_ = form.ALE_member_of_AggALE_Group_;
            this.Total_forms_on_behalf_ = form.Total_forms_on_behalf_;
            this.Qualifying_Offer_Method_ = form.Qualifying_Offer_Method_;
            // Copies the Boolean? property, the same nullable bool type as the other indicators.
            this._98percent_Offer_Method_ = form._98percent_Offer_Method_;
            this.Signature_ = form.Signature_;
            this.Title_ = form.Title_;
            // The date is copied whole, with its time part and Kind intact.
            this.Date_ = form.Date_;
            this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
            this.Govt_Entity_First_name_ = form.Govt_Entity_First_name_;
            this.Govt_Entity_Middle_name_ = form.Govt_Entity_Middle_name_;
            this.Govt_Entity_Last_name_ = form.Govt_Entity_Last_name_;
            this.Govt_Entity_Sufix_ = form.Govt_Entity_Sufix_;
            this.Contact_First_name_ = form.Contact_First_name_;
            this.Contact_Middle_name_ = form.Contact_Middle_name_;
            this.Contact_Last_name_ = form.Contact_Last_name_;
            this.Contact_Suffix_ = form.Contact_Suffix_;
            this.Contact_telephone_number_ = form.Contact_telephone_number_;
            this.Designated_Govt_Street_address1_ = form.Designated_Govt_Street_address1_;
            this.Designated_Govt_Street_address2_ = form.Designated_Govt_Street_address2_;
            this.Designated_Govt_Entity_City_Town_ = form.Designated_Govt_Entity_City_Town_;
            this.Designated_Govt_Entity_State_Province_ = form.Designated_Govt_Entity_State_Province_;
            this.Designated_Govt_Entity_Country_code_ = form.Designated_Govt_Entity_Country_code_;
            // Other-member names are copied in the same mixed order as their declarations. Each
            // line names its own property, so reordering them changes nothing.
            this.Other_Name36_2_ = form.Other_Name36_2_;
            this.Other_Name36_1_ = form.Other_Name36_1_;
            this.Other_Name38_1_ = form.Other_Name38_1_;
            this.Other_Name38_2_ = form.Other_Name38_2_;
            this.Other_Name39_2_ = form.Other_Name39_2_;
            this.Other_Name39_1_ = form.Other_Name39_1_;
            this.Other_Name40_1_ = form.Other_Name40_1_;
            this.Other_Name40_2_ = form.Other_Name40_2_;
            this.Other_Name41_2_ = form.Other_Name41_2_;
            this.Other_Name41_1_ = form.Other_Name41_1_;
            this.Other_Name42_1_ = form.Other_Name42_1_;
            this.Other_Name42_2_ = form.Other_Name42_2_;
            this.Other_Name43_2_ = form.Other_Name43_2_;
            this.Other_Name43_1_ = form.Other_Name43_1_;
            this.Other_Name44_1_ = form.Other_Name44_1_;
            this.Other_Name44_2_ = form.Other_Name44_2_;
            this.Other_Name45_2_ = form.Other_Name45_2_;
            this.Other_Name46_2_ = form.Other_Name46_2_;
            this.Other_Name45_1_ = form.Other_Name45_1_;
            this.Other_Name46_1_ = form.Other_Name46_1_;
            this.Other_Name47_1_ = form.Other_Name47_1_;
            this.Other_Name47_2_ = form.Other_Name47_2_;
            this.Other_Name48_2_ = form.Other_Name48_2_;
            this.Other_Name48_1_ = form.Other_Name48_1_;
            this.Other_Name49_1_ = form.Other_Name49_1_;
            this.Other_Name49_2_ = form.Other_Name49_2_;
            this.Other_Name50_2_ = form.Other_Name50_2_;
            this.Other_Name50_1_ = form.Other_Name50_1_;
            this.Other_Name51_2_ = form.Other_Name51_2_;
            this.Other_Name52_2_ = form.Other_Name52_2_;
            this.Other_Name52_1_ = form.Other_Name52_1_;
            this.Other_Name53_1_ = form.Other_Name53_1_;
            this.Other_Name53_2_ = form.Other_Name53_2_;
            this.Other_Name54_2_ = form.Other_Name54_2_;
            this.Other_Name54_1_ = form.Other_Name54_1_;
            this.Other_Name55_1_ = form.Other_Name55_1_;
            this.Other_Name55_2_ = form.Other_Name55_2_;
            this.Other_Name56_2_ = form.Other_Name56_2_;
            this.Other_Name56_1_ = form.Other_Name56_1_;
            this.Other_Name57_1_ = form.Other_Name57_1_;
            this.Other_Name57_2_ = form.Other_Name57_2_;
            this.Other_Name58_2_ = form.Other_Name58_2_;
            this.Other_Name58_1_ = form.Other_Name58_1_;
            this.Other_Name59_1_ = form.Other_Name59_1_;
            this.Other_Name59_2_ = form.Other_Name59_2_;
            this.Other_Name60_1_ = form.Other_Name60_1_;
            this.Other_Name60_2_ = form.Other_Name60_2_;
            this.Other_Name61_2_ = form.Other_Name61_2_;
            this.Other_Name61_1_ = form.Other_Name61_1_;
            this.Other_Name62_1_ = form.Other_Name62_1_;
            this.Other_Name62_2_ = form.Other_Name62_2_;
            this.Other_Name63_2_ = form.Other_Name63_2_;
            this.Other_Name63_1_ = form.Other_Name63_1_;
            this.Other_Name64_1_ = form.Other_Name64_1_;
            this.Other_Name64_2_ = form.Other_Name64_2_;
            this.Other_Name65_2_ = form.Other_Name65_2_;
            this.Other_Name65_1_ = form.Other_Name65_1_;
            // EINs for the other members, numbers 36 through 65, copied as strings.
            this.Other_EIN_36_ = form.Other_EIN_36_;
            this.Other_EIN_37_ = form.Other_EIN_37_;
            this.Other_EIN_38_ = form.Other_EIN_38_;
            this.Other_EIN_39_ = form.Other_EIN_39_;
            this.Other_EIN_40_ = form.Other_EIN_40_;
            this.Other_EIN_41_ = form.Other_EIN_41_;
            this.Other_EIN_42_ = form.Other_EIN_42_;
            this.Other_EIN_43_ = form.Other_EIN_43_;
            this.Other_EIN_44_ = form.Other_EIN_44_;
            this.Other_EIN_45_ = form.Other_EIN_45_;
            this.Other_EIN_46_ = form.Other_EIN_46_;
            this.Other_EIN_47_ = form.Other_EIN_47_;
            this.Other_EIN_48_ = form.Other_EIN_48_;
            this.Other_EIN_49_ = form.Other_EIN_49_;
            this.Other_EIN_50_ = form.Other_EIN_50_;
            // Name 51_1 is copied here among the EINs, matching where it is declared.
            this.Other_Name51_1_ = form.Other_Name51_1_;
            this.Other_EIN_51_ = form.Other_EIN_51_;
            this.Other_EIN_52_ = form.Other_EIN_52_;
            this.Other_EIN_53_ = form.Other_EIN_53_;
            this.Other_EIN_54_ = form.Other_EIN_54_;
            this.Other_EIN_55_ = form.Other_EIN_55_;
            this.Other_EIN_56_ = form.Other_EIN_56_;
            this.Other_EIN_57_ = form.Other_EIN_57_;
            this.Other_EIN_58_ = form.Other_EIN_58_;
            this.Other_EIN_59_ = form.Other_EIN_59_;
            this.Other_EIN_60_ = form.Other_EIN_60_;
            this.Other_EIN_61_ = form.Other_EIN_61_;
            this.Other_EIN_62_ = form.Other_EIN_62_;
            this.Other_EIN_63_ = form.Other_EIN_63_;
            this.Other_EIN_64_ = form.Other_EIN_64_;
            this.Other_EIN_65_ = form.Other_EIN_65_;
            // The pair numbered 37 is copied last among the names, again following its
            // declaration.
            this.Other_Name37_1_ = form.Other_Name37_1_;
            this.Other_Name37_2_ = form.Other_Name37_2_;
            // Last assignment. After it this object holds the form's values and ToFieldData can be
            // called.
            this.Designated_Contact_phone_ = form.Designated_Contact_phone_;
        }
    }
}
