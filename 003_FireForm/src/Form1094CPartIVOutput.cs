/*
 * Holds the values of one Form1094C record in nullable properties and hands a part of them to PDF
 * filling. LoadFromBase copies every property in from an IForm1094C by plain assignment.
 * ToFieldData then turns Other_EIN_36_ through Other_EIN_65_ and Other_Name36_1_ through
 * Other_Name65_2_ into a list of 90 PDFGenerate.FieldDataString entries. The remaining properties
 * are filled by LoadFromBase but are not part of that list. The working order is LoadFromBase
 * first, then ToFieldData; on a fresh instance ToFieldData still returns 90 entries, all with null
 * values.
 */
using System;
namespace FireForm
{
	/// <summary>
	/// The attribute opts instances into runtime serializers that honour it. Every property is
	/// either a string or a nullable value type, so no member type here is a plain reference to
	/// another class.
	/// </summary>
	[Serializable]
	internal class Form1094CPartIVOutput
	{
		/// <summary>
		/// Each initializer uses default, which is null for string and for every nullable type, so
		/// the initializers leave a new instance exactly as it would be without them. A null here
		/// reaches ToFieldData unchanged as that entry's Value.
		/// </summary>
		public string Other_EIN_36_ { get; set; } = default;

		public string Other_EIN_37_ { get; set; } = default;

		public string Other_EIN_38_ { get; set; } = default;

		public string Other_EIN_39_ { get; set; } = default;

		public string Other_EIN_40_ { get; set; } = default;

		public string Other_EIN_41_ { get; set; } = default;

		public string Other_EIN_42_ { get; set; } = default;

		public string Other_EIN_43_ { get; set; } = default;

		public string Other_EIN_44_ { get; set; } = default;

		public string Other_EIN_45_ { get; set; } = default;

		public string Other_EIN_46_ { get; set; } = default;

		public string Other_EIN_47_ { get; set; } = default;

		public string Other_EIN_48_ { get; set; } = default;

		public string Other_EIN_49_ { get; set; } = default;

		public string Other_EIN_50_ { get; set; } = default;

		public string Other_EIN_51_ { get; set; } = default;

		public string Other_EIN_52_ { get; set; } = default;

		public string Other_EIN_53_ { get; set; } = default;

		public string Other_EIN_54_ { get; set; } = default;

		public string Other_EIN_55_ { get; set; } = default;

		public string Other_EIN_56_ { get; set; } = default;

		public string Other_EIN_57_ { get; set; } = default;

		public string Other_EIN_58_ { get; set; } = default;

		public string Other_EIN_59_ { get; set; } = default;

		public string Other_EIN_60_ { get; set; } = default;

		public string Other_EIN_61_ { get; set; } = default;

		public string Other_EIN_62_ { get; set; } = default;

		public string Other_EIN_63_ { get; set; } = default;

		public string Other_EIN_64_ { get; set; } = default;

		public string Other_EIN_65_ { get; set; } = default;

		/// <summary>
		/// Names come in pairs, _1 and _2, for each number from 36 to 65, giving 60 properties.
		/// ToFieldData emits each pair as two separate entries, with the _1 entry first.
		/// </summary>
		public string Other_Name36_1_ { get; set; } = default;

		public string Other_Name36_2_ { get; set; } = default;

		public string Other_Name37_1_ { get; set; } = default;

		public string Other_Name37_2_ { get; set; } = default;

		public string Other_Name38_1_ { get; set; } = default;

		public string Other_Name38_2_ { get; set; } = default;

		public string Other_Name39_1_ { get; set; } = default;

		public string Other_Name39_2_ { get; set; } = default;

		public string Other_Name40_1_ { get; set; } = default;

		public string Other_Name40_2_ { get; set; } = default;

		public string Other_Name41_1_ { get; set; } = default;

		public string Other_Name41_2_ { get; set; } = default;

		public string Other_Name42_1_ { get; set; } = default;

		public string Other_Name42_2_ { get; set; } = default;

		public string Other_Name43_1_ { get; set; } = default;

		public string Other_Name43_2_ { get; set; } = default;

