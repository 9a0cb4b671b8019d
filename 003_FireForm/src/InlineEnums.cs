/*
 * Defines the choice lists used by tax form fields, with one enum per field such as form type,
 * account type, payer or employer kind, and monthly yes or no answers. Every enum opens with
 * NoSelection and sets no explicit values. NoSelection is therefore 0, the default of an
 * unassigned field, and later members count up by one in the order written.
 */
namespace FireForm
{
    /// <summary>
    /// enumerator for the 1096 form to determine which form is needed to file
    /// </summary>
    public enum e_1096Type_of_Form
    {
        /// <summary>
        /// Members number up from 0 in order, so Form1098Item81 is 1 and the last, Form1099Qa1A, is
        /// 32. Inserting or reordering members changes the number of every member after it.
        /// </summary>
        NoSelection,

        Form1098Item81,

        Form1098CItem78,

        Form1098EItem84,

        Form1098QItem74,

        Form1098TItem83,

        Form1099AItem80,

        Form1099BItem79,

        Form1099CItem85,

        Form1099CapItem73,

        Form1099DivItem91,

        Form1099GItem86,

        Form1099IntItem92,

        Form1099KItem10,

        Form1099LtcItem93,

        Form1099MiscItem95,

        Form1099OidItem96,

        Form1099PatrItem97,

        Form1099QItem31,

        Form1099RItem98,

        Form1099SItem75,

        Form1099SaItem94,

        Form1099SbItem43,

        Form3921Item35,

        Form3922Item26,

        Form5498Item28,

        Form5498EsaItem72,

        Form5498Qa2A,

        Form5498SaItem27,

        W2gItem32,

        Form1097BtcItem50,

        Form1099LsItem16,

        Form1099Qa1A
    }

    public enum e_1099_BReported_IRS_
    {
        NoSelection,
        Gross_proceeds,
        Net_proceeds,
    }

    public enum e_1099_BType_of_gain_
    {
        NoSelection,
        Long_term_gain_loss,
        Short_term_gain_loss,
    }

    public enum e_1099_LTCType_Payments_
    {
        NoSelection,
        Reimbursed_amount,
        Per_diem
    }

    public enum e_1099_QDistribution_from_
    {
        NoSelection,
        Private,
        State,
        Coverdell_ESA
    }

    /// <summary>
    /// Has the same member names and order as e_5498_SAType_of_account_ but is a separate type.
    /// Values pass between the two only by cast, which keeps HSA at 1, Archer_MSA at 2 and MA_MSA
    /// at 3 in both.
    /// </summary>
    public enum e_1099_SAType_of_account_
    {
        NoSelection,
        HSA,
        Archer_MSA,
        MA_MSA,
    }

    public enum e_5498Type_of_account_
    {
        NoSelection,
        IRA,
        SEP,
        SIMPLE,
        Roth_IRA
    }

    public enum e_5498_SAType_of_account_
    {
        NoSelection,
        HSA,
        Archer_MSA,
        MA_MSA,
    }

    public enum eW_3Kind_Of_Payer_
    {
        NoSelection,
        Medicare_govt_emp,
        Form941,
        Military,
        Form943,
        Form944,
        Ct1,
        Hshld_emp,
    }

    public enum eW_3Kind_Of_Employer_
    {
        NoSelection,
        /// <summary>
        /// None is a real answer with value 1, distinct from NoSelection at 0.
        /// </summary>
        None,
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot start with a digit.
        /// </summary>
        _501c_non_govt,
        State_local_non_501c,
        State_local_501c,
        Federal_govt
    }

    /// <summary>
    /// Shares most choices with eW_3Kind_Of_Payer_ but in another order: Military is 2 here and 3
    /// there, so numbers do not carry over between the two.
    /// </summary>
    public enum eW_3CKind_of_Payer_
    {
        NoSelection,
        Form941Ss,
        Military,
        Form943,
        Form944,
        CT1,
        Hshld_emp,
        Medicare_govt_emp,
    }

    public enum eW_3CKind_of_Employer_
    {
        NoSelection,
        None,
        NonGovt501c,
        State_local_non_501c,
        State_local_501c,
        Federal_govt
    }

    public enum eW_3CIRS_Choice_
    {
        NoSelection,
        Yes,
        No
    }

    /// <summary>
    /// No comes before Yes here, giving No 1 and Yes 2, the reverse of the monthly enums below,
    /// where Yes is 1.
    /// </summary>
    public enum e_1094_C_12Month_MEC_
    {
        NoSelection,
        No,
        Yes,
    }

    public enum e_1094_CJan_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CFeb_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CMar_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CApr_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CMay_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CJune_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CJul_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CAug_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CSept_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_COct_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CNov_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CDec_MEC_Offer_
    {
        NoSelection,
        Yes,
        No,
    }

    public enum e_1094_CALE_member_of_AggALE_Group_
    {
        NoSelection,
        Yes,
        No
    }
}
