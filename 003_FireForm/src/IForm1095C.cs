/*
 * Declares IForm1095C, a property-only contract for one record: ALE and employee identity and
 * address fields, per-month coverage, contribution and Section_4980H values, and eighteen
 * covered-person slots. Each slot has name parts, SSN_TIN, birth date, an all-year flag and one
 * checkbox per month. No behaviour lives here. Implementing classes store the values, and the
 * inherited interfaces add their own members. Members that share a numeric suffix relate to each
 * other only through that suffix, so code that walks the slots has to build or map the names for
 * suffixes 1 to 18 itself.
 */
namespace FireForm
{
	using System;

	/// <summary>
	/// Implementers must also satisfy ITaxForm, IForm and ITaxYear2018, so any class bound to these
	/// properties carries those contracts as well. Every member is a read-write property with no
	/// default, range or check at this level. Nullable value types let each number, date and
	/// checkbox stay unset, and string members may be null or empty.
	/// </summary>
	public interface IForm1095C : ITaxForm, IForm,ITaxYear2018
	{
		/// <summary>
		/// Whole-year coverage value, kept as free text beside the twelve per-month *_Coverage_
		/// strings. Nothing here keeps it consistent with them, so a caller that sets both decides
		/// how they relate.
		/// </summary>
		string _12months_Offer_Coverage_ { get; set; }
		/// <summary>
		/// ALE address block: two last-name lines and two street lines, then city, state or
		/// province, ZIP or foreign code and country. All are strings, so postal codes keep leading
		/// zeros and foreign formats are not parsed.
		/// </summary>
		string ALE_City_Town_ { get; set; }
		string ALE_Country_ { get; set; }
		string ALE_Last_name1_ { get; set; }
		string ALE_Last_name2_ { get; set; }
		string ALE_State_province_ { get; set; }
		string ALE_Street_address1_ { get; set; }
		string ALE_Street_address2_ { get; set; }
		string ALE_ZIP_Foreign_ { get; set; }
		/// <summary>
		/// Each month has one *_Coverage_ string followed by checkbox members named with that
		/// month's prefix and a suffix from 1 to 18. Members are declared in ordinal text order, so
		/// Apr10_ through Apr18_ come before Apr2_. Find a member by its full name, not by its
		/// position.
		/// </summary>
		string Apr_Coverage_ { get; set; }
		/// <summary>
		/// Each box has three states: true, false, or null when never set. The interface has no row
		/// type, so pairing Apr3_ with Covered_SSN_TIN3_ and the other Covered_*3 members relies on
		/// the shared suffix alone.
		/// </summary>
		System.Nullable<bool> Apr1_ { get; set; }
		System.Nullable<bool> Apr10_ { get; set; }
		System.Nullable<bool> Apr11_ { get; set; }
		System.Nullable<bool> Apr12_ { get; set; }
		System.Nullable<bool> Apr13_ { get; set; }
		System.Nullable<bool> Apr14_ { get; set; }
		System.Nullable<bool> Apr15_ { get; set; }
		System.Nullable<bool> Apr16_ { get; set; }
		System.Nullable<bool> Apr17_ { get; set; }
		System.Nullable<bool> Apr18_ { get; set; }
		System.Nullable<bool> Apr2_ { get; set; }
		System.Nullable<bool> Apr3_ { get; set; }
		System.Nullable<bool> Apr4_ { get; set; }
		System.Nullable<bool> Apr5_ { get; set; }
		System.Nullable<bool> Apr6_ { get; set; }
		System.Nullable<bool> Apr7_ { get; set; }
		System.Nullable<bool> Apr8_ { get; set; }
		System.Nullable<bool> Apr9_ { get; set; }
		/// <summary>
		/// August follows the same layout as April: one coverage string and exactly eighteen
		/// suffixed checkboxes, with no additional member.
		/// </summary>
		string Aug_Coverage_ { get; set; }
		System.Nullable<bool> Aug1_ { get; set; }
		System.Nullable<bool> Aug10_ { get; set; }
		System.Nullable<bool> Aug11_ { get; set; }
		System.Nullable<bool> Aug12_ { get; set; }
		System.Nullable<bool> Aug13_ { get; set; }
		System.Nullable<bool> Aug14_ { get; set; }
		System.Nullable<bool> Aug15_ { get; set; }
		System.Nullable<bool> Aug16_ { get; set; }
		System.Nullable<bool> Aug17_ { get; set; }
		System.Nullable<bool> Aug18_ { get; set; }
		System.Nullable<bool> Aug2_ { get; set; }
		System.Nullable<bool> Aug3_ { get; set; }
		System.Nullable<bool> Aug4_ { get; set; }
		System.Nullable<bool> Aug5_ { get; set; }
		System.Nullable<bool> Aug6_ { get; set; }
		System.Nullable<bool> Aug7_ { get; set; }
		System.Nullable<bool> Aug8_ { get; set; }
		System.Nullable<bool> Aug9_ { get; set; }
		/// <summary>
		/// Corrected_ and the Void_ flag at the end of the list are independent nullable
		/// properties. The interface neither makes them exclusive nor requires either one to be
		/// set.
		/// </summary>
		System.Nullable<bool> Corrected_ { get; set; }
		/// <summary>
		/// Eighteen all-year flags, one per covered-person suffix. Setting one does not set or
		/// clear the monthly boxes with the same suffix. Any rule that a true all-year flag stands
		/// in for the twelve month checks has to live in the implementer or the caller.
		/// </summary>
		System.Nullable<bool> Covered_all_12_months1_ { get; set; }
		System.Nullable<bool> Covered_all_12_months10_ { get; set; }
		System.Nullable<bool> Covered_all_12_months11_ { get; set; }
		System.Nullable<bool> Covered_all_12_months12_ { get; set; }
		System.Nullable<bool> Covered_all_12_months13_ { get; set; }
		System.Nullable<bool> Covered_all_12_months14_ { get; set; }
		System.Nullable<bool> Covered_all_12_months15_ { get; set; }
		System.Nullable<bool> Covered_all_12_months16_ { get; set; }
		System.Nullable<bool> Covered_all_12_months17_ { get; set; }
		System.Nullable<bool> Covered_all_12_months18_ { get; set; }
		System.Nullable<bool> Covered_all_12_months2_ { get; set; }
		System.Nullable<bool> Covered_all_12_months3_ { get; set; }
		System.Nullable<bool> Covered_all_12_months4_ { get; set; }
		System.Nullable<bool> Covered_all_12_months5_ { get; set; }
		System.Nullable<bool> Covered_all_12_months6_ { get; set; }
		System.Nullable<bool> Covered_all_12_months7_ { get; set; }
		System.Nullable<bool> Covered_all_12_months8_ { get; set; }
		System.Nullable<bool> Covered_all_12_months9_ { get; set; }
		/// <summary>
		/// Birth dates are nullable DateTime, so a slot without a date stays null rather than
		/// holding DateTime.MinValue. The time-of-day part travels with the value, and nothing here
		/// strips it.
		/// </summary>
		System.Nullable<System.DateTime> Covered_DOB1_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB10_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB11_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB12_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB13_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB14_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB15_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB16_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB17_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB18_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB2_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB3_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB4_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB5_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB6_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB7_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB8_ { get; set; }
		System.Nullable<System.DateTime> Covered_DOB9_ { get; set; }
		/// <summary>
		/// Name parts for the eighteen slots are split into first, last, middle initial and suffix.
		/// All are strings, so the one-character length implied for the middle initial is not
		/// enforced.
		/// </summary>
		string Covered_FirstName1_ { get; set; }
		string Covered_FirstName10_ { get; set; }
		string Covered_FirstName11_ { get; set; }
		string Covered_FirstName12_ { get; set; }
		string Covered_FirstName13_ { get; set; }
		string Covered_FirstName14_ { get; set; }
		string Covered_FirstName15_ { get; set; }
		string Covered_FirstName16_ { get; set; }
		string Covered_FirstName17_ { get; set; }
		string Covered_FirstName18_ { get; set; }
		string Covered_FirstName2_ { get; set; }
		string Covered_FirstName3_ { get; set; }
		string Covered_FirstName4_ { get; set; }
		string Covered_FirstName5_ { get; set; }
		string Covered_FirstName6_ { get; set; }
		string Covered_FirstName7_ { get; set; }
		string Covered_FirstName8_ { get; set; }
		string Covered_FirstName9_ { get; set; }
		/// <summary>
		/// Single unnumbered flag, separate from the eighteen slots. Setting it does not create or
		/// clear any numbered Covered_* value.
		/// </summary>
		System.Nullable<bool> Covered_individuals_ { get; set; }
		string Covered_LastName1_ { get; set; }
		string Covered_LastName10_ { get; set; }
		string Covered_LastName11_ { get; set; }
		string Covered_LastName12_ { get; set; }
		string Covered_LastName13_ { get; set; }
		string Covered_LastName14_ { get; set; }
		string Covered_LastName15_ { get; set; }
		string Covered_LastName16_ { get; set; }
		string Covered_LastName17_ { get; set; }
		string Covered_LastName18_ { get; set; }
		string Covered_LastName2_ { get; set; }
		string Covered_LastName3_ { get; set; }
		string Covered_LastName4_ { get; set; }
		string Covered_LastName5_ { get; set; }
		string Covered_LastName6_ { get; set; }
		string Covered_LastName7_ { get; set; }
		string Covered_LastName8_ { get; set; }
		string Covered_LastName9_ { get; set; }
		string Covered_MiddleInitial1_ { get; set; }
		string Covered_MiddleInitial10_ { get; set; }
		string Covered_MiddleInitial11_ { get; set; }
		string Covered_MiddleInitial12_ { get; set; }
		string Covered_MiddleInitial13_ { get; set; }
		string Covered_MiddleInitial14_ { get; set; }
		string Covered_MiddleInitial15_ { get; set; }
		string Covered_MiddleInitial16_ { get; set; }
		string Covered_MiddleInitial17_ { get; set; }
		string Covered_MiddleInitial18_ { get; set; }
		string Covered_MiddleInitial2_ { get; set; }
		string Covered_MiddleInitial3_ { get; set; }
		string Covered_MiddleInitial4_ { get; set; }
		string Covered_MiddleInitial5_ { get; set; }
		string Covered_MiddleInitial6_ { get; set; }
		string Covered_MiddleInitial7_ { get; set; }
		string Covered_MiddleInitial8_ { get; set; }
		string Covered_MiddleInitial9_ { get; set; }
		/// <summary>
		/// Identifiers are strings, so leading zeros and any separators the caller supplies are
		/// kept. The interface neither formats them nor checks the digit count.
		/// </summary>
		string Covered_SSN_TIN1_ { get; set; }
		string Covered_SSN_TIN10_ { get; set; }
		string Covered_SSN_TIN11_ { get; set; }
		string Covered_SSN_TIN12_ { get; set; }
		string Covered_SSN_TIN13_ { get; set; }
		string Covered_SSN_TIN14_ { get; set; }
		string Covered_SSN_TIN15_ { get; set; }
		string Covered_SSN_TIN16_ { get; set; }
		string Covered_SSN_TIN17_ { get; set; }
		string Covered_SSN_TIN18_ { get; set; }
		string Covered_SSN_TIN2_ { get; set; }
		string Covered_SSN_TIN3_ { get; set; }
		string Covered_SSN_TIN4_ { get; set; }
		string Covered_SSN_TIN5_ { get; set; }
		string Covered_SSN_TIN6_ { get; set; }
		string Covered_SSN_TIN7_ { get; set; }
		string Covered_SSN_TIN8_ { get; set; }
		string Covered_SSN_TIN9_ { get; set; }
		string Covered_Suffix1_ { get; set; }
		string Covered_Suffix10_ { get; set; }
		string Covered_Suffix11_ { get; set; }
		string Covered_Suffix12_ { get; set; }
		string Covered_Suffix13_ { get; set; }
		string Covered_Suffix14_ { get; set; }
		string Covered_Suffix15_ { get; set; }
		string Covered_Suffix16_ { get; set; }
		string Covered_Suffix17_ { get; set; }
		string Covered_Suffix18_ { get; set; }
		string Covered_Suffix2_ { get; set; }
		string Covered_Suffix3_ { get; set; }
		string Covered_Suffix4_ { get; set; }
		string Covered_Suffix5_ { get; set; }
		string Covered_Suffix6_ { get; set; }
		string Covered_Suffix7_ { get; set; }
		string Covered_Suffix8_ { get; set; }
		string Covered_Suffix9_ { get; set; }
		/// <summary>
		/// December repeats the monthly pattern: one coverage string, then eighteen checkboxes
		/// ordered 1, 10 to 18, then 2 to 9.
		/// </summary>
		string Dec_Coverage_ { get; set; }
		System.Nullable<bool> Dec1_ { get; set; }
		System.Nullable<bool> Dec10_ { get; set; }
		System.Nullable<bool> Dec11_ { get; set; }
		System.Nullable<bool> Dec12_ { get; set; }
		System.Nullable<bool> Dec13_ { get; set; }
		System.Nullable<bool> Dec14_ { get; set; }
		System.Nullable<bool> Dec15_ { get; set; }
		System.Nullable<bool> Dec16_ { get; set; }
		System.Nullable<bool> Dec17_ { get; set; }
		System.Nullable<bool> Dec18_ { get; set; }
		System.Nullable<bool> Dec2_ { get; set; }
		System.Nullable<bool> Dec3_ { get; set; }
		System.Nullable<bool> Dec4_ { get; set; }
		System.Nullable<bool> Dec5_ { get; set; }
		System.Nullable<bool> Dec6_ { get; set; }
		System.Nullable<bool> Dec7_ { get; set; }
		System.Nullable<bool> Dec8_ { get; set; }
		System.Nullable<bool> Dec9_ { get; set; }
		/// <summary>
		/// Employee identity and address. As in the ALE block, every member is a string, including
		/// the SSN and telephone, so whatever formatting the caller sets is kept as given.
		/// </summary>
		string Employee_City_town_ { get; set; }
		/// <summary>
		/// Employee contribution amounts: one whole-year value and one per month. They are nullable
		/// decimal, so cents stay exact in base ten and an unfilled month is null rather than 0.
		/// September is spelled Sept here, matching Sept_Coverage_ and Section_4980H_Sept_, while
		/// the September checkboxes are Sep1_ to Sep18_.
		/// </summary>
		System.Nullable<decimal> Employee_Contr_12Months_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Apr_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Aug_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Dec_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Feb_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Jan_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Jul_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Jun_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Mar_ { get; set; }
		System.Nullable<decimal> Employee_Contr_May_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Nov_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Oct_ { get; set; }
		System.Nullable<decimal> Employee_Contr_Sept_ { get; set; }
		string Employee_Country_ { get; set; }
		string Employee_First_name_ { get; set; }
		string Employee_Last_name_ { get; set; }
		string Employee_Middle_name_ { get; set; }
		string Employee_SSN_ { get; set; }
		string Employee_State_Province_ { get; set; }
		string Employee_Street_address1_ { get; set; }
		string Employee_Street_address2_ { get; set; }
		string Employee_Tel_number_ { get; set; }
		string Employee_ZIP_Foreign_Code_ { get; set; }
		/// <summary>
		/// Kept as a string, so any leading zero or separator in the employer number survives
		/// unchanged.
		/// </summary>
		string Employer_EIN_ { get; set; }
		string Feb_Coverage_ { get; set; }
		System.Nullable<bool> Feb1_ { get; set; }
		System.Nullable<bool> Feb10_ { get; set; }
		System.Nullable<bool> Feb11_ { get; set; }
		System.Nullable<bool> Feb12_ { get; set; }
		System.Nullable<bool> Feb13_ { get; set; }
		System.Nullable<bool> Feb14_ { get; set; }
		System.Nullable<bool> Feb15_ { get; set; }
		System.Nullable<bool> Feb16_ { get; set; }
		System.Nullable<bool> Feb17_ { get; set; }
		System.Nullable<bool> Feb18_ { get; set; }
		System.Nullable<bool> Feb2_ { get; set; }
		System.Nullable<bool> Feb3_ { get; set; }
		System.Nullable<bool> Feb4_ { get; set; }
		System.Nullable<bool> Feb5_ { get; set; }
		System.Nullable<bool> Feb6_ { get; set; }
		System.Nullable<bool> Feb7_ { get; set; }
		System.Nullable<bool> Feb8_ { get; set; }
		System.Nullable<bool> Feb9_ { get; set; }
		/// <summary>
		/// January, like February before it and July after it, has exactly eighteen checkboxes and
		/// one coverage string.
		/// </summary>
		string Jan_Coverage_ { get; set; }
		System.Nullable<bool> Jan1_ { get; set; }
		System.Nullable<bool> Jan10_ { get; set; }
		System.Nullable<bool> Jan11_ { get; set; }
		System.Nullable<bool> Jan12_ { get; set; }
		System.Nullable<bool> Jan13_ { get; set; }
		System.Nullable<bool> Jan14_ { get; set; }
		System.Nullable<bool> Jan15_ { get; set; }
		System.Nullable<bool> Jan16_ { get; set; }
		System.Nullable<bool> Jan17_ { get; set; }
		System.Nullable<bool> Jan18_ { get; set; }
		System.Nullable<bool> Jan2_ { get; set; }
		System.Nullable<bool> Jan3_ { get; set; }
		System.Nullable<bool> Jan4_ { get; set; }
		System.Nullable<bool> Jan5_ { get; set; }
		System.Nullable<bool> Jan6_ { get; set; }
		System.Nullable<bool> Jan7_ { get; set; }
		System.Nullable<bool> Jan8_ { get; set; }
		System.Nullable<bool> Jan9_ { get; set; }
		string Jul_Coverage_ { get; set; }
		System.Nullable<bool> Jul1_ { get; set; }
		System.Nullable<bool> Jul10_ { get; set; }
		System.Nullable<bool> Jul11_ { get; set; }
		System.Nullable<bool> Jul12_ { get; set; }
		System.Nullable<bool> Jul13_ { get; set; }
		System.Nullable<bool> Jul14_ { get; set; }
		System.Nullable<bool> Jul15_ { get; set; }
		System.Nullable<bool> Jul16_ { get; set; }
		System.Nullable<bool> Jul17_ { get; set; }
		System.Nullable<bool> Jul18_ { get; set; }
		System.Nullable<bool> Jul2_ { get; set; }
		System.Nullable<bool> Jul3_ { get; set; }
		System.Nullable<bool> Jul4_ { get; set; }
		System.Nullable<bool> Jul5_ { get; set; }
		System.Nullable<bool> Jul6_ { get; set; }
		System.Nullable<bool> Jul7_ { get; set; }
		System.Nullable<bool> Jul8_ { get; set; }
		System.Nullable<bool> Jul9_ { get; set; }
		string Jun_Coverage_ { get; set; }
		System.Nullable<bool> Jun1_ { get; set; }
		System.Nullable<bool> Jun10_ { get; set; }
		System.Nullable<bool> Jun11_ { get; set; }
		System.Nullable<bool> Jun12_ { get; set; }
		/// <summary>
		/// Jun12_1 is a separate property declared alongside Jun12_, so June has nineteen checkbox
		/// members. Code that loops over suffixes 1 to 18 never reaches it. Only Mar13_1 and
		/// May10_1 follow the same _1 pattern.
		/// </summary>
		System.Nullable<bool> Jun12_1 { get; set; }
		System.Nullable<bool> Jun13_ { get; set; }
		System.Nullable<bool> Jun14_ { get; set; }
		System.Nullable<bool> Jun15_ { get; set; }
		System.Nullable<bool> Jun16_ { get; set; }
		System.Nullable<bool> Jun17_ { get; set; }
		System.Nullable<bool> Jun18_ { get; set; }
		System.Nullable<bool> Jun2_ { get; set; }
		System.Nullable<bool> Jun3_ { get; set; }
		System.Nullable<bool> Jun4_ { get; set; }
		System.Nullable<bool> Jun5_ { get; set; }
		System.Nullable<bool> Jun6_ { get; set; }
		System.Nullable<bool> Jun7_ { get; set; }
		System.Nullable<bool> Jun8_ { get; set; }
		System.Nullable<bool> Jun9_ { get; set; }
		string Mar_Coverage_ { get; set; }
		System.Nullable<bool> Mar1_ { get; set; }
		System.Nullable<bool> Mar10_ { get; set; }
		System.Nullable<bool> Mar11_ { get; set; }
		System.Nullable<bool> Mar12_ { get; set; }
		System.Nullable<bool> Mar13_ { get; set; }
		/// <summary>
		/// Like Jun12_1, this is an extra member next to Mar13_, giving March nineteen checkbox
		/// properties that implementers must all supply.
		/// </summary>
		System.Nullable<bool> Mar13_1 { get; set; }
		System.Nullable<bool> Mar14_ { get; set; }
		System.Nullable<bool> Mar15_ { get; set; }
		System.Nullable<bool> Mar16_ { get; set; }
		System.Nullable<bool> Mar17_ { get; set; }
		System.Nullable<bool> Mar18_ { get; set; }
		System.Nullable<bool> Mar2_ { get; set; }
		System.Nullable<bool> Mar3_ { get; set; }
		System.Nullable<bool> Mar4_ { get; set; }
		System.Nullable<bool> Mar5_ { get; set; }
		System.Nullable<bool> Mar6_ { get; set; }
		System.Nullable<bool> Mar7_ { get; set; }
		System.Nullable<bool> Mar8_ { get; set; }
		System.Nullable<bool> Mar9_ { get; set; }
		string May_Coverage_ { get; set; }
		System.Nullable<bool> May1_ { get; set; }
		System.Nullable<bool> May10_ { get; set; }
		/// <summary>
		/// May10_1 is the third _1 member and sits beside May10_. It is independent of it, so
		/// setting one leaves the other unchanged.
		/// </summary>
		System.Nullable<bool> May10_1 { get; set; }
		System.Nullable<bool> May11_ { get; set; }
		System.Nullable<bool> May12_ { get; set; }
		System.Nullable<bool> May13_ { get; set; }
		System.Nullable<bool> May14_ { get; set; }
		System.Nullable<bool> May15_ { get; set; }
		System.Nullable<bool> May16_ { get; set; }
		System.Nullable<bool> May17_ { get; set; }
		System.Nullable<bool> May18_ { get; set; }
		System.Nullable<bool> May2_ { get; set; }
		System.Nullable<bool> May3_ { get; set; }
		System.Nullable<bool> May4_ { get; set; }
		System.Nullable<bool> May5_ { get; set; }
		System.Nullable<bool> May6_ { get; set; }
		System.Nullable<bool> May7_ { get; set; }
		System.Nullable<bool> May8_ { get; set; }
		System.Nullable<bool> May9_ { get; set; }
		/// <summary>
		/// November and October repeat the standard eighteen-box layout with no extra members.
		/// </summary>
		string Nov_Coverage_ { get; set; }
		System.Nullable<bool> Nov1_ { get; set; }
		System.Nullable<bool> Nov10_ { get; set; }
		System.Nullable<bool> Nov11_ { get; set; }
		System.Nullable<bool> Nov12_ { get; set; }
		System.Nullable<bool> Nov13_ { get; set; }
		System.Nullable<bool> Nov14_ { get; set; }
		System.Nullable<bool> Nov15_ { get; set; }
		System.Nullable<bool> Nov16_ { get; set; }
		System.Nullable<bool> Nov17_ { get; set; }
		System.Nullable<bool> Nov18_ { get; set; }
		System.Nullable<bool> Nov2_ { get; set; }
		System.Nullable<bool> Nov3_ { get; set; }
		System.Nullable<bool> Nov4_ { get; set; }
		System.Nullable<bool> Nov5_ { get; set; }
		System.Nullable<bool> Nov6_ { get; set; }
		System.Nullable<bool> Nov7_ { get; set; }
		System.Nullable<bool> Nov8_ { get; set; }
		System.Nullable<bool> Nov9_ { get; set; }
		string Oct_Coverage_ { get; set; }
		System.Nullable<bool> Oct1_ { get; set; }
		System.Nullable<bool> Oct10_ { get; set; }
		System.Nullable<bool> Oct11_ { get; set; }
		System.Nullable<bool> Oct12_ { get; set; }
		System.Nullable<bool> Oct13_ { get; set; }
		System.Nullable<bool> Oct14_ { get; set; }
		System.Nullable<bool> Oct15_ { get; set; }
		System.Nullable<bool> Oct16_ { get; set; }
		System.Nullable<bool> Oct17_ { get; set; }
		System.Nullable<bool> Oct18_ { get; set; }
		System.Nullable<bool> Oct2_ { get; set; }
		System.Nullable<bool> Oct3_ { get; set; }
		System.Nullable<bool> Oct4_ { get; set; }
		System.Nullable<bool> Oct5_ { get; set; }
		System.Nullable<bool> Oct6_ { get; set; }
		System.Nullable<bool> Oct7_ { get; set; }
		System.Nullable<bool> Oct8_ { get; set; }
		System.Nullable<bool> Oct9_ { get; set; }
		/// <summary>
		/// Nullable long with no range enforced here. Any long value or null is accepted, so a
		/// caller that needs a valid month number must check it first.
		/// </summary>
		System.Nullable<long> Plan_start_month_ { get; set; }
		/// <summary>
		/// Single free-text value for the whole record, unlike the Section_4980H_* strings that
		/// follow, which are kept per month.
		/// </summary>
		string Safe_Habor_Other_Relieve_ { get; set; }
		/// <summary>
		/// Twelve per-month strings with no whole-year member. This differs from the coverage and
		/// contribution groups, which each add a year value.
		/// </summary>
		string Section_4980H_Apr_ { get; set; }
		string Section_4980H_Aug_ { get; set; }
		string Section_4980H_Dec_ { get; set; }
		string Section_4980H_Feb_ { get; set; }
		string Section_4980H_Jan_ { get; set; }
		string Section_4980H_Jul_ { get; set; }
		string Section_4980H_Jun_ { get; set; }
		string Section_4980H_Mar_ { get; set; }
		string Section_4980H_May_ { get; set; }
		string Section_4980H_Nov_ { get; set; }
		string Section_4980H_Oct_ { get; set; }
		string Section_4980H_Sept_ { get; set; }
		/// <summary>
		/// Both selectors are plain strings. The interface declares no link from them to the ALE_*
		/// or Employee_* members, so assigning one does not fill those fields here.
		/// </summary>
		string Select_ALE_Payer_ { get; set; }
		string Select_Employee_recipient_ { get; set; }
		/// <summary>
		/// The September checkboxes use the Sep prefix, while every other September member uses
		/// Sept. Building member names from a single month label therefore matches only one of the
		/// two groups.
		/// </summary>
		System.Nullable<bool> Sep1_ { get; set; }
		System.Nullable<bool> Sep10_ { get; set; }
		System.Nullable<bool> Sep11_ { get; set; }
		System.Nullable<bool> Sep12_ { get; set; }
		System.Nullable<bool> Sep13_ { get; set; }
		System.Nullable<bool> Sep14_ { get; set; }
		System.Nullable<bool> Sep15_ { get; set; }
		System.Nullable<bool> Sep16_ { get; set; }
		System.Nullable<bool> Sep17_ { get; set; }
		System.Nullable<bool> Sep18_ { get; set; }
		System.Nullable<bool> Sep2_ { get; set; }
		System.Nullable<bool> Sep3_ { get; set; }
		System.Nullable<bool> Sep4_ { get; set; }
		System.Nullable<bool> Sep5_ { get; set; }
		System.Nullable<bool> Sep6_ { get; set; }
		System.Nullable<bool> Sep7_ { get; set; }
		System.Nullable<bool> Sep8_ { get; set; }
		System.Nullable<bool> Sep9_ { get; set; }
		/// <summary>
		/// Sorts after the Sep boxes because "Sep1" precedes "Sept" in ordinal order, so unlike the
		/// other months this coverage string follows its checkboxes instead of leading them.
		/// </summary>
		string Sept_Coverage_ { get; set; }
		/// <summary>
		/// As with every nullable flag here, null differs from false only to code that checks
		/// HasValue or compares against null explicitly.
		/// </summary>
		System.Nullable<bool> Void_ { get; set; }

	}
}
