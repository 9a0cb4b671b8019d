/*
 * Holds one set of form entries as nullable properties, fills them from an IForm1094C source, and
 * turns them into a flat list of named FieldData entries. The usual path is LoadFromBase, which
 * copies every property from the source, then ToFieldData, which emits exactly one entry per
 * property in declaration order. ToFieldData picks FieldDataString, FieldDataBool, FieldDataInt or
 * FieldDataDate from the property's type. Enum-valued properties are turned into text through
 * StripLeadingUnderscore and a "NoSelection" check; all other properties pass through as they
 * stand, nulls included. The object holds no state beyond its properties, so both methods can be
 * called in any order and any number of times, and ToFieldData reports whatever is set at that
 * moment.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked serializable so runtime serialization facilities can persist the object; every member
    /// is an auto-property of a string, nullable primitive, nullable DateTime or nullable enum
    /// type.
    /// </summary>
    [Serializable]
    class _1094CT_2018_INPUT
    {
        /// <summary>
        /// Nullable enum; in ToFieldData both a null value and the NoSelection member end up as an
        /// empty-string entry, so the output alone does not tell them apart.
        /// </summary>
        public Nullable<e_1094_C_12Month_MEC_> _12Month_MEC_ { get; set; }
        /// <summary>
        /// Nullable bool; null is kept as null and handed to FieldDataBool, so "not set" stays
        /// distinct from false.
        /// </summary>
        public Nullable<bool> _12Months_Aggregated_Group_Ind_ { get; set; }
        /// <summary>
        /// Counts are nullable long, so null means no count was given, which differs from zero; the
        /// value goes to FieldDataInt as it stands.
        /// </summary>
        public Nullable<long> _12Months_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<long> _12Months_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// The entry name for this property is "98%_Offer_Method_#"; the property spells the
        /// percent sign out because '%' cannot appear in a C# identifier, so renaming one does not
        /// rename the other.
        /// </summary>
        public Nullable<bool> _98percent_Offer_Method_ { get; set; }
        /// <summary>
        /// Address, name and other text properties stay null until set and are emitted unchanged,
        /// null or empty alike, with no trimming or checks.
        /// </summary>
        public string ALE_address1_ { get; set; }
        public string ALE_address2_ { get; set; }
        public string ALE_City_ { get; set; }
        public string ALE_Country_ { get; set; }
        /// <summary>
        /// Same nullable-enum handling as the 12-month value: stripped of a leading underscore
        /// before a digit, and blanked on NoSelection or null.
        /// </summary>
        public Nullable<e_1094_CALE_member_of_AggALE_Group_> ALE_member_of_AggALE_Group_ { get; set; }
        public string ALE_name1_ { get; set; }
        public string ALE_name2_ { get; set; }
        public string ALE_zipcode_ { get; set; }
        /// <summary>
        /// Unlike the other monthly indicators this property ends in "_1", and its entry name in
        /// ToFieldData is the same string with no "_#" suffix.
        /// </summary>
        public Nullable<bool> Apr_Aggregated_Group_Ind_1 { get; set; }
        public Nullable<long> Apr_ALE_Member_FTE_Cnt_ { get; set; }
        /// <summary>
        /// Each month has its own enum type for the offer value; all twelve are converted the same
        /// way in ToFieldData, so a change to one branch there usually belongs in all of them.
        /// </summary>
        public Nullable<e_1094_CApr_MEC_Offer_> Apr_MEC_Offer_ { get; set; }
        public Nullable<long> Apr_Total_Employee_Cnt_ { get; set; }
        public Nullable<bool> Aug_Aggregated_Group_Ind_1 { get; set; }
        public Nullable<long> Aug_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CAug_MEC_Offer_> Aug_MEC_Offer_ { get; set; }
        public Nullable<long> Aug_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Nullable flags like this one and Corrected_ carry three states (true, false, unset)
        /// through to the output.
        /// </summary>
        public Nullable<bool> Authoritative_ { get; set; }
        public string Contact_First_name_ { get; set; }
        public string Contact_Last_name_ { get; set; }
        public string Contact_Middle_name_ { get; set; }
        public string Contact_Suffix_ { get; set; }
        public string Contact_telephone_number_ { get; set; }
        public Nullable<bool> Corrected_ { get; set; }
        /// <summary>
        /// Nullable DateTime, the only date property; it is emitted through FieldDataDate without
        /// formatting here.
        /// </summary>
        public Nullable<System.DateTime> Date_ { get; set; }
        public Nullable<bool> Dec_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Dec_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CDec_MEC_Offer_> Dec_MEC_Offer_ { get; set; }
        public Nullable<long> Dec_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Text property kept with the designated-government-entity group, emitted as a plain
        /// string entry.
        /// </summary>
        public string Designated_Contact_phone_ { get; set; }
        /// <summary>
        /// Identification numbers are held as strings, so no digit or length rule applies anywhere
        /// in this class.
        /// </summary>
        public string Designated_EIN_ { get; set; }
        public string Designated_Govt_Entity_City_Town_ { get; set; }
        public string Designated_Govt_Entity_Country_code_ { get; set; }
        public string Designated_Govt_Entity_State_Province_ { get; set; }
        public string Designated_Govt_Entity1_ { get; set; }
        public string Designated_Govt_Entity2_ { get; set; }
        public string Designated_Govt_Street_address1_ { get; set; }
        public string Designated_Govt_Street_address2_ { get; set; }
        public string Employer_identification_number_ { get; set; }
        public Nullable<bool> Feb_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Feb_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CFeb_MEC_Offer_> Feb_MEC_Offer_ { get; set; }
        public Nullable<long> Feb_Total_Employee_Cnt_ { get; set; }
        public string Govt_Entity_First_name_ { get; set; }
        public string Govt_Entity_Last_name_ { get; set; }
        public string Govt_Entity_Middle_name_ { get; set; }
        /// <summary>
        /// The property name is spelled "Sufix", and the entry name in ToFieldData uses the same
        /// spelling, so both must change together.
        /// </summary>
        public string Govt_Entity_Sufix_ { get; set; }
        public Nullable<bool> Jan_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Jan_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CJan_MEC_Offer_> Jan_MEC_Offer_ { get; set; }
        public Nullable<long> Jan_Total_Employee_Cnt_ { get; set; }
        public Nullable<bool> Jul_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Jul_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CJul_MEC_Offer_> Jul_MEC_Offer_ { get; set; }
        public Nullable<long> Jul_Total_Employee_Cnt_ { get; set; }
        public Nullable<bool> Jun_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Jun_ALE_Member_FTE_Cnt_ { get; set; }
        /// <summary>
        /// June is split across two spellings: the indicator, FTE and total-count properties use
        /// "Jun", while the offer property and its enum type use "June".
        /// </summary>
        public Nullable<long> Jun_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Entry name "June_MEC_Offer_#" follows the property's spelling rather than the "Jun_"
        /// prefix of the other June entries.
        /// </summary>
        public Nullable<e_1094_CJune_MEC_Offer_> June_MEC_Offer_ { get; set; }
        public Nullable<bool> Mar_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Mar_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CMar_MEC_Offer_> Mar_MEC_Offer_ { get; set; }
        public Nullable<long> Mar_Total_Employee_Cnt_ { get; set; }
        public Nullable<bool> May_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> May_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CMay_MEC_Offer_> May_MEC_Offer_ { get; set; }
        public Nullable<long> May_Total_Employee_Cnt_ { get; set; }
        public Nullable<bool> Nov_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Nov_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CNov_MEC_Offer_> Nov_MEC_Offer_ { get; set; }
        public Nullable<long> Nov_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// A count held as text, not as a long like the monthly counts; it is emitted as a string
        /// with no parsing.
        /// </summary>
        public string Number_forms_transmittal_ { get; set; }
        public Nullable<bool> Oct_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Oct_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_COct_MEC_Offer_> Oct_MEC_Offer_ { get; set; }
        public Nullable<long> Oct_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Thirty identifier slots numbered 36 to 65; each number lines up with a pair of name
        /// properties below that share the same number.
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
        /// Each numbered slot from 36 to 65 has two name lines, suffixed _1 and _2, both copied in
        /// LoadFromBase and both emitted as separate string entries.
        /// </summary>
        public string Other_Name36_1_ { get; set; }
        public string Other_Name36_2_ { get; set; }
        public string Other_Name37_1_ { get; set; }
        public string Other_Name37_2_ { get; set; }
        public string Other_Name38_1_ { get; set; }
        public string Other_Name38_2_ { get; set; }
        public string Other_Name39_1_ { get; set; }
        public string Other_Name39_2_ { get; set; }
        public string Other_Name40_1_ { get; set; }
        public string Other_Name40_2_ { get; set; }
        public string Other_Name41_1_ { get; set; }
        public string Other_Name41_2_ { get; set; }
        public string Other_Name42_1_ { get; set; }
        public string Other_Name42_2_ { get; set; }
        public string Other_Name43_1_ { get; set; }
        public string Other_Name43_2_ { get; set; }
        public string Other_Name44_1_ { get; set; }
        public string Other_Name44_2_ { get; set; }
        public string Other_Name45_1_ { get; set; }
        public string Other_Name45_2_ { get; set; }
        public string Other_Name46_1_ { get; set; }
        public string Other_Name46_2_ { get; set; }
        public string Other_Name47_1_ { get; set; }
        public string Other_Name47_2_ { get; set; }
        public string Other_Name48_1_ { get; set; }
        public string Other_Name48_2_ { get; set; }
        public string Other_Name49_1_ { get; set; }
        public string Other_Name49_2_ { get; set; }
        public string Other_Name50_1_ { get; set; }
        public string Other_Name50_2_ { get; set; }
        public string Other_Name51_1_ { get; set; }
        public string Other_Name51_2_ { get; set; }
        public string Other_Name52_1_ { get; set; }
        public string Other_Name52_2_ { get; set; }
        public string Other_Name53_1_ { get; set; }
        public string Other_Name53_2_ { get; set; }
        public string Other_Name54_1_ { get; set; }
        public string Other_Name54_2_ { get; set; }
        public string Other_Name55_1_ { get; set; }
        public string Other_Name55_2_ { get; set; }
        public string Other_Name56_1_ { get; set; }
        public string Other_Name56_2_ { get; set; }
        public string Other_Name57_1_ { get; set; }
        public string Other_Name57_2_ { get; set; }
        public string Other_Name58_1_ { get; set; }
        public string Other_Name58_2_ { get; set; }
        public string Other_Name59_1_ { get; set; }
        public string Other_Name59_2_ { get; set; }
        public string Other_Name60_1_ { get; set; }
        public string Other_Name60_2_ { get; set; }
        public string Other_Name61_1_ { get; set; }
        public string Other_Name61_2_ { get; set; }
        public string Other_Name62_1_ { get; set; }
        public string Other_Name62_2_ { get; set; }
        public string Other_Name63_1_ { get; set; }
        public string Other_Name63_2_ { get; set; }
        public string Other_Name64_1_ { get; set; }
        public string Other_Name64_2_ { get; set; }
        public string Other_Name65_1_ { get; set; }
        public string Other_Name65_2_ { get; set; }
        /// <summary>
        /// Nullable flag emitted as a FieldDataBool; null stays null.
        /// </summary>
        public Nullable<bool> Qualifying_Offer_Method_ { get; set; }
        /// <summary>
        /// Text property, emitted through FieldDataString even though the name reads like a choice.
        /// </summary>
        public string Select_ALE_Payer_ { get; set; }
        public Nullable<bool> Sept_Aggregated_Group_Ind_ { get; set; }
        public Nullable<long> Sept_ALE_Member_FTE_Cnt_ { get; set; }
        public Nullable<e_1094_CSept_MEC_Offer_> Sept_MEC_Offer_ { get; set; }
        public Nullable<long> Sept_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Signature, title and the Date_ property above are copied from the source together in
        /// LoadFromBase.
        /// </summary>
        public string Signature_ { get; set; }
        public string State_province_ { get; set; }
        public string Title_ { get; set; }
        /// <summary>
        /// Another count held as text; compare the long-typed monthly counts.
        /// </summary>
        public string Total_forms_on_behalf_ { get; set; }
        public string ZIP_code_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, one entry per property in declaration order, so callers
        /// can modify the result without touching this object. Each entry's Name is a literal
        /// string separate from the property name, so renaming a property leaves the emitted name
        /// unchanged. Nothing is validated: null strings, null counts and null flags all pass
        /// through to their FieldData entries.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // A fresh list on each call; no result is cached between calls.
            var retval = new List<FieldData>();
            // For a null value, Nullable<T>.ToString returns an empty string,
            // StripLeadingUnderscore leaves it alone (too short), the NoSelection test fails, and
            // the else branch emits an empty Value, the same visible result as NoSelection.
            if (StripLeadingUnderscore(_12Month_MEC_.ToString()).Equals("NoSelection"))
            {
                // NoSelection is blanked so the entry is emitted but carries no text rather than
                // the member name.
                retval.Add(new FieldDataString() { Name = "12Month_MEC_#", Value = "" });
            }
            else
            {
                // The enum member name becomes the Value; a member written as _1X would be emitted
                // as "1X", while one written as AB stays "AB". The conversion runs a second time
                // here rather than reusing the result from the test.
                retval.Add(new FieldDataString() { Name = "12Month_MEC_#", Value = StripLeadingUnderscore(_12Month_MEC_.ToString()) });
            }
            // Bool entries take the nullable value directly, so null, true and false all reach
            // FieldDataBool.
            retval.Add(new FieldDataBool() { Name = "12Months_Aggregated_Group_Ind_#", Value = _12Months_Aggregated_Group_Ind_ });
            // The nullable long is handed to FieldDataInt as it stands; this class does no range
            // checks and no narrowing.
            retval.Add(new FieldDataInt() { Name = "12Months_ALE_Member_FTE_Cnt_#", Value = _12Months_ALE_Member_FTE_Cnt_ });
            retval.Add(new FieldDataInt() { Name = "12Months_Total_Employee_Cnt_#", Value = _12Months_Total_Employee_Cnt_ });
            // Entry name and property name differ here ("98%" versus "_98percent"), so both must
            // be updated together when either one changes.
            retval.Add(new FieldDataBool() { Name = "98%_Offer_Method_#", Value = _98percent_Offer_Method_ });
            retval.Add(new FieldDataString() { Name = "ALE_address1_#", Value = ALE_address1_ });
            retval.Add(new FieldDataString() { Name = "ALE_address2_#", Value = ALE_address2_ });
            retval.Add(new FieldDataString() { Name = "ALE_City_#", Value = ALE_City_ });
            retval.Add(new FieldDataString() { Name = "ALE_Country_#", Value = ALE_Country_ });
            // Same two-branch conversion as the 12-month value, for the aggregated-group
            // membership enum.
            if (StripLeadingUnderscore(ALE_member_of_AggALE_Group_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "ALE_member_of_AggALE_Group_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "ALE_member_of_AggALE_Group_#", Value = StripLeadingUnderscore(ALE_member_of_AggALE_Group_.ToString()) });
            }
            retval.Add(new FieldDataString() { Name = "ALE_name1_#", Value = ALE_name1_ });
            retval.Add(new FieldDataString() { Name = "ALE_name2_#", Value = ALE_name2_ });
            retval.Add(new FieldDataString() { Name = "ALE_zipcode_#", Value = ALE_zipcode_ });
            // This entry's Name has no "_#" suffix and matches the property name exactly; the
            // August indicator below follows the same pattern.
            retval.Add(new FieldDataBool() { Name = "Apr_Aggregated_Group_Ind_1", Value = Apr_Aggregated_Group_Ind_1 });
            retval.Add(new FieldDataInt() { Name = "Apr_ALE_Member_FTE_Cnt_#", Value = Apr_ALE_Member_FTE_Cnt_ });
            // Monthly offer enums use the same pattern: a null value or NoSelection gives "",
            // otherwise the member name is stripped of a leading underscore before a digit.
            if (StripLeadingUnderscore(Apr_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Apr_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Apr_MEC_Offer_#", Value = StripLeadingUnderscore(Apr_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Apr_Total_Employee_Cnt_#", Value = Apr_Total_Employee_Cnt_ });
            retval.Add(new FieldDataBool() { Name = "Aug_Aggregated_Group_Ind_1", Value = Aug_Aggregated_Group_Ind_1 });
            retval.Add(new FieldDataInt() { Name = "Aug_ALE_Member_FTE_Cnt_#", Value = Aug_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Aug_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Aug_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Aug_MEC_Offer_#", Value = StripLeadingUnderscore(Aug_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Aug_Total_Employee_Cnt_#", Value = Aug_Total_Employee_Cnt_ });
            retval.Add(new FieldDataBool() { Name = "Authoritative_#", Value = Authoritative_ });
            retval.Add(new FieldDataString() { Name = "Contact_First_name_#", Value = Contact_First_name_ });
            retval.Add(new FieldDataString() { Name = "Contact_Last_name_#", Value = Contact_Last_name_ });
            retval.Add(new FieldDataString() { Name = "Contact_Middle_name_#", Value = Contact_Middle_name_ });
            retval.Add(new FieldDataString() { Name = "Contact_Suffix_#", Value = Contact_Suffix_ });
            retval.Add(new FieldDataString() { Name = "Contact_telephone_number_#", Value = Contact_telephone_number_ });
            retval.Add(new FieldDataBool() { Name = "Corrected_#", Value = Corrected_ });
            // The date goes to FieldDataDate as a nullable DateTime; any text formatting is left
            // to that type.
            retval.Add(new FieldDataDate() { Name = "Date_#", Value = Date_ });
            retval.Add(new FieldDataBool() { Name = "Dec_Aggregated_Group_Ind_#", Value = Dec_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Dec_ALE_Member_FTE_Cnt_#", Value = Dec_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Dec_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Dec_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Dec_MEC_Offer_#", Value = StripLeadingUnderscore(Dec_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Dec_Total_Employee_Cnt_#", Value = Dec_Total_Employee_Cnt_ });
            // From here on the order follows the property declarations, so adding a property in
            // order means adding its entry at the matching place.
            retval.Add(new FieldDataString() { Name = "Designated_Contact_phone_#", Value = Designated_Contact_phone_ });
            retval.Add(new FieldDataString() { Name = "Designated_EIN_#", Value = Designated_EIN_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Entity_City_Town_#", Value = Designated_Govt_Entity_City_Town_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Entity_Country_code_#", Value = Designated_Govt_Entity_Country_code_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Entity_State_Province_#", Value = Designated_Govt_Entity_State_Province_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Entity1_#", Value = Designated_Govt_Entity1_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Entity2_#", Value = Designated_Govt_Entity2_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Street_address1_#", Value = Designated_Govt_Street_address1_ });
            retval.Add(new FieldDataString() { Name = "Designated_Govt_Street_address2_#", Value = Designated_Govt_Street_address2_ });
            retval.Add(new FieldDataString() { Name = "Employer_identification_number_#", Value = Employer_identification_number_ });
            retval.Add(new FieldDataBool() { Name = "Feb_Aggregated_Group_Ind_#", Value = Feb_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Feb_ALE_Member_FTE_Cnt_#", Value = Feb_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Feb_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Feb_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Feb_MEC_Offer_#", Value = StripLeadingUnderscore(Feb_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Feb_Total_Employee_Cnt_#", Value = Feb_Total_Employee_Cnt_ });
            retval.Add(new FieldDataString() { Name = "Govt_Entity_First_name_#", Value = Govt_Entity_First_name_ });
            retval.Add(new FieldDataString() { Name = "Govt_Entity_Last_name_#", Value = Govt_Entity_Last_name_ });
            retval.Add(new FieldDataString() { Name = "Govt_Entity_Middle_name_#", Value = Govt_Entity_Middle_name_ });
            retval.Add(new FieldDataString() { Name = "Govt_Entity_Sufix_#", Value = Govt_Entity_Sufix_ });
            retval.Add(new FieldDataBool() { Name = "Jan_Aggregated_Group_Ind_#", Value = Jan_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Jan_ALE_Member_FTE_Cnt_#", Value = Jan_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Jan_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Jan_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Jan_MEC_Offer_#", Value = StripLeadingUnderscore(Jan_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Jan_Total_Employee_Cnt_#", Value = Jan_Total_Employee_Cnt_ });
            retval.Add(new FieldDataBool() { Name = "Jul_Aggregated_Group_Ind_#", Value = Jul_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Jul_ALE_Member_FTE_Cnt_#", Value = Jul_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Jul_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Jul_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Jul_MEC_Offer_#", Value = StripLeadingUnderscore(Jul_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Jul_Total_Employee_Cnt_#", Value = Jul_Total_Employee_Cnt_ });
            retval.Add(new FieldDataBool() { Name = "Jun_Aggregated_Group_Ind_#", Value = Jun_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Jun_ALE_Member_FTE_Cnt_#", Value = Jun_ALE_Member_FTE_Cnt_ });
            // The June total count comes before the June offer entry because "Jun_" properties are
            // declared before "June_" ones.
            retval.Add(new FieldDataInt() { Name = "Jun_Total_Employee_Cnt_#", Value = Jun_Total_Employee_Cnt_ });
            // June offer uses the "June" spelling in both the property and the entry name, unlike
            // the other June entries.
            if (StripLeadingUnderscore(June_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "June_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "June_MEC_Offer_#", Value = StripLeadingUnderscore(June_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataBool() { Name = "Mar_Aggregated_Group_Ind_#", Value = Mar_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Mar_ALE_Member_FTE_Cnt_#", Value = Mar_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Mar_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Mar_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Mar_MEC_Offer_#", Value = StripLeadingUnderscore(Mar_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Mar_Total_Employee_Cnt_#", Value = Mar_Total_Employee_Cnt_ });
            retval.Add(new FieldDataBool() { Name = "May_Aggregated_Group_Ind_#", Value = May_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "May_ALE_Member_FTE_Cnt_#", Value = May_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(May_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "May_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "May_MEC_Offer_#", Value = StripLeadingUnderscore(May_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "May_Total_Employee_Cnt_#", Value = May_Total_Employee_Cnt_ });
            retval.Add(new FieldDataBool() { Name = "Nov_Aggregated_Group_Ind_#", Value = Nov_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Nov_ALE_Member_FTE_Cnt_#", Value = Nov_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Nov_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Nov_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Nov_MEC_Offer_#", Value = StripLeadingUnderscore(Nov_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Nov_Total_Employee_Cnt_#", Value = Nov_Total_Employee_Cnt_ });
            // A string count, emitted as text through FieldDataString rather than FieldDataInt.
            retval.Add(new FieldDataString() { Name = "Number_forms_transmittal_#", Value = Number_forms_transmittal_ });
            retval.Add(new FieldDataBool() { Name = "Oct_Aggregated_Group_Ind_#", Value = Oct_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Oct_ALE_Member_FTE_Cnt_#", Value = Oct_ALE_Member_FTE_Cnt_ });
            if (StripLeadingUnderscore(Oct_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Oct_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Oct_MEC_Offer_#", Value = StripLeadingUnderscore(Oct_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Oct_Total_Employee_Cnt_#", Value = Oct_Total_Employee_Cnt_ });
            // Thirty identifier entries, 36 through 65, one per property, each emitted even when
            // null.
            retval.Add(new FieldDataString() { Name = "Other_EIN_36_#", Value = Other_EIN_36_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_37_#", Value = Other_EIN_37_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_38_#", Value = Other_EIN_38_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_39_#", Value = Other_EIN_39_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_40_#", Value = Other_EIN_40_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_41_#", Value = Other_EIN_41_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_42_#", Value = Other_EIN_42_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_43_#", Value = Other_EIN_43_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_44_#", Value = Other_EIN_44_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_45_#", Value = Other_EIN_45_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_46_#", Value = Other_EIN_46_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_47_#", Value = Other_EIN_47_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_48_#", Value = Other_EIN_48_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_49_#", Value = Other_EIN_49_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_50_#", Value = Other_EIN_50_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_51_#", Value = Other_EIN_51_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_52_#", Value = Other_EIN_52_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_53_#", Value = Other_EIN_53_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_54_#", Value = Other_EIN_54_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_55_#", Value = Other_EIN_55_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_56_#", Value = Other_EIN_56_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_57_#", Value = Other_EIN_57_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_58_#", Value = Other_EIN_58_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_59_#", Value = Other_EIN_59_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_60_#", Value = Other_EIN_60_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_61_#", Value = Other_EIN_61_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_62_#", Value = Other_EIN_62_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_63_#", Value = Other_EIN_63_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_64_#", Value = Other_EIN_64_ });
            retval.Add(new FieldDataString() { Name = "Other_EIN_65_#", Value = Other_EIN_65_ });
            // Name entries go in pairs per number, _1 then _2, sixty entries for slots 36 to 65.
            retval.Add(new FieldDataString() { Name = "Other_Name36_1_#", Value = Other_Name36_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name36_2_#", Value = Other_Name36_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name37_1_#", Value = Other_Name37_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name37_2_#", Value = Other_Name37_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name38_1_#", Value = Other_Name38_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name38_2_#", Value = Other_Name38_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name39_1_#", Value = Other_Name39_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name39_2_#", Value = Other_Name39_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name40_1_#", Value = Other_Name40_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name40_2_#", Value = Other_Name40_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name41_1_#", Value = Other_Name41_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name41_2_#", Value = Other_Name41_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name42_1_#", Value = Other_Name42_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name42_2_#", Value = Other_Name42_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name43_1_#", Value = Other_Name43_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name43_2_#", Value = Other_Name43_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name44_1_#", Value = Other_Name44_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name44_2_#", Value = Other_Name44_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name45_1_#", Value = Other_Name45_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name45_2_#", Value = Other_Name45_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name46_1_#", Value = Other_Name46_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name46_2_#", Value = Other_Name46_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name47_1_#", Value = Other_Name47_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name47_2_#", Value = Other_Name47_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name48_1_#", Value = Other_Name48_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name48_2_#", Value = Other_Name48_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name49_1_#", Value = Other_Name49_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name49_2_#", Value = Other_Name49_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name50_1_#", Value = Other_Name50_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name50_2_#", Value = Other_Name50_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name51_1_#", Value = Other_Name51_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name51_2_#", Value = Other_Name51_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name52_1_#", Value = Other_Name52_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name52_2_#", Value = Other_Name52_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name53_1_#", Value = Other_Name53_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name53_2_#", Value = Other_Name53_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name54_1_#", Value = Other_Name54_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name54_2_#", Value = Other_Name54_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name55_1_#", Value = Other_Name55_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name55_2_#", Value = Other_Name55_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name56_1_#", Value = Other_Name56_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name56_2_#", Value = Other_Name56_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name57_1_#", Value = Other_Name57_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name57_2_#", Value = Other_Name57_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name58_1_#", Value = Other_Name58_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name58_2_#", Value = Other_Name58_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name59_1_#", Value = Other_Name59_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name59_2_#", Value = Other_Name59_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name60_1_#", Value = Other_Name60_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name60_2_#", Value = Other_Name60_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name61_1_#", Value = Other_Name61_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name61_2_#", Value = Other_Name61_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name62_1_#", Value = Other_Name62_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name62_2_#", Value = Other_Name62_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name63_1_#", Value = Other_Name63_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name63_2_#", Value = Other_Name63_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name64_1_#", Value = Other_Name64_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name64_2_#", Value = Other_Name64_2_ });
            retval.Add(new FieldDataString() { Name = "Other_Name65_1_#", Value = Other_Name65_1_ });
            retval.Add(new FieldDataString() { Name = "Other_Name65_2_#", Value = Other_Name65_2_ });
            // Flags near the end follow the same rule as earlier ones: the nullable value is
            // passed through unchanged.
            retval.Add(new FieldDataBool() { Name = "Qualifying_Offer_Method_#", Value = Qualifying_Offer_Method_ });
            retval.Add(new FieldDataString() { Name = "Select_ALE_Payer_#", Value = Select_ALE_Payer_ });
            retval.Add(new FieldDataBool() { Name = "Sept_Aggregated_Group_Ind_#", Value = Sept_Aggregated_Group_Ind_ });
            retval.Add(new FieldDataInt() { Name = "Sept_ALE_Member_FTE_Cnt_#", Value = Sept_ALE_Member_FTE_Cnt_ });
            // September offer uses the "Sept" prefix in the property, enum type and entry name;
            // converted like the other months.
            if (StripLeadingUnderscore(Sept_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                retval.Add(new FieldDataString() { Name = "Sept_MEC_Offer_#", Value = "" });
            }
            else
            {
                retval.Add(new FieldDataString() { Name = "Sept_MEC_Offer_#", Value = StripLeadingUnderscore(Sept_MEC_Offer_.ToString()) });
            }
            retval.Add(new FieldDataInt() { Name = "Sept_Total_Employee_Cnt_#", Value = Sept_Total_Employee_Cnt_ });
            // The remaining text entries are emitted with no validation; a null property gives a
            // FieldDataString whose Value is null.
            retval.Add(new FieldDataString() { Name = "Signature_#", Value = Signature_ });
            retval.Add(new FieldDataString() { Name = "State_province_#", Value = State_province_ });
            retval.Add(new FieldDataString() { Name = "Title_#", Value = Title_ });
            retval.Add(new FieldDataString() { Name = "Total_forms_on_behalf_#", Value = Total_forms_on_behalf_ });
            // Last entry; the list order mirrors the property declaration order from top to
            // bottom.
            retval.Add(new FieldDataString() { Name = "ZIP_code_#", Value = ZIP_code_ });

            // The caller gets the whole list; nothing is filtered, so empty or null values still
            // produce entries.
            return retval;
        }

        /// <summary>
        /// Removes a single leading underscore only when a digit follows, so enum member names that
        /// had to start with an underscore (C# identifiers cannot begin with a digit) come out
        /// starting with the digit. Examples: "_3" gives "3", "_A" stays "_A", "NoSelection" stays
        /// "NoSelection", and "" stays "".
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check comes first so value[1] is never read on an empty or one-character
            // string; "_" alone is returned unchanged.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Only the first character is dropped; "__5" would not match because its second
                // character is not a digit.
                return value.Substring(1);
            }
            // Strings that do not match are returned unchanged, including the empty string from a
            // null nullable enum.
            return value;
        }

        /// <summary>
        /// Copies every property of the source form into the matching property here, overwriting
        /// any earlier values, including with nulls. Each assignment touches a different property,
        /// so their order does not matter and the grouping below has no effect on the result. Enum
        /// values are stored as they are; the underscore stripping and NoSelection blanking happen
        /// only later in ToFieldData.
        /// </summary>
        public void LoadFromBase(IForm1094C form)
        {
            // The April and August indicators, whose names end in "_1", are copied here at the
            // top; July's is copied further down among the contact fields.
            Apr_Aggregated_Group_Ind_1 = form.Apr_Aggregated_Group_Ind_1;
            Aug_Aggregated_Group_Ind_1 = form.Aug_Aggregated_Group_Ind_1;
            Corrected_ = form.Corrected_;
            ALE_name1_ = form.ALE_name1_;
            ALE_name2_ = form.ALE_name2_;
            ALE_address1_ = form.ALE_address1_;
            ALE_address2_ = form.ALE_address2_;
            ALE_City_ = form.ALE_City_;
            State_province_ = form.State_province_;
            Designated_Govt_Entity1_ = form.Designated_Govt_Entity1_;
            Designated_Govt_Entity2_ = form.Designated_Govt_Entity2_;
            Employer_identification_number_ = form.Employer_identification_number_;
            ALE_Country_ = form.ALE_Country_;
            ALE_zipcode_ = form.ALE_zipcode_;
            Designated_EIN_ = form.Designated_EIN_;
            ZIP_code_ = form.ZIP_code_;
            Number_forms_transmittal_ = form.Number_forms_transmittal_;
            Authoritative_ = form.Authoritative_;
            // Nullable enum assigned directly from the source, so the source property must have
            // the same enum type for this to compile.
            ALE_member_of_AggALE_Group_ = form.ALE_member_of_AggALE_Group_;
            Total_forms_on_behalf_ = form.Total_forms_on_behalf_;
            Qualifying_Offer_Method_ = form.Qualifying_Offer_Method_;
            _98percent_Offer_Method_ = form._98percent_Offer_Method_;
            Signature_ = form.Signature_;
            Title_ = form.Title_;
            Date_ = form.Date_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;

            // Full-time-equivalent counts for the 12-month total and each month, all nullable
            // longs copied unchanged.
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

            // Total employee counts, 12-month plus each month, copied the same way.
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

            // Aggregated-group indicators for the 12-month total and ten months; April and August
            // were copied at the top and July is copied below.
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

            // Government-entity person names, then the July indicator, then the contact person
            // fields.
            Govt_Entity_First_name_ = form.Govt_Entity_First_name_;
            Govt_Entity_Middle_name_ = form.Govt_Entity_Middle_name_;
            Govt_Entity_Last_name_ = form.Govt_Entity_Last_name_;
            Govt_Entity_Sufix_ = form.Govt_Entity_Sufix_;
            // The July indicator sits here, apart from the other monthly indicators; moving it
            // changes nothing because each assignment is independent.
            Jul_Aggregated_Group_Ind_ = form.Jul_Aggregated_Group_Ind_;
            Contact_First_name_ = form.Contact_First_name_;
            Contact_Middle_name_ = form.Contact_Middle_name_;
            Contact_Last_name_ = form.Contact_Last_name_;
            Contact_Suffix_ = form.Contact_Suffix_;
            Contact_telephone_number_ = form.Contact_telephone_number_;
            // Designated government entity address fields, completed by the country code below.
            Designated_Govt_Street_address1_ = form.Designated_Govt_Street_address1_;
            Designated_Govt_Street_address2_ = form.Designated_Govt_Street_address2_;
            Designated_Govt_Entity_City_Town_ = form.Designated_Govt_Entity_City_Town_;
            Designated_Govt_Entity_State_Province_ = form.Designated_Govt_Entity_State_Province_;

            Designated_Govt_Entity_Country_code_ = form.Designated_Govt_Entity_Country_code_;
            // Other-name pairs for slots 36 and 38 to 65; slot 37 is copied near the end, and slot
            // 51's first line comes among the identifier assignments.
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
            // Identifiers for slots 36 to 50; 51 to 65 follow after the interleaved name line.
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
            // First name line for slot 51, placed among the identifier assignments; its second
            // line was copied above.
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
            // Offer enums for the 12-month value and January through October plus December;
            // November is copied last.
            _12Month_MEC_ = form._12Month_MEC_;
            Jan_MEC_Offer_ = form.Jan_MEC_Offer_;
            Feb_MEC_Offer_ = form.Feb_MEC_Offer_;
            Mar_MEC_Offer_ = form.Mar_MEC_Offer_;
            Apr_MEC_Offer_ = form.Apr_MEC_Offer_;
            May_MEC_Offer_ = form.May_MEC_Offer_;
            June_MEC_Offer_ = form.June_MEC_Offer_;

            // July to October and December offers; these are the stored enum members and are not
            // yet stripped or blanked.
            Jul_MEC_Offer_ = form.Jul_MEC_Offer_;
            Aug_MEC_Offer_ = form.Aug_MEC_Offer_;
            Sept_MEC_Offer_ = form.Sept_MEC_Offer_;
            Oct_MEC_Offer_ = form.Oct_MEC_Offer_;
            Dec_MEC_Offer_ = form.Dec_MEC_Offer_;

            // The last assignments fill slot 37's name pair, the designated contact phone and the
            // November offer, which together complete the copy of every property.
            Other_Name37_1_ = form.Other_Name37_1_;
            Other_Name37_2_ = form.Other_Name37_2_;
            Designated_Contact_phone_ = form.Designated_Contact_phone_;
            Nov_MEC_Offer_ = form.Nov_MEC_Offer_;
        }
    }
}
