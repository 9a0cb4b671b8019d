/*
 * Holds one record's values as nullable flags, dates and strings, and turns them into a list of
 * named FieldData entries from the PDFGenerate namespace. Data moves one way. LoadFromBase copies
 * values from an IForm1095B source into these properties, renaming month cells on the way, so the
 * source's Jan1_ lands in JanuaryCoveredRow1. ToFieldData then reads the properties back out,
 * gives each value an entry name ending in _#, and appends eight joined strings built from groups
 * of properties. The two methods share state only through the properties, so LoadFromBase or
 * direct setters must run before ToFieldData for the list to carry anything but nulls.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// [Serializable] lets runtime serializers that honour the attribute persist an instance. Every
	/// property is an auto-property of string, bool? or DateTime?, all serializable types, so the
	/// object needs no extra serialization code; a property of a non-serializable type would change
	/// that. With no access modifier the class is internal to its assembly.
	/// </summary>
	[Serializable]
	class Form1095BPrintOutput
	{
		/// <summary>
		/// Month-by-row flags: the month and the row number pick one cell of a grid that runs from
		/// row 1 to row 18. Each is a bool?, so a cell can be true, false or unset (null).
		/// LoadFromBase fills AprilCoveredRow1 from the source's Apr1_, and ToFieldData emits it as
		/// Apr1_#; the other months follow the same pattern with their three-letter abbreviations.
		/// </summary>
		public System.Nullable<System.Boolean> AprilCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> AprilCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> AprilCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> AprilCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> AprilCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> AprilCoveredRow6 { get; set; }
		/// <summary>
		/// August rows 1–6 come from the source's Aug1_ to Aug6_ and go out as Aug1_# to Aug6_#.
		/// These properties are declared alphabetically rather than in calendar order, which is why
		/// August sits between April and Corrected_.
		/// </summary>
		public System.Nullable<System.Boolean> AugustCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> AugustCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> AugustCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> AugustCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> AugustCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> AugustCoveredRow6 { get; set; }
		/// <summary>
		/// Single flag copied under the same name from the source and emitted as Corrected_#; a
		/// null here stays null in the entry's Value.
		/// </summary>
		public System.Nullable<System.Boolean> Corrected_ { get; set; }
		/// <summary>
		/// One flag per row, 1–6 here and 7–18 further down, copied under the same name from the
		/// source. The trailing number is the same row number the month flags use, so
		/// Covered_all_12_months3_ shares row 3 with JanuaryCoveredRow3 through Dec3_.
		/// </summary>
		public System.Nullable<System.Boolean> Covered_all_12_months1_ { get; set; }
		public System.Nullable<System.Boolean> Covered_all_12_months2_ { get; set; }
		public System.Nullable<System.Boolean> Covered_all_12_months3_ { get; set; }
		public System.Nullable<System.Boolean> Covered_all_12_months4_ { get; set; }
		public System.Nullable<System.Boolean> Covered_all_12_months5_ { get; set; }
		public System.Nullable<System.Boolean> Covered_all_12_months6_ { get; set; }
		/// <summary>
		/// Per-row dates held as DateTime?. ToFieldData hands the DateTime? itself to a
		/// FieldDataDate entry named Covered_DOB1_# and so on, without formatting it in this class.
		/// </summary>
		public System.Nullable<System.DateTime> Covered_DOB1_ { get; set; }
		public System.Nullable<System.DateTime> Covered_DOB2_ { get; set; }
		public System.Nullable<System.DateTime> Covered_DOB3_ { get; set; }
		public System.Nullable<System.DateTime> Covered_DOB4_ { get; set; }
		public System.Nullable<System.DateTime> Covered_DOB5_ { get; set; }
		public System.Nullable<System.DateTime> Covered_DOB6_ { get; set; }
		/// <summary>
		/// Per-row first names, copied from the source member of the same name; null or empty
		/// strings pass through unchanged.
		/// </summary>
		public string Covered_FirstName1_ { get; set; }
		public string Covered_FirstName2_ { get; set; }
		public string Covered_FirstName3_ { get; set; }
		public string Covered_FirstName4_ { get; set; }
		public string Covered_FirstName5_ { get; set; }
		public string Covered_FirstName6_ { get; set; }
		/// <summary>
		/// Per-row last names, copied and emitted under the same names as the first names above,
		/// row for row.
		/// </summary>
		public string Covered_LastName1_ { get; set; }
		public string Covered_LastName2_ { get; set; }
		public string Covered_LastName3_ { get; set; }
		public string Covered_LastName4_ { get; set; }
		public string Covered_LastName5_ { get; set; }
		public string Covered_LastName6_ { get; set; }
		/// <summary>
		/// Held as a string rather than a char, so it can be null, empty or longer than one
		/// character; neither method checks its length.
		/// </summary>
		public string Covered_MiddleInitial1_ { get; set; }
		public string Covered_MiddleInitial2_ { get; set; }
		public string Covered_MiddleInitial3_ { get; set; }
		public string Covered_MiddleInitial4_ { get; set; }
		public string Covered_MiddleInitial5_ { get; set; }
		public string Covered_MiddleInitial6_ { get; set; }
		/// <summary>
		/// Per-row identifier text, copied and emitted as a plain string. Neither method validates,
		/// masks or reformats it, so whatever the source holds reaches the Covered_SSN_TINn_# entry
		/// as is.
		/// </summary>
		public string Covered_SSN_TIN1_ { get; set; }
		public string Covered_SSN_TIN2_ { get; set; }
		public string Covered_SSN_TIN3_ { get; set; }
		public string Covered_SSN_TIN4_ { get; set; }
		public string Covered_SSN_TIN5_ { get; set; }
		public string Covered_SSN_TIN6_ { get; set; }
		/// <summary>
		/// Per-row name suffixes, copied and emitted under the same names; like the other row
		/// strings they are not trimmed or checked.
		/// </summary>
		public string Covered_Suffix1_ { get; set; }
		public string Covered_Suffix2_ { get; set; }
		public string Covered_Suffix3_ { get; set; }
		public string Covered_Suffix4_ { get; set; }
		public string Covered_Suffix5_ { get; set; }
		public string Covered_Suffix6_ { get; set; }
		/// <summary>
		/// Single date outside the row grid, copied from the source's Date_of_birth_ and emitted as
		/// Date_of_birth_#. Date_of_birth_2_ near the end belongs to the second set of
		/// single-person fields.
		/// </summary>
		public System.Nullable<System.DateTime> Date_of_birth_ { get; set; }
		/// <summary>
		/// December flags keep the short names Dec1_ to Dec18_ on every side, while the other
		/// months are renamed to the long form here, so a search for DecemberCoveredRow finds
		/// nothing.
		/// </summary>
		public System.Nullable<System.Boolean> Dec1_ { get; set; }
		public System.Nullable<System.Boolean> Dec2_ { get; set; }
		public System.Nullable<System.Boolean> Dec3_ { get; set; }
		public System.Nullable<System.Boolean> Dec4_ { get; set; }
		public System.Nullable<System.Boolean> Dec5_ { get; set; }
		public System.Nullable<System.Boolean> Dec6_ { get; set; }
		public string Employer_Address_ { get; set; }
		/// <summary>
		/// Employer location and identifier parts. Each is copied under its own name and goes out
		/// as its own entry. The employer's name and street lines come from Employer1_, Employer2_
		/// and the Employer_Street_address fields further down.
		/// </summary>
		public string Employer_City_town_ { get; set; }
		public string Employer_Country_code_ { get; set; }
		public string Employer_ID_EIN_ { get; set; }
		public string Employer_Name_ { get; set; }
		public string Employer_State_province_ { get; set; }
		public string Employer_ZIP_code_ { get; set; }
		/// <summary>
		/// February rows 1–6, sourced from Feb1_ to Feb6_ and emitted as Feb1_# to Feb6_#.
		/// </summary>
		public System.Nullable<System.Boolean> FebruaryCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> FebruaryCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> FebruaryCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> FebruaryCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> FebruaryCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> FebruaryCoveredRow6 { get; set; }
		/// <summary>
		/// First name of the single person named outside the rows. It has its own First_name_#
		/// entry and is also the first part of the joined Responsible_First_Middle_Last_# entry.
		/// </summary>
		public string First_name_ { get; set; }
		public string Issuer_Address_ { get; set; }
		public string Issuer_City_state_country_zip_ { get; set; }
		/// <summary>
		/// Issuer location parts. Each has its own entry, and city, state, ZIP and country are also
		/// joined, in that order, into Issuer_City_state_country_zip_#.
		/// </summary>
		public string Issuer_City_town_ { get; set; }
		public string Issuer_Country_code_ { get; set; }
		/// <summary>
		/// Copied and emitted as a string; a leading zero or hyphen in the source value is kept
		/// because no numeric conversion happens.
		/// </summary>
		public string Issuer_EIN_ { get; set; }
		public string Issuer_Name_ { get; set; }
		/// <summary>
		/// First line of the issuer's name. It goes out alone as Issuer_Name1_# and again as the
		/// first half of Issuer_Name_#, where it is joined with Issuer_Name2_.
		/// </summary>
		public string Issuer_Name1_ { get; set; }
		public string Issuer_State_province_ { get; set; }
		/// <summary>
		/// First street line of the issuer. It goes out alone and as the first half of
		/// Issuer_Address_#, joined with Issuer_Street_address2_.
		/// </summary>
		public string Issuer_Street_address1_ { get; set; }
		/// <summary>
		/// Kept as the source's text; no digits are extracted and no format is applied before it
		/// becomes Issuer_Telephone_#.
		/// </summary>
		public string Issuer_Telephone_ { get; set; }
		public string Issuer_Zipcode_ { get; set; }
		/// <summary>
		/// January rows 1–6, sourced from Jan1_ to Jan6_ and emitted as Jan1_# to Jan6_#.
		/// </summary>
		public System.Nullable<System.Boolean> JanuaryCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> JanuaryCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> JanuaryCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> JanuaryCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> JanuaryCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> JanuaryCoveredRow6 { get; set; }
		/// <summary>
		/// July rows 1–6, sourced from Jul1_ to Jul6_ and emitted as Jul1_# to Jul6_#.
		/// </summary>
		public System.Nullable<System.Boolean> JulyCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> JulyCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> JulyCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> JulyCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> JulyCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> JulyCoveredRow6 { get; set; }
		/// <summary>
		/// June rows 1–6, sourced from Jun1_ to Jun6_ and emitted as Jun1_# to Jun6_#.
		/// </summary>
		public System.Nullable<System.Boolean> JuneCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> JuneCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> JuneCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> JuneCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> JuneCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> JuneCoveredRow6 { get; set; }
		/// <summary>
		/// Last name of the single person. It goes out as Last_name_# and is also the third part of
		/// Responsible_First_Middle_Last_#.
		/// </summary>
		public string Last_name_ { get; set; }
		/// <summary>
		/// March rows 1–6, sourced from Mar1_ to Mar6_ and emitted as Mar1_# to Mar6_#.
		/// </summary>
		public System.Nullable<System.Boolean> MarchCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> MarchCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> MarchCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> MarchCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> MarchCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> MarchCoveredRow6 { get; set; }
		/// <summary>
		/// May rows 1–6, sourced from May1_ to May6_ and emitted as May1_# to May6_#.
		/// </summary>
		public System.Nullable<System.Boolean> MayCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> MayCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> MayCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> MayCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> MayCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> MayCoveredRow6 { get; set; }
		/// <summary>
		/// Full middle name as a string. Nothing here shortens it to an initial, so the joined full
		/// name carries it whole between first and last name.
		/// </summary>
		public string Middle_name_ { get; set; }
		/// <summary>
		/// November rows 1–6, sourced from Nov1_ to Nov6_ and emitted as Nov1_# to Nov6_#.
		/// </summary>
		public System.Nullable<System.Boolean> NovemberCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> NovemberCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> NovemberCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> NovemberCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> NovemberCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> NovemberCoveredRow6 { get; set; }
		/// <summary>
		/// October rows 1–6, sourced from Oct1_ to Oct6_ and emitted as Oct1_# to Oct6_#.
		/// </summary>
		public System.Nullable<System.Boolean> OctoberCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> OctoberCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> OctoberCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> OctoberCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> OctoberCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> OctoberCoveredRow6 { get; set; }
		/// <summary>
		/// Text copied from the source and emitted as Origin_health_cover_#. Because it is a
		/// string, any code or letter the source uses passes through without a lookup or check.
		/// </summary>
		public string Origin_health_cover_ { get; set; }
		public string Responsible_Address_ { get; set; }
		public string Responsible_city_state_country_zip_ { get; set; }
		/// <summary>
		/// Responsible-party location parts. Each has its own entry, and city, state, ZIP and
		/// country are also joined, in that order, into Responsible_city_state_country_zip_#.
		/// </summary>
		public string Responsible_City_town_ { get; set; }
		public string Responsible_Country_code_ { get; set; }
		public string Responsible_First_Middle_Last_ { get; set; }
		public string Responsible_State_province_ { get; set; }
		/// <summary>
		/// First street line of the responsible party. It goes out alone and as the first half of
		/// Responsible_Address_#, joined with Responsible_Street_address2_.
		/// </summary>
		public string Responsible_Street_address1_ { get; set; }
		public string Responsible_Zipcode_ { get; set; }
		/// <summary>
		/// September rows 1–6, sourced from Sep1_ to Sep6_ and emitted as Sep1_# to Sep6_#.
		/// </summary>
		public System.Nullable<System.Boolean> SeptemberCoveredRow1 { get; set; }
		public System.Nullable<System.Boolean> SeptemberCoveredRow2 { get; set; }
		public System.Nullable<System.Boolean> SeptemberCoveredRow3 { get; set; }
		public System.Nullable<System.Boolean> SeptemberCoveredRow4 { get; set; }
		public System.Nullable<System.Boolean> SeptemberCoveredRow5 { get; set; }
		public System.Nullable<System.Boolean> SeptemberCoveredRow6 { get; set; }
		/// <summary>
		/// Filled from the source's SSN_TIN_ and emitted as SSN_TIN_#, so this property's name
		/// matches neither side. Renaming it means updating both LoadFromBase and ToFieldData.
		/// </summary>
		public string SsnTin { get; set; }
		/// <summary>
		/// Flag copied under the same name and emitted as Void_#; nothing here relates it to
		/// Corrected_, so both can be true at once.
		/// </summary>
		public System.Nullable<System.Boolean> Void_ { get; set; }

        /// <summary>
        /// Filled from the source's May10_1, a member separate from May10_, which feeds
        /// MayCoveredRow10. The two are copied independently and can hold different values.
        /// </summary>
        public System.Nullable<System.Boolean> MayCoveredRow10Alternate { get; set; }
        /// <summary>
        /// Filled from the source's Mar13_1, separate from Mar13_, which feeds MarchCoveredRow13;
        /// the two are copied independently.
        /// </summary>
        public System.Nullable<System.Boolean> MarchCoveredRow13Alternate { get; set; }
        public System.String Responsible_Street_address2_ { get; set; }
        /// <summary>
        /// Two parts of the employer's name. ToFieldData uses them only inside the joined
        /// Employer_Name_# entry, first part then second, with no separate entry for either.
        /// </summary>
        public System.String Employer1_ { get; set; }
        public System.String Employer2_ { get; set; }
        public System.String Employer_Street_address1_ { get; set; }
        public System.String Employer_Street_address2_ { get; set; }
        /// <summary>
        /// Second part of the issuer's name, appended after Issuer_Name1_ in Issuer_Name_#.
        /// </summary>
        public System.String Issuer_Name2_ { get; set; }
        /// <summary>
        /// Second issuer street line, appended after Issuer_Street_address1_ in Issuer_Address_#.
        /// </summary>
        public System.String Issuer_Street_address2_ { get; set; }
        /// <summary>
        /// Copied as strings under the source's member names. The spelling receipient must match
        /// the source interface's member for LoadFromBase to build.
        /// </summary>
        public System.String Select_Responsible_ind_receipient_ { get; set; }
        public System.String Select_ALE_Payer_ { get; set; }
        /// <summary>
        /// Dates for rows 7 to 17. Row 18's date follows row 18's identifier below; declaration
        /// order has no effect on either method.
        /// </summary>
        public System.Nullable<System.DateTime> Covered_DOB7_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB8_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB9_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB10_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB11_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB12_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB13_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB14_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB15_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB16_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB17_ { get; set; }
        /// <summary>
        /// Row 18's identifier is declared here, apart from rows 7–17 further down; its position in
        /// the class changes nothing.
        /// </summary>
        public string              Covered_SSN_TIN18_ { get; set; }
        public System.Nullable<System.DateTime>             Covered_DOB18_ { get; set; }
        /// <summary>
        /// Per-row flags for rows 7–18, copied under the same names as rows 1–6 above.
        /// </summary>
        public System.Nullable<System.Boolean> Covered_all_12_months7_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months8_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months9_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months10_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months11_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months12_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months13_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months14_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months15_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months16_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months17_ { get; set; }
        public System.Nullable<System.Boolean> Covered_all_12_months18_ { get; set; }
        /// <summary>
        /// Rows 7–18 of the grid, one block per month. LoadFromBase fills each from the source's
        /// month abbreviation plus row number, for example form.Jan7_ into JanuaryCoveredRow7.
        /// </summary>
        public System.Nullable<System.Boolean> JanuaryCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> JanuaryCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> FebruaryCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> MarchCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> AprilCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> MayCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow11 { get; set; }
        /// <summary>
        /// June jumps from row 11 to row 13 here. JuneCoveredRow12 is declared further down beside
        /// October rows 11 and 12, and LoadFromBase still sets all three.
        /// </summary>
        public System.Nullable<System.Boolean> JuneCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> JulyCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> AugustCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> SeptemberCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow10 { get; set; }
        /// <summary>
        /// October jumps from row 10 to row 13 here; rows 11 and 12 are declared after the December
        /// block.
        /// </summary>
        public System.Nullable<System.Boolean> OctoberCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow18 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow7 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow8 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow9 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow10 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow13 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow14 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow15 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow16 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow17 { get; set; }
        public System.Nullable<System.Boolean> NovemberCoveredRow18 { get; set; }
        /// <summary>
        /// December rows 7–18 keep the short Dec names, matching the source's members one for one.
        /// </summary>
        public System.Nullable<System.Boolean> Dec7_ { get; set; }
        public System.Nullable<System.Boolean> Dec8_ { get; set; }
        public System.Nullable<System.Boolean> Dec9_ { get; set; }
        public System.Nullable<System.Boolean> Dec10_ { get; set; }
        public System.Nullable<System.Boolean> Dec11_ { get; set; }
        public System.Nullable<System.Boolean> Dec12_ { get; set; }
        public System.Nullable<System.Boolean> Dec13_ { get; set; }
        public System.Nullable<System.Boolean> Dec14_ { get; set; }
        public System.Nullable<System.Boolean> Dec15_ { get; set; }
        public System.Nullable<System.Boolean> Dec16_ { get; set; }
        public System.Nullable<System.Boolean> Dec17_ { get; set; }
        public System.Nullable<System.Boolean> Dec18_ { get; set; }
        /// <summary>
        /// The three cells missing from their month blocks above: October 11 and 12, June 12.
        /// LoadFromBase copies them from Oct11_, Oct12_ and Jun12_.
        /// </summary>
        public System.Nullable<System.Boolean> OctoberCoveredRow11 { get; set; }
        public System.Nullable<System.Boolean> OctoberCoveredRow12 { get; set; }
        public System.Nullable<System.Boolean> JuneCoveredRow12 { get; set; }
        /// <summary>
        /// Name and identifier strings for rows 7–18, declared in mixed order within each row.
        /// LoadFromBase copies each under the same name, so reordering these declarations is
        /// harmless.
        /// </summary>
        public System.String Covered_LastName7_ { get; set; }
        public System.String Covered_SSN_TIN7_ { get; set; }
        public System.String Covered_MiddleInitial7_ { get; set; }
        public System.String Covered_FirstName7_ { get; set; }
        public System.String Covered_LastName8_ { get; set; }
        public System.String Covered_FirstName8_ { get; set; }
        public System.String Covered_SSN_TIN8_ { get; set; }
        public System.String Covered_MiddleInitial8_ { get; set; }
        public System.String Covered_LastName9_ { get; set; }
        public System.String Covered_MiddleInitial9_ { get; set; }
        public System.String Covered_FirstName9_ { get; set; }
        public System.String Covered_SSN_TIN9_ { get; set; }
        public System.String Covered_LastName10_ { get; set; }
        public System.String Covered_MiddleInitial10_ { get; set; }
        public System.String Covered_FirstName10_ { get; set; }
        public System.String Covered_SSN_TIN10_ { get; set; }
        public System.String Covered_LastName11_ { get; set; }
        public System.String Covered_MiddleInitial11_ { get; set; }
        public System.String Covered_FirstName11_ { get; set; }
        public System.String Covered_SSN_TIN11_ { get; set; }
        public System.String Covered_LastName12_ { get; set; }
        public System.String Covered_MiddleInitial12_ { get; set; }
        public System.String Covered_FirstName12_ { get; set; }
        public System.String Covered_SSN_TIN12_ { get; set; }
        public System.String Covered_LastName13_ { get; set; }
        public System.String Covered_MiddleInitial13_ { get; set; }
        public System.String Covered_FirstName13_ { get; set; }
        public System.String Covered_SSN_TIN13_ { get; set; }
        public System.String Covered_LastName14_ { get; set; }
        public System.String Covered_MiddleInitial14_ { get; set; }
        public System.String Covered_FirstName14_ { get; set; }
        public System.String Covered_SSN_TIN14_ { get; set; }
        public System.String Covered_LastName15_ { get; set; }
        public System.String Covered_MiddleInitial15_ { get; set; }
        public System.String Covered_FirstName15_ { get; set; }
        public System.String Covered_SSN_TIN15_ { get; set; }
        public System.String Covered_FirstName16_ { get; set; }
        public System.String Covered_MiddleInitial16_ { get; set; }
        public System.String Covered_LastName16_ { get; set; }
        public System.String Covered_LastName17_ { get; set; }
        public System.String Covered_MiddleInitial17_ { get; set; }
        public System.String Covered_FirstName17_ { get; set; }
        public System.String Covered_SSN_TIN17_ { get; set; }
        public System.String Covered_SSN_TIN16_ { get; set; }
        public System.String Covered_FirstName18_ { get; set; }
        public System.String Covered_MiddleInitial18_ { get; set; }
        public System.String Covered_LastName18_ { get; set; }
        /// <summary>
        /// Name suffixes for rows 7–18, copied under the same names as rows 1–6.
        /// </summary>
        public System.String Covered_Suffix7_ { get; set; }
        public System.String Covered_Suffix8_ { get; set; }
        public System.String Covered_Suffix9_ { get; set; }
        public System.String Covered_Suffix10_ { get; set; }
        public System.String Covered_Suffix11_ { get; set; }
        public System.String Covered_Suffix12_ { get; set; }
        public System.String Covered_Suffix13_ { get; set; }
        public System.String Covered_Suffix14_ { get; set; }
        public System.String Covered_Suffix15_ { get; set; }
        public System.String Covered_Suffix16_ { get; set; }
        public System.String Covered_Suffix17_ { get; set; }
        public System.String Covered_Suffix18_ { get; set; }
        /// <summary>
        /// A second set of single-person fields, parallel to First_name_, Middle_name_, Last_name_,
        /// SsnTin and Date_of_birth_. Each is copied from the source member of the same base name
        /// with _2_ appended.
        /// </summary>
        public System.String First_name_2_ { get; set; }
        public System.String Middle_name_2_ { get; set; }
        public System.String Last_name_2_ { get; set; }
        /// <summary>
        /// Filled from the source's SSN_TIN_2_, just as SsnTin is filled from SSN_TIN_.
        /// </summary>
        public System.String SecondSsnTin { get; set; }
        public System.Nullable<System.DateTime> Date_of_birth_2_ { get; set; }

        /// <summary>
        /// Builds a new list from the current property values on every call and leaves the object
        /// unchanged, so it can run any number of times. Changing a property between calls changes
        /// only the next list. The list always holds 148 entries: 140 single-value entries in
        /// roughly alphabetical order of entry name, then 8 joined strings. Unset values are not
        /// skipped; a null flag still yields a FieldDataBool whose Value is null, so consumers must
        /// accept null Values.
        /// </summary>
        public List<FieldData> ToFieldData()
		{
			// A local list is returned directly, so each caller owns its list and its entry
			// objects and can change them without touching this object.
			List<FieldData> items = new List<FieldData>();

			// Month cells go out under short names: AprilCoveredRow1 becomes Apr1_#. The entry
			// type follows the value kind: FieldDataBool for bool?, FieldDataDate for DateTime?,
			// FieldDataString for string. All three go into one List<FieldData>, so each must be
			// assignable to FieldData.
			items.Add(new FieldDataBool { Name = "Apr1_#", Value = AprilCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Apr2_#", Value = AprilCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Apr3_#", Value = AprilCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Apr4_#", Value = AprilCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Apr5_#", Value = AprilCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Apr6_#", Value = AprilCoveredRow6 });
			items.Add(new FieldDataBool { Name = "Aug1_#", Value = AugustCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Aug2_#", Value = AugustCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Aug3_#", Value = AugustCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Aug4_#", Value = AugustCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Aug5_#", Value = AugustCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Aug6_#", Value = AugustCoveredRow6 });
			// Corrected_ sorts between the August and Covered_all entries, which keeps the
			// single-value run close to alphabetical order of entry name.
			items.Add(new FieldDataBool { Name = "Corrected_#", Value = Corrected_ });
			// Row flags 1–6 keep their property names, with # appended as the entry name.
			items.Add(new FieldDataBool { Name = "Covered_all_12_months1_#", Value = Covered_all_12_months1_ });
			items.Add(new FieldDataBool { Name = "Covered_all_12_months2_#", Value = Covered_all_12_months2_ });
			items.Add(new FieldDataBool { Name = "Covered_all_12_months3_#", Value = Covered_all_12_months3_ });
			items.Add(new FieldDataBool { Name = "Covered_all_12_months4_#", Value = Covered_all_12_months4_ });
			items.Add(new FieldDataBool { Name = "Covered_all_12_months5_#", Value = Covered_all_12_months5_ });
			items.Add(new FieldDataBool { Name = "Covered_all_12_months6_#", Value = Covered_all_12_months6_ });
			// Dates go in as FieldDataDate with the DateTime? unchanged; a null date gives an
			// entry whose Value is null.
			items.Add(new FieldDataDate { Name = "Covered_DOB1_#", Value = Covered_DOB1_ });
			items.Add(new FieldDataDate { Name = "Covered_DOB2_#", Value = Covered_DOB2_ });
			items.Add(new FieldDataDate { Name = "Covered_DOB3_#", Value = Covered_DOB3_ });
			items.Add(new FieldDataDate { Name = "Covered_DOB4_#", Value = Covered_DOB4_ });
			items.Add(new FieldDataDate { Name = "Covered_DOB5_#", Value = Covered_DOB5_ });
			items.Add(new FieldDataDate { Name = "Covered_DOB6_#", Value = Covered_DOB6_ });
			// Name strings for rows 1–6 go out field by field, all first names, then all last
			// names, then middle initials, identifiers and suffixes, rather than person by person.
			items.Add(new FieldDataString { Name = "Covered_FirstName1_#", Value = Covered_FirstName1_ });
			items.Add(new FieldDataString { Name = "Covered_FirstName2_#", Value = Covered_FirstName2_ });
			items.Add(new FieldDataString { Name = "Covered_FirstName3_#", Value = Covered_FirstName3_ });
			items.Add(new FieldDataString { Name = "Covered_FirstName4_#", Value = Covered_FirstName4_ });
			items.Add(new FieldDataString { Name = "Covered_FirstName5_#", Value = Covered_FirstName5_ });
			items.Add(new FieldDataString { Name = "Covered_FirstName6_#", Value = Covered_FirstName6_ });
			items.Add(new FieldDataString { Name = "Covered_LastName1_#", Value = Covered_LastName1_ });
			items.Add(new FieldDataString { Name = "Covered_LastName2_#", Value = Covered_LastName2_ });
			items.Add(new FieldDataString { Name = "Covered_LastName3_#", Value = Covered_LastName3_ });
			items.Add(new FieldDataString { Name = "Covered_LastName4_#", Value = Covered_LastName4_ });
			items.Add(new FieldDataString { Name = "Covered_LastName5_#", Value = Covered_LastName5_ });
			items.Add(new FieldDataString { Name = "Covered_LastName6_#", Value = Covered_LastName6_ });
			items.Add(new FieldDataString { Name = "Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_ });
			items.Add(new FieldDataString { Name = "Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_ });
			items.Add(new FieldDataString { Name = "Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_ });
			items.Add(new FieldDataString { Name = "Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_ });
			items.Add(new FieldDataString { Name = "Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_ });
			items.Add(new FieldDataString { Name = "Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_ });
			// Identifiers go out with whatever spacing or hyphens the source gave them, since
			// nothing here reformats them.
			items.Add(new FieldDataString { Name = "Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_ });
			items.Add(new FieldDataString { Name = "Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_ });
			items.Add(new FieldDataString { Name = "Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_ });
			items.Add(new FieldDataString { Name = "Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_ });
			items.Add(new FieldDataString { Name = "Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_ });
			items.Add(new FieldDataString { Name = "Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_ });
			items.Add(new FieldDataString { Name = "Covered_Suffix1_#", Value = Covered_Suffix1_ });
			items.Add(new FieldDataString { Name = "Covered_Suffix2_#", Value = Covered_Suffix2_ });
			items.Add(new FieldDataString { Name = "Covered_Suffix3_#", Value = Covered_Suffix3_ });
			items.Add(new FieldDataString { Name = "Covered_Suffix4_#", Value = Covered_Suffix4_ });
			items.Add(new FieldDataString { Name = "Covered_Suffix5_#", Value = Covered_Suffix5_ });
			items.Add(new FieldDataString { Name = "Covered_Suffix6_#", Value = Covered_Suffix6_ });
			// The single person's date comes between the row suffixes and the December flags
			// because the entries follow entry-name order, not person order.
			items.Add(new FieldDataDate { Name = "Date_of_birth_#", Value = Date_of_birth_ });
			// December entries are named Dec1_# to Dec6_#, the same as their property names,
			// unlike the other months, whose long property names are shortened here.
			items.Add(new FieldDataBool { Name = "Dec1_#", Value = Dec1_ });
			items.Add(new FieldDataBool { Name = "Dec2_#", Value = Dec2_ });
			items.Add(new FieldDataBool { Name = "Dec3_#", Value = Dec3_ });
			items.Add(new FieldDataBool { Name = "Dec4_#", Value = Dec4_ });
			items.Add(new FieldDataBool { Name = "Dec5_#", Value = Dec5_ });
			items.Add(new FieldDataBool { Name = "Dec6_#", Value = Dec6_ });
			// Five employer parts each go out alone; the employer's name and street address appear
			// only as joined entries at the end.
			items.Add(new FieldDataString { Name = "Employer_City_town_#", Value = Employer_City_town_ });
			items.Add(new FieldDataString { Name = "Employer_Country_code_#", Value = Employer_Country_code_ });
			items.Add(new FieldDataString { Name = "Employer_ID_EIN_#", Value = Employer_ID_EIN_ });
			items.Add(new FieldDataString { Name = "Employer_State_province_#", Value = Employer_State_province_ });
			items.Add(new FieldDataString { Name = "Employer_ZIP_code_#", Value = Employer_ZIP_code_ });
			// February rows 1–6 use the Feb prefix.
			items.Add(new FieldDataBool { Name = "Feb1_#", Value = FebruaryCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Feb2_#", Value = FebruaryCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Feb3_#", Value = FebruaryCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Feb4_#", Value = FebruaryCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Feb5_#", Value = FebruaryCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Feb6_#", Value = FebruaryCoveredRow6 });
			// The single person's first name goes out alone here and again inside the joined
			// full-name entry below.
			items.Add(new FieldDataString { Name = "First_name_#", Value = First_name_ });
			// Issuer parts each go out alone, including Issuer_Name1_ and Issuer_Street_address1_.
			// Both are reused in the joined Issuer_Name_# and Issuer_Address_# entries below, so
			// each first line appears in two entries.
			items.Add(new FieldDataString { Name = "Issuer_City_town_#", Value = Issuer_City_town_ });
			items.Add(new FieldDataString { Name = "Issuer_Country_code_#", Value = Issuer_Country_code_ });
			items.Add(new FieldDataString { Name = "Issuer_EIN_#", Value = Issuer_EIN_ });
			items.Add(new FieldDataString { Name = "Issuer_Name1_#", Value = Issuer_Name1_ });
			items.Add(new FieldDataString { Name = "Issuer_State_province_#", Value = Issuer_State_province_ });
			items.Add(new FieldDataString { Name = "Issuer_Street_address1_#", Value = Issuer_Street_address1_ });
			items.Add(new FieldDataString { Name = "Issuer_Telephone_#", Value = Issuer_Telephone_ });
			items.Add(new FieldDataString { Name = "Issuer_Zipcode_#", Value = Issuer_Zipcode_ });
			// January, July and June blocks follow in entry-name order: Jan, Jul, Jun.
			items.Add(new FieldDataBool { Name = "Jan1_#", Value = JanuaryCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Jan2_#", Value = JanuaryCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Jan3_#", Value = JanuaryCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Jan4_#", Value = JanuaryCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Jan5_#", Value = JanuaryCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Jan6_#", Value = JanuaryCoveredRow6 });
			items.Add(new FieldDataBool { Name = "Jul1_#", Value = JulyCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Jul2_#", Value = JulyCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Jul3_#", Value = JulyCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Jul4_#", Value = JulyCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Jul5_#", Value = JulyCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Jul6_#", Value = JulyCoveredRow6 });
			items.Add(new FieldDataBool { Name = "Jun1_#", Value = JuneCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Jun2_#", Value = JuneCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Jun3_#", Value = JuneCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Jun4_#", Value = JuneCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Jun5_#", Value = JuneCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Jun6_#", Value = JuneCoveredRow6 });
			// The single person's last name goes out alone and again as the last part of the
			// joined full name.
			items.Add(new FieldDataString { Name = "Last_name_#", Value = Last_name_ });
			// March and May blocks in entry-name order: Mar, May.
			items.Add(new FieldDataBool { Name = "Mar1_#", Value = MarchCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Mar2_#", Value = MarchCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Mar3_#", Value = MarchCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Mar4_#", Value = MarchCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Mar5_#", Value = MarchCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Mar6_#", Value = MarchCoveredRow6 });
			items.Add(new FieldDataBool { Name = "May1_#", Value = MayCoveredRow1 });
			items.Add(new FieldDataBool { Name = "May2_#", Value = MayCoveredRow2 });
			items.Add(new FieldDataBool { Name = "May3_#", Value = MayCoveredRow3 });
			items.Add(new FieldDataBool { Name = "May4_#", Value = MayCoveredRow4 });
			items.Add(new FieldDataBool { Name = "May5_#", Value = MayCoveredRow5 });
			items.Add(new FieldDataBool { Name = "May6_#", Value = MayCoveredRow6 });
			// Middle name goes out whole; it is also the middle part of the joined full name.
			items.Add(new FieldDataString { Name = "Middle_name_#", Value = Middle_name_ });
			// November and October blocks in entry-name order: Nov, Oct.
			items.Add(new FieldDataBool { Name = "Nov1_#", Value = NovemberCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Nov2_#", Value = NovemberCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Nov3_#", Value = NovemberCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Nov4_#", Value = NovemberCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Nov5_#", Value = NovemberCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Nov6_#", Value = NovemberCoveredRow6 });
			items.Add(new FieldDataBool { Name = "Oct1_#", Value = OctoberCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Oct2_#", Value = OctoberCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Oct3_#", Value = OctoberCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Oct4_#", Value = OctoberCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Oct5_#", Value = OctoberCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Oct6_#", Value = OctoberCoveredRow6 });
			// Free text copied unchanged into its own entry.
			items.Add(new FieldDataString { Name = "Origin_health_cover_#", Value = Origin_health_cover_ });
			// Responsible-party parts each go out alone; city, state, ZIP and country are also
			// joined below.
			items.Add(new FieldDataString { Name = "Responsible_City_town_#", Value = Responsible_City_town_ });
			items.Add(new FieldDataString { Name = "Responsible_Country_code_#", Value = Responsible_Country_code_ });
			items.Add(new FieldDataString { Name = "Responsible_State_province_#", Value = Responsible_State_province_ });
			items.Add(new FieldDataString { Name = "Responsible_Street_address1_#", Value = Responsible_Street_address1_ });
			items.Add(new FieldDataString { Name = "Responsible_Zipcode_#", Value = Responsible_Zipcode_ });
			// September rows 1–6 use the Sep prefix.
			items.Add(new FieldDataBool { Name = "Sep1_#", Value = SeptemberCoveredRow1 });
			items.Add(new FieldDataBool { Name = "Sep2_#", Value = SeptemberCoveredRow2 });
			items.Add(new FieldDataBool { Name = "Sep3_#", Value = SeptemberCoveredRow3 });
			items.Add(new FieldDataBool { Name = "Sep4_#", Value = SeptemberCoveredRow4 });
			items.Add(new FieldDataBool { Name = "Sep5_#", Value = SeptemberCoveredRow5 });
			items.Add(new FieldDataBool { Name = "Sep6_#", Value = SeptemberCoveredRow6 });
			// SsnTin goes out as SSN_TIN_#. Apart from the month cells, it is the one single-value
			// entry whose name is not its property name with # appended.
			items.Add(new FieldDataString { Name = "SSN_TIN_#", Value = SsnTin });
			// Last single-value entry; from here on every entry is a string built by
			// Extension.Format.
			items.Add(new FieldDataBool { Name = "Void_#", Value = Void_ });
            // The pattern places four positional values, separated by single spaces, in the order
            // city, state, ZIP, country. With Springfield, IL, 62701 and US it asks for
            // "Springfield IL 62701 US". Nulls are handed to Extension.Format as they are, so what
            // an unset part turns into is decided by that call, not by this method.
            items.Add(new FieldDataString { Name = "Issuer_City_state_country_zip_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { Issuer_City_town_, Issuer_State_province_, Issuer_Zipcode_, Issuer_Country_code_ }) });
            // Same four-part layout for the responsible party: city, state, ZIP, country, each
            // taken from the properties that also have their own entries above.
            items.Add(new FieldDataString { Name = "Responsible_city_state_country_zip_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { Responsible_City_town_, Responsible_State_province_, Responsible_Zipcode_, Responsible_Country_code_ }) });
            
            // First, middle and last name of the single person in that order. With Ann, Lee and
            // Cole the pattern asks for "Ann Lee Cole".
            items.Add(new FieldDataString { Name = "Responsible_First_Middle_Last_#", Value = Extension.Format("{0} {1} {2}", new object[] { First_name_, Middle_name_, Last_name_ }) });
            items.Add(new FieldDataString { Name = "Responsible_Address_#", Value = Extension.Format("{0} {1}", new object[] { Responsible_Street_address1_, Responsible_Street_address2_ }) });

            // The employer name is built from Employer1_ then Employer2_, the only place either
            // value is read.
            items.Add(new FieldDataString { Name = "Employer_Name_#", Value = Extension.Format("{0} {1}", new object[] { Employer1_, Employer2_ }) });
            items.Add(new FieldDataString { Name = "Employer_Address_#", Value = Extension.Format("{0} {1}", new object[] { Employer_Street_address1_, Employer_Street_address2_ }) });

            // Issuer name parts joined with one space; Issuer_Name1_ also has its own entry above.
            items.Add(new FieldDataString { Name = "Issuer_Name_#", Value = Extension.Format("{0} {1}", new object[] { Issuer_Name1_, Issuer_Name2_ }) });
            items.Add(new FieldDataString { Name = "Issuer_Address_#", Value = Extension.Format("{0} {1}", new object[] { Issuer_Street_address1_, Issuer_Street_address2_ }) });

            // The caller gets the complete list; nothing is cached, so the next call builds it
            // again.
            return items;

		}

		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}

			return value;
		}

		/// <summary>
		/// Copies values from form into this object one property at a time. Every assigned property
		/// is overwritten, null included, and properties it does not assign keep earlier values.
		/// form must not be null: the first read, form.Void_, would throw NullReferenceException
		/// before anything is copied. No statement reads a property of this object, so the
		/// assignments can be reordered freely. Names match on both sides except for the month
		/// cells, the identifiers and the two alternates.
		/// </summary>
		public void LoadFromBase(IForm1095B form)
		{
			this.Void_ = form.Void_;

			// Single flags and responsible-party location parts copied under the same names.
			this.Corrected_ = form.Corrected_;
			this.Responsible_City_town_ = form.Responsible_City_town_;
			this.Origin_health_cover_ = form.Origin_health_cover_;
			this.Responsible_Country_code_ = form.Responsible_Country_code_;
			this.Responsible_State_province_ = form.Responsible_State_province_;
			this.Responsible_Zipcode_ = form.Responsible_Zipcode_;
			
			//Employer
			this.Employer_City_town_= form.Employer_City_town_;
			// Employer location and identifier parts copied under the same names; the name and
			// street lines follow much later.
			this.Employer_State_province_= form.Employer_State_province_;
			this.Employer_ID_EIN_= form.Employer_ID_EIN_;
			this.Employer_Country_code_= form.Employer_Country_code_;
			this.Employer_ZIP_code_= form.Employer_ZIP_code_;

			//Issuer
			this.Issuer_EIN_= form.Issuer_EIN_;
			// Issuer identifier, phone and location parts copied under the same names.
			this.Issuer_Telephone_= form.Issuer_Telephone_;
			this.Issuer_Country_code_= form.Issuer_Country_code_;
			this.Issuer_State_province_= form.Issuer_State_province_;
			this.Issuer_Zipcode_= form.Issuer_Zipcode_;
			this.Issuer_City_town_= form.Issuer_City_town_;
			
			//covered
			this.Covered_DOB1_ = form.Covered_DOB1_;
			// Row 1–6 dates and identifiers copied in mixed order; each statement writes a
			// different property, so the order has no effect.
			this.Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
			this.Covered_DOB5_ = form.Covered_DOB5_;
			this.Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
			this.Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
			this.Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
			this.Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
			this.Covered_DOB2_ = form.Covered_DOB2_;
			this.Covered_DOB3_ = form.Covered_DOB3_;
			this.Covered_DOB4_ = form.Covered_DOB4_;
			this.Covered_DOB6_ = form.Covered_DOB6_;
			this.Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
			this.Covered_FirstName1_ = form.Covered_FirstName1_;
			this.Covered_LastName1_ = form.Covered_LastName1_;
			this.Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
			this.Covered_LastName2_ = form.Covered_LastName2_;
			this.Covered_all_12_months1_ = form.Covered_all_12_months1_;
			this.Covered_all_12_months2_ = form.Covered_all_12_months2_;
			this.Covered_all_12_months3_ = form.Covered_all_12_months3_;
			this.Covered_all_12_months4_ = form.Covered_all_12_months4_;
			this.Covered_all_12_months5_ = form.Covered_all_12_months5_;
			this.Covered_all_12_months6_ = form.Covered_all_12_months6_;
			// The source's short month names land in the long property names, and ToFieldData
			// shortens them again, so a value travels from Jan1_ to JanuaryCoveredRow1 to Jan1_#.
			this.JanuaryCoveredRow1 = form.Jan1_;
			this.JanuaryCoveredRow2 = form.Jan2_;
			this.JanuaryCoveredRow3 = form.Jan3_;
			this.JanuaryCoveredRow4 = form.Jan4_;
			this.JanuaryCoveredRow5 = form.Jan5_;
			this.JanuaryCoveredRow6 = form.Jan6_;
			
			this.FebruaryCoveredRow1 = form.Feb1_;
			this.FebruaryCoveredRow2 = form.Feb2_;
			this.FebruaryCoveredRow3 = form.Feb3_;
			this.FebruaryCoveredRow4 = form.Feb4_;
			this.FebruaryCoveredRow5 = form.Feb5_;
			this.FebruaryCoveredRow6 = form.Feb6_;
			
			this.MarchCoveredRow1 = form.Mar1_;
			this.MarchCoveredRow2 = form.Mar2_;
			this.MarchCoveredRow3 = form.Mar3_;
			this.MarchCoveredRow4 = form.Mar4_;
			this.MarchCoveredRow5 = form.Mar5_;
			this.MarchCoveredRow6 = form.Mar6_;
			// April row 2 is copied before row 1; the assignments are independent, so the order
			// doesn't matter.
			this.AprilCoveredRow2 = form.Apr2_;
			this.AprilCoveredRow1 = form.Apr1_;
			this.AprilCoveredRow3 = form.Apr3_;
			this.AprilCoveredRow4 = form.Apr4_;
			this.AprilCoveredRow5 = form.Apr5_;
			this.AprilCoveredRow6 = form.Apr6_;
			this.MayCoveredRow1 = form.May1_;
			this.MayCoveredRow2 = form.May2_;
			this.MayCoveredRow3 = form.May3_;
			this.MayCoveredRow4 = form.May4_;
			this.MayCoveredRow5 = form.May5_;
			this.MayCoveredRow6 = form.May6_;
			
			// From here rows 1–6 of June through December are copied row by row instead of month
			// by month; the result is the same.
			this.NovemberCoveredRow1 = form.Nov1_;
			this.JuneCoveredRow1 = form.Jun1_;
			this.JulyCoveredRow1 = form.Jul1_;
			this.AugustCoveredRow1 = form.Aug1_;
			this.SeptemberCoveredRow1 = form.Sep1_;
			this.OctoberCoveredRow1 = form.Oct1_;
			this.Dec1_ = form.Dec1_;
			this.NovemberCoveredRow2 = form.Nov2_;
			this.JuneCoveredRow2 = form.Jun2_;
			this.JulyCoveredRow2 = form.Jul2_;
			this.AugustCoveredRow2 = form.Aug2_;
			this.SeptemberCoveredRow2 = form.Sep2_;
			this.OctoberCoveredRow2 = form.Oct2_;
			this.Dec2_ = form.Dec2_;
			this.NovemberCoveredRow3 = form.Nov3_;
			this.JuneCoveredRow3 = form.Jun3_;
			this.JulyCoveredRow3 = form.Jul3_;
			this.AugustCoveredRow3 = form.Aug3_;
			this.SeptemberCoveredRow3 = form.Sep3_;
			this.OctoberCoveredRow3 = form.Oct3_;
			this.Dec3_ = form.Dec3_;
			this.NovemberCoveredRow4 = form.Nov4_;
			this.JuneCoveredRow4 = form.Jun4_;
			this.JulyCoveredRow4 = form.Jul4_;
			this.AugustCoveredRow4 = form.Aug4_;
			this.SeptemberCoveredRow4 = form.Sep4_;
			this.OctoberCoveredRow4 = form.Oct4_;
			this.Dec4_ = form.Dec4_;
			this.NovemberCoveredRow5 = form.Nov5_;
			this.JuneCoveredRow5 = form.Jun5_;
			this.JulyCoveredRow5 = form.Jul5_;
			this.AugustCoveredRow5 = form.Aug5_;
			this.SeptemberCoveredRow5 = form.Sep5_;
			this.OctoberCoveredRow5 = form.Oct5_;
			this.Dec5_ = form.Dec5_;
			this.NovemberCoveredRow6 = form.Nov6_;
			this.JuneCoveredRow6 = form.Jun6_;
			this.JulyCoveredRow6 = form.Jul6_;
			this.AugustCoveredRow6 = form.Aug6_;
			this.SeptemberCoveredRow6 = form.Sep6_;
			this.OctoberCoveredRow6 = form.Oct6_;
			this.Dec6_ = form.Dec6_;
			
			// Remaining row 2–6 names. Covered_LastName2_ was already copied with the row 1 fields
			// above.
			this.Covered_FirstName2_ = form.Covered_FirstName2_;
			this.Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
			this.Covered_FirstName3_ = form.Covered_FirstName3_;
			this.Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
			this.Covered_LastName3_ = form.Covered_LastName3_;
			this.Covered_FirstName4_ = form.Covered_FirstName4_;
			this.Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
			this.Covered_LastName4_ = form.Covered_LastName4_;
			this.Covered_FirstName5_ = form.Covered_FirstName5_;
			this.Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
			this.Covered_LastName5_ = form.Covered_LastName5_;
			this.Covered_FirstName6_ = form.Covered_FirstName6_;
			this.Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
			this.Covered_LastName6_ = form.Covered_LastName6_;
			
			//Suffix
			this.Covered_Suffix1_ = form.Covered_Suffix1_;
			// Suffixes for rows 2–6 follow row 1's under the same names.
			this.Covered_Suffix2_ = form.Covered_Suffix2_;
			this.Covered_Suffix3_ = form.Covered_Suffix3_;
			this.Covered_Suffix4_ = form.Covered_Suffix4_;
			this.Covered_Suffix5_ = form.Covered_Suffix5_;
			this.Covered_Suffix6_ = form.Covered_Suffix6_;
			
			// The single person's last name, identifier, date and middle name; the first name is
			// copied a few lines further on.
			this.Last_name_ = form.Last_name_;
			// The source's SSN_TIN_ goes into SsnTin, the same rename ToFieldData reverses when it
			// emits SSN_TIN_#.
			this.SsnTin = form.SSN_TIN_;
			this.Date_of_birth_ = form.Date_of_birth_;
			this.Middle_name_ = form.Middle_name_;

			// First lines of the issuer's name and street; ToFieldData emits each alone and also
			// joins it with the second line copied below.
			this.Issuer_Name1_ = form.Issuer_Name1_;
			this.Issuer_Street_address1_ = form.Issuer_Street_address1_;

			// responsible
			this.First_name_ = form.First_name_;

			// First street line of the responsible party; its second line is copied just below.
			this.Responsible_Street_address1_ = form.Responsible_Street_address1_;


            // The alternates come from the source's May10_1 and Mar13_1, not from May10_ and
            // Mar13_, which are copied further down into the regular cells.
            this.MayCoveredRow10Alternate = form.May10_1;
            this.MarchCoveredRow13Alternate = form.Mar13_1;
            // Second lines and name parts that ToFieldData joins with the first lines. Without
            // them the joined entries carry only the first parts plus whatever Extension.Format
            // makes of the missing ones.
            this.Responsible_Street_address2_ = form.Responsible_Street_address2_;
            this.Employer1_ = form.Employer1_;
            this.Employer2_ = form.Employer2_;
            this.Employer_Street_address1_ = form.Employer_Street_address1_;
            this.Employer_Street_address2_ = form.Employer_Street_address2_;
            this.Issuer_Name2_ = form.Issuer_Name2_;
            this.Issuer_Street_address2_ = form.Issuer_Street_address2_;
            // Strings copied under the source's own member names, including the spelling
            // receipient.
            this.Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;

            this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // Dates for rows 7–18; the source uses the same names as this class.
            this.Covered_DOB7_ = form.Covered_DOB7_;
            this.Covered_DOB8_ = form.Covered_DOB8_;
            this.Covered_DOB9_ = form.Covered_DOB9_;
            this.Covered_DOB10_ = form.Covered_DOB10_;
            this.Covered_DOB11_ = form.Covered_DOB11_;
            this.Covered_DOB12_ = form.Covered_DOB12_;
            this.Covered_DOB13_ = form.Covered_DOB13_;
            this.Covered_DOB14_ = form.Covered_DOB14_;
            this.Covered_DOB15_ = form.Covered_DOB15_;
            this.Covered_DOB16_ = form.Covered_DOB16_;
            this.Covered_DOB17_ = form.Covered_DOB17_;
            // Row 18's identifier is copied here with the dates; rows 7–17 follow later with their
            // names.
            this.Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            this.Covered_DOB18_ = form.Covered_DOB18_;
            // Per-row flags for rows 7–18, same names on both sides.
            this.Covered_all_12_months7_ = form.Covered_all_12_months7_;
            this.Covered_all_12_months8_ = form.Covered_all_12_months8_;
            this.Covered_all_12_months9_ = form.Covered_all_12_months9_;
            this.Covered_all_12_months10_ = form.Covered_all_12_months10_;
            this.Covered_all_12_months11_ = form.Covered_all_12_months11_;
            this.Covered_all_12_months12_ = form.Covered_all_12_months12_;
            this.Covered_all_12_months13_ = form.Covered_all_12_months13_;
            this.Covered_all_12_months14_ = form.Covered_all_12_months14_;
            this.Covered_all_12_months15_ = form.Covered_all_12_months15_;
            this.Covered_all_12_months16_ = form.Covered_all_12_months16_;
            this.Covered_all_12_months17_ = form.Covered_all_12_months17_;
            this.Covered_all_12_months18_ = form.Covered_all_12_months18_;
            // Rows 7–18 of the grid, one month at a time, each from the source's short name plus
            // row number.
            this.JanuaryCoveredRow7 = form.Jan7_;
            this.JanuaryCoveredRow8 = form.Jan8_;
            this.JanuaryCoveredRow9 = form.Jan9_;
            this.JanuaryCoveredRow10 = form.Jan10_;
            this.JanuaryCoveredRow11 = form.Jan11_;
            this.JanuaryCoveredRow12 = form.Jan12_;
            this.JanuaryCoveredRow13 = form.Jan13_;
            this.JanuaryCoveredRow14 = form.Jan14_;
            this.JanuaryCoveredRow15 = form.Jan15_;
            this.JanuaryCoveredRow16 = form.Jan16_;
            this.JanuaryCoveredRow17 = form.Jan17_;
            this.JanuaryCoveredRow18 = form.Jan18_;
            this.FebruaryCoveredRow7 = form.Feb7_;
            this.FebruaryCoveredRow8 = form.Feb8_;
            this.FebruaryCoveredRow9 = form.Feb9_;
            this.FebruaryCoveredRow10 = form.Feb10_;
            this.FebruaryCoveredRow11 = form.Feb11_;
            this.FebruaryCoveredRow12 = form.Feb12_;
            this.FebruaryCoveredRow13 = form.Feb13_;
            this.FebruaryCoveredRow14 = form.Feb14_;
            this.FebruaryCoveredRow15 = form.Feb15_;
            this.FebruaryCoveredRow16 = form.Feb16_;
            this.FebruaryCoveredRow17 = form.Feb17_;
            this.FebruaryCoveredRow18 = form.Feb18_;
            this.MarchCoveredRow7 = form.Mar7_;
            this.MarchCoveredRow8 = form.Mar8_;
            this.MarchCoveredRow9 = form.Mar9_;
            this.MarchCoveredRow10 = form.Mar10_;
            this.MarchCoveredRow11 = form.Mar11_;
            this.MarchCoveredRow12 = form.Mar12_;
            // form.Mar13_ feeds MarchCoveredRow13, while form.Mar13_1 went into
            // MarchCoveredRow13Alternate above; the two stay separate.
            this.MarchCoveredRow13 = form.Mar13_;
            this.MarchCoveredRow14 = form.Mar14_;
            this.MarchCoveredRow15 = form.Mar15_;
            this.MarchCoveredRow16 = form.Mar16_;
            this.MarchCoveredRow17 = form.Mar17_;
            this.MarchCoveredRow18 = form.Mar18_;
            this.AprilCoveredRow7 = form.Apr7_;
            this.AprilCoveredRow8 = form.Apr8_;
            this.AprilCoveredRow9 = form.Apr9_;
            this.AprilCoveredRow10 = form.Apr10_;
            this.AprilCoveredRow11 = form.Apr11_;
            this.AprilCoveredRow12 = form.Apr12_;
            this.AprilCoveredRow13 = form.Apr13_;
            this.AprilCoveredRow14 = form.Apr14_;
            this.AprilCoveredRow15 = form.Apr15_;
            this.AprilCoveredRow16 = form.Apr16_;
            this.AprilCoveredRow17 = form.Apr17_;
            this.AprilCoveredRow18 = form.Apr18_;
            this.MayCoveredRow7 = form.May7_;
            this.MayCoveredRow8 = form.May8_;
            this.MayCoveredRow9 = form.May9_;
            // form.May10_ feeds MayCoveredRow10, separate from the May10_1 value already copied
            // into MayCoveredRow10Alternate.
            this.MayCoveredRow10 = form.May10_;
            this.MayCoveredRow11 = form.May11_;
            this.MayCoveredRow12 = form.May12_;
            this.MayCoveredRow13 = form.May13_;
            this.MayCoveredRow14 = form.May14_;
            this.MayCoveredRow15 = form.May15_;
            this.MayCoveredRow16 = form.May16_;
            this.MayCoveredRow17 = form.May17_;
            this.MayCoveredRow18 = form.May18_;
            this.JuneCoveredRow7 = form.Jun7_;
            this.JuneCoveredRow8 = form.Jun8_;
            this.JuneCoveredRow9 = form.Jun9_;
            this.JuneCoveredRow10 = form.Jun10_;
            this.JuneCoveredRow11 = form.Jun11_;
            // June row 12 is skipped here and copied with October rows 11 and 12 after the
            // December block.
            this.JuneCoveredRow13 = form.Jun13_;
            this.JuneCoveredRow14 = form.Jun14_;
            this.JuneCoveredRow15 = form.Jun15_;
            this.JuneCoveredRow16 = form.Jun16_;
            this.JuneCoveredRow17 = form.Jun17_;
            this.JuneCoveredRow18 = form.Jun18_;
            this.JulyCoveredRow7 = form.Jul7_;
            this.JulyCoveredRow8 = form.Jul8_;
            this.JulyCoveredRow9 = form.Jul9_;
            this.JulyCoveredRow10 = form.Jul10_;
            this.JulyCoveredRow11 = form.Jul11_;
            this.JulyCoveredRow12 = form.Jul12_;
            this.JulyCoveredRow13 = form.Jul13_;
            this.JulyCoveredRow14 = form.Jul14_;
            this.JulyCoveredRow15 = form.Jul15_;
            this.JulyCoveredRow16 = form.Jul16_;
            this.JulyCoveredRow17 = form.Jul17_;
            this.JulyCoveredRow18 = form.Jul18_;
            this.AugustCoveredRow7 = form.Aug7_;
            this.AugustCoveredRow8 = form.Aug8_;
            this.AugustCoveredRow9 = form.Aug9_;
            this.AugustCoveredRow10 = form.Aug10_;
            this.AugustCoveredRow11 = form.Aug11_;
            this.AugustCoveredRow12 = form.Aug12_;
            this.AugustCoveredRow13 = form.Aug13_;
            this.AugustCoveredRow14 = form.Aug14_;
            this.AugustCoveredRow15 = form.Aug15_;
            this.AugustCoveredRow16 = form.Aug16_;
            this.AugustCoveredRow17 = form.Aug17_;
            this.AugustCoveredRow18 = form.Aug18_;
            this.SeptemberCoveredRow7 = form.Sep7_;
            this.SeptemberCoveredRow8 = form.Sep8_;
            this.SeptemberCoveredRow9 = form.Sep9_;
            this.SeptemberCoveredRow10 = form.Sep10_;
            this.SeptemberCoveredRow11 = form.Sep11_;
            this.SeptemberCoveredRow12 = form.Sep12_;
            this.SeptemberCoveredRow13 = form.Sep13_;
            this.SeptemberCoveredRow14 = form.Sep14_;
            this.SeptemberCoveredRow15 = form.Sep15_;
            this.SeptemberCoveredRow16 = form.Sep16_;
            this.SeptemberCoveredRow17 = form.Sep17_;
            this.SeptemberCoveredRow18 = form.Sep18_;
            this.OctoberCoveredRow7 = form.Oct7_;
            this.OctoberCoveredRow8 = form.Oct8_;
            this.OctoberCoveredRow9 = form.Oct9_;
            this.OctoberCoveredRow10 = form.Oct10_;
            // October rows 11 and 12 are skipped here and copied after the December block.
            this.OctoberCoveredRow13 = form.Oct13_;
            this.OctoberCoveredRow14 = form.Oct14_;
            this.OctoberCoveredRow15 = form.Oct15_;
            this.OctoberCoveredRow16 = form.Oct16_;
            this.OctoberCoveredRow17 = form.Oct17_;
            this.OctoberCoveredRow18 = form.Oct18_;
            this.NovemberCoveredRow7 = form.Nov7_;
            this.NovemberCoveredRow8 = form.Nov8_;
            this.NovemberCoveredRow9 = form.Nov9_;
            this.NovemberCoveredRow10 = form.Nov10_;
            this.NovemberCoveredRow11 = form.Nov11_;
            this.NovemberCoveredRow12 = form.Nov12_;
            this.NovemberCoveredRow13 = form.Nov13_;
            this.NovemberCoveredRow14 = form.Nov14_;
            this.NovemberCoveredRow15 = form.Nov15_;
            this.NovemberCoveredRow16 = form.Nov16_;
            this.NovemberCoveredRow17 = form.Nov17_;
            this.NovemberCoveredRow18 = form.Nov18_;
            // December rows 7–18 need no renaming; source and property share the Dec names.
            this.Dec7_ = form.Dec7_;
            this.Dec8_ = form.Dec8_;
            this.Dec9_ = form.Dec9_;
            this.Dec10_ = form.Dec10_;
            this.Dec11_ = form.Dec11_;
            this.Dec12_ = form.Dec12_;
            this.Dec13_ = form.Dec13_;
            this.Dec14_ = form.Dec14_;
            this.Dec15_ = form.Dec15_;
            this.Dec16_ = form.Dec16_;
            this.Dec17_ = form.Dec17_;
            this.Dec18_ = form.Dec18_;
            // The three cells left out of their month blocks: October 11 and 12 and June 12. With
            // these, every month covers rows 1–18.
            this.OctoberCoveredRow11 = form.Oct11_;
            this.OctoberCoveredRow12 = form.Oct12_;
            this.JuneCoveredRow12 = form.Jun12_;
            // Names and identifiers for rows 7–18 in mixed order within each row; each statement
            // writes a different property.
            this.Covered_LastName7_ = form.Covered_LastName7_;
            this.Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            this.Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
            this.Covered_FirstName7_ = form.Covered_FirstName7_;
            this.Covered_LastName8_ = form.Covered_LastName8_;
            this.Covered_FirstName8_ = form.Covered_FirstName8_;
            this.Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            this.Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
            this.Covered_LastName9_ = form.Covered_LastName9_;
            this.Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
            this.Covered_FirstName9_ = form.Covered_FirstName9_;
            this.Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            this.Covered_LastName10_ = form.Covered_LastName10_;
            this.Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
            this.Covered_FirstName10_ = form.Covered_FirstName10_;
            this.Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            this.Covered_LastName11_ = form.Covered_LastName11_;
            this.Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
            this.Covered_FirstName11_ = form.Covered_FirstName11_;
            this.Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            this.Covered_LastName12_ = form.Covered_LastName12_;
            this.Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
            this.Covered_FirstName12_ = form.Covered_FirstName12_;
            this.Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            this.Covered_LastName13_ = form.Covered_LastName13_;
            this.Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
            this.Covered_FirstName13_ = form.Covered_FirstName13_;
            this.Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            this.Covered_LastName14_ = form.Covered_LastName14_;
            this.Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
            this.Covered_FirstName14_ = form.Covered_FirstName14_;
            this.Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            this.Covered_LastName15_ = form.Covered_LastName15_;
            this.Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
            this.Covered_FirstName15_ = form.Covered_FirstName15_;
            this.Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            this.Covered_FirstName16_ = form.Covered_FirstName16_;
            this.Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
            this.Covered_LastName16_ = form.Covered_LastName16_;
            this.Covered_LastName17_ = form.Covered_LastName17_;
            this.Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
            this.Covered_FirstName17_ = form.Covered_FirstName17_;
            this.Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            this.Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            this.Covered_FirstName18_ = form.Covered_FirstName18_;
            this.Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
            this.Covered_LastName18_ = form.Covered_LastName18_;
            // Suffixes for rows 7–18, same names on both sides.
            this.Covered_Suffix7_ = form.Covered_Suffix7_;
            this.Covered_Suffix8_ = form.Covered_Suffix8_;
            this.Covered_Suffix9_ = form.Covered_Suffix9_;
            this.Covered_Suffix10_ = form.Covered_Suffix10_;
            this.Covered_Suffix11_ = form.Covered_Suffix11_;
            this.Covered_Suffix12_ = form.Covered_Suffix12_;
            this.Covered_Suffix13_ = form.Covered_Suffix13_;
            this.Covered_Suffix14_ = form.Covered_Suffix14_;
            this.Covered_Suffix15_ = form.Covered_Suffix15_;
            this.Covered_Suffix16_ = form.Covered_Suffix16_;
            this.Covered_Suffix17_ = form.Covered_Suffix17_;
            this.Covered_Suffix18_ = form.Covered_Suffix18_;
            // Second set of single-person fields, copied from the source's members with _2_
            // appended.
            this.First_name_2_ = form.First_name_2_;
            this.Middle_name_2_ = form.Middle_name_2_;
            this.Last_name_2_ = form.Last_name_2_;
            // The source's SSN_TIN_2_ lands in SecondSsnTin, mirroring how SSN_TIN_ lands in
            // SsnTin.
            this.SecondSsnTin = form.SSN_TIN_2_;
            this.Date_of_birth_2_ = form.Date_of_birth_2_;
        }
    }
}
