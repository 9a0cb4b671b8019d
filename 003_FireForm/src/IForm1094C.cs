/*
 * Declares every field of a 1094-C transmittal as a read-write property, so an implementation can
 * be filled and read one field at a time. Value fields are nullable (bool?, long?, DateTime? and
 * enum types), so a field nobody set stays null and is not mistaken for false, zero or a default
 * date. Text fields are plain strings. The members form groups: the filer's name and address, a
 * contact, a designated government entity, twelve monthly rows plus an all-year row of counts and
 * indicators, and thirty numbered slots for other members, each with an EIN and two name lines.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// An implementing class must also provide every member of ITaxForm and ITaxYear2018, so the
    /// full field set is this list plus theirs.
    /// </summary>
    public interface IForm1094C : ITaxForm, ITaxYear2018
    {
        /// <summary>
        /// The all-year row repeats the four members each month has. It is stored apart from the
        /// monthly values, and nothing here keeps the two consistent.
        /// </summary>
        e_1094_C_12Month_MEC_? _12Month_MEC_ { get; set; }
        bool? _12Months_Aggregated_Group_Ind_ { get; set; }
        long? _12Months_ALE_Member_FTE_Cnt_ { get; set; }
        long? _12Months_Total_Employee_Cnt_ { get; set; }
        bool? _98percent_Offer_Method_ { get; set; }
        /// <summary>
        /// The filer's address. State_province_ and ZIP_code_ near the end are separate members
        /// from ALE_zipcode_, so setting one leaves the other unset.
        /// </summary>
        string ALE_address1_ { get; set; }
        string ALE_address2_ { get; set; }
        string ALE_City_ { get; set; }
        string ALE_Country_ { get; set; }
        /// <summary>
        /// Each month's offer has its own enum type, so a value from one month cannot be assigned
        /// to another month's member without an explicit cast.
        /// </summary>
        e_1094_CALE_member_of_AggALE_Group_? ALE_member_of_AggALE_Group_ { get; set; }
        string ALE_name1_ { get; set; }
        string ALE_name2_ { get; set; }
        string ALE_zipcode_ { get; set; }
        /// <summary>
        /// Month rows share one four-member pattern: group flag, FTE count, MEC offer and total
        /// count. The April and August flags end in _1 rather than _, and June's offer starts June_
        /// while its siblings start Jun_. Code that builds member names from a month prefix has to
        /// handle these exceptions.
        /// </summary>
        bool? Apr_Aggregated_Group_Ind_1 { get; set; }
        long? Apr_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CApr_MEC_Offer_? Apr_MEC_Offer_ { get; set; }
        long? Apr_Total_Employee_Cnt_ { get; set; }
        bool? Aug_Aggregated_Group_Ind_1 { get; set; }
        long? Aug_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CAug_MEC_Offer_? Aug_MEC_Offer_ { get; set; }
        long? Aug_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// bool? gives three states here: true, false, or null when the box was never answered.
        /// </summary>
        bool? Authoritative_ { get; set; }
        /// <summary>
        /// Contact name parts are separate strings. A full name is whatever a caller joins from
        /// them, since no combined member exists.
        /// </summary>
        string Contact_First_name_ { get; set; }
        string Contact_Last_name_ { get; set; }
        string Contact_Middle_name_ { get; set; }
        string Contact_Suffix_ { get; set; }
        string Contact_telephone_number_ { get; set; }
        bool? Corrected_ { get; set; }
        /// <summary>
        /// Left null when unset, rather than holding DateTime.MinValue.
        /// </summary>
        DateTime? Date_ { get; set; }
        bool? Dec_Aggregated_Group_Ind_ { get; set; }
        long? Dec_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CDec_MEC_Offer_? Dec_MEC_Offer_ { get; set; }
        long? Dec_Total_Employee_Cnt_ { get; set; }
        string Designated_Contact_phone_ { get; set; }
        /// <summary>
        /// EINs are strings, so leading zeros and any hyphen survive as entered. No format is
        /// enforced at this level.
        /// </summary>
        string Designated_EIN_ { get; set; }
        string Designated_Govt_Entity_City_Town_ { get; set; }
        string Designated_Govt_Entity_Country_code_ { get; set; }
        string Designated_Govt_Entity_State_Province_ { get; set; }
        string Designated_Govt_Entity1_ { get; set; }
        string Designated_Govt_Entity2_ { get; set; }
        string Designated_Govt_Street_address1_ { get; set; }
        string Designated_Govt_Street_address2_ { get; set; }
        /// <summary>
        /// The filer's own EIN, separate from Designated_EIN_ above and from the numbered
        /// Other_EIN_ slots below.
        /// </summary>
        string Employer_identification_number_ { get; set; }
        bool? Feb_Aggregated_Group_Ind_ { get; set; }
        long? Feb_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CFeb_MEC_Offer_? Feb_MEC_Offer_ { get; set; }
        long? Feb_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// The government entity's name parts. The suffix member is spelled Sufix, unlike
        /// Contact_Suffix_.
        /// </summary>
        string Govt_Entity_First_name_ { get; set; }
        string Govt_Entity_Last_name_ { get; set; }
        string Govt_Entity_Middle_name_ { get; set; }
        string Govt_Entity_Sufix_ { get; set; }
        bool? Jan_Aggregated_Group_Ind_ { get; set; }
        long? Jan_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CJan_MEC_Offer_? Jan_MEC_Offer_ { get; set; }
        long? Jan_Total_Employee_Cnt_ { get; set; }
        bool? Jul_Aggregated_Group_Ind_ { get; set; }
        long? Jul_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CJul_MEC_Offer_? Jul_MEC_Offer_ { get; set; }
        long? Jul_Total_Employee_Cnt_ { get; set; }
        bool? Jun_Aggregated_Group_Ind_ { get; set; }
        long? Jun_ALE_Member_FTE_Cnt_ { get; set; }
        long? Jun_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Declared after Jun_Total_Employee_Cnt_ rather than beside it, so the June row is split
        /// across differently spelled names.
        /// </summary>
        e_1094_CJune_MEC_Offer_? June_MEC_Offer_ { get; set; }
        bool? Mar_Aggregated_Group_Ind_ { get; set; }
        long? Mar_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CMar_MEC_Offer_? Mar_MEC_Offer_ { get; set; }
        long? Mar_Total_Employee_Cnt_ { get; set; }
        bool? May_Aggregated_Group_Ind_ { get; set; }
        long? May_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CMay_MEC_Offer_? May_MEC_Offer_ { get; set; }
        long? May_Total_Employee_Cnt_ { get; set; }
        bool? Nov_Aggregated_Group_Ind_ { get; set; }
        long? Nov_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CNov_MEC_Offer_? Nov_MEC_Offer_ { get; set; }
        long? Nov_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Form counts are strings, unlike the long? employee counts, so "12" and "012" are
        /// different values and no arithmetic applies without parsing.
        /// </summary>
        string Number_forms_transmittal_ { get; set; }
        bool? Oct_Aggregated_Group_Ind_ { get; set; }
        long? Oct_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_COct_MEC_Offer_? Oct_MEC_Offer_ { get; set; }
        long? Oct_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// Thirty numbered slots, 36 through 65. Slot n pairs Other_EIN_n_ with Other_Namen_1_ and
        /// Other_Namen_2_, so adding a slot means adding three members.
        /// </summary>
        string Other_EIN_36_ { get; set; }
        string Other_EIN_37_ { get; set; }
        string Other_EIN_38_ { get; set; }
        string Other_EIN_39_ { get; set; }
        string Other_EIN_40_ { get; set; }
        string Other_EIN_41_ { get; set; }
        string Other_EIN_42_ { get; set; }
        string Other_EIN_43_ { get; set; }
        string Other_EIN_44_ { get; set; }
        string Other_EIN_45_ { get; set; }
        string Other_EIN_46_ { get; set; }
        string Other_EIN_47_ { get; set; }
        string Other_EIN_48_ { get; set; }
        string Other_EIN_49_ { get; set; }
        string Other_EIN_50_ { get; set; }
        string Other_EIN_51_ { get; set; }
        string Other_EIN_52_ { get; set; }
        string Other_EIN_53_ { get; set; }
        string Other_EIN_54_ { get; set; }
        string Other_EIN_55_ { get; set; }
        string Other_EIN_56_ { get; set; }
        string Other_EIN_57_ { get; set; }
        string Other_EIN_58_ { get; set; }
        string Other_EIN_59_ { get; set; }
        string Other_EIN_60_ { get; set; }
        string Other_EIN_61_ { get; set; }
        string Other_EIN_62_ { get; set; }
        string Other_EIN_63_ { get; set; }
        string Other_EIN_64_ { get; set; }
        string Other_EIN_65_ { get; set; }
        /// <summary>
        /// Two name lines per slot. For example, slot 36 pairs Other_Name36_1_ and Other_Name36_2_
        /// with Other_EIN_36_.
        /// </summary>
        string Other_Name36_1_ { get; set; }
        string Other_Name36_2_ { get; set; }
        string Other_Name37_1_ { get; set; }
        string Other_Name37_2_ { get; set; }
        string Other_Name38_1_ { get; set; }
        string Other_Name38_2_ { get; set; }
        string Other_Name39_1_ { get; set; }
        string Other_Name39_2_ { get; set; }
        string Other_Name40_1_ { get; set; }
        string Other_Name40_2_ { get; set; }
        string Other_Name41_1_ { get; set; }
        string Other_Name41_2_ { get; set; }
        string Other_Name42_1_ { get; set; }
        string Other_Name42_2_ { get; set; }
        string Other_Name43_1_ { get; set; }
        string Other_Name43_2_ { get; set; }
        string Other_Name44_1_ { get; set; }
        string Other_Name44_2_ { get; set; }
        string Other_Name45_1_ { get; set; }
        string Other_Name45_2_ { get; set; }
        string Other_Name46_1_ { get; set; }
        string Other_Name46_2_ { get; set; }
        string Other_Name47_1_ { get; set; }
        string Other_Name47_2_ { get; set; }
        string Other_Name48_1_ { get; set; }
        string Other_Name48_2_ { get; set; }
        string Other_Name49_1_ { get; set; }
        string Other_Name49_2_ { get; set; }
        string Other_Name50_1_ { get; set; }
        string Other_Name50_2_ { get; set; }
        string Other_Name51_1_ { get; set; }
        string Other_Name51_2_ { get; set; }
        string Other_Name52_1_ { get; set; }
        string Other_Name52_2_ { get; set; }
        string Other_Name53_1_ { get; set; }
        string Other_Name53_2_ { get; set; }
        string Other_Name54_1_ { get; set; }
        string Other_Name54_2_ { get; set; }
        string Other_Name55_1_ { get; set; }
        string Other_Name55_2_ { get; set; }
        string Other_Name56_1_ { get; set; }
        string Other_Name56_2_ { get; set; }
        string Other_Name57_1_ { get; set; }
        string Other_Name57_2_ { get; set; }
        string Other_Name58_1_ { get; set; }
        string Other_Name58_2_ { get; set; }
        string Other_Name59_1_ { get; set; }
        string Other_Name59_2_ { get; set; }
        string Other_Name60_1_ { get; set; }
        string Other_Name60_2_ { get; set; }
        string Other_Name61_1_ { get; set; }
        string Other_Name61_2_ { get; set; }
        string Other_Name62_1_ { get; set; }
        string Other_Name62_2_ { get; set; }
        string Other_Name63_1_ { get; set; }
        string Other_Name63_2_ { get; set; }
        string Other_Name64_1_ { get; set; }
        string Other_Name64_2_ { get; set; }
        string Other_Name65_1_ { get; set; }
        string Other_Name65_2_ { get; set; }
        /// <summary>
        /// Offer-method indicators are independent bool? members, so any combination, including
        /// both set, can be stored.
        /// </summary>
        bool? Qualifying_Offer_Method_ { get; set; }
        /// <summary>
        /// Held as free text rather than as an enum, unlike the MEC answers.
        /// </summary>
        string Select_ALE_Payer_ { get; set; }
        bool? Sept_Aggregated_Group_Ind_ { get; set; }
        long? Sept_ALE_Member_FTE_Cnt_ { get; set; }
        e_1094_CSept_MEC_Offer_? Sept_MEC_Offer_ { get; set; }
        long? Sept_Total_Employee_Cnt_ { get; set; }
        /// <summary>
        /// The signature is stored as a string alongside Title_ and Date_.
        /// </summary>
        string Signature_ { get; set; }
        string State_province_ { get; set; }
        string Title_ { get; set; }
        /// <summary>
        /// Another count kept as text, like Number_forms_transmittal_.
        /// </summary>
        string Total_forms_on_behalf_ { get; set; }
        /// <summary>
        /// Pairs with State_province_. It is distinct from ALE_zipcode_ in the filer address block.
        /// </summary>
        string ZIP_code_ { get; set; }

    }
}