		public string Other_Name44_1_ { get; set; } = default;

		public string Other_Name44_2_ { get; set; } = default;

		public string Other_Name45_1_ { get; set; } = default;

		public string Other_Name45_2_ { get; set; } = default;

		public string Other_Name46_1_ { get; set; } = default;

		public string Other_Name46_2_ { get; set; } = default;

		public string Other_Name47_1_ { get; set; } = default;

		public string Other_Name47_2_ { get; set; } = default;

		public string Other_Name48_1_ { get; set; } = default;

		public string Other_Name48_2_ { get; set; } = default;

		public string Other_Name49_1_ { get; set; } = default;

		public string Other_Name49_2_ { get; set; } = default;

		public string Other_Name50_1_ { get; set; } = default;

		public string Other_Name50_2_ { get; set; } = default;

		public string Other_Name51_1_ { get; set; } = default;

		public string Other_Name51_2_ { get; set; } = default;

		public string Other_Name52_1_ { get; set; } = default;

		public string Other_Name52_2_ { get; set; } = default;

		public string Other_Name53_1_ { get; set; } = default;

		public string Other_Name53_2_ { get; set; } = default;

		public string Other_Name54_1_ { get; set; } = default;

		public string Other_Name54_2_ { get; set; } = default;

		public string Other_Name55_1_ { get; set; } = default;

		public string Other_Name55_2_ { get; set; } = default;

		public string Other_Name56_1_ { get; set; } = default;

		public string Other_Name56_2_ { get; set; } = default;

		public string Other_Name57_1_ { get; set; } = default;

		public string Other_Name57_2_ { get; set; } = default;

		public string Other_Name58_1_ { get; set; } = default;

		public string Other_Name58_2_ { get; set; } = default;

		public string Other_Name59_1_ { get; set; } = default;

		public string Other_Name59_2_ { get; set; } = default;

		public string Other_Name60_1_ { get; set; } = default;

		public string Other_Name60_2_ { get; set; } = default;

		public string Other_Name61_1_ { get; set; } = default;

		public string Other_Name61_2_ { get; set; } = default;

		public string Other_Name62_1_ { get; set; } = default;

		public string Other_Name62_2_ { get; set; } = default;

		public string Other_Name63_1_ { get; set; } = default;

		public string Other_Name63_2_ { get; set; } = default;

		public string Other_Name64_1_ { get; set; } = default;

		public string Other_Name64_2_ { get; set; } = default;

		public string Other_Name65_1_ { get; set; } = default;

		public string Other_Name65_2_ { get; set; } = default;

		/// <summary>
		/// Among the monthly aggregated group indicators, only April and August carry the _1
		/// suffix, and there is no Apr_Aggregated_Group_Ind_ or Aug_Aggregated_Group_Ind_ property.
		/// Code that walks the months by name has to use these two names.
		/// </summary>
		public bool? Apr_Aggregated_Group_Ind_1 { get; set; } = default;

		public bool? Aug_Aggregated_Group_Ind_1 { get; set; } = default;

		/// <summary>
		/// A bool? has three states: true, false, and null for not set. LoadFromBase copies all
		/// three as they are.
		/// </summary>
		public bool? Corrected_ { get; set; } = default;

		public string ALE_name1_ { get; set; } = default;

		public string ALE_name2_ { get; set; } = default;

		public string ALE_address1_ { get; set; } = default;

		public string ALE_address2_ { get; set; } = default;

		public string ALE_City_ { get; set; } = default;

		public string State_province_ { get; set; } = default;

		public string Designated_Govt_Entity1_ { get; set; } = default;

		public string Designated_Govt_Entity2_ { get; set; } = default;

		/// <summary>
		/// EINs are held as strings, so hyphens and leading zeros stay exactly as given. Nothing in
		/// this class checks their length or digits.
		/// </summary>
		public string Employer_identification_number_ { get; set; } = default;

		public string ALE_Country_ { get; set; } = default;

		public string ALE_zipcode_ { get; set; } = default;

		public string Designated_EIN_ { get; set; } = default;

		public string ZIP_code_ { get; set; } = default;

