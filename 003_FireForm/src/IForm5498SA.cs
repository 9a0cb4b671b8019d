/*
 * Declares the values one Form 5498-SA record holds on top of the ITaxForm, IForm and ITaxYear2018
 * members: trustee and participant names, TIN and address text, contribution and fair market value
 * amounts, an account type, and corrected and void flags.
 */
using System;
using iTextSharp.text.pdf;

namespace FireForm
{
    public interface IForm5498SA : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_ { get; set; }

        /// <summary>
        /// Amounts are Nullable&lt;decimal&gt;, so null means no amount was given and stays
        /// distinct from an entered zero.
        /// </summary>
        Nullable<decimal> Archer_MSA_made_2018_ { get; set; }

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: checked, unchecked, and not set.
        /// </summary>
        Nullable<bool> CORRECTED_ { get; set; }

        Nullable<decimal> FairMarketValue { get; set; }

        string PARTICIPANTS_address_1_ { get; set; }

        string PARTICIPANTS_city_ { get; set; }

        string PARTICIPANTS_country_ { get; set; }

        string PARTICIPANTS_Name1_ { get; set; }

        string PARTICIPANTS_Name2_ { get; set; }

        string PARTICIPANTS_state_ { get; set; }

        string PARTICIPANTS_TIN_ { get; set; }

        string PARTICIPANTS_ZIP_ { get; set; }

        Nullable<decimal> Rollover_contributions_ { get; set; }

        string Select_Payer_Trustees_ { get; set; }

        string Select_Recipient_Participant_ { get; set; }

        Nullable<decimal> Total_contrib_2019_ { get; set; }

        Nullable<decimal> Total_contributions_made_2018_ { get; set; }

        string TRUSTEES_address_1_ { get; set; }

        string TRUSTEES_address_2_ { get; set; }

        string TRUSTEES_city_ { get; set; }

        string TRUSTEES_country_code_ { get; set; }

        string TRUSTEES_Name1_ { get; set; }

        string TRUSTEES_Name2_ { get; set; }

        string TRUSTEES_state_ { get; set; }

        string TRUSTEES_telephone_number_ { get; set; }

        string TRUSTEES_TIN_ { get; set; }

        string TRUSTEES_ZIP_code_ { get; set; }

        /// <summary>
        /// Null here differs from e_5498_SAType_of_account_.NoSelection, which is that enum's zero
        /// value.
        /// </summary>
        Nullable<e_5498_SAType_of_account_> Type_of_account_ { get; set; }

        Nullable<bool> VOID_ { get; set; }
    }
}
