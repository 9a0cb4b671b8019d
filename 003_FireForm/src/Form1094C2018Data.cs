using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked [Serializable], so any stored copy depends on the compiler-generated backing fields,
    /// whose names come from the property names. Renaming, retyping or removing a property can stop
    /// earlier serialized copies from loading. The trailing underscores and odd spellings are kept
    /// as they are for that reason.
    /// </summary>
    [Serializable]
    class Form1094C2018Data
    {
        /// <summary>
        /// Gets or sets the _12Month_MEC_ value.
        /// </summary>
        public e_1094_C_12Month_MEC_? _12Month_MEC_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the _12Months_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? _12Months_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the _12Months_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? _12Months_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the _12Months_Total_Employee_Cnt_ value.
        /// </summary>
        public long? _12Months_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the _98percent_Offer_Method_ value.
        /// </summary>
        public bool? _98percent_Offer_Method_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_Address_ value.
        /// </summary>
        public string ALE_Address_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_City_ value.
        /// </summary>
        public string ALE_City_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_Country_ value.
        /// </summary>
        public string ALE_Country_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_member_of_AggALE_Group_ value.
        /// </summary>
        public e_1094_CALE_member_of_AggALE_Group_? ALE_member_of_AggALE_Group_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_Name_ value.
        /// </summary>
        public string ALE_Name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_zipcode_ value.
        /// </summary>
        public string ALE_zipcode_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Apr_Aggregated_Group_Ind_1 value.
        /// </summary>
        public bool? Apr_Aggregated_Group_Ind_1
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Apr_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Apr_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Apr_MEC_Offer_ value.
        /// </summary>
        public e_1094_CApr_MEC_Offer_? Apr_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Apr_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Apr_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Aug_Aggregated_Group_Ind_1 value.
        /// </summary>
        public bool? Aug_Aggregated_Group_Ind_1
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Aug_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Aug_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Aug_MEC_Offer_ value.
        /// </summary>
        public e_1094_CAug_MEC_Offer_? Aug_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Aug_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Aug_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Authoritative_ value.
        /// </summary>
        public bool? Authoritative_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Contact_Name_ value.
        /// </summary>
        public string Contact_Name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Contact_telephone_number_ value.
        /// </summary>
        public string Contact_telephone_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Corrected_ value.
        /// </summary>
        public bool? Corrected_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Date_ value.
        /// </summary>
        public DateTime? Date_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Dec_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Dec_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Dec_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Dec_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Dec_MEC_Offer_ value.
        /// </summary>
        public e_1094_CDec_MEC_Offer_? Dec_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Dec_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Dec_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Address_ value.
        /// </summary>
        public string Designated_Address_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Contact_phone_ value.
        /// </summary>
        public string Designated_Contact_phone_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_EIN_ value.
        /// </summary>
        public string Designated_EIN_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Entity_City_Town_ value.
        /// </summary>
        public string Designated_Govt_Entity_City_Town_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Entity_Country_code_ value.
        /// </summary>
        public string Designated_Govt_Entity_Country_code_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Entity_State_Province_ value.
        /// </summary>
        public string Designated_Govt_Entity_State_Province_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Name_ value.
        /// </summary>
        public string Designated_Name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Employer_identification_number_ value.
        /// </summary>
        public string Employer_identification_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Feb_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Feb_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Feb_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Feb_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Feb_MEC_Offer_ value.
        /// </summary>
        public e_1094_CFeb_MEC_Offer_? Feb_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Feb_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Feb_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Govt_Entity_First_name_ value.
        /// </summary>
        public string Govt_Entity_First_name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Govt_Entity_Last_name_ value.
        /// </summary>
        public string Govt_Entity_Last_name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Govt_Entity_Middle_name_ value.
        /// </summary>
        public string Govt_Entity_Middle_name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Govt_Entity_Sufix_ value.
        /// </summary>
        public string Govt_Entity_Sufix_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jan_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Jan_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jan_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Jan_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jan_MEC_Offer_ value.
        /// </summary>
        public e_1094_CJan_MEC_Offer_? Jan_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jan_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Jan_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jul_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Jul_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jul_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Jul_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jul_MEC_Offer_ value.
        /// </summary>
        public e_1094_CJul_MEC_Offer_? Jul_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jul_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Jul_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jun_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Jun_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jun_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Jun_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Jun_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Jun_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the June_MEC_Offer_ value.
        /// </summary>
        public e_1094_CJune_MEC_Offer_? June_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Mar_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Mar_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Mar_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Mar_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Mar_MEC_Offer_ value.
        /// </summary>
        public e_1094_CMar_MEC_Offer_? Mar_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Mar_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Mar_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the May_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? May_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the May_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? May_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the May_MEC_Offer_ value.
        /// </summary>
        public e_1094_CMay_MEC_Offer_? May_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the May_Total_Employee_Cnt_ value.
        /// </summary>
        public long? May_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Nov_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Nov_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Nov_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Nov_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Nov_MEC_Offer_ value.
        /// </summary>
        public e_1094_CNov_MEC_Offer_? Nov_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Nov_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Nov_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Number_forms_transmittal_ value.
        /// </summary>
        public string Number_forms_transmittal_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Oct_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Oct_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Oct_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Oct_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Oct_MEC_Offer_ value.
        /// </summary>
        public e_1094_COct_MEC_Offer_? Oct_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Oct_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Oct_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_36_ value.
        /// </summary>
        public string Other_EIN_36_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_37_ value.
        /// </summary>
        public string Other_EIN_37_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_38_ value.
        /// </summary>
        public string Other_EIN_38_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_39_ value.
        /// </summary>
        public string Other_EIN_39_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_40_ value.
        /// </summary>
        public string Other_EIN_40_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_41_ value.
        /// </summary>
        public string Other_EIN_41_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_42_ value.
        /// </summary>
        public string Other_EIN_42_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_43_ value.
        /// </summary>
        public string Other_EIN_43_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_44_ value.
        /// </summary>
        public string Other_EIN_44_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_45_ value.
        /// </summary>
        public string Other_EIN_45_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_46_ value.
        /// </summary>
        public string Other_EIN_46_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_47_ value.
        /// </summary>
        public string Other_EIN_47_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_48_ value.
        /// </summary>
        public string Other_EIN_48_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_49_ value.
        /// </summary>
        public string Other_EIN_49_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_50_ value.
        /// </summary>
        public string Other_EIN_50_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_51_ value.
        /// </summary>
        public string Other_EIN_51_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_52_ value.
        /// </summary>
        public string Other_EIN_52_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_53_ value.
        /// </summary>
        public string Other_EIN_53_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_54_ value.
        /// </summary>
        public string Other_EIN_54_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_55_ value.
        /// </summary>
        public string Other_EIN_55_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_56_ value.
        /// </summary>
        public string Other_EIN_56_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_57_ value.
        /// </summary>
        public string Other_EIN_57_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_58_ value.
        /// </summary>
        public string Other_EIN_58_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_59_ value.
        /// </summary>
        public string Other_EIN_59_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_60_ value.
        /// </summary>
        public string Other_EIN_60_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_61_ value.
        /// </summary>
        public string Other_EIN_61_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_62_ value.
        /// </summary>
        public string Other_EIN_62_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_63_ value.
        /// </summary>
        public string Other_EIN_63_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_64_ value.
        /// </summary>
        public string Other_EIN_64_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_EIN_65_ value.
        /// </summary>
        public string Other_EIN_65_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name36_1_ value.
        /// </summary>
        public string Other_Name36_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name36_2_ value.
        /// </summary>
        public string Other_Name36_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name37_1_ value.
        /// </summary>
        public string Other_Name37_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name37_2_ value.
        /// </summary>
        public string Other_Name37_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name38_1_ value.
        /// </summary>
        public string Other_Name38_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name38_2_ value.
        /// </summary>
        public string Other_Name38_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name39_1_ value.
        /// </summary>
        public string Other_Name39_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name39_2_ value.
        /// </summary>
        public string Other_Name39_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name40_1_ value.
        /// </summary>
        public string Other_Name40_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name40_2_ value.
        /// </summary>
        public string Other_Name40_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name41_1_ value.
        /// </summary>
        public string Other_Name41_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name41_2_ value.
        /// </summary>
        public string Other_Name41_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name42_1_ value.
        /// </summary>
        public string Other_Name42_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name42_2_ value.
        /// </summary>
        public string Other_Name42_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name43_1_ value.
        /// </summary>
        public string Other_Name43_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name43_2_ value.
        /// </summary>
        public string Other_Name43_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name44_1_ value.
        /// </summary>
        public string Other_Name44_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name44_2_ value.
        /// </summary>
        public string Other_Name44_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name45_1_ value.
        /// </summary>
        public string Other_Name45_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name45_2_ value.
        /// </summary>
        public string Other_Name45_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name46_1_ value.
        /// </summary>
        public string Other_Name46_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name46_2_ value.
        /// </summary>
        public string Other_Name46_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name47_1_ value.
        /// </summary>
        public string Other_Name47_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name47_2_ value.
        /// </summary>
        public string Other_Name47_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name48_1_ value.
        /// </summary>
        public string Other_Name48_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name48_2_ value.
        /// </summary>
        public string Other_Name48_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name49_1_ value.
        /// </summary>
        public string Other_Name49_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name49_2_ value.
        /// </summary>
        public string Other_Name49_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name50_1_ value.
        /// </summary>
        public string Other_Name50_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name50_2_ value.
        /// </summary>
        public string Other_Name50_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name51_1_ value.
        /// </summary>
        public string Other_Name51_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name51_2_ value.
        /// </summary>
        public string Other_Name51_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name52_1_ value.
        /// </summary>
        public string Other_Name52_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name52_2_ value.
        /// </summary>
        public string Other_Name52_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name53_1_ value.
        /// </summary>
        public string Other_Name53_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name53_2_ value.
        /// </summary>
        public string Other_Name53_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name54_1_ value.
        /// </summary>
        public string Other_Name54_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name54_2_ value.
        /// </summary>
        public string Other_Name54_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name55_1_ value.
        /// </summary>
        public string Other_Name55_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name55_2_ value.
        /// </summary>
        public string Other_Name55_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name56_1_ value.
        /// </summary>
        public string Other_Name56_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name56_2_ value.
        /// </summary>
        public string Other_Name56_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name57_1_ value.
        /// </summary>
        public string Other_Name57_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name57_2_ value.
        /// </summary>
        public string Other_Name57_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name58_1_ value.
        /// </summary>
        public string Other_Name58_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name58_2_ value.
        /// </summary>
        public string Other_Name58_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name59_1_ value.
        /// </summary>
        public string Other_Name59_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name59_2_ value.
        /// </summary>
        public string Other_Name59_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name60_1_ value.
        /// </summary>
        public string Other_Name60_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name60_2_ value.
        /// </summary>
        public string Other_Name60_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name61_1_ value.
        /// </summary>
        public string Other_Name61_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name61_2_ value.
        /// </summary>
        public string Other_Name61_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name62_1_ value.
        /// </summary>
        public string Other_Name62_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name62_2_ value.
        /// </summary>
        public string Other_Name62_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name63_1_ value.
        /// </summary>
        public string Other_Name63_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name63_2_ value.
        /// </summary>
        public string Other_Name63_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name64_1_ value.
        /// </summary>
        public string Other_Name64_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name64_2_ value.
        /// </summary>
        public string Other_Name64_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name65_1_ value.
        /// </summary>
        public string Other_Name65_1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Other_Name65_2_ value.
        /// </summary>
        public string Other_Name65_2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Qualifying_Offer_Method_ value.
        /// </summary>
        public bool? Qualifying_Offer_Method_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Sept_Aggregated_Group_Ind_ value.
        /// </summary>
        public bool? Sept_Aggregated_Group_Ind_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Sept_ALE_Member_FTE_Cnt_ value.
        /// </summary>
        public long? Sept_ALE_Member_FTE_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Sept_MEC_Offer_ value.
        /// </summary>
        public e_1094_CSept_MEC_Offer_? Sept_MEC_Offer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Sept_Total_Employee_Cnt_ value.
        /// </summary>
        public long? Sept_Total_Employee_Cnt_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Signature_ value.
        /// </summary>
        public string Signature_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the State_province_ value.
        /// </summary>
        public string State_province_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Title_ value.
        /// </summary>
        public string Title_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Total_forms_on_behalf_ value.
        /// </summary>
        public string Total_forms_on_behalf_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ZIP_code_ value.
        /// </summary>
        public string ZIP_code_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_name1_ value.
        /// </summary>
        public string ALE_name1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_name2_ value.
        /// </summary>
        public string ALE_name2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_address1_ value.
        /// </summary>
        public string ALE_address1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ALE_address2_ value.
        /// </summary>
        public string ALE_address2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Entity1_ value.
        /// </summary>
        public string Designated_Govt_Entity1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Entity2_ value.
        /// </summary>
        public string Designated_Govt_Entity2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Select_ALE_Payer_ value.
        /// </summary>
        public string Select_ALE_Payer_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Contact_First_name_ value.
        /// </summary>
        public string Contact_First_name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Contact_Middle_name_ value.
        /// </summary>
        public string Contact_Middle_name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Contact_Last_name_ value.
        /// </summary>
        public string Contact_Last_name_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Contact_Suffix_ value.
        /// </summary>
        public string Contact_Suffix_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Street_address1_ value.
        /// </summary>
        public string Designated_Govt_Street_address1_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Designated_Govt_Street_address2_ value.
        /// </summary>
        public string Designated_Govt_Street_address2_
        {
            get;
            set;
        }
        /// <summary>
        /// Gets all the data from this object in parsed in generic List format.
        /// </summary>        
        /// <returns>All fields in the form in rich data classes</returns>
        public List<FieldData> ToFieldData()
        {
            // A fresh list is made on every call, so callers may change it without affecting this
            // object.
            List<FieldData> returnList = new List<FieldData>();
            // The enum's ToString gives the member name. A leading underscore, needed for names
            // that start with a digit, is removed so the PDF receives the code as printed. A null
            // nullable gives "", which passes through StripLeadingUnderscore unchanged and so also
            // yields an empty field.
            if (StripLeadingUnderscore(_12Month_MEC_.ToString()).Equals("NoSelection"))
            {
                // NoSelection is the enum's "nothing chosen" member. It is written as an empty
                // value so the field prints blank, rather than showing the member name.
                returnList.Add(new FieldDataString()
                {
                    Name = "12Month_MEC_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "12Month_MEC_#",
                    Value = StripLeadingUnderscore(_12Month_MEC_.ToString())
                });
            }

            returnList.Add(new FieldDataBool()
            {
                Name = "12Months_Aggregated_Group_Ind_#",
                Value = _12Months_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "12Months_ALE_Member_FTE_Cnt_#",
                Value = _12Months_ALE_Member_FTE_Cnt_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "12Months_Total_Employee_Cnt_#",
                Value = _12Months_Total_Employee_Cnt_
            });
            // The property can't start with "98%", so the field name keeps the "%" while the
            // property spells it "percent".
            returnList.Add(new FieldDataBool()
            {
                Name = "98%_Offer_Method_#",
                Value = _98percent_Offer_Method_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "ALE_City_#",
                Value = ALE_City_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "ALE_Country_#",
                Value = ALE_Country_
            });
            if (StripLeadingUnderscore(ALE_member_of_AggALE_Group_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "ALE_member_of_AggALE_Group_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "ALE_member_of_AggALE_Group_#",
                    Value = StripLeadingUnderscore(ALE_member_of_AggALE_Group_.ToString())
                });
            }

            returnList.Add(new FieldDataString()
            {
                Name = "ALE_zipcode_#",
                Value = ALE_zipcode_
            });
            // No "#" ending on this name, matching the PDF field named in the property.
            returnList.Add(new FieldDataBool()
            {
                Name = "Apr_Aggregated_Group_Ind_1",
                Value = Apr_Aggregated_Group_Ind_1
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Apr_ALE_Member_FTE_Cnt_#",
                Value = Apr_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Apr_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Apr_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Apr_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Apr_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Apr_Total_Employee_Cnt_#",
                Value = Apr_Total_Employee_Cnt_
            });
            // Again no "#" ending, matching the PDF field "Aug_Aggregated_Group_Ind_1".
            returnList.Add(new FieldDataBool()
            {
                Name = "Aug_Aggregated_Group_Ind_1",
                Value = Aug_Aggregated_Group_Ind_1
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Aug_ALE_Member_FTE_Cnt_#",
                Value = Aug_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Aug_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Aug_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Aug_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Aug_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Aug_Total_Employee_Cnt_#",
                Value = Aug_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Authoritative_#",
                Value = Authoritative_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Contact_telephone_number_#",
                Value = Contact_telephone_number_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Corrected_#",
                Value = Corrected_
            });
            // Passed as DateTime?, so the date format is left to FieldDataDate.
            returnList.Add(new FieldDataDate()
            {
                Name = "Date_#",
                Value = Date_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Dec_Aggregated_Group_Ind_#",
                Value = Dec_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Dec_ALE_Member_FTE_Cnt_#",
                Value = Dec_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Dec_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Dec_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Dec_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Dec_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Dec_Total_Employee_Cnt_#",
                Value = Dec_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_Contact_phone_#",
                Value = Designated_Contact_phone_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_EIN_#",
                Value = Designated_EIN_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_Govt_Entity_City_Town_#",
                Value = Designated_Govt_Entity_City_Town_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_Govt_Entity_Country_code_#",
                Value = Designated_Govt_Entity_Country_code_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_Govt_Entity_State_Province_#",
                Value = Designated_Govt_Entity_State_Province_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Employer_identification_number_#",
                Value = Employer_identification_number_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Feb_Aggregated_Group_Ind_#",
                Value = Feb_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Feb_ALE_Member_FTE_Cnt_#",
                Value = Feb_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Feb_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Feb_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Feb_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Feb_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Feb_Total_Employee_Cnt_#",
                Value = Feb_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Govt_Entity_First_name_#",
                Value = Govt_Entity_First_name_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Govt_Entity_Last_name_#",
                Value = Govt_Entity_Last_name_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Govt_Entity_Middle_name_#",
                Value = Govt_Entity_Middle_name_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Govt_Entity_Sufix_#",
                Value = Govt_Entity_Sufix_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Jan_Aggregated_Group_Ind_#",
                Value = Jan_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Jan_ALE_Member_FTE_Cnt_#",
                Value = Jan_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Jan_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Jan_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Jan_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Jan_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Jan_Total_Employee_Cnt_#",
                Value = Jan_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Jul_Aggregated_Group_Ind_#",
                Value = Jul_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Jul_ALE_Member_FTE_Cnt_#",
                Value = Jul_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Jul_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Jul_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Jul_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Jul_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Jul_Total_Employee_Cnt_#",
                Value = Jul_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Jun_Aggregated_Group_Ind_#",
                Value = Jun_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Jun_ALE_Member_FTE_Cnt_#",
                Value = Jun_ALE_Member_FTE_Cnt_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Jun_Total_Employee_Cnt_#",
                Value = Jun_Total_Employee_Cnt_
            });
            // The spelling "June_" must match the PDF field name, even though its neighbours use
            // "Jun_".
            if (StripLeadingUnderscore(June_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "June_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "June_MEC_Offer_#",
                    Value = StripLeadingUnderscore(June_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataBool()
            {
                Name = "Mar_Aggregated_Group_Ind_#",
                Value = Mar_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Mar_ALE_Member_FTE_Cnt_#",
                Value = Mar_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Mar_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Mar_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Mar_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Mar_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Mar_Total_Employee_Cnt_#",
                Value = Mar_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "May_Aggregated_Group_Ind_#",
                Value = May_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "May_ALE_Member_FTE_Cnt_#",
                Value = May_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(May_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "May_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "May_MEC_Offer_#",
                    Value = StripLeadingUnderscore(May_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "May_Total_Employee_Cnt_#",
                Value = May_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Nov_Aggregated_Group_Ind_#",
                Value = Nov_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Nov_ALE_Member_FTE_Cnt_#",
                Value = Nov_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Nov_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Nov_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Nov_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Nov_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Nov_Total_Employee_Cnt_#",
                Value = Nov_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Number_forms_transmittal_#",
                Value = Number_forms_transmittal_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Oct_Aggregated_Group_Ind_#",
                Value = Oct_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Oct_ALE_Member_FTE_Cnt_#",
                Value = Oct_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Oct_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Oct_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Oct_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Oct_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Oct_Total_Employee_Cnt_#",
                Value = Oct_Total_Employee_Cnt_
            });
            // Other_EIN_36_ to Other_EIN_65_ are thirty separate slots, 36 through 65 inclusive,
            // each filling its own numbered field. An unused slot stays null and is still added.
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_36_#",
                Value = Other_EIN_36_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_37_#",
                Value = Other_EIN_37_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_38_#",
                Value = Other_EIN_38_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_39_#",
                Value = Other_EIN_39_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_40_#",
                Value = Other_EIN_40_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_41_#",
                Value = Other_EIN_41_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_42_#",
                Value = Other_EIN_42_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_43_#",
                Value = Other_EIN_43_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_44_#",
                Value = Other_EIN_44_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_45_#",
                Value = Other_EIN_45_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_46_#",
                Value = Other_EIN_46_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_47_#",
                Value = Other_EIN_47_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_48_#",
                Value = Other_EIN_48_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_49_#",
                Value = Other_EIN_49_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_50_#",
                Value = Other_EIN_50_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_51_#",
                Value = Other_EIN_51_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_52_#",
                Value = Other_EIN_52_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_53_#",
                Value = Other_EIN_53_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_54_#",
                Value = Other_EIN_54_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_55_#",
                Value = Other_EIN_55_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_56_#",
                Value = Other_EIN_56_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_57_#",
                Value = Other_EIN_57_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_58_#",
                Value = Other_EIN_58_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_59_#",
                Value = Other_EIN_59_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_60_#",
                Value = Other_EIN_60_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_61_#",
                Value = Other_EIN_61_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_62_#",
                Value = Other_EIN_62_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_63_#",
                Value = Other_EIN_63_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_64_#",
                Value = Other_EIN_64_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_EIN_65_#",
                Value = Other_EIN_65_
            });
            // Each numbered other-member slot has two name lines, _1 and _2, which go to two
            // separate fields rather than one joined string.
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name36_1_#",
                Value = Other_Name36_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name36_2_#",
                Value = Other_Name36_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name37_1_#",
                Value = Other_Name37_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name37_2_#",
                Value = Other_Name37_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name38_1_#",
                Value = Other_Name38_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name38_2_#",
                Value = Other_Name38_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name39_1_#",
                Value = Other_Name39_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name39_2_#",
                Value = Other_Name39_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name40_1_#",
                Value = Other_Name40_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name40_2_#",
                Value = Other_Name40_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name41_1_#",
                Value = Other_Name41_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name41_2_#",
                Value = Other_Name41_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name42_1_#",
                Value = Other_Name42_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name42_2_#",
                Value = Other_Name42_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name43_1_#",
                Value = Other_Name43_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name43_2_#",
                Value = Other_Name43_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name44_1_#",
                Value = Other_Name44_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name44_2_#",
                Value = Other_Name44_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name45_1_#",
                Value = Other_Name45_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name45_2_#",
                Value = Other_Name45_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name46_1_#",
                Value = Other_Name46_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name46_2_#",
                Value = Other_Name46_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name47_1_#",
                Value = Other_Name47_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name47_2_#",
                Value = Other_Name47_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name48_1_#",
                Value = Other_Name48_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name48_2_#",
                Value = Other_Name48_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name49_1_#",
                Value = Other_Name49_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name49_2_#",
                Value = Other_Name49_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name50_1_#",
                Value = Other_Name50_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name50_2_#",
                Value = Other_Name50_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name51_1_#",
                Value = Other_Name51_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name51_2_#",
                Value = Other_Name51_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name52_1_#",
                Value = Other_Name52_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name52_2_#",
                Value = Other_Name52_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name53_1_#",
                Value = Other_Name53_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name53_2_#",
                Value = Other_Name53_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name54_1_#",
                Value = Other_Name54_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name54_2_#",
                Value = Other_Name54_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name55_1_#",
                Value = Other_Name55_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name55_2_#",
                Value = Other_Name55_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name56_1_#",
                Value = Other_Name56_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name56_2_#",
                Value = Other_Name56_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name57_1_#",
                Value = Other_Name57_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name57_2_#",
                Value = Other_Name57_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name58_1_#",
                Value = Other_Name58_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name58_2_#",
                Value = Other_Name58_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name59_1_#",
                Value = Other_Name59_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name59_2_#",
                Value = Other_Name59_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name60_1_#",
                Value = Other_Name60_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name60_2_#",
                Value = Other_Name60_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name61_1_#",
                Value = Other_Name61_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name61_2_#",
                Value = Other_Name61_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name62_1_#",
                Value = Other_Name62_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name62_2_#",
                Value = Other_Name62_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name63_1_#",
                Value = Other_Name63_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name63_2_#",
                Value = Other_Name63_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name64_1_#",
                Value = Other_Name64_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name64_2_#",
                Value = Other_Name64_2_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name65_1_#",
                Value = Other_Name65_1_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Other_Name65_2_#",
                Value = Other_Name65_2_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Qualifying_Offer_Method_#",
                Value = Qualifying_Offer_Method_
            });
            returnList.Add(new FieldDataBool()
            {
                Name = "Sept_Aggregated_Group_Ind_#",
                Value = Sept_Aggregated_Group_Ind_
            });
            returnList.Add(new FieldDataInt()
            {
                Name = "Sept_ALE_Member_FTE_Cnt_#",
                Value = Sept_ALE_Member_FTE_Cnt_
            });
            if (StripLeadingUnderscore(Sept_MEC_Offer_.ToString()).Equals("NoSelection"))
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Sept_MEC_Offer_#",
                    Value = ""
                });
            }
            else
            {
                returnList.Add(new FieldDataString()
                {
                    Name = "Sept_MEC_Offer_#",
                    Value = StripLeadingUnderscore(Sept_MEC_Offer_.ToString())
                });
            }

            returnList.Add(new FieldDataInt()
            {
                Name = "Sept_Total_Employee_Cnt_#",
                Value = Sept_Total_Employee_Cnt_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Signature_#",
                Value = Signature_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "State_province_#",
                Value = State_province_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Title_#",
                Value = Title_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "Total_forms_on_behalf_#",
                Value = Total_forms_on_behalf_
            });
            returnList.Add(new FieldDataString()
            {
                Name = "ZIP_code_#",
                Value = ZIP_code_
            });
            // Joins the two name lines with a single space in a fixed order, first then second,
            // into one PDF field. For example, name1 "North" and name2 "Works" give "North Works".
            returnList.Add(new FieldDataString()
            {
                Name = "ALE_Name_#",
                Value = Extension.Format("{0} {1}", ALE_name1_, ALE_name2_)
            });
            // Joins the two address lines with a single space into one PDF field, first line
            // before second.
            returnList.Add(new FieldDataString()
            {
                Name = "ALE_Address_#",
                Value = Extension.Format("{0} {1}", ALE_address1_, ALE_address2_)
            });
            // Joins the parts in first, middle, last, suffix order with single spaces. For
            // example, "Ann", "B", "Cole" and "Jr" give "Ann B Cole Jr". How empty parts and their
            // spaces come out is left to Extension.Format.
            returnList.Add(new FieldDataString()
            {
                Name = "Contact_Name_#",
                Value = Extension.Format("{0} {1} {2} {3}", Contact_First_name_, Contact_Middle_name_, Contact_Last_name_, Contact_Suffix_)
            });
            // Joins the two designated-entity name lines with a space, first line first.
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_Name_#",
                Value = Extension.Format("{0} {1}", Designated_Govt_Entity1_, Designated_Govt_Entity2_)
            });
            // Joins the two designated-entity street lines with a space, first line first.
            returnList.Add(new FieldDataString()
            {
                Name = "Designated_Address_#",
                Value = Extension.Format("{0} {1}", Designated_Govt_Street_address1_, Designated_Govt_Street_address2_)
            });

            return returnList;
        }

        /// <summary>
        /// Removes the underscore that precedes a leading digit in an enum member name (i.e. "_1A" becomes "1A").
        /// </summary>
        /// <param name="value">the given string</param>
        /// <returns>The string without that underscore</returns>
        private string StripLeadingUnderscore(string value)
        {
            // The length check comes first, so value[1] is never read on a string shorter than two
            // characters.
            if(value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Allows re-serialization between different versions
        /// </summary>
        /// <param name="form">An instance of the original IForm1094C to convert from</param>
        public void LoadFromBase(IForm1094C form)
        {
            Apr_Aggregated_Group_Ind_1 = form.Apr_Aggregated_Group_Ind_1;
            Aug_Aggregated_Group_Ind_1 = form.Aug_Aggregated_Group_Ind_1;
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
            // The enum-typed values are assigned directly with no conversion. This relies on the
            // interface exposing these same 2018 enum types.
            ALE_member_of_AggALE_Group_ = form.ALE_member_of_AggALE_Group_;
            Total_forms_on_behalf_ = form.Total_forms_on_behalf_;
            Qualifying_Offer_Method_ = form.Qualifying_Offer_Method_;
            _98percent_Offer_Method_ = form._98percent_Offer_Method_;
            Signature_ = form.Signature_;
            Title_ = form.Title_;
            Date_ = form.Date_;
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
            Govt_Entity_First_name_ = form.Govt_Entity_First_name_;
            Govt_Entity_Middle_name_ = form.Govt_Entity_Middle_name_;
            Govt_Entity_Last_name_ = form.Govt_Entity_Last_name_;
            Govt_Entity_Sufix_ = form.Govt_Entity_Sufix_;
            Jul_Aggregated_Group_Ind_ = form.Jul_Aggregated_Group_Ind_;
            Contact_telephone_number_ = form.Contact_telephone_number_;
            Designated_Govt_Entity_City_Town_ = form.Designated_Govt_Entity_City_Town_;
            Designated_Govt_Entity_State_Province_ = form.Designated_Govt_Entity_State_Province_;
            Designated_Govt_Entity_Country_code_ = form.Designated_Govt_Entity_Country_code_;
            // The Other_Name pairs are assigned in no strict order. Each slot is still set exactly
            // once, so the order is harmless.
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
            // Other_Name51_1_ is copied here, apart from its pair. Its value is the same wherever
            // the line sits.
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
            // The MEC offers are copied as enum values. The NoSelection-to-blank conversion
            // happens only later, in ToFieldData.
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
            Designated_Contact_phone_ = form.Designated_Contact_phone_;
            Nov_MEC_Offer_ = form.Nov_MEC_Offer_;
            // These split parts are the sources for the combined fields that ToFieldData builds at
            // the end of its list.
            ALE_name1_ = form.ALE_name1_;
            ALE_name2_ = form.ALE_name2_;
            ALE_address1_ = form.ALE_address1_;
            ALE_address2_ = form.ALE_address2_;
            Designated_Govt_Entity1_ = form.Designated_Govt_Entity1_;
            Designated_Govt_Entity2_ = form.Designated_Govt_Entity2_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            Contact_First_name_ = form.Contact_First_name_;
            Contact_Middle_name_ = form.Contact_Middle_name_;
            Contact_Last_name_ = form.Contact_Last_name_;
            Contact_Suffix_ = form.Contact_Suffix_;
            Designated_Govt_Street_address1_ = form.Designated_Govt_Street_address1_;
            Designated_Govt_Street_address2_ = form.Designated_Govt_Street_address2_;
        }
    }
}
