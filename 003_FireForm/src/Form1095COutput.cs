/*
 * Collects the values of one form as flat properties (text, nullable flags, nullable amounts,
 * nullable dates and a nullable month number) and turns them into a list of named entries from the
 * PDFGenerate library. Values arrive through the public setters or through LoadFromBase, which
 * copies them one property at a time from an IForm1095C source. ToFieldData then reads the
 * properties in a fixed sequence and wraps each in a FieldDataString, FieldDataBool,
 * FieldDataDecimal or FieldDataDate. Most entry names are the property name with '#' appended, and
 * a few entries are built by joining several properties. Nothing is cached between calls, so each
 * ToFieldData call reflects whatever the properties hold at that moment.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// The attribute lets runtime serializers that honor it persist the object, which here means
	/// the backing fields of all the auto-properties. The class has no access modifier, so it is
	/// internal to its assembly.
	/// </summary>
	[Serializable]
	class Form1095COutput
	{
		/// <summary>
		/// The leading underscore is only there because a C# identifier cannot start with a digit.
		/// ToFieldData writes this value under the literal name '12months_Offer_Coverage_#',
		/// without the underscore.
		/// </summary>
		public string _12months_Offer_Coverage_ { get; set; }
		/// <summary>
		/// ToFieldData does not read this property. It builds the entry of the same name from the
		/// separate ALE city, state, ZIP and country properties, so only those parts affect that
		/// entry.
		/// </summary>
		public string ALE_city_state_country_zip1_ { get; set; }
		public string ALE_City_Town_ { get; set; }
		public string ALE_Country_ { get; set; }
		/// <summary>
		/// LoadFromBase fills this from the source's ALE_Last_name1_, not from a property of the
		/// same name, so after a load it holds the same text as ALE_Last_name1_. ToFieldData emits
		/// the two as separate entries.
		/// </summary>
		public string ALE_Last_name_ { get; set; }
		public string ALE_Last_name1_ { get; set; }
		public string ALE_State_province_ { get; set; }
		public string ALE_Street_address1_ { get; set; }
		public string ALE_ZIP_Foreign_ { get; set; }
		/// <summary>
		/// Each of the twelve per-month coverage strings is emitted as a string entry under its own
		/// name. September is spelled Sept_ in this group.
		/// </summary>
		public string Apr_Coverage_ { get; set; }
		/// <summary>
		/// From here on, each month has six nullable flags suffixed 1 to 6, one for each numbered
		/// row. The bool? goes to FieldDataBool as is, so at this point null is still distinct from
		/// false.
		/// </summary>
		public bool? Apr1_ { get; set; }
		public bool? Apr2_ { get; set; }
		public bool? Apr3_ { get; set; }
		public bool? Apr4_ { get; set; }
		public bool? Apr5_ { get; set; }
		public bool? Apr6_ { get; set; }
		public string Aug_Coverage_ { get; set; }
		public bool? Aug1_ { get; set; }
		public bool? Aug2_ { get; set; }
		public bool? Aug3_ { get; set; }
		public bool? Aug4_ { get; set; }
		public bool? Aug5_ { get; set; }
		public bool? Aug6_ { get; set; }
		/// <summary>
		/// Corrected_ and Void_ are plain nullable flags; this class applies no rule tying one to
		/// the other.
		/// </summary>
		public bool? Corrected_ { get; set; }
		/// <summary>
		/// These are the per-row flags for rows one to six. Row n's flag travels alongside the
		/// month flags that carry the same number n.
		/// </summary>
		public bool? Covered_all_12_months1_ { get; set; }
		public bool? Covered_all_12_months2_ { get; set; }
		public bool? Covered_all_12_months3_ { get; set; }
		public bool? Covered_all_12_months4_ { get; set; }
		public bool? Covered_all_12_months5_ { get; set; }
		public bool? Covered_all_12_months6_ { get; set; }
		/// <summary>
		/// Dates stay nullable DateTime values here, and this class does no text formatting of them
		/// before handing them to FieldDataDate.
		/// </summary>
		public DateTime? Covered_DOB1_ { get; set; }
		public DateTime? Covered_DOB2_ { get; set; }
		public DateTime? Covered_DOB3_ { get; set; }
		public DateTime? Covered_DOB4_ { get; set; }
		public DateTime? Covered_DOB5_ { get; set; }
		public DateTime? Covered_DOB6_ { get; set; }
		/// <summary>
		/// The properties for rows one to six are grouped by kind rather than by row. One row n is
		/// spread across FirstName n, MiddleInitial n, LastName n, Suffix n, SSN_TIN n, DOB n,
		/// Covered_all_12_months n and the month flags numbered n.
		/// </summary>
		public string Covered_FirstName1_ { get; set; }
		public string Covered_FirstName2_ { get; set; }
		public string Covered_FirstName3_ { get; set; }
		public string Covered_FirstName4_ { get; set; }
		public string Covered_FirstName5_ { get; set; }
		public string Covered_FirstName6_ { get; set; }
		/// <summary>
		/// Last names for rows one to six. Each one is emitted as its own string entry, with no
		/// joining to the first name.
		/// </summary>
		public string Covered_LastName1_ { get; set; }
		public string Covered_LastName2_ { get; set; }
		public string Covered_LastName3_ { get; set; }
		public string Covered_LastName4_ { get; set; }
		public string Covered_LastName5_ { get; set; }
		public string Covered_LastName6_ { get; set; }
		/// <summary>
		/// Middle initials are plain strings, and nothing in this class limits their length to one
		/// character.
		/// </summary>
		public string Covered_MiddleInitial1_ { get; set; }
		public string Covered_MiddleInitial2_ { get; set; }
		public string Covered_MiddleInitial3_ { get; set; }
		public string Covered_MiddleInitial4_ { get; set; }
		public string Covered_MiddleInitial5_ { get; set; }
		public string Covered_MiddleInitial6_ { get; set; }
		/// <summary>
		/// Identifiers are held as strings, so leading zeros or separators in the source survive
		/// the copy and the output unchanged.
		/// </summary>
		public string Covered_SSN_TIN1_ { get; set; }
		public string Covered_SSN_TIN2_ { get; set; }
		public string Covered_SSN_TIN3_ { get; set; }
		public string Covered_SSN_TIN4_ { get; set; }
		public string Covered_SSN_TIN5_ { get; set; }
		public string Covered_SSN_TIN6_ { get; set; }
		/// <summary>
		/// Suffixes for rows one to six; rows seven to eighteen are declared further down.
		/// </summary>
		public string Covered_Suffix1_ { get; set; }
		public string Covered_Suffix2_ { get; set; }
		public string Covered_Suffix3_ { get; set; }
		public string Covered_Suffix4_ { get; set; }
		public string Covered_Suffix5_ { get; set; }
		public string Covered_Suffix6_ { get; set; }
		/// <summary>
		/// December coverage string. The same per-month pattern as the other *_Coverage_ properties
		/// applies.
		/// </summary>
		public string Dec_Coverage_ { get; set; }
		public bool? Dec1_ { get; set; }
		public bool? Dec2_ { get; set; }
		public bool? Dec3_ { get; set; }
		public bool? Dec4_ { get; set; }
		public bool? Dec5_ { get; set; }
		public bool? Dec6_ { get; set; }
		/// <summary>
		/// As with the ALE counterpart, ToFieldData builds the entry of this name from the separate
		/// employee city, state, ZIP and country properties instead of reading this property.
		/// </summary>
		public string Employee_city_state_country_zip1_ { get; set; }
		public string Employee_City_town_ { get; set; }
		/// <summary>
		/// One twelve-month amount plus one amount per month. This class does not sum them or check
		/// the twelve-month value against the monthly ones; each is emitted as its own decimal
		/// entry.
		/// </summary>
		public decimal? Employee_Contr_12Months_ { get; set; }
		public decimal? Employee_Contr_Apr_ { get; set; }
		public decimal? Employee_Contr_Aug_ { get; set; }
		public decimal? Employee_Contr_Dec_ { get; set; }
		public decimal? Employee_Contr_Feb_ { get; set; }
		public decimal? Employee_Contr_Jan_ { get; set; }
		public decimal? Employee_Contr_Jul_ { get; set; }
		public decimal? Employee_Contr_Jun_ { get; set; }
		public decimal? Employee_Contr_Mar_ { get; set; }
		public decimal? Employee_Contr_May_ { get; set; }
		public decimal? Employee_Contr_Nov_ { get; set; }
		public decimal? Employee_Contr_Oct_ { get; set; }
		public decimal? Employee_Contr_Sept_ { get; set; }
		/// <summary>
		/// This country value is emitted on its own and is also the last part of the combined
		/// employee city line.
		/// </summary>
		public string Employee_Country_ { get; set; }
		/// <summary>
		/// ToFieldData does not read this property. The entry of this name is rebuilt from the
		/// first, middle and last name properties on every call.
		/// </summary>
		public string Employee_First_Middle_Last_ { get; set; }
		public string Employee_First_name_ { get; set; }
		public string Employee_Last_name_ { get; set; }
		public string Employee_Middle_name_ { get; set; }
		/// <summary>
		/// Stored as text, so any formatting present in the source is kept as it is.
		/// </summary>
		public string Employee_SSN_ { get; set; }
		public string Employee_State_Province_ { get; set; }
		public string Employee_Street_address1_ { get; set; }
		public string Employee_Tel_number_ { get; set; }
		public string Employee_ZIP_Foreign_Code_ { get; set; }
		/// <summary>
		/// Employer_EIN_ is held as text and copied and emitted without change.
		/// </summary>
		public string Employer_EIN_ { get; set; }
		public string Feb_Coverage_ { get; set; }
		public bool? Feb1_ { get; set; }
		public bool? Feb2_ { get; set; }
		public bool? Feb3_ { get; set; }
		public bool? Feb4_ { get; set; }
		public bool? Feb5_ { get; set; }
		public bool? Feb6_ { get; set; }
		public string Jan_Coverage_ { get; set; }
		public bool? Jan1_ { get; set; }
		public bool? Jan2_ { get; set; }
		public bool? Jan3_ { get; set; }
		public bool? Jan4_ { get; set; }
		public bool? Jan5_ { get; set; }
		public bool? Jan6_ { get; set; }
		public string Jul_Coverage_ { get; set; }
		public bool? Jul1_ { get; set; }
		public bool? Jul2_ { get; set; }
		public bool? Jul3_ { get; set; }
		public bool? Jul4_ { get; set; }
		public bool? Jul5_ { get; set; }
		public bool? Jul6_ { get; set; }
		public string Jun_Coverage_ { get; set; }
		public bool? Jun1_ { get; set; }
		public bool? Jun2_ { get; set; }
		public bool? Jun3_ { get; set; }
		public bool? Jun4_ { get; set; }
		public bool? Jun5_ { get; set; }
		public bool? Jun6_ { get; set; }
		public string Mar_Coverage_ { get; set; }
		public bool? Mar1_ { get; set; }
		public bool? Mar2_ { get; set; }
		public bool? Mar3_ { get; set; }
		public bool? Mar4_ { get; set; }
		public bool? Mar5_ { get; set; }
		public bool? Mar6_ { get; set; }
		public string May_Coverage_ { get; set; }
		public bool? May1_ { get; set; }
		public bool? May2_ { get; set; }
		public bool? May3_ { get; set; }
		public bool? May4_ { get; set; }
		public bool? May5_ { get; set; }
		public bool? May6_ { get; set; }
		public string Nov_Coverage_ { get; set; }
		public bool? Nov1_ { get; set; }
		public bool? Nov2_ { get; set; }
		public bool? Nov3_ { get; set; }
		public bool? Nov4_ { get; set; }
		public bool? Nov5_ { get; set; }
		public bool? Nov6_ { get; set; }
		public string Oct_Coverage_ { get; set; }
		public bool? Oct1_ { get; set; }
		public bool? Oct2_ { get; set; }
		public bool? Oct3_ { get; set; }
		public bool? Oct4_ { get; set; }
		public bool? Oct5_ { get; set; }
		public bool? Oct6_ { get; set; }
		/// <summary>
		/// ToFieldData does not read this property. The entry of this name comes from formatting
		/// Plan_start_month_ with two digits.
		/// </summary>
		public string Plan_start_month_fmt_ { get; set; }
		/// <summary>
		/// Output names are string literals in ToFieldData and are not taken from property names.
		/// Renaming this property therefore leaves its entry name 'Safe_Habor_Other_Relieve_#'
		/// unchanged.
		/// </summary>
		public string Safe_Habor_Other_Relieve_ { get; set; }
		/// <summary>
		/// There is one Section_4980H_ string per month, again with September spelled Sept_. Each
		/// is copied and emitted without interpretation.
		/// </summary>
		public string Section_4980H_Apr_ { get; set; }
		public string Section_4980H_Aug_ { get; set; }
		public string Section_4980H_Dec_ { get; set; }
		public string Section_4980H_Feb_ { get; set; }
		public string Section_4980H_Jan_ { get; set; }
		public string Section_4980H_Jul_ { get; set; }
		public string Section_4980H_Jun_ { get; set; }
		public string Section_4980H_Mar_ { get; set; }
		public string Section_4980H_May_ { get; set; }
		public string Section_4980H_Nov_ { get; set; }
		public string Section_4980H_Oct_ { get; set; }
		public string Section_4980H_Sept_ { get; set; }
		/// <summary>
		/// The September row flags use 'Sep' while the other September members use 'Sept'. Each
		/// entry name follows its own property's spelling.
		/// </summary>
		public bool? Sep1_ { get; set; }
		public bool? Sep2_ { get; set; }
		public bool? Sep3_ { get; set; }
		public bool? Sep4_ { get; set; }
		public bool? Sep5_ { get; set; }
		public bool? Sep6_ { get; set; }
		/// <summary>
		/// September coverage string, emitted as 'Sept_Coverage_#'.
		/// </summary>
		public string Sept_Coverage_ { get; set; }
		/// <summary>
		/// Nullable flag, emitted as a bool entry with null passed through.
		/// </summary>
		public bool? Void_ { get; set; }

		/// <summary>
		/// ToFieldData does not emit the second street line by itself. It is joined to the first
		/// line with a single space in 'Employee_Street_Addresses#'.
		/// </summary>
		public string Employee_Street_address2_ { get; set; }
		/// <summary>
		/// LoadFromBase copies this flag, and ToFieldData emits it as a bool entry.
		/// </summary>
		public bool? Covered_individuals_ { get; set; }
		/// <summary>
		/// LoadFromBase copies the two Select_ properties, but ToFieldData adds no entries for
		/// them.
		/// </summary>
		public string Select_Employee_recipient_ { get; set; }
		public string Select_ALE_Payer_ { get; set; }
		/// <summary>
		/// This second street line is joined to ALE_Street_address1_ in 'ALE_Street_Addresses#' and
		/// is not emitted alone.
		/// </summary>
		public string ALE_Street_address2_ { get; set; }
		/// <summary>
		/// ALE_Last_name2_ is joined after ALE_Last_name1_ with a space to form 'ALE_Name#'.
		/// </summary>
		public string ALE_Last_name2_ { get; set; }
		/// <summary>
		/// Rows seven to eighteen have the same kinds of fields as rows one to six, and
		/// LoadFromBase fills all of them. ToFieldData adds entries only for the row-one-to-six
		/// properties.
		/// </summary>
		public string Covered_FirstName7_ { get; set; }
		public string Covered_MiddleInitial7_ { get; set; }
		public string Covered_LastName7_ { get; set; }
		public string Covered_LastName8_ { get; set; }
		public string Covered_MiddleInitial8_ { get; set; }
		public string Covered_FirstName8_ { get; set; }
		public string Covered_LastName9_ { get; set; }
		public string Covered_MiddleInitial9_ { get; set; }
		public string Covered_FirstName9_ { get; set; }
		public string Covered_LastName10_ { get; set; }
		public string Covered_MiddleInitial10_ { get; set; }
		public string Covered_FirstName10_ { get; set; }
		public string Covered_LastName11_ { get; set; }
		public string Covered_MiddleInitial11_ { get; set; }
		public string Covered_FirstName11_ { get; set; }
		public string Covered_LastName12_ { get; set; }
		public string Covered_MiddleInitial12_ { get; set; }
		public string Covered_FirstName12_ { get; set; }
		public string Covered_LastName13_ { get; set; }
		public string Covered_MiddleInitial13_ { get; set; }
		public string Covered_FirstName13_ { get; set; }
		public string Covered_LastName14_ { get; set; }
		public string Covered_MiddleInitial14_ { get; set; }
		public string Covered_FirstName14_ { get; set; }
		public string Covered_LastName15_ { get; set; }
		public string Covered_MiddleInitial15_ { get; set; }
		public string Covered_FirstName15_ { get; set; }
		public string Covered_LastName16_ { get; set; }
		public string Covered_MiddleInitial16_ { get; set; }
		public string Covered_FirstName16_ { get; set; }
		public string Covered_LastName17_ { get; set; }
		public string Covered_MiddleInitial17_ { get; set; }
		public string Covered_FirstName17_ { get; set; }
		public string Covered_LastName18_ { get; set; }
		public string Covered_MiddleInitial18_ { get; set; }
		public string Covered_FirstName18_ { get; set; }
		/// <summary>
		/// Suffixes for rows seven to eighteen, copied by LoadFromBase.
		/// </summary>
		public string Covered_Suffix7_ { get; set; }
		public string Covered_Suffix8_ { get; set; }
		public string Covered_Suffix9_ { get; set; }
		public string Covered_Suffix10_ { get; set; }
		public string Covered_Suffix11_ { get; set; }
		public string Covered_Suffix12_ { get; set; }
		public string Covered_Suffix13_ { get; set; }
		public string Covered_Suffix14_ { get; set; }
		public string Covered_Suffix15_ { get; set; }
		public string Covered_Suffix16_ { get; set; }
		public string Covered_Suffix17_ { get; set; }
		public string Covered_Suffix18_ { get; set; }
		/// <summary>
		/// Only row seven's identifier is declared here; the identifiers for rows eight to eighteen
		/// follow after the month flags.
		/// </summary>
		public string Covered_SSN_TIN7_ { get; set; }
		/// <summary>
		/// From row seven on, the flags are declared row by row: each row's all-months flag sits
		/// among that row's twelve month flags.
		/// </summary>
		public bool? Covered_all_12_months7_ { get; set; }
		public bool? Jan7_ { get; set; }
		public bool? Feb7_ { get; set; }
		public bool? Mar7_ { get; set; }
		public bool? Apr7_ { get; set; }
		public bool? May7_ { get; set; }
		public bool? Jun7_ { get; set; }
		public bool? Jul7_ { get; set; }
		public bool? Aug7_ { get; set; }
		public bool? Sep7_ { get; set; }
		public bool? Oct7_ { get; set; }
		public bool? Nov7_ { get; set; }
		public bool? Dec7_ { get; set; }
		public bool? Jan8_ { get; set; }
		public bool? Covered_all_12_months8_ { get; set; }
		public bool? Feb8_ { get; set; }
		public bool? Mar8_ { get; set; }
		public bool? Apr8_ { get; set; }
		public bool? May8_ { get; set; }
		public bool? Jun8_ { get; set; }
		public bool? Jul8_ { get; set; }
		public bool? Aug8_ { get; set; }
		public bool? Sep8_ { get; set; }
		public bool? Oct8_ { get; set; }
		public bool? Nov8_ { get; set; }
		public bool? Dec8_ { get; set; }
		public bool? Jan9_ { get; set; }
		public bool? Covered_all_12_months9_ { get; set; }
		public bool? Feb9_ { get; set; }
		public bool? Mar9_ { get; set; }
		public bool? Apr9_ { get; set; }
		public bool? May9_ { get; set; }
		public bool? Jun9_ { get; set; }
		public bool? Jul9_ { get; set; }
		public bool? Aug9_ { get; set; }
		public bool? Sep9_ { get; set; }
		public bool? Oct9_ { get; set; }
		public bool? Nov9_ { get; set; }
		public bool? Dec9_ { get; set; }
		public bool? Jan10_ { get; set; }
		public bool? Covered_all_12_months10_ { get; set; }
		public bool? Feb10_ { get; set; }
		public bool? Mar10_ { get; set; }
		public bool? Apr10_ { get; set; }
		/// <summary>
		/// LoadFromBase fills this from the source's May10_1. May10_, declared below, is a separate
		/// property filled from the source's May10_.
		/// </summary>
		public bool? May10Alternate { get; set; }
		public bool? Jun10_ { get; set; }
		public bool? Jul10_ { get; set; }
		public bool? Aug10_ { get; set; }
		public bool? Sep10_ { get; set; }
		public bool? Oct10_ { get; set; }
		public bool? Nov10_ { get; set; }
		public bool? Dec10_ { get; set; }
		public bool? Jan11_ { get; set; }
		public bool? Covered_all_12_months11_ { get; set; }
		public bool? Feb11_ { get; set; }
		public bool? Mar11_ { get; set; }
		public bool? Apr11_ { get; set; }
		/// <summary>
		/// This property sits among the row-eleven flags, and LoadFromBase copies it from the
		/// source's May10_. May11_ is declared separately just below.
		/// </summary>
		public bool? May10_ { get; set; }
		public bool? Jun11_ { get; set; }
		public bool? Jul11_ { get; set; }
		public bool? Aug11_ { get; set; }
		public bool? Sep11_ { get; set; }
		public bool? Oct11_ { get; set; }
		public bool? Nov11_ { get; set; }
		public bool? Dec11_ { get; set; }
		public bool? May11_ { get; set; }
		public bool? Jan12_ { get; set; }
		public bool? Covered_all_12_months12_ { get; set; }
		public bool? Feb12_ { get; set; }
		public bool? Mar12_ { get; set; }
		public bool? Apr12_ { get; set; }
		/// <summary>
		/// LoadFromBase fills this from the source's Jun12_1. Jun12_, declared in the next group,
		/// is filled from the source's Jun12_.
		/// </summary>
		public bool? Jun12Alternate { get; set; }
		public bool? Jul12_ { get; set; }
		public bool? Aug12_ { get; set; }
		public bool? Sep12_ { get; set; }
		public bool? Oct12_ { get; set; }
		public bool? Nov12_ { get; set; }
		public bool? Dec12_ { get; set; }
		public bool? May12_ { get; set; }
		public bool? Jan13_ { get; set; }
		public bool? Covered_all_12_months13_ { get; set; }
		public bool? Feb13_ { get; set; }
		/// <summary>
		/// LoadFromBase fills this from the source's Mar13_1. Mar13_, declared in the next group,
		/// is filled from the source's Mar13_.
		/// </summary>
		public bool? Mar13Alternate { get; set; }
		public bool? Apr13_ { get; set; }
		public bool? Jun12_ { get; set; }
		public bool? Jul13_ { get; set; }
		public bool? Aug13_ { get; set; }
		public bool? Sep13_ { get; set; }
		public bool? Oct13_ { get; set; }
		public bool? Nov13_ { get; set; }
		public bool? Dec13_ { get; set; }
		public bool? May13_ { get; set; }
		public bool? Jun13_ { get; set; }
		public bool? Jan14_ { get; set; }
		public bool? Covered_all_12_months14_ { get; set; }
		public bool? Feb14_ { get; set; }
		public bool? Mar13_ { get; set; }
		public bool? Apr14_ { get; set; }
		public bool? Jul14_ { get; set; }
		public bool? Aug14_ { get; set; }
		public bool? Sep14_ { get; set; }
		public bool? Oct14_ { get; set; }
		public bool? Nov14_ { get; set; }
		public bool? Dec14_ { get; set; }
		public bool? May14_ { get; set; }
		public bool? Jun14_ { get; set; }
		public bool? Mar14_ { get; set; }
		public bool? Jan15_ { get; set; }
		public bool? Covered_all_12_months15_ { get; set; }
		public bool? Feb15_ { get; set; }
		public bool? Apr15_ { get; set; }
		public bool? Jul15_ { get; set; }
		public bool? Aug15_ { get; set; }
		public bool? Sep15_ { get; set; }
		public bool? Oct15_ { get; set; }
		public bool? Nov15_ { get; set; }
		public bool? Dec15_ { get; set; }
		public bool? May15_ { get; set; }
		public bool? Jun15_ { get; set; }
		public bool? Mar15_ { get; set; }
		public bool? Jan16_ { get; set; }
		public bool? Covered_all_12_months16_ { get; set; }
		public bool? Feb16_ { get; set; }
		public bool? Apr16_ { get; set; }
		public bool? Jul16_ { get; set; }
		public bool? Aug16_ { get; set; }
		public bool? Sep16_ { get; set; }
		public bool? Oct16_ { get; set; }
		public bool? Nov16_ { get; set; }
		public bool? Dec16_ { get; set; }
		public bool? May16_ { get; set; }
		public bool? Jun16_ { get; set; }
		public bool? Mar16_ { get; set; }
		public bool? Jan17_ { get; set; }
		public bool? Covered_all_12_months17_ { get; set; }
		public bool? Feb17_ { get; set; }
		public bool? Apr17_ { get; set; }
		public bool? Jul17_ { get; set; }
		public bool? Aug17_ { get; set; }
		public bool? Sep17_ { get; set; }
		public bool? Oct17_ { get; set; }
		public bool? Nov17_ { get; set; }
		public bool? Dec17_ { get; set; }
		public bool? May17_ { get; set; }
		public bool? Jun17_ { get; set; }
		public bool? Mar17_ { get; set; }
		public bool? Jan18_ { get; set; }
		public bool? Covered_all_12_months18_ { get; set; }
		public bool? Feb18_ { get; set; }
		public bool? Apr18_ { get; set; }
		public bool? Jul18_ { get; set; }
		public bool? Aug18_ { get; set; }
		public bool? Sep18_ { get; set; }
		public bool? Oct18_ { get; set; }
		public bool? Nov18_ { get; set; }
		public bool? Dec18_ { get; set; }
		public bool? May18_ { get; set; }
		public bool? Jun18_ { get; set; }
		public bool? Mar18_ { get; set; }
		/// <summary>
		/// Identifiers for rows eight to eighteen; row nine is declared before row eight, and that
		/// order has no effect on copying.
		/// </summary>
		public string Covered_SSN_TIN9_ { get; set; }
		public string Covered_SSN_TIN8_ { get; set; }
		public string Covered_SSN_TIN10_ { get; set; }
		public string Covered_SSN_TIN11_ { get; set; }
		public string Covered_SSN_TIN12_ { get; set; }
		public string Covered_SSN_TIN13_ { get; set; }
		public string Covered_SSN_TIN14_ { get; set; }
		public string Covered_SSN_TIN15_ { get; set; }
		public string Covered_SSN_TIN16_ { get; set; }
		public string Covered_SSN_TIN17_ { get; set; }
		public string Covered_SSN_TIN18_ { get; set; }
		/// <summary>
		/// Dates for rows seven to eighteen, held as nullable DateTime values like rows one to six.
		/// </summary>
		public DateTime? Covered_DOB7_ { get; set; }
		public DateTime? Covered_DOB8_ { get; set; }
		public DateTime? Covered_DOB9_ { get; set; }
		public DateTime? Covered_DOB10_ { get; set; }
		public DateTime? Covered_DOB11_ { get; set; }
		public DateTime? Covered_DOB12_ { get; set; }
		public DateTime? Covered_DOB13_ { get; set; }
		public DateTime? Covered_DOB14_ { get; set; }
		public DateTime? Covered_DOB15_ { get; set; }
		public DateTime? Covered_DOB16_ { get; set; }
		public DateTime? Covered_DOB17_ { get; set; }
		public DateTime? Covered_DOB18_ { get; set; }
		/// <summary>
		/// Holds the raw month number. ToFieldData formats it with at least two digits into
		/// 'Plan_start_month_fmt_#' and never emits the raw number.
		/// </summary>
		public Int64? Plan_start_month_ { get; set; }

		/// <summary>
		/// Builds and returns the entries in a fixed sequence: 181 Add calls, direct one-property
		/// entries first, then the combined and formatted ones. Entry names are literals, so
		/// changing a property name does not change the output name, and any property without an
		/// Add line here does not reach the list.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// A new list is created on every call, so each caller owns its result and later
			// property changes do not alter a list already returned.
			List<FieldData> fieldData = new List<FieldData>();
			
			// The literal drops the property's leading underscore, giving
			// '12months_Offer_Coverage_#'.
			fieldData.Add(new FieldDataString() { Name = "12months_Offer_Coverage_#", Value = this._12months_Offer_Coverage_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_City_Town_#", Value = this.ALE_City_Town_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_Country_#", Value = this.ALE_Country_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_Last_name_#", Value = this.ALE_Last_name_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_Last_name1_#", Value = this.ALE_Last_name1_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_State_province_#", Value = this.ALE_State_province_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_Street_address1_#", Value = this.ALE_Street_address1_ });
			fieldData.Add(new FieldDataString() { Name = "ALE_ZIP_Foreign_#", Value = this.ALE_ZIP_Foreign_ });
			fieldData.Add(new FieldDataString() { Name = "Apr_Coverage_#", Value = this.Apr_Coverage_ });
			// Month flags go out month by month, in the order 1 to 6 within each month, each as a
			// FieldDataBool carrying the nullable value.
			fieldData.Add(new FieldDataBool() { Name = "Apr1_#", Value = this.Apr1_ });
			fieldData.Add(new FieldDataBool() { Name = "Apr2_#", Value = this.Apr2_ });
			fieldData.Add(new FieldDataBool() { Name = "Apr3_#", Value = this.Apr3_ });
			fieldData.Add(new FieldDataBool() { Name = "Apr4_#", Value = this.Apr4_ });
			fieldData.Add(new FieldDataBool() { Name = "Apr5_#", Value = this.Apr5_ });
			fieldData.Add(new FieldDataBool() { Name = "Apr6_#", Value = this.Apr6_ });
			fieldData.Add(new FieldDataString() { Name = "Aug_Coverage_#", Value = this.Aug_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Aug1_#", Value = this.Aug1_ });
			fieldData.Add(new FieldDataBool() { Name = "Aug2_#", Value = this.Aug2_ });
			fieldData.Add(new FieldDataBool() { Name = "Aug3_#", Value = this.Aug3_ });
			fieldData.Add(new FieldDataBool() { Name = "Aug4_#", Value = this.Aug4_ });
			fieldData.Add(new FieldDataBool() { Name = "Aug5_#", Value = this.Aug5_ });
			fieldData.Add(new FieldDataBool() { Name = "Aug6_#", Value = this.Aug6_ });
			// Single-value flag; a null here goes into the entry as null.
			fieldData.Add(new FieldDataBool() { Name = "Corrected_#", Value = this.Corrected_ });
			// The all-months flags for rows one to six come after Corrected_ in the sequence.
			fieldData.Add(new FieldDataBool() { Name = "Covered_all_12_months1_#", Value = this.Covered_all_12_months1_ });
			fieldData.Add(new FieldDataBool() { Name = "Covered_all_12_months2_#", Value = this.Covered_all_12_months2_ });
			fieldData.Add(new FieldDataBool() { Name = "Covered_all_12_months3_#", Value = this.Covered_all_12_months3_ });
			fieldData.Add(new FieldDataBool() { Name = "Covered_all_12_months4_#", Value = this.Covered_all_12_months4_ });
			fieldData.Add(new FieldDataBool() { Name = "Covered_all_12_months5_#", Value = this.Covered_all_12_months5_ });
			fieldData.Add(new FieldDataBool() { Name = "Covered_all_12_months6_#", Value = this.Covered_all_12_months6_ });
			// Dates are wrapped in FieldDataDate as nullable values, so a row without a date
			// yields an entry whose value is null.
			fieldData.Add(new FieldDataDate() { Name = "Covered_DOB1_#", Value = this.Covered_DOB1_ });
			fieldData.Add(new FieldDataDate() { Name = "Covered_DOB2_#", Value = this.Covered_DOB2_ });
			fieldData.Add(new FieldDataDate() { Name = "Covered_DOB3_#", Value = this.Covered_DOB3_ });
			fieldData.Add(new FieldDataDate() { Name = "Covered_DOB4_#", Value = this.Covered_DOB4_ });
			fieldData.Add(new FieldDataDate() { Name = "Covered_DOB5_#", Value = this.Covered_DOB5_ });
			fieldData.Add(new FieldDataDate() { Name = "Covered_DOB6_#", Value = this.Covered_DOB6_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_FirstName1_#", Value = this.Covered_FirstName1_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_FirstName2_#", Value = this.Covered_FirstName2_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_FirstName3_#", Value = this.Covered_FirstName3_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_FirstName4_#", Value = this.Covered_FirstName4_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_FirstName5_#", Value = this.Covered_FirstName5_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_FirstName6_#", Value = this.Covered_FirstName6_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_LastName1_#", Value = this.Covered_LastName1_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_LastName2_#", Value = this.Covered_LastName2_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_LastName3_#", Value = this.Covered_LastName3_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_LastName4_#", Value = this.Covered_LastName4_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_LastName5_#", Value = this.Covered_LastName5_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_LastName6_#", Value = this.Covered_LastName6_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_MiddleInitial1_#", Value = this.Covered_MiddleInitial1_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_MiddleInitial2_#", Value = this.Covered_MiddleInitial2_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_MiddleInitial3_#", Value = this.Covered_MiddleInitial3_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_MiddleInitial4_#", Value = this.Covered_MiddleInitial4_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_MiddleInitial5_#", Value = this.Covered_MiddleInitial5_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_MiddleInitial6_#", Value = this.Covered_MiddleInitial6_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_SSN_TIN1_#", Value = this.Covered_SSN_TIN1_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_SSN_TIN2_#", Value = this.Covered_SSN_TIN2_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_SSN_TIN3_#", Value = this.Covered_SSN_TIN3_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_SSN_TIN4_#", Value = this.Covered_SSN_TIN4_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_SSN_TIN5_#", Value = this.Covered_SSN_TIN5_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_SSN_TIN6_#", Value = this.Covered_SSN_TIN6_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_Suffix1_#", Value = this.Covered_Suffix1_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_Suffix2_#", Value = this.Covered_Suffix2_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_Suffix3_#", Value = this.Covered_Suffix3_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_Suffix4_#", Value = this.Covered_Suffix4_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_Suffix5_#", Value = this.Covered_Suffix5_ });
			fieldData.Add(new FieldDataString() { Name = "Covered_Suffix6_#", Value = this.Covered_Suffix6_ });
			// This entry is placed between the suffixes and December coverage, and nothing in this
			// class reorders the list afterward.
			fieldData.Add(new FieldDataBool() { Name = "Covered_individuals_#", Value = this.Covered_individuals_ });
			fieldData.Add(new FieldDataString() { Name = "Dec_Coverage_#", Value = this.Dec_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Dec1_#", Value = this.Dec1_ });
			fieldData.Add(new FieldDataBool() { Name = "Dec2_#", Value = this.Dec2_ });
			fieldData.Add(new FieldDataBool() { Name = "Dec3_#", Value = this.Dec3_ });
			fieldData.Add(new FieldDataBool() { Name = "Dec4_#", Value = this.Dec4_ });
			fieldData.Add(new FieldDataBool() { Name = "Dec5_#", Value = this.Dec5_ });
			fieldData.Add(new FieldDataBool() { Name = "Dec6_#", Value = this.Dec6_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_City_town_#", Value = this.Employee_City_town_ });
			// The amounts are wrapped as nullable decimals, and no rounding or totalling happens
			// here.
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_12Months_#", Value = this.Employee_Contr_12Months_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Apr_#", Value = this.Employee_Contr_Apr_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Aug_#", Value = this.Employee_Contr_Aug_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Dec_#", Value = this.Employee_Contr_Dec_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Feb_#", Value = this.Employee_Contr_Feb_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Jan_#", Value = this.Employee_Contr_Jan_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Jul_#", Value = this.Employee_Contr_Jul_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Jun_#", Value = this.Employee_Contr_Jun_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Mar_#", Value = this.Employee_Contr_Mar_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_May_#", Value = this.Employee_Contr_May_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Nov_#", Value = this.Employee_Contr_Nov_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Oct_#", Value = this.Employee_Contr_Oct_ });
			fieldData.Add(new FieldDataDecimal() { Name = "Employee_Contr_Sept_#", Value = this.Employee_Contr_Sept_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_Country_#", Value = this.Employee_Country_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_First_name_#", Value = this.Employee_First_name_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_Last_name_#", Value = this.Employee_Last_name_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_Middle_name_#", Value = this.Employee_Middle_name_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_SSN_#", Value = this.Employee_SSN_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_State_Province_#", Value = this.Employee_State_Province_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_Street_address1_#", Value = this.Employee_Street_address1_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_Tel_number_#", Value = this.Employee_Tel_number_ });
			fieldData.Add(new FieldDataString() { Name = "Employee_ZIP_Foreign_Code_#", Value = this.Employee_ZIP_Foreign_Code_ });
			fieldData.Add(new FieldDataString() { Name = "Employer_EIN_#", Value = this.Employer_EIN_ });
			fieldData.Add(new FieldDataString() { Name = "Feb_Coverage_#", Value = this.Feb_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Feb1_#", Value = this.Feb1_ });
			fieldData.Add(new FieldDataBool() { Name = "Feb2_#", Value = this.Feb2_ });
			fieldData.Add(new FieldDataBool() { Name = "Feb3_#", Value = this.Feb3_ });
			fieldData.Add(new FieldDataBool() { Name = "Feb4_#", Value = this.Feb4_ });
			fieldData.Add(new FieldDataBool() { Name = "Feb5_#", Value = this.Feb5_ });
			fieldData.Add(new FieldDataBool() { Name = "Feb6_#", Value = this.Feb6_ });
			fieldData.Add(new FieldDataString() { Name = "Jan_Coverage_#", Value = this.Jan_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Jan1_#", Value = this.Jan1_ });
			fieldData.Add(new FieldDataBool() { Name = "Jan2_#", Value = this.Jan2_ });
			fieldData.Add(new FieldDataBool() { Name = "Jan3_#", Value = this.Jan3_ });
			fieldData.Add(new FieldDataBool() { Name = "Jan4_#", Value = this.Jan4_ });
			fieldData.Add(new FieldDataBool() { Name = "Jan5_#", Value = this.Jan5_ });
			fieldData.Add(new FieldDataBool() { Name = "Jan6_#", Value = this.Jan6_ });
			fieldData.Add(new FieldDataString() { Name = "Jul_Coverage_#", Value = this.Jul_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Jul1_#", Value = this.Jul1_ });
			fieldData.Add(new FieldDataBool() { Name = "Jul2_#", Value = this.Jul2_ });
			fieldData.Add(new FieldDataBool() { Name = "Jul3_#", Value = this.Jul3_ });
			fieldData.Add(new FieldDataBool() { Name = "Jul4_#", Value = this.Jul4_ });
			fieldData.Add(new FieldDataBool() { Name = "Jul5_#", Value = this.Jul5_ });
			fieldData.Add(new FieldDataBool() { Name = "Jul6_#", Value = this.Jul6_ });
			fieldData.Add(new FieldDataString() { Name = "Jun_Coverage_#", Value = this.Jun_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Jun1_#", Value = this.Jun1_ });
			fieldData.Add(new FieldDataBool() { Name = "Jun2_#", Value = this.Jun2_ });
			fieldData.Add(new FieldDataBool() { Name = "Jun3_#", Value = this.Jun3_ });
			fieldData.Add(new FieldDataBool() { Name = "Jun4_#", Value = this.Jun4_ });
			fieldData.Add(new FieldDataBool() { Name = "Jun5_#", Value = this.Jun5_ });
			fieldData.Add(new FieldDataBool() { Name = "Jun6_#", Value = this.Jun6_ });
			fieldData.Add(new FieldDataString() { Name = "Mar_Coverage_#", Value = this.Mar_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Mar1_#", Value = this.Mar1_ });
			fieldData.Add(new FieldDataBool() { Name = "Mar2_#", Value = this.Mar2_ });
			fieldData.Add(new FieldDataBool() { Name = "Mar3_#", Value = this.Mar3_ });
			fieldData.Add(new FieldDataBool() { Name = "Mar4_#", Value = this.Mar4_ });
			fieldData.Add(new FieldDataBool() { Name = "Mar5_#", Value = this.Mar5_ });
			fieldData.Add(new FieldDataBool() { Name = "Mar6_#", Value = this.Mar6_ });
			fieldData.Add(new FieldDataString() { Name = "May_Coverage_#", Value = this.May_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "May1_#", Value = this.May1_ });
			fieldData.Add(new FieldDataBool() { Name = "May2_#", Value = this.May2_ });
			fieldData.Add(new FieldDataBool() { Name = "May3_#", Value = this.May3_ });
			fieldData.Add(new FieldDataBool() { Name = "May4_#", Value = this.May4_ });
			fieldData.Add(new FieldDataBool() { Name = "May5_#", Value = this.May5_ });
			fieldData.Add(new FieldDataBool() { Name = "May6_#", Value = this.May6_ });
			fieldData.Add(new FieldDataString() { Name = "Nov_Coverage_#", Value = this.Nov_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Nov1_#", Value = this.Nov1_ });
			fieldData.Add(new FieldDataBool() { Name = "Nov2_#", Value = this.Nov2_ });
			fieldData.Add(new FieldDataBool() { Name = "Nov3_#", Value = this.Nov3_ });
			fieldData.Add(new FieldDataBool() { Name = "Nov4_#", Value = this.Nov4_ });
			fieldData.Add(new FieldDataBool() { Name = "Nov5_#", Value = this.Nov5_ });
			fieldData.Add(new FieldDataBool() { Name = "Nov6_#", Value = this.Nov6_ });
			fieldData.Add(new FieldDataString() { Name = "Oct_Coverage_#", Value = this.Oct_Coverage_ });
			fieldData.Add(new FieldDataBool() { Name = "Oct1_#", Value = this.Oct1_ });
			fieldData.Add(new FieldDataBool() { Name = "Oct2_#", Value = this.Oct2_ });
			fieldData.Add(new FieldDataBool() { Name = "Oct3_#", Value = this.Oct3_ });
			fieldData.Add(new FieldDataBool() { Name = "Oct4_#", Value = this.Oct4_ });
			fieldData.Add(new FieldDataBool() { Name = "Oct5_#", Value = this.Oct5_ });
			fieldData.Add(new FieldDataBool() { Name = "Oct6_#", Value = this.Oct6_ });
			// The literal keeps the property's spelling exactly.
			fieldData.Add(new FieldDataString() { Name = "Safe_Habor_Other_Relieve_#", Value = this.Safe_Habor_Other_Relieve_ });
			// One string entry per month, passed through as given.
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Apr_#", Value = this.Section_4980H_Apr_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Aug_#", Value = this.Section_4980H_Aug_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Dec_#", Value = this.Section_4980H_Dec_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Feb_#", Value = this.Section_4980H_Feb_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Jan_#", Value = this.Section_4980H_Jan_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Jul_#", Value = this.Section_4980H_Jul_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Jun_#", Value = this.Section_4980H_Jun_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Mar_#", Value = this.Section_4980H_Mar_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_May_#", Value = this.Section_4980H_May_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Nov_#", Value = this.Section_4980H_Nov_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Oct_#", Value = this.Section_4980H_Oct_ });
			fieldData.Add(new FieldDataString() { Name = "Section_4980H_Sept_#", Value = this.Section_4980H_Sept_ });
			// The September row flags are emitted under 'Sep' names, matching their properties.
			fieldData.Add(new FieldDataBool() { Name = "Sep1_#", Value = this.Sep1_ });
			fieldData.Add(new FieldDataBool() { Name = "Sep2_#", Value = this.Sep2_ });
			fieldData.Add(new FieldDataBool() { Name = "Sep3_#", Value = this.Sep3_ });
			fieldData.Add(new FieldDataBool() { Name = "Sep4_#", Value = this.Sep4_ });
			fieldData.Add(new FieldDataBool() { Name = "Sep5_#", Value = this.Sep5_ });
			fieldData.Add(new FieldDataBool() { Name = "Sep6_#", Value = this.Sep6_ });
			fieldData.Add(new FieldDataString() { Name = "Sept_Coverage_#", Value = this.Sept_Coverage_ });
			// Last of the direct one-property entries; the entries after this are built from
			// several properties or formatted.
			fieldData.Add(new FieldDataBool() { Name = "Void_#", Value = this.Void_ });
			// With the D2 specifier the number is padded to two digits: 3 gives "03", 11 gives
			// "11", 123 gives "123" and -4 gives "-04". When Plan_start_month_ is null,
			// string.Format writes an empty string for the argument, so the entry value is "".
			fieldData.Add(new FieldDataString() { Name = "Plan_start_month_fmt_#", Value = string.Format("{0:D2}", this.Plan_start_month_) });
			// string.Format writes a null argument as empty text and nothing here trims the
			// result. Line one "A" with a null line two gives "A " with a trailing space, and two
			// nulls give a single space.
			fieldData.Add(new FieldDataString() { Name = "Employee_Street_Addresses#", Value = string.Format("{0} {1}", this.Employee_Street_address1_, this.Employee_Street_address2_) });
			// ALE_Last_name1_ appears twice in the list: alone earlier, and here as the first part
			// of the joined name.
			fieldData.Add(new FieldDataString() { Name = "ALE_Name#", Value = string.Format("{0} {1}", this.ALE_Last_name1_, this.ALE_Last_name2_) });
			// Same joining rule as the employee street lines, so a missing second line leaves a
			// trailing space.
			fieldData.Add(new FieldDataString() { Name = "ALE_Street_Addresses#", Value = string.Format("{0} {1}", this.ALE_Street_address1_, this.ALE_Street_address2_) });
			// The parts go in the order city, state, ZIP, country, though the entry name lists
			// country before zip. A null state with "X", "Z" and "W" for the others gives "X  Z
			// W", with two spaces.
			fieldData.Add(new FieldDataString() { Name = "ALE_city_state_country_zip1_#", Value = string.Format("{0} {1} {2} {3}", this.ALE_City_Town_, this.ALE_State_province_, this.ALE_ZIP_Foreign_, this.ALE_Country_) });
			// Same order and the same null handling as the ALE line above, using the employee's
			// parts.
			fieldData.Add(new FieldDataString() { Name = "Employee_city_state_country_zip1_#", Value = string.Format("{0} {1} {2} {3}", this.Employee_City_town_, this.Employee_State_Province_, this.Employee_ZIP_Foreign_Code_, this.Employee_Country_) });
			// A missing middle name leaves two spaces between first and last, for example "F  L".
			fieldData.Add(new FieldDataString() { Name = "Employee_First_Middle_Last_#", Value = string.Format("{0} {1} {2}", this.Employee_First_name_, this.Employee_Middle_name_, this.Employee_Last_name_) });
			
			// The list is returned without any filtering, so entries whose values are null or
			// empty are still present.
			return fieldData;
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it, which turns an identifier-safe
		/// name such as "_12months_Offer_Coverage_" back into "12months_Offer_Coverage_".
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// The length test comes first and && short-circuits, so value[1] is read only on
			// strings of two or more characters. A null value throws at .Length. char.IsDigit
			// accepts any Unicode decimal digit, not only ASCII 0 to 9.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Only the first character is removed. For "_12months_Offer_Coverage_" the result
				// is "12months_Offer_Coverage_".
				return value.Substring(1);
			}
			// Everything else is returned unchanged: "", "_", "__1" (its second character is not a
			// digit), "_Apr" and "Jan1_".
			return value;
		}

		/// <summary>
		/// Copies each listed property from the source with plain assignments, overwriting whatever
		/// was there. A null form throws on the first read. Properties not assigned here, such as
		/// the combined city lines, Employee_First_Middle_Last_ and Plan_start_month_fmt_, keep
		/// their earlier values. Each target is an auto-property written once, so the sequence of
		/// these assignments does not change the result.
		/// </summary>
		public void LoadFromBase(IForm1095C form)
		{
			        // The employee address parts come first; ToFieldData later joins them into the
			        // combined city line.
			        Employee_City_town_   = form.Employee_City_town_;
					Employee_State_Province_   = form.Employee_State_Province_;
					Employee_Country_   = form.Employee_Country_;
					Employee_ZIP_Foreign_Code_   = form.Employee_ZIP_Foreign_Code_;
					// Nullable flags are copied as they are, so a null in the source stays null
					// here.
					Void_   = form.Void_;
					Corrected_   = form.Corrected_;
					Employee_Tel_number_   = form.Employee_Tel_number_;
					ALE_City_Town_   = form.ALE_City_Town_;
					ALE_Country_   = form.ALE_Country_;
					ALE_ZIP_Foreign_   = form.ALE_ZIP_Foreign_;
					// The source uses the same underscore-prefixed name as this class.
					_12months_Offer_Coverage_   = form._12months_Offer_Coverage_;
					Jan_Coverage_   = form.Jan_Coverage_;
					Feb_Coverage_   = form.Feb_Coverage_;
					Mar_Coverage_   = form.Mar_Coverage_;
					Apr_Coverage_   = form.Apr_Coverage_;
					May_Coverage_   = form.May_Coverage_;
					Jun_Coverage_   = form.Jun_Coverage_;
					Jul_Coverage_   = form.Jul_Coverage_;
					Aug_Coverage_   = form.Aug_Coverage_;
					Sept_Coverage_   = form.Sept_Coverage_;
					Oct_Coverage_   = form.Oct_Coverage_;
					Nov_Coverage_   = form.Nov_Coverage_;
					Dec_Coverage_   = form.Dec_Coverage_;
					// Nullable decimals are value types, so each assignment copies the amount and
					// no link to the source remains.
					Employee_Contr_12Months_   = form.Employee_Contr_12Months_;
					Employee_Contr_Jan_   = form.Employee_Contr_Jan_;
					Employee_Contr_Feb_   = form.Employee_Contr_Feb_;
					Employee_Contr_Mar_   = form.Employee_Contr_Mar_;
					Employee_Contr_Apr_   = form.Employee_Contr_Apr_;
					Employee_Contr_May_   = form.Employee_Contr_May_;
					Employee_Contr_Jun_   = form.Employee_Contr_Jun_;
					Employee_Contr_Jul_   = form.Employee_Contr_Jul_;
					Employee_Contr_Aug_   = form.Employee_Contr_Aug_;
					Employee_Contr_Sept_   = form.Employee_Contr_Sept_;
					Employee_Contr_Oct_   = form.Employee_Contr_Oct_;
					Employee_Contr_Nov_   = form.Employee_Contr_Nov_;
					Employee_Contr_Dec_   = form.Employee_Contr_Dec_;
					// These are text values, copied without change.
					Safe_Habor_Other_Relieve_   = form.Safe_Habor_Other_Relieve_;
					Section_4980H_Jan_   = form.Section_4980H_Jan_;
					Section_4980H_Feb_   = form.Section_4980H_Feb_;
					Section_4980H_Mar_   = form.Section_4980H_Mar_;
					Section_4980H_Apr_   = form.Section_4980H_Apr_;
					Section_4980H_May_   = form.Section_4980H_May_;
					Section_4980H_Jun_   = form.Section_4980H_Jun_;
					Section_4980H_Jul_   = form.Section_4980H_Jul_;
					Section_4980H_Aug_   = form.Section_4980H_Aug_;
					Section_4980H_Sept_   = form.Section_4980H_Sept_;
					Section_4980H_Oct_   = form.Section_4980H_Oct_;
					Section_4980H_Nov_   = form.Section_4980H_Nov_;
					Section_4980H_Dec_   = form.Section_4980H_Dec_;
					// The row-one-to-six name fields are copied in mixed order, so when adding a
					// row field, check both the declarations and this list to keep them matched.
					Covered_FirstName1_   = form.Covered_FirstName1_;
					Covered_LastName1_   = form.Covered_LastName1_;
					Covered_MiddleInitial2_   = form.Covered_MiddleInitial2_;
					Covered_FirstName2_   = form.Covered_FirstName2_;
					Covered_MiddleInitial3_   = form.Covered_MiddleInitial3_;
					Covered_FirstName3_   = form.Covered_FirstName3_;
					Covered_LastName4_   = form.Covered_LastName4_;
					Covered_MiddleInitial4_   = form.Covered_MiddleInitial4_;
					Covered_FirstName4_   = form.Covered_FirstName4_;
					Covered_LastName5_   = form.Covered_LastName5_;
					Covered_MiddleInitial5_   = form.Covered_MiddleInitial5_;
					Covered_FirstName6_   = form.Covered_FirstName6_;
					Covered_MiddleInitial6_   = form.Covered_MiddleInitial6_;
					Covered_LastName6_   = form.Covered_LastName6_;
					Covered_LastName2_   = form.Covered_LastName2_;
					Covered_LastName3_   = form.Covered_LastName3_;
					Covered_Suffix2_   = form.Covered_Suffix2_;
					Covered_Suffix3_   = form.Covered_Suffix3_;
					Covered_Suffix4_   = form.Covered_Suffix4_;
					Covered_Suffix5_   = form.Covered_Suffix5_;
					Covered_Suffix6_   = form.Covered_Suffix6_;
					Covered_MiddleInitial1_   = form.Covered_MiddleInitial1_;
					Covered_FirstName5_   = form.Covered_FirstName5_;
					// Nullable DateTime values are copied by value.
					Covered_DOB1_   = form.Covered_DOB1_;
					Covered_SSN_TIN3_   = form.Covered_SSN_TIN3_;
					Covered_SSN_TIN5_   = form.Covered_SSN_TIN5_;
					Covered_DOB5_   = form.Covered_DOB5_;
					Covered_SSN_TIN1_   = form.Covered_SSN_TIN1_;
					Covered_SSN_TIN2_   = form.Covered_SSN_TIN2_;
					Covered_SSN_TIN4_   = form.Covered_SSN_TIN4_;
					Covered_SSN_TIN6_   = form.Covered_SSN_TIN6_;
					Covered_DOB2_   = form.Covered_DOB2_;
					Covered_DOB3_   = form.Covered_DOB3_;
					Covered_DOB4_   = form.Covered_DOB4_;
					Covered_DOB6_   = form.Covered_DOB6_;
					Covered_Suffix1_   = form.Covered_Suffix1_;
					// Row one's flags are copied first, then rows two and three interleaved, then
					// rows four to six. Within each row the months are not in calendar order.
					Covered_all_12_months1_   = form.Covered_all_12_months1_;
					Jan1_   = form.Jan1_;
					Feb1_   = form.Feb1_;
					Mar1_   = form.Mar1_;
					Apr1_   = form.Apr1_;
					May1_   = form.May1_;
					Nov1_   = form.Nov1_;
					Jun1_   = form.Jun1_;
					Jul1_   = form.Jul1_;
					Aug1_   = form.Aug1_;
					Sep1_   = form.Sep1_;
					Oct1_   = form.Oct1_;
					Dec1_   = form.Dec1_;
					Covered_all_12_months2_   = form.Covered_all_12_months2_;
					Covered_all_12_months3_   = form.Covered_all_12_months3_;
					Jan2_   = form.Jan2_;
					Jan3_   = form.Jan3_;
					Feb2_   = form.Feb2_;
					Feb3_   = form.Feb3_;
					Mar2_   = form.Mar2_;
					Mar3_   = form.Mar3_;
					Apr2_   = form.Apr2_;
					Apr3_   = form.Apr3_;
					May2_   = form.May2_;
					May3_   = form.May3_;
					Nov2_   = form.Nov2_;
					Jun2_   = form.Jun2_;
					Jul2_   = form.Jul2_;
					Aug2_   = form.Aug2_;
					Sep2_   = form.Sep2_;
					Oct2_   = form.Oct2_;
					Dec2_   = form.Dec2_;
					Nov3_   = form.Nov3_;
					Jun3_   = form.Jun3_;
					Jul3_   = form.Jul3_;
					Aug3_   = form.Aug3_;
					Sep3_   = form.Sep3_;
					Oct3_   = form.Oct3_;
					Dec3_   = form.Dec3_;
					Covered_all_12_months4_   = form.Covered_all_12_months4_;
					Covered_all_12_months5_   = form.Covered_all_12_months5_;
					Covered_all_12_months6_   = form.Covered_all_12_months6_;
					Jan4_   = form.Jan4_;
					Jan5_   = form.Jan5_;
					Jan6_   = form.Jan6_;
					Feb4_   = form.Feb4_;
					Feb5_   = form.Feb5_;
					Feb6_   = form.Feb6_;
					Mar4_   = form.Mar4_;
					Mar5_   = form.Mar5_;
					Mar6_   = form.Mar6_;
					Apr4_   = form.Apr4_;
					Apr5_   = form.Apr5_;
					Apr6_   = form.Apr6_;
					May4_   = form.May4_;
					May5_   = form.May5_;
					May6_   = form.May6_;
					Nov4_   = form.Nov4_;
					Jun4_   = form.Jun4_;
					Jul4_   = form.Jul4_;
					Aug4_   = form.Aug4_;
					Sep4_   = form.Sep4_;
					Oct4_   = form.Oct4_;
					Dec4_   = form.Dec4_;
					Nov5_   = form.Nov5_;
					Jun5_   = form.Jun5_;
					Jul5_   = form.Jul5_;
					Aug5_   = form.Aug5_;
					Sep5_   = form.Sep5_;
					Oct5_   = form.Oct5_;
					Dec5_   = form.Dec5_;
					Nov6_   = form.Nov6_;
					Jun6_   = form.Jun6_;
					Jul6_   = form.Jul6_;
					Aug6_   = form.Aug6_;
					Sep6_   = form.Sep6_;
					Oct6_   = form.Oct6_;
					Dec6_   = form.Dec6_;
					// Identifiers are copied as text with no validation.
					Employer_EIN_   = form.Employer_EIN_;
					ALE_State_province_   = form.ALE_State_province_;
					Employee_SSN_   = form.Employee_SSN_;
					// ALE_Last_name1_ is the source for both this assignment and the next.
					ALE_Last_name1_   = form.ALE_Last_name1_;
					// This takes the source's ALE_Last_name1_, so after a load ALE_Last_name_ and
					// ALE_Last_name1_ hold the same text.
					ALE_Last_name_   = form.ALE_Last_name1_;
					Employee_First_name_   = form.Employee_First_name_;
					Employee_Middle_name_   = form.Employee_Middle_name_;
					Employee_Last_name_   = form.Employee_Last_name_;
					Employee_Street_address1_   = form.Employee_Street_address1_;
					ALE_Street_address1_   = form.ALE_Street_address1_;
					// The second street line is copied here, and ToFieldData joins it to the first
					// line.
					Employee_Street_address2_   = form.Employee_Street_address2_;
					// These three values are copied, but ToFieldData emits only
					// Covered_individuals_ of them.
					Covered_individuals_   = form.Covered_individuals_;
					Select_Employee_recipient_   = form.Select_Employee_recipient_;
					Select_ALE_Payer_   = form.Select_ALE_Payer_;
					ALE_Street_address2_   = form.ALE_Street_address2_;
					ALE_Last_name2_   = form.ALE_Last_name2_;
					// The name fields for rows seven to eighteen are copied here, in the same
					// sequence as their declarations.
					Covered_FirstName7_   = form.Covered_FirstName7_;
					Covered_MiddleInitial7_   = form.Covered_MiddleInitial7_;
					Covered_LastName7_   = form.Covered_LastName7_;
					Covered_LastName8_   = form.Covered_LastName8_;
					Covered_MiddleInitial8_   = form.Covered_MiddleInitial8_;
					Covered_FirstName8_   = form.Covered_FirstName8_;
					Covered_LastName9_   = form.Covered_LastName9_;
					Covered_MiddleInitial9_   = form.Covered_MiddleInitial9_;
					Covered_FirstName9_   = form.Covered_FirstName9_;
					Covered_LastName10_   = form.Covered_LastName10_;
					Covered_MiddleInitial10_   = form.Covered_MiddleInitial10_;
					Covered_FirstName10_   = form.Covered_FirstName10_;
					Covered_LastName11_   = form.Covered_LastName11_;
					Covered_MiddleInitial11_   = form.Covered_MiddleInitial11_;
					Covered_FirstName11_   = form.Covered_FirstName11_;
					Covered_LastName12_   = form.Covered_LastName12_;
					Covered_MiddleInitial12_   = form.Covered_MiddleInitial12_;
					Covered_FirstName12_   = form.Covered_FirstName12_;
					Covered_LastName13_   = form.Covered_LastName13_;
					Covered_MiddleInitial13_   = form.Covered_MiddleInitial13_;
					Covered_FirstName13_   = form.Covered_FirstName13_;
					Covered_LastName14_   = form.Covered_LastName14_;
					Covered_MiddleInitial14_   = form.Covered_MiddleInitial14_;
					Covered_FirstName14_   = form.Covered_FirstName14_;
					Covered_LastName15_   = form.Covered_LastName15_;
					Covered_MiddleInitial15_   = form.Covered_MiddleInitial15_;
					Covered_FirstName15_   = form.Covered_FirstName15_;
					Covered_LastName16_   = form.Covered_LastName16_;
					Covered_MiddleInitial16_   = form.Covered_MiddleInitial16_;
					Covered_FirstName16_   = form.Covered_FirstName16_;
					Covered_LastName17_   = form.Covered_LastName17_;
					Covered_MiddleInitial17_   = form.Covered_MiddleInitial17_;
					Covered_FirstName17_   = form.Covered_FirstName17_;
					Covered_LastName18_   = form.Covered_LastName18_;
					Covered_MiddleInitial18_   = form.Covered_MiddleInitial18_;
					Covered_FirstName18_   = form.Covered_FirstName18_;
					Covered_Suffix7_   = form.Covered_Suffix7_;
					Covered_Suffix8_   = form.Covered_Suffix8_;
					Covered_Suffix9_   = form.Covered_Suffix9_;
					Covered_Suffix10_   = form.Covered_Suffix10_;
					Covered_Suffix11_   = form.Covered_Suffix11_;
					Covered_Suffix12_   = form.Covered_Suffix12_;
					Covered_Suffix13_   = form.Covered_Suffix13_;
					Covered_Suffix14_   = form.Covered_Suffix14_;
					Covered_Suffix15_   = form.Covered_Suffix15_;
					Covered_Suffix16_   = form.Covered_Suffix16_;
					Covered_Suffix17_   = form.Covered_Suffix17_;
					Covered_Suffix18_   = form.Covered_Suffix18_;
					// Row seven's identifier; the identifiers for rows eight to eighteen are
					// copied near the end of the method.
					Covered_SSN_TIN7_   = form.Covered_SSN_TIN7_;
					// From row seven on, each row's flags are copied as one block, matching the
					// declaration layout.
					Covered_all_12_months7_   = form.Covered_all_12_months7_;
					Jan7_   = form.Jan7_;
					Feb7_   = form.Feb7_;
					Mar7_   = form.Mar7_;
					Apr7_   = form.Apr7_;
					May7_   = form.May7_;
					Jun7_   = form.Jun7_;
					Jul7_   = form.Jul7_;
					Aug7_   = form.Aug7_;
					Sep7_   = form.Sep7_;
					Oct7_   = form.Oct7_;
					Nov7_   = form.Nov7_;
					Dec7_   = form.Dec7_;
					Jan8_   = form.Jan8_;
					Covered_all_12_months8_   = form.Covered_all_12_months8_;
					Feb8_   = form.Feb8_;
					Mar8_   = form.Mar8_;
					Apr8_   = form.Apr8_;
					May8_   = form.May8_;
					Jun8_   = form.Jun8_;
					Jul8_   = form.Jul8_;
					Aug8_   = form.Aug8_;
					Sep8_   = form.Sep8_;
					Oct8_   = form.Oct8_;
					Nov8_   = form.Nov8_;
					Dec8_   = form.Dec8_;
					Jan9_   = form.Jan9_;
					Covered_all_12_months9_   = form.Covered_all_12_months9_;
					Feb9_   = form.Feb9_;
					Mar9_   = form.Mar9_;
					Apr9_   = form.Apr9_;
					May9_   = form.May9_;
					Jun9_   = form.Jun9_;
					Jul9_   = form.Jul9_;
					Aug9_   = form.Aug9_;
					Sep9_   = form.Sep9_;
					Oct9_   = form.Oct9_;
					Nov9_   = form.Nov9_;
					Dec9_   = form.Dec9_;
					Jan10_   = form.Jan10_;
					Covered_all_12_months10_   = form.Covered_all_12_months10_;
					Feb10_   = form.Feb10_;
					Mar10_   = form.Mar10_;
					Apr10_   = form.Apr10_;
					// The target and source names differ here: May10Alternate takes the source's
					// May10_1.
					May10Alternate   = form.May10_1;
					Jun10_   = form.Jun10_;
					Jul10_   = form.Jul10_;
					Aug10_   = form.Aug10_;
					Sep10_   = form.Sep10_;
					Oct10_   = form.Oct10_;
					Nov10_   = form.Nov10_;
					Dec10_   = form.Dec10_;
					Jan11_   = form.Jan11_;
					Covered_all_12_months11_   = form.Covered_all_12_months11_;
					Feb11_   = form.Feb11_;
					Mar11_   = form.Mar11_;
					Apr11_   = form.Apr11_;
					// Within the row-eleven block, May10_ takes the source's May10_, and May11_ is
					// copied two lines below.
					May10_   = form.May10_;
					Jun11_   = form.Jun11_;
					Jul11_   = form.Jul11_;
					Aug11_   = form.Aug11_;
					Sep11_   = form.Sep11_;
					Oct11_   = form.Oct11_;
					Nov11_   = form.Nov11_;
					Dec11_   = form.Dec11_;
					May11_   = form.May11_;
					Jan12_   = form.Jan12_;
					Covered_all_12_months12_   = form.Covered_all_12_months12_;
					Feb12_   = form.Feb12_;
					Mar12_   = form.Mar12_;
					Apr12_   = form.Apr12_;
					// Jun12Alternate takes the source's Jun12_1.
					Jun12Alternate   = form.Jun12_1;
					Jul12_   = form.Jul12_;
					Aug12_   = form.Aug12_;
					Sep12_   = form.Sep12_;
					Oct12_   = form.Oct12_;
					Nov12_   = form.Nov12_;
					Dec12_   = form.Dec12_;
					May12_   = form.May12_;
					Jan13_   = form.Jan13_;
					Covered_all_12_months13_   = form.Covered_all_12_months13_;
					Feb13_   = form.Feb13_;
					// Mar13Alternate takes the source's Mar13_1.
					Mar13Alternate   = form.Mar13_1;
					Apr13_   = form.Apr13_;
					// Jun12_ takes the source's Jun12_ and is copied inside the row-thirteen
					// block.
					Jun12_   = form.Jun12_;
					Jul13_   = form.Jul13_;
					Aug13_   = form.Aug13_;
					Sep13_   = form.Sep13_;
					Oct13_   = form.Oct13_;
					Nov13_   = form.Nov13_;
					Dec13_   = form.Dec13_;
					May13_   = form.May13_;
					Jun13_   = form.Jun13_;
					Jan14_   = form.Jan14_;
					Covered_all_12_months14_   = form.Covered_all_12_months14_;
					Feb14_   = form.Feb14_;
					// Mar13_ takes the source's Mar13_ and is copied inside the row-fourteen
					// block.
					Mar13_   = form.Mar13_;
					Apr14_   = form.Apr14_;
					Jul14_   = form.Jul14_;
					Aug14_   = form.Aug14_;
					Sep14_   = form.Sep14_;
					Oct14_   = form.Oct14_;
					Nov14_   = form.Nov14_;
					Dec14_   = form.Dec14_;
					May14_   = form.May14_;
					Jun14_   = form.Jun14_;
					Mar14_   = form.Mar14_;
					Jan15_   = form.Jan15_;
					Covered_all_12_months15_   = form.Covered_all_12_months15_;
					Feb15_   = form.Feb15_;
					Apr15_   = form.Apr15_;
					Jul15_   = form.Jul15_;
					Aug15_   = form.Aug15_;
					Sep15_   = form.Sep15_;
					Oct15_   = form.Oct15_;
					Nov15_   = form.Nov15_;
					Dec15_   = form.Dec15_;
					May15_   = form.May15_;
					Jun15_   = form.Jun15_;
					Mar15_   = form.Mar15_;
					Jan16_   = form.Jan16_;
					Covered_all_12_months16_   = form.Covered_all_12_months16_;
					Feb16_   = form.Feb16_;
					Apr16_   = form.Apr16_;
					Jul16_   = form.Jul16_;
					Aug16_   = form.Aug16_;
					Sep16_   = form.Sep16_;
					Oct16_   = form.Oct16_;
					Nov16_   = form.Nov16_;
					Dec16_   = form.Dec16_;
					May16_   = form.May16_;
					Jun16_   = form.Jun16_;
					Mar16_   = form.Mar16_;
					Jan17_   = form.Jan17_;
					Covered_all_12_months17_   = form.Covered_all_12_months17_;
					Feb17_   = form.Feb17_;
					Apr17_   = form.Apr17_;
					Jul17_   = form.Jul17_;
					Aug17_   = form.Aug17_;
					Sep17_   = form.Sep17_;
					Oct17_   = form.Oct17_;
					Nov17_   = form.Nov17_;
					Dec17_   = form.Dec17_;
					May17_   = form.May17_;
					Jun17_   = form.Jun17_;
					Mar17_   = form.Mar17_;
					Jan18_   = form.Jan18_;
					Covered_all_12_months18_   = form.Covered_all_12_months18_;
					Feb18_   = form.Feb18_;
					Apr18_   = form.Apr18_;
					Jul18_   = form.Jul18_;
					Aug18_   = form.Aug18_;
					Sep18_   = form.Sep18_;
					Oct18_   = form.Oct18_;
					Nov18_   = form.Nov18_;
					Dec18_   = form.Dec18_;
					May18_   = form.May18_;
					Jun18_   = form.Jun18_;
					Mar18_   = form.Mar18_;
					// Identifiers for rows eight to eighteen, copied in declaration order with row
					// nine first.
					Covered_SSN_TIN9_   = form.Covered_SSN_TIN9_;
					Covered_SSN_TIN8_   = form.Covered_SSN_TIN8_;
					Covered_SSN_TIN10_   = form.Covered_SSN_TIN10_;
					Covered_SSN_TIN11_   = form.Covered_SSN_TIN11_;
					Covered_SSN_TIN12_   = form.Covered_SSN_TIN12_;
					Covered_SSN_TIN13_   = form.Covered_SSN_TIN13_;
					Covered_SSN_TIN14_   = form.Covered_SSN_TIN14_;
					Covered_SSN_TIN15_   = form.Covered_SSN_TIN15_;
					Covered_SSN_TIN16_   = form.Covered_SSN_TIN16_;
					Covered_SSN_TIN17_   = form.Covered_SSN_TIN17_;
					Covered_SSN_TIN18_   = form.Covered_SSN_TIN18_;
					// Dates for rows seven to eighteen are copied by value as nullable DateTime.
					Covered_DOB7_   = form.Covered_DOB7_;
					Covered_DOB8_   = form.Covered_DOB8_;
					Covered_DOB9_   = form.Covered_DOB9_;
					Covered_DOB10_   = form.Covered_DOB10_;
					Covered_DOB11_   = form.Covered_DOB11_;
					Covered_DOB12_   = form.Covered_DOB12_;
					Covered_DOB13_   = form.Covered_DOB13_;
					Covered_DOB14_   = form.Covered_DOB14_;
					Covered_DOB15_   = form.Covered_DOB15_;
					Covered_DOB16_   = form.Covered_DOB16_;
					Covered_DOB17_   = form.Covered_DOB17_;
					Covered_DOB18_   = form.Covered_DOB18_;
					// Only the raw month number is copied. Its two-digit text form is produced
					// later by ToFieldData, so Plan_start_month_fmt_ is not updated by this load.
					Plan_start_month_   = form.Plan_start_month_;
			}

		}
}
