/*
 * Holds one filled-in 1095-B form as a flat set of public auto-properties, with no methods or
 * logic of its own. Each covered person occupies one of 18 numbered rows. A row's fields share a
 * numeric suffix: names, SSN_TIN, DOB, an all-12-months flag and a flag for each month from Jan to
 * Dec. Nullable types are used throughout, so an unset field stays null and is distinguishable
 * from false or an empty value. Nothing here validates, derives or cross-checks any field.
 */
using System;
using System.Xml.Serialization;

namespace FireForm
{
	#region Classes
	#region 1095_B
	/// <summary>
	/// The attribute gives the form name "1095-B" and Year 2018, and the base list also names
	/// ITaxYear2018. The year therefore appears in two places, and changing one leaves the other as
	/// it is.
	/// </summary>
	[Form(Name = "1095-B", Year = 2018), ImportFieldName(Name = "1095-B")]
	public class _1095_B : SerializableRoot, IForm1095B, ITaxForm, IForm, ITaxYear2018
	{
		/// <summary>
		/// Month flags are bool?, so each has three states: null (never set), false, and true.
		/// Declarations follow text order, so Apr1_ is followed by Apr10_ through Apr18_ and only
		/// then Apr2_ through Apr9_. Search by the full name rather than scrolling for the numeric
		/// neighbour.
		/// </summary>
		public bool? Apr1_ { get; set; }
		public bool? Apr10_ { get; set; }
		public bool? Apr11_ { get; set; }
		public bool? Apr12_ { get; set; }
		public bool? Apr13_ { get; set; }
		public bool? Apr14_ { get; set; }
		public bool? Apr15_ { get; set; }
		public bool? Apr16_ { get; set; }
		public bool? Apr17_ { get; set; }
		public bool? Apr18_ { get; set; }
		public bool? Apr2_ { get; set; }
		public bool? Apr3_ { get; set; }
		public bool? Apr4_ { get; set; }
		public bool? Apr5_ { get; set; }
		public bool? Apr6_ { get; set; }
		public bool? Apr7_ { get; set; }
		public bool? Apr8_ { get; set; }
		public bool? Apr9_ { get; set; }
		/// <summary>
		/// Each month has exactly 18 suffixes, 1 to 18, matching the 18 covered-person rows. For
		/// example, Aug7_ is the August flag for the row whose names end in 7.
		/// </summary>
		public bool? Aug1_ { get; set; }
		public bool? Aug10_ { get; set; }
		public bool? Aug11_ { get; set; }
		public bool? Aug12_ { get; set; }
		public bool? Aug13_ { get; set; }
		public bool? Aug14_ { get; set; }
		public bool? Aug15_ { get; set; }
		public bool? Aug16_ { get; set; }
		public bool? Aug17_ { get; set; }
		public bool? Aug18_ { get; set; }
		public bool? Aug2_ { get; set; }
		public bool? Aug3_ { get; set; }
		public bool? Aug4_ { get; set; }
		public bool? Aug5_ { get; set; }
		public bool? Aug6_ { get; set; }
		public bool? Aug7_ { get; set; }
		public bool? Aug8_ { get; set; }
		public bool? Aug9_ { get; set; }
		/// <summary>
		/// Corrected_ and Void_ are independent nullable flags. Nothing in this class stops both
		/// from being true at once, or both from staying null.
		/// </summary>
		public bool? Corrected_ { get; set; }
		/// <summary>
		/// Covered_all_12_months{n}_ is stored separately from the twelve month flags of row n.
		/// Setting Covered_all_12_months3_ to true leaves Jan3_ through Dec3_ unchanged, so any
		/// agreement between them has to be kept by whatever code sets them.
		/// </summary>
		public bool? Covered_all_12_months1_ { get; set; }
		public bool? Covered_all_12_months10_ { get; set; }
		public bool? Covered_all_12_months11_ { get; set; }
		public bool? Covered_all_12_months12_ { get; set; }
		public bool? Covered_all_12_months13_ { get; set; }
		public bool? Covered_all_12_months14_ { get; set; }
		public bool? Covered_all_12_months15_ { get; set; }
		public bool? Covered_all_12_months16_ { get; set; }
		public bool? Covered_all_12_months17_ { get; set; }
		public bool? Covered_all_12_months18_ { get; set; }
		public bool? Covered_all_12_months2_ { get; set; }
		public bool? Covered_all_12_months3_ { get; set; }
		public bool? Covered_all_12_months4_ { get; set; }
		public bool? Covered_all_12_months5_ { get; set; }
		public bool? Covered_all_12_months6_ { get; set; }
		public bool? Covered_all_12_months7_ { get; set; }
		public bool? Covered_all_12_months8_ { get; set; }
		public bool? Covered_all_12_months9_ { get; set; }
		/// <summary>
		/// Birth dates are DateTime?, so a value can also carry a time of day. Null means no date
		/// was supplied for that row.
		/// </summary>
		public DateTime? Covered_DOB1_ { get; set; }
		public DateTime? Covered_DOB10_ { get; set; }
		public DateTime? Covered_DOB11_ { get; set; }
		public DateTime? Covered_DOB12_ { get; set; }
		public DateTime? Covered_DOB13_ { get; set; }
		public DateTime? Covered_DOB14_ { get; set; }
		public DateTime? Covered_DOB15_ { get; set; }
		public DateTime? Covered_DOB16_ { get; set; }
		public DateTime? Covered_DOB17_ { get; set; }
		public DateTime? Covered_DOB18_ { get; set; }
		public DateTime? Covered_DOB2_ { get; set; }
		public DateTime? Covered_DOB3_ { get; set; }
		public DateTime? Covered_DOB4_ { get; set; }
		public DateTime? Covered_DOB5_ { get; set; }
		public DateTime? Covered_DOB6_ { get; set; }
		public DateTime? Covered_DOB7_ { get; set; }
		public DateTime? Covered_DOB8_ { get; set; }
		public DateTime? Covered_DOB9_ { get; set; }
		/// <summary>
		/// Row n is assembled from Covered_FirstName{n}_, Covered_MiddleInitial{n}_,
		/// Covered_LastName{n}_ and Covered_Suffix{n}_, all plain strings that default to null. For
		/// example, row 12 uses Covered_FirstName12_ and Covered_LastName12_.
		/// </summary>
		public string Covered_FirstName1_ { get; set; }
		public string Covered_FirstName10_ { get; set; }
		public string Covered_FirstName11_ { get; set; }
		public string Covered_FirstName12_ { get; set; }
		public string Covered_FirstName13_ { get; set; }
		public string Covered_FirstName14_ { get; set; }
		public string Covered_FirstName15_ { get; set; }
		public string Covered_FirstName16_ { get; set; }
		public string Covered_FirstName17_ { get; set; }
		public string Covered_FirstName18_ { get; set; }
		public string Covered_FirstName2_ { get; set; }
		public string Covered_FirstName3_ { get; set; }
		public string Covered_FirstName4_ { get; set; }
		public string Covered_FirstName5_ { get; set; }
		public string Covered_FirstName6_ { get; set; }
		public string Covered_FirstName7_ { get; set; }
		public string Covered_FirstName8_ { get; set; }
		public string Covered_FirstName9_ { get; set; }
		/// <summary>
		/// Last names are unconstrained strings. Empty, null and whitespace are all accepted, and
		/// nothing checks length.
		/// </summary>
		public string Covered_LastName1_ { get; set; }
		public string Covered_LastName10_ { get; set; }
		public string Covered_LastName11_ { get; set; }
		public string Covered_LastName12_ { get; set; }
		public string Covered_LastName13_ { get; set; }
		public string Covered_LastName14_ { get; set; }
		public string Covered_LastName15_ { get; set; }
		public string Covered_LastName16_ { get; set; }
		public string Covered_LastName17_ { get; set; }
		public string Covered_LastName18_ { get; set; }
		public string Covered_LastName2_ { get; set; }
		public string Covered_LastName3_ { get; set; }
		public string Covered_LastName4_ { get; set; }
		public string Covered_LastName5_ { get; set; }
		public string Covered_LastName6_ { get; set; }
		public string Covered_LastName7_ { get; set; }
		public string Covered_LastName8_ { get; set; }
		public string Covered_LastName9_ { get; set; }
		/// <summary>
		/// Although named as an initial, each of these is a full string. Nothing limits it to one
		/// character.
		/// </summary>
		public string Covered_MiddleInitial1_ { get; set; }
		public string Covered_MiddleInitial10_ { get; set; }
		public string Covered_MiddleInitial11_ { get; set; }
		public string Covered_MiddleInitial12_ { get; set; }
		public string Covered_MiddleInitial13_ { get; set; }
		public string Covered_MiddleInitial14_ { get; set; }
		public string Covered_MiddleInitial15_ { get; set; }
		public string Covered_MiddleInitial16_ { get; set; }
		public string Covered_MiddleInitial17_ { get; set; }
		public string Covered_MiddleInitial18_ { get; set; }
		public string Covered_MiddleInitial2_ { get; set; }
		public string Covered_MiddleInitial3_ { get; set; }
		public string Covered_MiddleInitial4_ { get; set; }
		public string Covered_MiddleInitial5_ { get; set; }
		public string Covered_MiddleInitial6_ { get; set; }
		public string Covered_MiddleInitial7_ { get; set; }
		public string Covered_MiddleInitial8_ { get; set; }
		public string Covered_MiddleInitial9_ { get; set; }
		/// <summary>
		/// SSN/TIN values are kept as raw strings with no format or digit check. Any separators, or
		/// their absence, are stored exactly as they are assigned.
		/// </summary>
		public string Covered_SSN_TIN1_ { get; set; }
		public string Covered_SSN_TIN10_ { get; set; }
		public string Covered_SSN_TIN11_ { get; set; }
		public string Covered_SSN_TIN12_ { get; set; }
		public string Covered_SSN_TIN13_ { get; set; }
		public string Covered_SSN_TIN14_ { get; set; }
		public string Covered_SSN_TIN15_ { get; set; }
		public string Covered_SSN_TIN16_ { get; set; }
		public string Covered_SSN_TIN17_ { get; set; }
		public string Covered_SSN_TIN18_ { get; set; }
		public string Covered_SSN_TIN2_ { get; set; }
		public string Covered_SSN_TIN3_ { get; set; }
		public string Covered_SSN_TIN4_ { get; set; }
		public string Covered_SSN_TIN5_ { get; set; }
		public string Covered_SSN_TIN6_ { get; set; }
		public string Covered_SSN_TIN7_ { get; set; }
		public string Covered_SSN_TIN8_ { get; set; }
		public string Covered_SSN_TIN9_ { get; set; }
		/// <summary>
		/// Suffixes complete the 18 rows of covered-person name parts. Like the other row fields, a
		/// null suffix is the default and is not treated as an error here.
		/// </summary>
		public string Covered_Suffix1_ { get; set; }
		public string Covered_Suffix10_ { get; set; }
		public string Covered_Suffix11_ { get; set; }
		public string Covered_Suffix12_ { get; set; }
		public string Covered_Suffix13_ { get; set; }
		public string Covered_Suffix14_ { get; set; }
		public string Covered_Suffix15_ { get; set; }
		public string Covered_Suffix16_ { get; set; }
		public string Covered_Suffix17_ { get; set; }
		public string Covered_Suffix18_ { get; set; }
		public string Covered_Suffix2_ { get; set; }
		public string Covered_Suffix3_ { get; set; }
		public string Covered_Suffix4_ { get; set; }
		public string Covered_Suffix5_ { get; set; }
		public string Covered_Suffix6_ { get; set; }
		public string Covered_Suffix7_ { get; set; }
		public string Covered_Suffix8_ { get; set; }
		public string Covered_Suffix9_ { get; set; }
		/// <summary>
		/// This is the unsuffixed birth date. It stands apart from the numbered Covered_DOB rows,
		/// and Date_of_birth_2_ is a second, separate value with no link to it.
		/// </summary>
		public DateTime? Date_of_birth_ { get; set; }
		public DateTime? Date_of_birth_2_ { get; set; }
		/// <summary>
		/// The Dec flags finish the twelve months for each row. A row counts as having all twelve
		/// months marked only if Jan through Dec are all true for its suffix, and this class does
		/// not compute that.
		/// </summary>
		public bool? Dec1_ { get; set; }
		public bool? Dec10_ { get; set; }
		public bool? Dec11_ { get; set; }
		public bool? Dec12_ { get; set; }
		public bool? Dec13_ { get; set; }
		public bool? Dec14_ { get; set; }
		public bool? Dec15_ { get; set; }
		public bool? Dec16_ { get; set; }
		public bool? Dec17_ { get; set; }
		public bool? Dec18_ { get; set; }
		public bool? Dec2_ { get; set; }
		public bool? Dec3_ { get; set; }
		public bool? Dec4_ { get; set; }
		public bool? Dec5_ { get; set; }
		public bool? Dec6_ { get; set; }
		public bool? Dec7_ { get; set; }
		public bool? Dec8_ { get; set; }
		public bool? Dec9_ { get; set; }
		/// <summary>
		/// Employer address parts are split into separate strings, two street lines plus city,
		/// state/province, country code and ZIP. None is required, and none is checked against
		/// another.
		/// </summary>
		public string Employer_City_town_ { get; set; }
		public string Employer_Country_code_ { get; set; }
		/// <summary>
		/// The EIN is stored as free text. No format or length is enforced.
		/// </summary>
		public string Employer_ID_EIN_ { get; set; }
		public string Employer_State_province_ { get; set; }
		public string Employer_Street_address1_ { get; set; }
		public string Employer_Street_address2_ { get; set; }
		public string Employer_ZIP_code_ { get; set; }
		/// <summary>
		/// Employer1_ and Employer2_ are two independent strings. No joining or ordering between
		/// them happens in this class.
		/// </summary>
		public string Employer1_ { get; set; }
		public string Employer2_ { get; set; }
		/// <summary>
		/// February flags follow the same 18-row pattern, with the same text ordering of suffixes,
		/// as every other month.
		/// </summary>
		public bool? Feb1_ { get; set; }
		public bool? Feb10_ { get; set; }
		public bool? Feb11_ { get; set; }
		public bool? Feb12_ { get; set; }
		public bool? Feb13_ { get; set; }
		public bool? Feb14_ { get; set; }
		public bool? Feb15_ { get; set; }
		public bool? Feb16_ { get; set; }
		public bool? Feb17_ { get; set; }
		public bool? Feb18_ { get; set; }
		public bool? Feb2_ { get; set; }
		public bool? Feb3_ { get; set; }
		public bool? Feb4_ { get; set; }
		public bool? Feb5_ { get; set; }
		public bool? Feb6_ { get; set; }
		public bool? Feb7_ { get; set; }
		public bool? Feb8_ { get; set; }
		public bool? Feb9_ { get; set; }
		/// <summary>
		/// First_name_, Middle_name_, Last_name_, SSN_TIN_ and Date_of_birth_ each have a _2_
		/// counterpart. The two sets are separate properties and are not mirrored into each other.
		/// </summary>
		public string First_name_ { get; set; }
		public string First_name_2_ { get; set; }
		/// <summary>
		/// The issuer address is split into street lines, city, state/province, country code and
		/// zipcode strings. The layout parallels the employer and responsible groups, but each
		/// group uses its own spelling, for example Issuer_Zipcode_ against Employer_ZIP_code_.
		/// </summary>
		public string Issuer_City_town_ { get; set; }
		public string Issuer_Country_code_ { get; set; }
		public string Issuer_EIN_ { get; set; }
		/// <summary>
		/// Issuer_Name1_ and Issuer_Name2_ are independent strings that are neither combined nor
		/// trimmed here.
		/// </summary>
		public string Issuer_Name1_ { get; set; }
		public string Issuer_Name2_ { get; set; }
		public string Issuer_State_province_ { get; set; }
		public string Issuer_Street_address1_ { get; set; }
		public string Issuer_Street_address2_ { get; set; }
		/// <summary>
		/// Telephone is free text, with no check on digits or format.
		/// </summary>
		public string Issuer_Telephone_ { get; set; }
		public string Issuer_Zipcode_ { get; set; }
		/// <summary>
		/// January flags Jan1_ through Jan18_ are the first month of each row. Together with Feb
		/// through Dec they make 12 × 18 = 216 per-row month flags, not counting the two extra
		/// March and May properties below.
		/// </summary>
		public bool? Jan1_ { get; set; }
		public bool? Jan10_ { get; set; }
		public bool? Jan11_ { get; set; }
		public bool? Jan12_ { get; set; }
		public bool? Jan13_ { get; set; }
		public bool? Jan14_ { get; set; }
		public bool? Jan15_ { get; set; }
		public bool? Jan16_ { get; set; }
		public bool? Jan17_ { get; set; }
		public bool? Jan18_ { get; set; }
		public bool? Jan2_ { get; set; }
		public bool? Jan3_ { get; set; }
		public bool? Jan4_ { get; set; }
		public bool? Jan5_ { get; set; }
		public bool? Jan6_ { get; set; }
		public bool? Jan7_ { get; set; }
		public bool? Jan8_ { get; set; }
		public bool? Jan9_ { get; set; }
		public bool? Jul1_ { get; set; }
		public bool? Jul10_ { get; set; }
		public bool? Jul11_ { get; set; }
		public bool? Jul12_ { get; set; }
		public bool? Jul13_ { get; set; }
		public bool? Jul14_ { get; set; }
		public bool? Jul15_ { get; set; }
		public bool? Jul16_ { get; set; }
		public bool? Jul17_ { get; set; }
		public bool? Jul18_ { get; set; }
		public bool? Jul2_ { get; set; }
		public bool? Jul3_ { get; set; }
		public bool? Jul4_ { get; set; }
		public bool? Jul5_ { get; set; }
		public bool? Jul6_ { get; set; }
		public bool? Jul7_ { get; set; }
		public bool? Jul8_ { get; set; }
		public bool? Jul9_ { get; set; }
		public bool? Jun1_ { get; set; }
		public bool? Jun10_ { get; set; }
		public bool? Jun11_ { get; set; }
		public bool? Jun12_ { get; set; }
		public bool? Jun13_ { get; set; }
		public bool? Jun14_ { get; set; }
		public bool? Jun15_ { get; set; }
		public bool? Jun16_ { get; set; }
		public bool? Jun17_ { get; set; }
		public bool? Jun18_ { get; set; }
		public bool? Jun2_ { get; set; }
		public bool? Jun3_ { get; set; }
		public bool? Jun4_ { get; set; }
		public bool? Jun5_ { get; set; }
		public bool? Jun6_ { get; set; }
		public bool? Jun7_ { get; set; }
		public bool? Jun8_ { get; set; }
		public bool? Jun9_ { get; set; }
		/// <summary>
		/// The unsuffixed name fields are separate from all 18 covered-person rows. Setting
		/// Last_name_ does not fill Covered_LastName1_ or any other row field.
		/// </summary>
		public string Last_name_ { get; set; }
		public string Last_name_2_ { get; set; }
		public bool? Mar1_ { get; set; }
		public bool? Mar10_ { get; set; }
		public bool? Mar11_ { get; set; }
		public bool? Mar12_ { get; set; }
		public bool? Mar13_ { get; set; }
		/// <summary>
		/// Mar13_1 is a property distinct from Mar13_. Each holds its own value, and nothing here
		/// copies one into the other.
		/// </summary>
		public bool? Mar13_1 { get; set; }
		public bool? Mar14_ { get; set; }
		public bool? Mar15_ { get; set; }
		public bool? Mar16_ { get; set; }
		public bool? Mar17_ { get; set; }
		public bool? Mar18_ { get; set; }
		public bool? Mar2_ { get; set; }
		public bool? Mar3_ { get; set; }
		public bool? Mar4_ { get; set; }
		public bool? Mar5_ { get; set; }
		public bool? Mar6_ { get; set; }
		public bool? Mar7_ { get; set; }
		public bool? Mar8_ { get; set; }
		public bool? Mar9_ { get; set; }
		public bool? May1_ { get; set; }
		public bool? May10_ { get; set; }
		/// <summary>
		/// May10_1 is likewise separate from May10_, so assigning either leaves the other
		/// unchanged.
		/// </summary>
		public bool? May10_1 { get; set; }
		public bool? May11_ { get; set; }
		public bool? May12_ { get; set; }
		public bool? May13_ { get; set; }
		public bool? May14_ { get; set; }
		public bool? May15_ { get; set; }
		public bool? May16_ { get; set; }
		public bool? May17_ { get; set; }
		public bool? May18_ { get; set; }
		public bool? May2_ { get; set; }
		public bool? May3_ { get; set; }
		public bool? May4_ { get; set; }
		public bool? May5_ { get; set; }
		public bool? May6_ { get; set; }
		public bool? May7_ { get; set; }
		public bool? May8_ { get; set; }
		public bool? May9_ { get; set; }
		/// <summary>
		/// Middle_name_ is a full string, unlike a one-character initial field. It pairs with
		/// Middle_name_2_ in the same way as the other _2_ counterparts.
		/// </summary>
		public string Middle_name_ { get; set; }
		public string Middle_name_2_ { get; set; }
		public bool? Nov1_ { get; set; }
		public bool? Nov10_ { get; set; }
		public bool? Nov11_ { get; set; }
		public bool? Nov12_ { get; set; }
		public bool? Nov13_ { get; set; }
		public bool? Nov14_ { get; set; }
		public bool? Nov15_ { get; set; }
		public bool? Nov16_ { get; set; }
		public bool? Nov17_ { get; set; }
		public bool? Nov18_ { get; set; }
		public bool? Nov2_ { get; set; }
		public bool? Nov3_ { get; set; }
		public bool? Nov4_ { get; set; }
		public bool? Nov5_ { get; set; }
		public bool? Nov6_ { get; set; }
		public bool? Nov7_ { get; set; }
		public bool? Nov8_ { get; set; }
		public bool? Nov9_ { get; set; }
		public bool? Oct1_ { get; set; }
		public bool? Oct10_ { get; set; }
		public bool? Oct11_ { get; set; }
		public bool? Oct12_ { get; set; }
		public bool? Oct13_ { get; set; }
		public bool? Oct14_ { get; set; }
		public bool? Oct15_ { get; set; }
		public bool? Oct16_ { get; set; }
		public bool? Oct17_ { get; set; }
		public bool? Oct18_ { get; set; }
		public bool? Oct2_ { get; set; }
		public bool? Oct3_ { get; set; }
		public bool? Oct4_ { get; set; }
		public bool? Oct5_ { get; set; }
		public bool? Oct6_ { get; set; }
		public bool? Oct7_ { get; set; }
		public bool? Oct8_ { get; set; }
		public bool? Oct9_ { get; set; }
		/// <summary>
		/// Origin_health_cover_ is a plain string rather than an enum or bool. Any text is
		/// accepted, and null means unset.
		/// </summary>
		public string Origin_health_cover_ { get; set; }
		/// <summary>
		/// The responsible-party address follows the same split as the issuer and employer
		/// addresses, and has its own independent street, city, state/province, country and zipcode
		/// strings.
		/// </summary>
		public string Responsible_City_town_ { get; set; }
		public string Responsible_Country_code_ { get; set; }
		public string Responsible_State_province_ { get; set; }
		public string Responsible_Street_address1_ { get; set; }
		public string Responsible_Street_address2_ { get; set; }
		public string Responsible_Zipcode_ { get; set; }
		/// <summary>
		/// Both Select_ fields are strings, so the selected option is stored as text. Nothing
		/// restricts them to a fixed set of values.
		/// </summary>
		public string Select_ALE_Payer_ { get; set; }
		public string Select_Responsible_ind_receipient_ { get; set; }
		/// <summary>
		/// The September flags continue the 18-row month pattern. As with every month, a null flag
		/// differs from false.
		/// </summary>
		public bool? Sep1_ { get; set; }
		public bool? Sep10_ { get; set; }
		public bool? Sep11_ { get; set; }
		public bool? Sep12_ { get; set; }
		public bool? Sep13_ { get; set; }
		public bool? Sep14_ { get; set; }
		public bool? Sep15_ { get; set; }
		public bool? Sep16_ { get; set; }
		public bool? Sep17_ { get; set; }
		public bool? Sep18_ { get; set; }
		public bool? Sep2_ { get; set; }
		public bool? Sep3_ { get; set; }
		public bool? Sep4_ { get; set; }
		public bool? Sep5_ { get; set; }
		public bool? Sep6_ { get; set; }
		public bool? Sep7_ { get; set; }
		public bool? Sep8_ { get; set; }
		public bool? Sep9_ { get; set; }
		/// <summary>
		/// SSN_TIN_ and SSN_TIN_2_ are separate from the Covered_SSN_TIN{n}_ rows, and no value
		/// moves between them in this class.
		/// </summary>
		public string SSN_TIN_ { get; set; }
		public string SSN_TIN_2_ { get; set; }
		/// <summary>
		/// Void_ is the last declared property. Like Corrected_, it is a three-state flag that
		/// nothing in this class reads or enforces.
		/// </summary>
		public bool? Void_ { get; set; }
	}
	#endregion  1095_B
	#endregion Classes
}