		/// <summary>
		/// This count is a string, not a number, so no parsing or range check happens. Whatever
		/// text the source form holds is copied, including an empty string or null.
		/// </summary>
		public string Number_forms_transmittal_ { get; set; } = default;

		public bool? Authoritative_ { get; set; } = default;

		/// <summary>
		/// The nullable enum is copied without validation. A C# enum variable can hold any value of
		/// its underlying type, so an undeclared value, or null, passes through as is.
		/// </summary>
		public e_1094_CALE_member_of_AggALE_Group_? ALE_member_of_AggALE_Group_ { get; set; } = default;

		public string Total_forms_on_behalf_ { get; set; } = default;

		public bool? Qualifying_Offer_Method_ { get; set; } = default;

		public bool? _98percent_Offer_Method_ { get; set; } = default;

		public string Signature_ { get; set; } = default;

		public string Title_ { get; set; } = default;

		/// <summary>
		/// DateTime? keeps whatever time of day and Kind the source value carries; nothing here
		/// cuts it down to a date.
		/// </summary>
		public DateTime? Date_ { get; set; } = default;

		public string Select_ALE_Payer_ { get; set; } = default;

		/// <summary>
		/// Counts are long?, so null stays distinct from zero. The _12Months_ value and the twelve
		/// monthly values are separate properties, and nothing in this class derives one from the
		/// others or checks that they agree.
		/// </summary>
		public long? _12Months_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Jan_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Feb_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Mar_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Apr_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? May_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Jun_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Jul_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Aug_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Sept_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Oct_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Nov_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? Dec_ALE_Member_FTE_Cnt_ { get; set; } = default;

		public long? _12Months_Total_Employee_Cnt_ { get; set; } = default;

		public long? Jan_Total_Employee_Cnt_ { get; set; } = default;

		public long? Feb_Total_Employee_Cnt_ { get; set; } = default;

		public long? Mar_Total_Employee_Cnt_ { get; set; } = default;

		public long? Apr_Total_Employee_Cnt_ { get; set; } = default;

		public long? May_Total_Employee_Cnt_ { get; set; } = default;

		public long? Jun_Total_Employee_Cnt_ { get; set; } = default;

		public long? Jul_Total_Employee_Cnt_ { get; set; } = default;

		public long? Aug_Total_Employee_Cnt_ { get; set; } = default;

		public long? Sept_Total_Employee_Cnt_ { get; set; } = default;

		public long? Oct_Total_Employee_Cnt_ { get; set; } = default;

		public long? Nov_Total_Employee_Cnt_ { get; set; } = default;

		public long? Dec_Total_Employee_Cnt_ { get; set; } = default;

		/// <summary>
		/// These indicators are not declared in calendar order. April and August use the _1
		/// properties above, and July is declared further down, after the government entity name
		/// fields.
		/// </summary>
		public bool? _12Months_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Jan_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Feb_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Mar_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? May_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Jun_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Sept_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Oct_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Nov_Aggregated_Group_Ind_ { get; set; } = default;

		public bool? Dec_Aggregated_Group_Ind_ { get; set; } = default;

		/// <summary>
		/// Govt_Entity_Sufix_ and Contact_Suffix_ are spelled differently. Each matches the member
		/// that LoadFromBase reads from form by that exact name, so renaming either one here breaks
		/// that line.
		/// </summary>
		public string Govt_Entity_First_name_ { get; set; } = default;

		public string Govt_Entity_Middle_name_ { get; set; } = default;

		public string Govt_Entity_Last_name_ { get; set; } = default;

		public string Govt_Entity_Sufix_ { get; set; } = default;

		/// <summary>
		/// Declared apart from the other monthly indicators. Position has no effect on
		/// LoadFromBase, which reads and writes every property by name.
		/// </summary>
		public bool? Jul_Aggregated_Group_Ind_ { get; set; } = default;

		public string Contact_First_name_ { get; set; } = default;

		public string Contact_Middle_name_ { get; set; } = default;

		public string Contact_Last_name_ { get; set; } = default;

		public string Contact_Suffix_ { get; set; } = default;

		/// <summary>
		/// Both phone properties are free text; no format or digit check is applied to either.
		/// </summary>
		public string Contact_telephone_number_ { get; set; } = default;

		public string Designated_Govt_Street_address1_ { get; set; } = default;

		public string Designated_Govt_Street_address2_ { get; set; } = default;

		public string Designated_Govt_Entity_City_Town_ { get; set; } = default;

		public string Designated_Govt_Entity_State_Province_ { get; set; } = default;

		public string Designated_Govt_Entity_Country_code_ { get; set; } = default;

		/// <summary>
		/// Each month's MEC property has its own enum type. A value from one month's enum therefore
		/// cannot be assigned to another month's property without an explicit cast.
		/// </summary>
		public e_1094_C_12Month_MEC_? _12Month_MEC_ { get; set; } = default;

		public e_1094_CJan_MEC_Offer_? Jan_MEC_Offer_ { get; set; } = default;

		public e_1094_CFeb_MEC_Offer_? Feb_MEC_Offer_ { get; set; } = default;

		public e_1094_CMar_MEC_Offer_? Mar_MEC_Offer_ { get; set; } = default;

		public e_1094_CApr_MEC_Offer_? Apr_MEC_Offer_ { get; set; } = default;

		public e_1094_CMay_MEC_Offer_? May_MEC_Offer_ { get; set; } = default;

		/// <summary>
		/// June uses the June_ prefix, while the other monthly properties in this class use Jun_.
		/// LoadFromBase reads form.June_MEC_Offer_, so this name has to match that member.
		/// </summary>
		public e_1094_CJune_MEC_Offer_? June_MEC_Offer_ { get; set; } = default;

		public e_1094_CJul_MEC_Offer_? Jul_MEC_Offer_ { get; set; } = default;

		public e_1094_CAug_MEC_Offer_? Aug_MEC_Offer_ { get; set; } = default;

		public e_1094_CSept_MEC_Offer_? Sept_MEC_Offer_ { get; set; } = default;

		public e_1094_COct_MEC_Offer_? Oct_MEC_Offer_ { get; set; } = default;

		public e_1094_CDec_MEC_Offer_? Dec_MEC_Offer_ { get; set; } = default;

		public string Designated_Contact_phone_ { get; set; } = default;

		/// <summary>
		/// Declared after Designated_Contact_phone_ rather than between October and December.
		/// LoadFromBase also assigns it last, and the order changes nothing there.
		/// </summary>
		public e_1094_CNov_MEC_Offer_? Nov_MEC_Offer_ { get; set; } = default;


		/// <summary>
		/// Builds a new list on every call, so a caller can add to or remove from the returned list
		/// without touching this instance. Each Value is read from the property at call time.
		/// Changing a property afterwards does not alter entries already returned, since strings
		/// are immutable and the entry holds the old reference.
		/// </summary>
		public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
		{
			// There are 90 entries in fixed order: the 30 EINs from 36 to 65, then the 60 names
			// from Other_Name36_1_ to Other_Name65_2_. Each Name is the property name plus a
			// trailing '#', written as a literal rather than built from nameof, so renaming a
			// property still emits the old field name. Null values go into the list as null.
			return new System.Collections.Generic.List<PDFGenerate.FieldData>()
			{
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_36_#", Value = this.Other_EIN_36_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_37_#", Value = this.Other_EIN_37_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_38_#", Value = this.Other_EIN_38_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_39_#", Value = this.Other_EIN_39_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_40_#", Value = this.Other_EIN_40_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_41_#", Value = this.Other_EIN_41_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_42_#", Value = this.Other_EIN_42_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_43_#", Value = this.Other_EIN_43_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_44_#", Value = this.Other_EIN_44_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_45_#", Value = this.Other_EIN_45_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_46_#", Value = this.Other_EIN_46_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_47_#", Value = this.Other_EIN_47_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_48_#", Value = this.Other_EIN_48_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_49_#", Value = this.Other_EIN_49_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_50_#", Value = this.Other_EIN_50_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_51_#", Value = this.Other_EIN_51_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_52_#", Value = this.Other_EIN_52_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_53_#", Value = this.Other_EIN_53_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_54_#", Value = this.Other_EIN_54_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_55_#", Value = this.Other_EIN_55_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_56_#", Value = this.Other_EIN_56_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_57_#", Value = this.Other_EIN_57_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_58_#", Value = this.Other_EIN_58_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_59_#", Value = this.Other_EIN_59_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_60_#", Value = this.Other_EIN_60_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_61_#", Value = this.Other_EIN_61_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_62_#", Value = this.Other_EIN_62_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_63_#", Value = this.Other_EIN_63_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_64_#", Value = this.Other_EIN_64_ },
				new PDFGenerate.FieldDataString() { Name = "Other_EIN_65_#", Value = this.Other_EIN_65_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name36_1_#", Value = this.Other_Name36_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name36_2_#", Value = this.Other_Name36_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name37_1_#", Value = this.Other_Name37_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name37_2_#", Value = this.Other_Name37_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name38_1_#", Value = this.Other_Name38_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name38_2_#", Value = this.Other_Name38_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name39_1_#", Value = this.Other_Name39_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name39_2_#", Value = this.Other_Name39_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name40_1_#", Value = this.Other_Name40_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name40_2_#", Value = this.Other_Name40_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name41_1_#", Value = this.Other_Name41_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name41_2_#", Value = this.Other_Name41_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name42_1_#", Value = this.Other_Name42_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name42_2_#", Value = this.Other_Name42_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name43_1_#", Value = this.Other_Name43_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name43_2_#", Value = this.Other_Name43_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name44_1_#", Value = this.Other_Name44_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name44_2_#", Value = this.Other_Name44_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name45_1_#", Value = this.Other_Name45_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name45_2_#", Value = this.Other_Name45_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name46_1_#", Value = this.Other_Name46_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name46_2_#", Value = this.Other_Name46_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name47_1_#", Value = this.Other_Name47_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name47_2_#", Value = this.Other_Name47_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name48_1_#", Value = this.Other_Name48_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name48_2_#", Value = this.Other_Name48_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name49_1_#", Value = this.Other_Name49_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name49_2_#", Value = this.Other_Name49_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name50_1_#", Value = this.Other_Name50_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name50_2_#", Value = this.Other_Name50_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name51_1_#", Value = this.Other_Name51_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name51_2_#", Value = this.Other_Name51_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name52_1_#", Value = this.Other_Name52_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name52_2_#", Value = this.Other_Name52_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name53_1_#", Value = this.Other_Name53_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name53_2_#", Value = this.Other_Name53_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name54_1_#", Value = this.Other_Name54_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name54_2_#", Value = this.Other_Name54_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name55_1_#", Value = this.Other_Name55_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name55_2_#", Value = this.Other_Name55_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name56_1_#", Value = this.Other_Name56_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name56_2_#", Value = this.Other_Name56_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name57_1_#", Value = this.Other_Name57_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name57_2_#", Value = this.Other_Name57_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name58_1_#", Value = this.Other_Name58_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name58_2_#", Value = this.Other_Name58_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name59_1_#", Value = this.Other_Name59_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name59_2_#", Value = this.Other_Name59_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name60_1_#", Value = this.Other_Name60_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name60_2_#", Value = this.Other_Name60_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name61_1_#", Value = this.Other_Name61_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name61_2_#", Value = this.Other_Name61_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name62_1_#", Value = this.Other_Name62_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name62_2_#", Value = this.Other_Name62_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name63_1_#", Value = this.Other_Name63_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name63_2_#", Value = this.Other_Name63_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name64_1_#", Value = this.Other_Name64_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name64_2_#", Value = this.Other_Name64_2_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name65_1_#", Value = this.Other_Name65_1_ },
				new PDFGenerate.FieldDataString() { Name = "Other_Name65_2_#", Value = this.Other_Name65_2_ }
			};
		}

		/// <summary>
		/// Removes one leading underscore, but only when a digit follows it. That pattern matches
		/// this class's property names that start with an underscore and a digit, such as
		/// _12Months_ALE_Member_FTE_Cnt_ and _98percent_Offer_Method_. value must not be null,
		/// because reading Length on null throws NullReferenceException.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// Length >= 2 is tested first, and && short-circuits, so value[1] is never read past
			// the end. "_12Months_" passes; "_" fails on length, and "_Foo" fails because F is not
			// a digit. char.IsDigit accepts any Unicode decimal digit, not just 0 to 9.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Substring(1) drops exactly one character, so "_98percent_Offer_Method_" becomes
				// "98percent_Offer_Method_". A value starting "__1" is left whole, because its
				// second character is an underscore rather than a digit.
				return value.Substring(1);
			}
			// Every other input, the empty string included, is returned as the same reference it
			// came in as.
			return value;
		}

		/// <summary>
		/// Overwrites each property of this instance with the same-named member of form, one plain
		/// assignment apiece. After the call, this instance mirrors form and keeps nothing of its
		/// earlier state. There is no conversion, trimming or validation. form must not be null,
		/// because the first read throws NullReferenceException. Assignments run in sequence, so an
		/// exception from a getter midway leaves earlier properties updated and later ones
		/// unchanged.
		/// </summary>
		public void LoadFromBase(FireForm.IForm1094C form)
		{
			// The assignments are independent, so their order inside this method does not matter.
			// A property added to the class must also be assigned here by hand, or it keeps its
			// previous value after a load.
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
			// Other_Name51_1_ is assigned here, among the EIN lines, rather than beside
			// Other_Name51_2_. It is still assigned exactly once, like every other name.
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
			// The 37 name pair is copied here, after all the EINs, instead of with the other
			// names; the result is the same.
			this.Other_Name37_1_ = form.Other_Name37_1_;
			this.Other_Name37_2_ = form.Other_Name37_2_;
			// These two _1 properties are the only place April's and August's aggregated group
			// indicators are copied. The monthly block further down skips both months.
			this.Apr_Aggregated_Group_Ind_1 = form.Apr_Aggregated_Group_Ind_1;
			this.Aug_Aggregated_Group_Ind_1 = form.Aug_Aggregated_Group_Ind_1;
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
			// The enum value is copied as is, with null kept as null; no mapping to another type
			// happens.
			this.ALE_member_of_AggALE_Group_ = form.ALE_member_of_AggALE_Group_;
			this.Total_forms_on_behalf_ = form.Total_forms_on_behalf_;
			this.Qualifying_Offer_Method_ = form.Qualifying_Offer_Method_;
			this._98percent_Offer_Method_ = form._98percent_Offer_Method_;
			this.Signature_ = form.Signature_;
			this.Title_ = form.Title_;
			this.Date_ = form.Date_;
			this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
			// Counts are copied as long?, with null preserved. Nothing here sums the monthly
			// counts or compares them to the _12Months_ value.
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
			// This block covers the 12-month value and nine months. July follows after the
			// government entity names, and April and August were copied through the _1 properties,
			// so all twelve months end up assigned.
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
			this.Govt_Entity_First_name_ = form.Govt_Entity_First_name_;
			this.Govt_Entity_Middle_name_ = form.Govt_Entity_Middle_name_;
			this.Govt_Entity_Last_name_ = form.Govt_Entity_Last_name_;
			this.Govt_Entity_Sufix_ = form.Govt_Entity_Sufix_;
			// July's indicator is assigned here, following its declaration position, and completes
			// the set of twelve monthly indicators.
			this.Jul_Aggregated_Group_Ind_ = form.Jul_Aggregated_Group_Ind_;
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
			// Each MEC value keeps its own month enum type on both sides, so no conversion is
			// involved. The months run January to October, then December. November is copied as
			// the method's last assignment, after Designated_Contact_phone_.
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
			this.Dec_MEC_Offer_ = form.Dec_MEC_Offer_;
			this.Designated_Contact_phone_ = form.Designated_Contact_phone_;
			// Last assignment of the method. Once it runs, every property declared in the class
			// has been overwritten from form.
			this.Nov_MEC_Offer_ = form.Nov_MEC_Offer_;
		}



	}
}
