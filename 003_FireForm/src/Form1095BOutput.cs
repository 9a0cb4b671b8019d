/*
 * Holds a flat copy of one form's values and turns part of them into a list of named entries for
 * PDFGenerate. LoadFromBase reads each member of an IForm1095B into a matching property, renaming
 * some along the way: month members such as Jan7_ become JanuaryFlag7, and SSN_TIN_ becomes
 * SsnTin. ToFieldData reads the properties back out as 233 PDFGenerate.FieldData entries. Each
 * entry is named after the source member with "#" appended, so a value read from Jan7_ leaves as
 * "Jan7_#". The properties are the only state the two methods share, so ToFieldData reflects
 * whatever was last loaded or set; on a fresh instance every entry carries a null value.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marked [Serializable], so serializers that honour that attribute can write out its
    /// auto-property backing fields. All 384 properties are public get/set auto-properties with no
    /// validation: any value, null included, is stored exactly as given. The repeated groups are
    /// numbered by row, 1 to 18. ToFieldData reads rows 7 to 18 plus the single First_name_,
    /// Middle_name_, Last_name_, SsnTin and Date_of_birth_ fields. LoadFromBase assigns every
    /// property.
    /// </summary>
    [Serializable]
    class Form1095BOutput
    {
        /// <summary>
        /// Per-month bool? flags for rows 7 to 18 come in groups of twelve, one group per month,
        /// with the groups in alphabetical order of the month name. Within a group, 10 to 18 come
        /// before 7 to 9 because the suffixes sort as text. Each flag is loaded from the
        /// short-month member with the same number, Apr10_ into AprilFlag10, and written back out
        /// as "Apr10_#", entries 0 to 11 of the list.
        /// </summary>
        public bool? AprilFlag10 { get; set; }
        public bool? AprilFlag11 { get; set; }
        public bool? AprilFlag12 { get; set; }
        public bool? AprilFlag13 { get; set; }
        public bool? AprilFlag14 { get; set; }
        public bool? AprilFlag15 { get; set; }
        public bool? AprilFlag16 { get; set; }
        public bool? AprilFlag17 { get; set; }
        public bool? AprilFlag18 { get; set; }
        public bool? AprilFlag7 { get; set; }
        public bool? AprilFlag8 { get; set; }
        public bool? AprilFlag9 { get; set; }
        /// <summary>
        /// AugustFlag7 to AugustFlag18 are read from Aug7_ to Aug18_. ToFieldData emits them as
        /// list entries 12 to 23, with "Aug10_#" first and "Aug9_#" last, following the declaration
        /// order.
        /// </summary>
        public bool? AugustFlag10 { get; set; }
        public bool? AugustFlag11 { get; set; }
        public bool? AugustFlag12 { get; set; }
        public bool? AugustFlag13 { get; set; }
        public bool? AugustFlag14 { get; set; }
        public bool? AugustFlag15 { get; set; }
        public bool? AugustFlag16 { get; set; }
        public bool? AugustFlag17 { get; set; }
        public bool? AugustFlag18 { get; set; }
        public bool? AugustFlag7 { get; set; }
        public bool? AugustFlag8 { get; set; }
        public bool? AugustFlag9 { get; set; }
        /// <summary>
        /// Unlike the month flags, these keep the source member name unchanged, so the field name
        /// is just the property name plus "#". For example, Covered_all_12_months10_ becomes
        /// "Covered_all_12_months10_#", at entries 24 to 35. A null value is passed into the entry
        /// unchanged rather than turned into false here.
        /// </summary>
        public bool? Covered_all_12_months10_ { get; set; }
        public bool? Covered_all_12_months11_ { get; set; }
        public bool? Covered_all_12_months12_ { get; set; }
        public bool? Covered_all_12_months13_ { get; set; }
        public bool? Covered_all_12_months14_ { get; set; }
        public bool? Covered_all_12_months15_ { get; set; }
        public bool? Covered_all_12_months16_ { get; set; }
        public bool? Covered_all_12_months17_ { get; set; }
        public bool? Covered_all_12_months18_ { get; set; }
        public bool? Covered_all_12_months7_ { get; set; }
        public bool? Covered_all_12_months8_ { get; set; }
        public bool? Covered_all_12_months9_ { get; set; }
        /// <summary>
        /// Row dates are DateTime? and are wrapped in FieldDataDate entries 36 to 47. Any date
        /// formatting is left to that class; no culture or time-of-day handling happens in this
        /// code.
        /// </summary>
        public DateTime? Covered_DOB10_ { get; set; }
        public DateTime? Covered_DOB11_ { get; set; }
        public DateTime? Covered_DOB12_ { get; set; }
        public DateTime? Covered_DOB13_ { get; set; }
        public DateTime? Covered_DOB14_ { get; set; }
        public DateTime? Covered_DOB15_ { get; set; }
        public DateTime? Covered_DOB16_ { get; set; }
        public DateTime? Covered_DOB17_ { get; set; }
        public DateTime? Covered_DOB18_ { get; set; }
        public DateTime? Covered_DOB7_ { get; set; }
        public DateTime? Covered_DOB8_ { get; set; }
        public DateTime? Covered_DOB9_ { get; set; }
        /// <summary>
        /// First names for rows 7 to 18 become entries 48 to 59. LoadFromBase copies row 7 in its
        /// first statement and rows 8 to 18 later, after the single-person fields. Each statement
        /// sets a different property, so that ordering leaves no value overwritten.
        /// </summary>
        public string Covered_FirstName10_ { get; set; }
        public string Covered_FirstName11_ { get; set; }
        public string Covered_FirstName12_ { get; set; }
        public string Covered_FirstName13_ { get; set; }
        public string Covered_FirstName14_ { get; set; }
        public string Covered_FirstName15_ { get; set; }
        public string Covered_FirstName16_ { get; set; }
        public string Covered_FirstName17_ { get; set; }
        public string Covered_FirstName18_ { get; set; }
        public string Covered_FirstName7_ { get; set; }
        public string Covered_FirstName8_ { get; set; }
        public string Covered_FirstName9_ { get; set; }
        /// <summary>
        /// Last names for rows 7 to 18 are copied straight from the same-named members and emitted
        /// as entries 60 to 71. They are strings, so an unset row stays null rather than empty.
        /// </summary>
        public string Covered_LastName10_ { get; set; }
        public string Covered_LastName11_ { get; set; }
        public string Covered_LastName12_ { get; set; }
        public string Covered_LastName13_ { get; set; }
        public string Covered_LastName14_ { get; set; }
        public string Covered_LastName15_ { get; set; }
        public string Covered_LastName16_ { get; set; }
        public string Covered_LastName17_ { get; set; }
        public string Covered_LastName18_ { get; set; }
        public string Covered_LastName7_ { get; set; }
        public string Covered_LastName8_ { get; set; }
        public string Covered_LastName9_ { get; set; }
        /// <summary>
        /// Middle initials are plain strings with no length check, so a full middle name passed in
        /// is stored and emitted whole, as entries 72 to 83.
        /// </summary>
        public string Covered_MiddleInitial10_ { get; set; }
        public string Covered_MiddleInitial11_ { get; set; }
        public string Covered_MiddleInitial12_ { get; set; }
        public string Covered_MiddleInitial13_ { get; set; }
        public string Covered_MiddleInitial14_ { get; set; }
        public string Covered_MiddleInitial15_ { get; set; }
        public string Covered_MiddleInitial16_ { get; set; }
        public string Covered_MiddleInitial17_ { get; set; }
        public string Covered_MiddleInitial18_ { get; set; }
        public string Covered_MiddleInitial7_ { get; set; }
        public string Covered_MiddleInitial8_ { get; set; }
        public string Covered_MiddleInitial9_ { get; set; }
        /// <summary>
        /// Row identifiers are held as strings with no format check, so leading zeros, dashes or
        /// blanks survive exactly as given. ToFieldData emits them as entries 84 to 95.
        /// </summary>
        public string Covered_SSN_TIN10_ { get; set; }
        public string Covered_SSN_TIN11_ { get; set; }
        public string Covered_SSN_TIN12_ { get; set; }
        public string Covered_SSN_TIN13_ { get; set; }
        public string Covered_SSN_TIN14_ { get; set; }
        public string Covered_SSN_TIN15_ { get; set; }
        public string Covered_SSN_TIN16_ { get; set; }
        public string Covered_SSN_TIN17_ { get; set; }
        public string Covered_SSN_TIN18_ { get; set; }
        public string Covered_SSN_TIN7_ { get; set; }
        public string Covered_SSN_TIN8_ { get; set; }
        public string Covered_SSN_TIN9_ { get; set; }
        /// <summary>
        /// Suffix strings for rows 7 to 18 close the row block and are emitted as entries 96 to
        /// 107.
        /// </summary>
        public string Covered_Suffix10_ { get; set; }
        public string Covered_Suffix11_ { get; set; }
        public string Covered_Suffix12_ { get; set; }
        public string Covered_Suffix13_ { get; set; }
        public string Covered_Suffix14_ { get; set; }
        public string Covered_Suffix15_ { get; set; }
        public string Covered_Suffix16_ { get; set; }
        public string Covered_Suffix17_ { get; set; }
        public string Covered_Suffix18_ { get; set; }
        public string Covered_Suffix7_ { get; set; }
        public string Covered_Suffix8_ { get; set; }
        public string Covered_Suffix9_ { get; set; }
        /// <summary>
        /// A single date, not a row field. It is emitted once as "Date_of_birth_#" at entry 108,
        /// between the suffix group and the Dec group, because its name sorts there.
        /// </summary>
        public DateTime? Date_of_birth_ { get; set; }
        /// <summary>
        /// The Dec properties already use the short month name and trailing underscore. So the
        /// property, the source member and the field name (less "#") all coincide, for example
        /// Dec10_ to form.Dec10_ to "Dec10_#". They fill entries 109 to 120.
        /// </summary>
        public bool? Dec10_ { get; set; }
        public bool? Dec11_ { get; set; }
        public bool? Dec12_ { get; set; }
        public bool? Dec13_ { get; set; }
        public bool? Dec14_ { get; set; }
        public bool? Dec15_ { get; set; }
        public bool? Dec16_ { get; set; }
        public bool? Dec17_ { get; set; }
        public bool? Dec18_ { get; set; }
        public bool? Dec7_ { get; set; }
        public bool? Dec8_ { get; set; }
        public bool? Dec9_ { get; set; }
        /// <summary>
        /// FebruaryFlag7 to FebruaryFlag18 come from Feb7_ to Feb18_ and are emitted as entries 121
        /// to 132.
        /// </summary>
        public bool? FebruaryFlag10 { get; set; }
        public bool? FebruaryFlag11 { get; set; }
        public bool? FebruaryFlag12 { get; set; }
        public bool? FebruaryFlag13 { get; set; }
        public bool? FebruaryFlag14 { get; set; }
        public bool? FebruaryFlag15 { get; set; }
        public bool? FebruaryFlag16 { get; set; }
        public bool? FebruaryFlag17 { get; set; }
        public bool? FebruaryFlag18 { get; set; }
        public bool? FebruaryFlag7 { get; set; }
        public bool? FebruaryFlag8 { get; set; }
        public bool? FebruaryFlag9 { get; set; }
        /// <summary>
        /// This single-person first name is emitted as "First_name_#" at entry 133. It is separate
        /// from First_name_2_, which LoadFromBase fills from a different member.
        /// </summary>
        public string First_name_ { get; set; }
        /// <summary>
        /// JanuaryFlag7 to JanuaryFlag18 come from Jan7_ to Jan18_ and fill entries 134 to 145.
        /// January sits after February in the list because "Feb" sorts before "Jan".
        /// </summary>
        public bool? JanuaryFlag10 { get; set; }
        public bool? JanuaryFlag11 { get; set; }
        public bool? JanuaryFlag12 { get; set; }
        public bool? JanuaryFlag13 { get; set; }
        public bool? JanuaryFlag14 { get; set; }
        public bool? JanuaryFlag15 { get; set; }
        public bool? JanuaryFlag16 { get; set; }
        public bool? JanuaryFlag17 { get; set; }
        public bool? JanuaryFlag18 { get; set; }
        public bool? JanuaryFlag7 { get; set; }
        public bool? JanuaryFlag8 { get; set; }
        public bool? JanuaryFlag9 { get; set; }
        /// <summary>
        /// July is declared and emitted before June because "Jul" sorts before "Jun". JulyFlag7 to
        /// JulyFlag18 are entries 146 to 157.
        /// </summary>
        public bool? JulyFlag10 { get; set; }
        public bool? JulyFlag11 { get; set; }
        public bool? JulyFlag12 { get; set; }
        public bool? JulyFlag13 { get; set; }
        public bool? JulyFlag14 { get; set; }
        public bool? JulyFlag15 { get; set; }
        public bool? JulyFlag16 { get; set; }
        public bool? JulyFlag17 { get; set; }
        public bool? JulyFlag18 { get; set; }
        public bool? JulyFlag7 { get; set; }
        public bool? JulyFlag8 { get; set; }
        public bool? JulyFlag9 { get; set; }
        /// <summary>
        /// JuneFlag7 to JuneFlag18 come from Jun7_ to Jun18_ and fill entries 158 to 169.
        /// </summary>
        public bool? JuneFlag10 { get; set; }
        public bool? JuneFlag11 { get; set; }
        public bool? JuneFlag12 { get; set; }
        public bool? JuneFlag13 { get; set; }
        public bool? JuneFlag14 { get; set; }
        public bool? JuneFlag15 { get; set; }
        public bool? JuneFlag16 { get; set; }
        public bool? JuneFlag17 { get; set; }
        public bool? JuneFlag18 { get; set; }
        public bool? JuneFlag7 { get; set; }
        public bool? JuneFlag8 { get; set; }
        public bool? JuneFlag9 { get; set; }
        /// <summary>
        /// The single-person last name, emitted once as "Last_name_#" at entry 170.
        /// </summary>
        public string Last_name_ { get; set; }
        /// <summary>
        /// MarchFlag7 to MarchFlag18 come from Mar7_ to Mar18_ and fill entries 171 to 182.
        /// MarchFlag13 is distinct from MarchFlag13Alt, which is read from Mar13_1.
        /// </summary>
        public bool? MarchFlag10 { get; set; }
        public bool? MarchFlag11 { get; set; }
        public bool? MarchFlag12 { get; set; }
        public bool? MarchFlag13 { get; set; }
        public bool? MarchFlag14 { get; set; }
        public bool? MarchFlag15 { get; set; }
        public bool? MarchFlag16 { get; set; }
        public bool? MarchFlag17 { get; set; }
        public bool? MarchFlag18 { get; set; }
        public bool? MarchFlag7 { get; set; }
        public bool? MarchFlag8 { get; set; }
        public bool? MarchFlag9 { get; set; }
        /// <summary>
        /// MayFlag7 to MayFlag18 come from May7_ to May18_ and fill entries 183 to 194. MayFlag10
        /// is distinct from MayFlag10Alt, which is read from May10_1.
        /// </summary>
        public bool? MayFlag10 { get; set; }
        public bool? MayFlag11 { get; set; }
        public bool? MayFlag12 { get; set; }
        public bool? MayFlag13 { get; set; }
        public bool? MayFlag14 { get; set; }
        public bool? MayFlag15 { get; set; }
        public bool? MayFlag16 { get; set; }
        public bool? MayFlag17 { get; set; }
        public bool? MayFlag18 { get; set; }
        public bool? MayFlag7 { get; set; }
        public bool? MayFlag8 { get; set; }
        public bool? MayFlag9 { get; set; }
        /// <summary>
        /// The single-person middle name, emitted as "Middle_name_#" at entry 195, between the May
        /// and Nov groups.
        /// </summary>
        public string Middle_name_ { get; set; }
        /// <summary>
        /// NovemberFlag7 to NovemberFlag18 come from Nov7_ to Nov18_ and fill entries 196 to 207.
        /// </summary>
        public bool? NovemberFlag10 { get; set; }
        public bool? NovemberFlag11 { get; set; }
        public bool? NovemberFlag12 { get; set; }
        public bool? NovemberFlag13 { get; set; }
        public bool? NovemberFlag14 { get; set; }
        public bool? NovemberFlag15 { get; set; }
        public bool? NovemberFlag16 { get; set; }
        public bool? NovemberFlag17 { get; set; }
        public bool? NovemberFlag18 { get; set; }
        public bool? NovemberFlag7 { get; set; }
        public bool? NovemberFlag8 { get; set; }
        public bool? NovemberFlag9 { get; set; }
        /// <summary>
        /// OctoberFlag7 to OctoberFlag18 come from Oct7_ to Oct18_ and fill entries 208 to 219.
        /// </summary>
        public bool? OctoberFlag10 { get; set; }
        public bool? OctoberFlag11 { get; set; }
        public bool? OctoberFlag12 { get; set; }
        public bool? OctoberFlag13 { get; set; }
        public bool? OctoberFlag14 { get; set; }
        public bool? OctoberFlag15 { get; set; }
        public bool? OctoberFlag16 { get; set; }
        public bool? OctoberFlag17 { get; set; }
        public bool? OctoberFlag18 { get; set; }
        public bool? OctoberFlag7 { get; set; }
        public bool? OctoberFlag8 { get; set; }
        public bool? OctoberFlag9 { get; set; }
        /// <summary>
        /// SeptemberFlag7 to SeptemberFlag18 come from Sep7_ to Sep18_ and fill entries 220 to 231,
        /// the last flag group before the closing identifier entry.
        /// </summary>
        public bool? SeptemberFlag10 { get; set; }
        public bool? SeptemberFlag11 { get; set; }
        public bool? SeptemberFlag12 { get; set; }
        public bool? SeptemberFlag13 { get; set; }
        public bool? SeptemberFlag14 { get; set; }
        public bool? SeptemberFlag15 { get; set; }
        public bool? SeptemberFlag16 { get; set; }
        public bool? SeptemberFlag17 { get; set; }
        public bool? SeptemberFlag18 { get; set; }
        public bool? SeptemberFlag7 { get; set; }
        public bool? SeptemberFlag8 { get; set; }
        public bool? SeptemberFlag9 { get; set; }
        /// <summary>
        /// Loaded from form.SSN_TIN_ and written back under the source spelling "SSN_TIN_#" as the
        /// final entry, index 232. Renaming this property therefore does not change the field name.
        /// </summary>
        public string SsnTin { get; set; }
        /// <summary>
        /// MayFlag10Alt and MarchFlag13Alt are read from May10_1 and Mar13_1. Because they are
        /// separate properties from MayFlag10 and MarchFlag13, loading one pair never overwrites
        /// the other.
        /// </summary>
        public bool? MayFlag10Alt { get; set; }
        public bool? MarchFlag13Alt { get; set; }
        /// <summary>
        /// Address lines are separate strings, each copied one-to-one from the same-named member of
        /// form. Nothing joins, trims or reorders them, so an empty second line stays as whatever
        /// form returned.
        /// </summary>
        public string Responsible_Street_address1_ { get; set; }
        public string Responsible_Street_address2_ { get; set; }
        public string Responsible_City_town_ { get; set; }
        /// <summary>
        /// Employer1_ and Employer2_ are two independent strings. Nothing here splits a longer name
        /// across them, so each holds exactly what the matching member supplied.
        /// </summary>
        public string Employer1_ { get; set; }
        public string Employer2_ { get; set; }
        public string Employer_Street_address1_ { get; set; }
        public string Employer_Street_address2_ { get; set; }
        public string Employer_City_town_ { get; set; }
        /// <summary>
        /// The issuer name and address follow the same one-to-one copy as the other address blocks,
        /// with no normalisation between the two name lines.
        /// </summary>
        public string Issuer_Name1_ { get; set; }
        public string Issuer_Name2_ { get; set; }
        public string Issuer_Street_address1_ { get; set; }
        public string Issuer_Street_address2_ { get; set; }
        public string Issuer_City_town_ { get; set; }
        /// <summary>
        /// State, country and zip values stay strings, so codes with leading zeros or extensions
        /// keep their exact text. No validation or lookup happens here.
        /// </summary>
        public string Responsible_State_province_ { get; set; }
        public string Responsible_Country_code_ { get; set; }
        public string Responsible_Zipcode_ { get; set; }
        /// <summary>
        /// Both identifier fields are strings copied without any format check, like the person
        /// identifiers.
        /// </summary>
        public string Employer_ID_EIN_ { get; set; }
        public string Employer_State_province_ { get; set; }
        public string Employer_Country_code_ { get; set; }
        public string Employer_ZIP_code_ { get; set; }
        public string Issuer_EIN_ { get; set; }
        /// <summary>
        /// The telephone number is kept as given, with no digit extraction or formatting.
        /// </summary>
        public string Issuer_Telephone_ { get; set; }
        public string Issuer_State_province_ { get; set; }
        public string Issuer_Country_code_ { get; set; }
        public string Issuer_Zipcode_ { get; set; }
        /// <summary>
        /// Both selection values are plain strings copied from form. This class does not interpret
        /// them, so any text is accepted and stored.
        /// </summary>
        public string Select_Responsible_ind_receipient_ { get; set; }
        public string Select_ALE_Payer_ { get; set; }
        /// <summary>
        /// Rows 1 to 6 are declared in a different order from rows 7 to 18, and some members sit
        /// further down. Covered_DOB6_ is declared with Covered_SSN_TIN6_, not after Covered_DOB5_.
        /// </summary>
        public DateTime? Covered_DOB1_ { get; set; }
        public DateTime? Covered_DOB2_ { get; set; }
        public DateTime? Covered_DOB3_ { get; set; }
        public DateTime? Covered_DOB4_ { get; set; }
        public DateTime? Covered_DOB5_ { get; set; }
        /// <summary>
        /// Row 4 is missing from this run and is declared later as Covered_all_12_months4_. Looking
        /// only here would suggest a gap that isn't there.
        /// </summary>
        public bool? Covered_all_12_months1_ { get; set; }
        public bool? Covered_all_12_months2_ { get; set; }
        public bool? Covered_all_12_months3_ { get; set; }
        public bool? Covered_all_12_months5_ { get; set; }
        public bool? Covered_all_12_months6_ { get; set; }
        /// <summary>
        /// The month flags for rows 1 to 6 follow the same renaming as rows 7 to 18, for example
        /// form.Jan1_ into JanuaryFlag1, each month as a run of six.
        /// </summary>
        public bool? JanuaryFlag1 { get; set; }
        public bool? JanuaryFlag2 { get; set; }
        public bool? JanuaryFlag3 { get; set; }
        public bool? JanuaryFlag4 { get; set; }
        public bool? JanuaryFlag5 { get; set; }
        public bool? JanuaryFlag6 { get; set; }
        public bool? FebruaryFlag1 { get; set; }
        public bool? FebruaryFlag2 { get; set; }
        public bool? FebruaryFlag3 { get; set; }
        public bool? FebruaryFlag4 { get; set; }
        public bool? FebruaryFlag5 { get; set; }
        public bool? FebruaryFlag6 { get; set; }
        public bool? MarchFlag1 { get; set; }
        public bool? MarchFlag2 { get; set; }
        public bool? MarchFlag3 { get; set; }
        public bool? MarchFlag4 { get; set; }
        public bool? MarchFlag5 { get; set; }
        public bool? MarchFlag6 { get; set; }
        public bool? AprilFlag1 { get; set; }
        public bool? AprilFlag2 { get; set; }
        public bool? AprilFlag3 { get; set; }
        public bool? AprilFlag4 { get; set; }
        public bool? AprilFlag5 { get; set; }
        public bool? AprilFlag6 { get; set; }
        public bool? MayFlag1 { get; set; }
        public bool? MayFlag2 { get; set; }
        public bool? MayFlag3 { get; set; }
        public bool? MayFlag4 { get; set; }
        public bool? MayFlag5 { get; set; }
        public bool? MayFlag6 { get; set; }
        /// <summary>
        /// June skips row 2 here; JuneFlag2 is declared and loaded separately, next to
        /// Covered_all_12_months4_.
        /// </summary>
        public bool? JuneFlag1 { get; set; }
        public bool? JuneFlag3 { get; set; }
        public bool? JuneFlag4 { get; set; }
        public bool? JuneFlag5 { get; set; }
        public bool? JuneFlag6 { get; set; }
        public bool? JulyFlag1 { get; set; }
        public bool? JulyFlag2 { get; set; }
        public bool? JulyFlag3 { get; set; }
        public bool? JulyFlag4 { get; set; }
        public bool? JulyFlag5 { get; set; }
        public bool? JulyFlag6 { get; set; }
        public bool? AugustFlag1 { get; set; }
        public bool? AugustFlag2 { get; set; }
        public bool? AugustFlag3 { get; set; }
        public bool? AugustFlag4 { get; set; }
        public bool? AugustFlag5 { get; set; }
        public bool? AugustFlag6 { get; set; }
        public bool? SeptemberFlag1 { get; set; }
        public bool? SeptemberFlag2 { get; set; }
        public bool? SeptemberFlag3 { get; set; }
        public bool? SeptemberFlag4 { get; set; }
        public bool? SeptemberFlag5 { get; set; }
        public bool? SeptemberFlag6 { get; set; }
        /// <summary>
        /// October starts at row 3 here; OctoberFlag1 and OctoberFlag2 are declared after the Dec
        /// run, so all six October rows exist.
        /// </summary>
        public bool? OctoberFlag3 { get; set; }
        public bool? OctoberFlag4 { get; set; }
        public bool? OctoberFlag5 { get; set; }
        public bool? OctoberFlag6 { get; set; }
        public bool? NovemberFlag1 { get; set; }
        public bool? NovemberFlag2 { get; set; }
        public bool? NovemberFlag3 { get; set; }
        public bool? NovemberFlag4 { get; set; }
        public bool? NovemberFlag5 { get; set; }
        public bool? NovemberFlag6 { get; set; }
        /// <summary>
        /// Dec1_ to Dec6_ keep the source member names unchanged, like Dec7_ to Dec18_.
        /// </summary>
        public bool? Dec1_ { get; set; }
        public bool? Dec2_ { get; set; }
        public bool? Dec3_ { get; set; }
        public bool? Dec4_ { get; set; }
        public bool? Dec5_ { get; set; }
        public bool? Dec6_ { get; set; }
        public bool? OctoberFlag1 { get; set; }
        public bool? OctoberFlag2 { get; set; }
        /// <summary>
        /// This is a single string copied from form as is, with no fixed set of allowed values
        /// enforced here.
        /// </summary>
        public string Origin_health_cover_ { get; set; }
        /// <summary>
        /// Void_ and Corrected_ are bool?, so a form that leaves them unset keeps null, which stays
        /// distinct from an explicit false.
        /// </summary>
        public bool? Void_ { get; set; }
        public bool? Corrected_ { get; set; }
        public bool? Covered_all_12_months4_ { get; set; }
        public bool? JuneFlag2 { get; set; }
        /// <summary>
        /// Row 6's identifier and date are declared apart from rows 1 to 5. Each still maps to the
        /// same-named member of form.
        /// </summary>
        public string Covered_SSN_TIN6_ { get; set; }
        public DateTime? Covered_DOB6_ { get; set; }
        /// <summary>
        /// The names for rows 1 to 6 are interleaved rather than grouped by row. Every row still
        /// gets first name, middle initial, last name, identifier and suffix from the same-numbered
        /// members.
        /// </summary>
        public string Covered_MiddleInitial1_ { get; set; }
        public string Covered_FirstName1_ { get; set; }
        public string Covered_MiddleInitial2_ { get; set; }
        public string Covered_FirstName2_ { get; set; }
        public string Covered_MiddleInitial3_ { get; set; }
        public string Covered_FirstName3_ { get; set; }
        public string Covered_LastName4_ { get; set; }
        public string Covered_MiddleInitial4_ { get; set; }
        public string Covered_FirstName4_ { get; set; }
        public string Covered_SSN_TIN4_ { get; set; }
        public string Covered_SSN_TIN5_ { get; set; }
        public string Covered_FirstName5_ { get; set; }
        public string Covered_MiddleInitial5_ { get; set; }
        public string Covered_LastName5_ { get; set; }
        public string Covered_FirstName6_ { get; set; }
        public string Covered_MiddleInitial6_ { get; set; }
        public string Covered_LastName6_ { get; set; }
        public string Covered_LastName1_ { get; set; }
        public string Covered_SSN_TIN1_ { get; set; }
        public string Covered_LastName2_ { get; set; }
        public string Covered_SSN_TIN2_ { get; set; }
        public string Covered_SSN_TIN3_ { get; set; }
        public string Covered_LastName3_ { get; set; }
        /// <summary>
        /// Suffixes for rows 1 to 6 are contiguous and copied in row order at the end of the row
        /// block.
        /// </summary>
        public string Covered_Suffix1_ { get; set; }
        public string Covered_Suffix2_ { get; set; }
        public string Covered_Suffix3_ { get; set; }
        public string Covered_Suffix4_ { get; set; }
        public string Covered_Suffix5_ { get; set; }
        public string Covered_Suffix6_ { get; set; }
        /// <summary>
        /// This second set of person fields is independent of First_name_, Middle_name_,
        /// Last_name_, SsnTin and Date_of_birth_. Loading one set never changes the other.
        /// </summary>
        public string First_name_2_ { get; set; }
        public string Middle_name_2_ { get; set; }
        public string Last_name_2_ { get; set; }
        /// <summary>
        /// SsnTin2 is read from form.SSN_TIN_2_. It shares no storage with SsnTin, so the two
        /// identifiers can differ.
        /// </summary>
        public string SsnTin2 { get; set; }
        public DateTime? Date_of_birth_2_ { get; set; }
        /// <summary>
        /// Builds a new list on every call, with one fresh entry object per emitted property. The
        /// caller owns the result, and two calls never share entries. Entries are added even when
        /// their value is null, so the count is always 233 and the order never depends on the data.
        /// The entry type follows the property type: bool? into FieldDataBool, DateTime? into
        /// FieldDataDate and string into FieldDataString.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Created locally and returned at the end, so no list state survives between calls.
            // Editing the returned list does not affect this object's properties.
            List<PDFGenerate.FieldData> serialized = new List<PDFGenerate.FieldData>();
			// Each entry pairs a fixed field name with the current property value, read at call
			// time. Setting AprilFlag10 to true before the call yields an entry named "Apr10_#"
			// with Value true at index 0.
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr10_#", Value = AprilFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr11_#", Value = AprilFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr12_#", Value = AprilFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr13_#", Value = AprilFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr14_#", Value = AprilFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr15_#", Value = AprilFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr16_#", Value = AprilFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr17_#", Value = AprilFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr18_#", Value = AprilFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr7_#", Value = AprilFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr8_#", Value = AprilFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Apr9_#", Value = AprilFlag9});
			// August entries follow April because the month groups are written in alphabetical
			// order of their short names.
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug10_#", Value = AugustFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug11_#", Value = AugustFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug12_#", Value = AugustFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug13_#", Value = AugustFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug14_#", Value = AugustFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug15_#", Value = AugustFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug16_#", Value = AugustFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug17_#", Value = AugustFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug18_#", Value = AugustFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug7_#", Value = AugustFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug8_#", Value = AugustFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Aug9_#", Value = AugustFlag9});
			// These rows carry no month abbreviation, so the field name is the property name
			// followed by "#".
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months10_#", Value = Covered_all_12_months10_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months11_#", Value = Covered_all_12_months11_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months12_#", Value = Covered_all_12_months12_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months13_#", Value = Covered_all_12_months13_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months14_#", Value = Covered_all_12_months14_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months15_#", Value = Covered_all_12_months15_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months16_#", Value = Covered_all_12_months16_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months17_#", Value = Covered_all_12_months17_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months18_#", Value = Covered_all_12_months18_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months7_#", Value = Covered_all_12_months7_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months8_#", Value = Covered_all_12_months8_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months9_#", Value = Covered_all_12_months9_});
			// The type switches to FieldDataDate here because these properties are DateTime?.
			// Values go across without conversion, so a null date stays null in the entry.
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB10_#", Value = Covered_DOB10_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB11_#", Value = Covered_DOB11_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB12_#", Value = Covered_DOB12_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB13_#", Value = Covered_DOB13_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB14_#", Value = Covered_DOB14_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB15_#", Value = Covered_DOB15_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB16_#", Value = Covered_DOB16_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB17_#", Value = Covered_DOB17_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB18_#", Value = Covered_DOB18_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB7_#", Value = Covered_DOB7_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB8_#", Value = Covered_DOB8_});
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB9_#", Value = Covered_DOB9_});
			// The text fields from here on use FieldDataString. A null string is handed over as
			// null, not replaced with an empty string.
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName10_#", Value = Covered_FirstName10_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName11_#", Value = Covered_FirstName11_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName12_#", Value = Covered_FirstName12_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName13_#", Value = Covered_FirstName13_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName14_#", Value = Covered_FirstName14_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName15_#", Value = Covered_FirstName15_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName16_#", Value = Covered_FirstName16_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName17_#", Value = Covered_FirstName17_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName18_#", Value = Covered_FirstName18_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName7_#", Value = Covered_FirstName7_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName8_#", Value = Covered_FirstName8_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName9_#", Value = Covered_FirstName9_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName10_#", Value = Covered_LastName10_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName11_#", Value = Covered_LastName11_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName12_#", Value = Covered_LastName12_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName13_#", Value = Covered_LastName13_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName14_#", Value = Covered_LastName14_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName15_#", Value = Covered_LastName15_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName16_#", Value = Covered_LastName16_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName17_#", Value = Covered_LastName17_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName18_#", Value = Covered_LastName18_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName7_#", Value = Covered_LastName7_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName8_#", Value = Covered_LastName8_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName9_#", Value = Covered_LastName9_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial10_#", Value = Covered_MiddleInitial10_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial11_#", Value = Covered_MiddleInitial11_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial12_#", Value = Covered_MiddleInitial12_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial13_#", Value = Covered_MiddleInitial13_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial14_#", Value = Covered_MiddleInitial14_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial15_#", Value = Covered_MiddleInitial15_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial16_#", Value = Covered_MiddleInitial16_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial17_#", Value = Covered_MiddleInitial17_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial18_#", Value = Covered_MiddleInitial18_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial7_#", Value = Covered_MiddleInitial7_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial8_#", Value = Covered_MiddleInitial8_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial9_#", Value = Covered_MiddleInitial9_});
			// Identifiers are passed through as stored, so any formatting already in the string
			// reaches the field unchanged.
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN10_#", Value = Covered_SSN_TIN10_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN11_#", Value = Covered_SSN_TIN11_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN12_#", Value = Covered_SSN_TIN12_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN13_#", Value = Covered_SSN_TIN13_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN14_#", Value = Covered_SSN_TIN14_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN15_#", Value = Covered_SSN_TIN15_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN16_#", Value = Covered_SSN_TIN16_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN17_#", Value = Covered_SSN_TIN17_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN18_#", Value = Covered_SSN_TIN18_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN7_#", Value = Covered_SSN_TIN7_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN8_#", Value = Covered_SSN_TIN8_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN9_#", Value = Covered_SSN_TIN9_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix10_#", Value = Covered_Suffix10_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix11_#", Value = Covered_Suffix11_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix12_#", Value = Covered_Suffix12_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix13_#", Value = Covered_Suffix13_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix14_#", Value = Covered_Suffix14_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix15_#", Value = Covered_Suffix15_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix16_#", Value = Covered_Suffix16_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix17_#", Value = Covered_Suffix17_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix18_#", Value = Covered_Suffix18_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix7_#", Value = Covered_Suffix7_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix8_#", Value = Covered_Suffix8_});
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix9_#", Value = Covered_Suffix9_});
			// A lone date entry between the suffix and Dec groups, keeping the name-sorted order
			// of the list.
			serialized.Add(new PDFGenerate.FieldDataDate() { Name = "Date_of_birth_#", Value = Date_of_birth_});
			// Dec entries need no renaming, because the properties already carry the field name
			// minus "#".
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec10_#", Value = Dec10_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec11_#", Value = Dec11_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec12_#", Value = Dec12_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec13_#", Value = Dec13_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec14_#", Value = Dec14_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec15_#", Value = Dec15_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec16_#", Value = Dec16_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec17_#", Value = Dec17_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec18_#", Value = Dec18_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec7_#", Value = Dec7_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec8_#", Value = Dec8_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Dec9_#", Value = Dec9_});
			// Feb entries come from FebruaryFlag properties. The short name in the field is the
			// first three letters of the month in the property name.
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb10_#", Value = FebruaryFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb11_#", Value = FebruaryFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb12_#", Value = FebruaryFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb13_#", Value = FebruaryFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb14_#", Value = FebruaryFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb15_#", Value = FebruaryFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb16_#", Value = FebruaryFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb17_#", Value = FebruaryFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb18_#", Value = FebruaryFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb7_#", Value = FebruaryFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb8_#", Value = FebruaryFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Feb9_#", Value = FebruaryFlag9});
			// The single-person first name lands at index 133, between the Feb and Jan groups.
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "First_name_#", Value = First_name_});
			// The January group follows First_name_ because names beginning "Fi" sort before "Ja".
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan10_#", Value = JanuaryFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan11_#", Value = JanuaryFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan12_#", Value = JanuaryFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan13_#", Value = JanuaryFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan14_#", Value = JanuaryFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan15_#", Value = JanuaryFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan16_#", Value = JanuaryFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan17_#", Value = JanuaryFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan18_#", Value = JanuaryFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan7_#", Value = JanuaryFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan8_#", Value = JanuaryFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jan9_#", Value = JanuaryFlag9});
			// July is written before June, matching the declaration order and the sorted field
			// names.
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul10_#", Value = JulyFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul11_#", Value = JulyFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul12_#", Value = JulyFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul13_#", Value = JulyFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul14_#", Value = JulyFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul15_#", Value = JulyFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul16_#", Value = JulyFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul17_#", Value = JulyFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul18_#", Value = JulyFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul7_#", Value = JulyFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul8_#", Value = JulyFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jul9_#", Value = JulyFlag9});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun10_#", Value = JuneFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun11_#", Value = JuneFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun12_#", Value = JuneFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun13_#", Value = JuneFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun14_#", Value = JuneFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun15_#", Value = JuneFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun16_#", Value = JuneFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun17_#", Value = JuneFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun18_#", Value = JuneFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun7_#", Value = JuneFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun8_#", Value = JuneFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Jun9_#", Value = JuneFlag9});
			// The single-person last name sits at index 170, between June and March.
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Last_name_#", Value = Last_name_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar10_#", Value = MarchFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar11_#", Value = MarchFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar12_#", Value = MarchFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar13_#", Value = MarchFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar14_#", Value = MarchFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar15_#", Value = MarchFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar16_#", Value = MarchFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar17_#", Value = MarchFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar18_#", Value = MarchFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar7_#", Value = MarchFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar8_#", Value = MarchFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Mar9_#", Value = MarchFlag9});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May10_#", Value = MayFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May11_#", Value = MayFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May12_#", Value = MayFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May13_#", Value = MayFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May14_#", Value = MayFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May15_#", Value = MayFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May16_#", Value = MayFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May17_#", Value = MayFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May18_#", Value = MayFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May7_#", Value = MayFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May8_#", Value = MayFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "May9_#", Value = MayFlag9});
			// The middle name lands at index 195, between May and November.
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "Middle_name_#", Value = Middle_name_});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov10_#", Value = NovemberFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov11_#", Value = NovemberFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov12_#", Value = NovemberFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov13_#", Value = NovemberFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov14_#", Value = NovemberFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov15_#", Value = NovemberFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov16_#", Value = NovemberFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov17_#", Value = NovemberFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov18_#", Value = NovemberFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov7_#", Value = NovemberFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov8_#", Value = NovemberFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Nov9_#", Value = NovemberFlag9});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct10_#", Value = OctoberFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct11_#", Value = OctoberFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct12_#", Value = OctoberFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct13_#", Value = OctoberFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct14_#", Value = OctoberFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct15_#", Value = OctoberFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct16_#", Value = OctoberFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct17_#", Value = OctoberFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct18_#", Value = OctoberFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct7_#", Value = OctoberFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct8_#", Value = OctoberFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Oct9_#", Value = OctoberFlag9});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep10_#", Value = SeptemberFlag10});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep11_#", Value = SeptemberFlag11});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep12_#", Value = SeptemberFlag12});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep13_#", Value = SeptemberFlag13});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep14_#", Value = SeptemberFlag14});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep15_#", Value = SeptemberFlag15});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep16_#", Value = SeptemberFlag16});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep17_#", Value = SeptemberFlag17});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep18_#", Value = SeptemberFlag18});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep7_#", Value = SeptemberFlag7});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep8_#", Value = SeptemberFlag8});
			serialized.Add(new PDFGenerate.FieldDataBool() { Name = "Sep9_#", Value = SeptemberFlag9});
			// The final entry restores the underscore spelling that LoadFromBase dropped when
			// reading form.SSN_TIN_ into SsnTin.
			serialized.Add(new PDFGenerate.FieldDataString() { Name = "SSN_TIN_#", Value = SsnTin});
			// Returns exactly the 233 entries added above; the list is not sorted or filtered
			// afterwards.
			return serialized;
        }

        /// <summary>
        /// Overwrites each property with the value read from form, nulls included, so anything set
        /// earlier is discarded rather than merged. A null form throws a NullReferenceException on
        /// the first read, before any property changes. If a getter on form throws partway through,
        /// properties assigned before it keep their new values and the rest keep their old ones.
        /// Strings are immutable and the other types are nullable value types, so later changes to
        /// form do not show up here.
        /// </summary>
        public void LoadFromBase(IForm1095B form)
        {
            // Row 7 is loaded in full first. FirstName8 to FirstName18 are assigned later, so each
            // row's first name and its other name parts come from separate statements.
            Covered_FirstName7_ = form.Covered_FirstName7_;
            Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
            Covered_LastName7_ = form.Covered_LastName7_;
            Covered_Suffix7_ = form.Covered_Suffix7_;
            // Middle initial, last name and suffix for rows 8 to 18 are copied in row order, three
            // statements per row.
            Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
            Covered_LastName8_ = form.Covered_LastName8_;
            Covered_Suffix8_ = form.Covered_Suffix8_;
            Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
            Covered_LastName9_ = form.Covered_LastName9_;
            Covered_Suffix9_ = form.Covered_Suffix9_;
            Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
            Covered_LastName10_ = form.Covered_LastName10_;
            Covered_Suffix10_ = form.Covered_Suffix10_;
            Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
            Covered_LastName11_ = form.Covered_LastName11_;
            Covered_Suffix11_ = form.Covered_Suffix11_;
            Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
            Covered_LastName12_ = form.Covered_LastName12_;
            Covered_Suffix12_ = form.Covered_Suffix12_;
            Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
            Covered_LastName13_ = form.Covered_LastName13_;
            Covered_Suffix13_ = form.Covered_Suffix13_;
            Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
            Covered_LastName14_ = form.Covered_LastName14_;
            Covered_Suffix14_ = form.Covered_Suffix14_;
            Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
            Covered_LastName15_ = form.Covered_LastName15_;
            Covered_Suffix15_ = form.Covered_Suffix15_;
            Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
            Covered_LastName16_ = form.Covered_LastName16_;
            Covered_Suffix16_ = form.Covered_Suffix16_;
            Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
            Covered_LastName17_ = form.Covered_LastName17_;
            Covered_Suffix17_ = form.Covered_Suffix17_;
            Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
            Covered_LastName18_ = form.Covered_LastName18_;
            Covered_Suffix18_ = form.Covered_Suffix18_;
            // Identifier and date are copied as a pair per row, 7 through 18.
            Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            Covered_DOB7_ = form.Covered_DOB7_;
            Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            Covered_DOB8_ = form.Covered_DOB8_;
            Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            Covered_DOB9_ = form.Covered_DOB9_;
            Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            Covered_DOB10_ = form.Covered_DOB10_;
            Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            Covered_DOB11_ = form.Covered_DOB11_;
            Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            Covered_DOB12_ = form.Covered_DOB12_;
            Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            Covered_DOB13_ = form.Covered_DOB13_;
            Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            Covered_DOB14_ = form.Covered_DOB14_;
            Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            Covered_DOB15_ = form.Covered_DOB15_;
            Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            Covered_DOB16_ = form.Covered_DOB16_;
            Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            Covered_DOB17_ = form.Covered_DOB17_;
            Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            Covered_DOB18_ = form.Covered_DOB18_;
            // The coverage flags keep the source names exactly, so nothing is renamed here.
            Covered_all_12_months7_ = form.Covered_all_12_months7_;
            Covered_all_12_months8_ = form.Covered_all_12_months8_;
            Covered_all_12_months9_ = form.Covered_all_12_months9_;
            Covered_all_12_months10_ = form.Covered_all_12_months10_;
            Covered_all_12_months11_ = form.Covered_all_12_months11_;
            Covered_all_12_months12_ = form.Covered_all_12_months12_;
            Covered_all_12_months13_ = form.Covered_all_12_months13_;
            Covered_all_12_months14_ = form.Covered_all_12_months14_;
            Covered_all_12_months15_ = form.Covered_all_12_months15_;
            Covered_all_12_months16_ = form.Covered_all_12_months16_;
            Covered_all_12_months17_ = form.Covered_all_12_months17_;
            Covered_all_12_months18_ = form.Covered_all_12_months18_;
            // The month flags take the source's short month names and expand them in the property
            // name, for example form.Jan7_ into JanuaryFlag7. ToFieldData reverses this, writing
            // the value as "Jan7_#".
            JanuaryFlag7 = form.Jan7_;
            JanuaryFlag8 = form.Jan8_;
            JanuaryFlag9 = form.Jan9_;
            JanuaryFlag10 = form.Jan10_;
            JanuaryFlag11 = form.Jan11_;
            JanuaryFlag12 = form.Jan12_;
            JanuaryFlag13 = form.Jan13_;
            JanuaryFlag14 = form.Jan14_;
            JanuaryFlag15 = form.Jan15_;
            JanuaryFlag16 = form.Jan16_;
            JanuaryFlag17 = form.Jan17_;
            JanuaryFlag18 = form.Jan18_;
            FebruaryFlag7 = form.Feb7_;
            FebruaryFlag8 = form.Feb8_;
            FebruaryFlag9 = form.Feb9_;
            FebruaryFlag10 = form.Feb10_;
            FebruaryFlag11 = form.Feb11_;
            FebruaryFlag12 = form.Feb12_;
            FebruaryFlag13 = form.Feb13_;
            FebruaryFlag14 = form.Feb14_;
            FebruaryFlag15 = form.Feb15_;
            FebruaryFlag16 = form.Feb16_;
            FebruaryFlag17 = form.Feb17_;
            FebruaryFlag18 = form.Feb18_;
            MarchFlag7 = form.Mar7_;
            MarchFlag8 = form.Mar8_;
            MarchFlag9 = form.Mar9_;
            MarchFlag10 = form.Mar10_;
            MarchFlag11 = form.Mar11_;
            MarchFlag12 = form.Mar12_;
            MarchFlag13 = form.Mar13_;
            MarchFlag14 = form.Mar14_;
            MarchFlag15 = form.Mar15_;
            MarchFlag16 = form.Mar16_;
            MarchFlag17 = form.Mar17_;
            MarchFlag18 = form.Mar18_;
            AprilFlag7 = form.Apr7_;
            AprilFlag8 = form.Apr8_;
            AprilFlag9 = form.Apr9_;
            AprilFlag10 = form.Apr10_;
            AprilFlag11 = form.Apr11_;
            AprilFlag12 = form.Apr12_;
            AprilFlag13 = form.Apr13_;
            AprilFlag14 = form.Apr14_;
            AprilFlag15 = form.Apr15_;
            AprilFlag16 = form.Apr16_;
            AprilFlag17 = form.Apr17_;
            AprilFlag18 = form.Apr18_;
            MayFlag7 = form.May7_;
            MayFlag8 = form.May8_;
            MayFlag9 = form.May9_;
            MayFlag10 = form.May10_;
            MayFlag11 = form.May11_;
            MayFlag12 = form.May12_;
            MayFlag13 = form.May13_;
            MayFlag14 = form.May14_;
            MayFlag15 = form.May15_;
            MayFlag16 = form.May16_;
            MayFlag17 = form.May17_;
            MayFlag18 = form.May18_;
            JuneFlag7 = form.Jun7_;
            JuneFlag8 = form.Jun8_;
            JuneFlag9 = form.Jun9_;
            JuneFlag10 = form.Jun10_;
            JuneFlag11 = form.Jun11_;
            JuneFlag12 = form.Jun12_;
            JuneFlag13 = form.Jun13_;
            JuneFlag14 = form.Jun14_;
            JuneFlag15 = form.Jun15_;
            JuneFlag16 = form.Jun16_;
            JuneFlag17 = form.Jun17_;
            JuneFlag18 = form.Jun18_;
            JulyFlag7 = form.Jul7_;
            JulyFlag8 = form.Jul8_;
            JulyFlag9 = form.Jul9_;
            JulyFlag10 = form.Jul10_;
            JulyFlag11 = form.Jul11_;
            JulyFlag12 = form.Jul12_;
            JulyFlag13 = form.Jul13_;
            JulyFlag14 = form.Jul14_;
            JulyFlag15 = form.Jul15_;
            JulyFlag16 = form.Jul16_;
            JulyFlag17 = form.Jul17_;
            JulyFlag18 = form.Jul18_;
            AugustFlag7 = form.Aug7_;
            AugustFlag8 = form.Aug8_;
            AugustFlag9 = form.Aug9_;
            AugustFlag10 = form.Aug10_;
            AugustFlag11 = form.Aug11_;
            AugustFlag12 = form.Aug12_;
            AugustFlag13 = form.Aug13_;
            AugustFlag14 = form.Aug14_;
            AugustFlag15 = form.Aug15_;
            AugustFlag16 = form.Aug16_;
            AugustFlag17 = form.Aug17_;
            AugustFlag18 = form.Aug18_;
            SeptemberFlag7 = form.Sep7_;
            SeptemberFlag8 = form.Sep8_;
            SeptemberFlag9 = form.Sep9_;
            SeptemberFlag10 = form.Sep10_;
            SeptemberFlag11 = form.Sep11_;
            SeptemberFlag12 = form.Sep12_;
            SeptemberFlag13 = form.Sep13_;
            SeptemberFlag14 = form.Sep14_;
            SeptemberFlag15 = form.Sep15_;
            SeptemberFlag16 = form.Sep16_;
            SeptemberFlag17 = form.Sep17_;
            SeptemberFlag18 = form.Sep18_;
            OctoberFlag7 = form.Oct7_;
            OctoberFlag8 = form.Oct8_;
            OctoberFlag9 = form.Oct9_;
            OctoberFlag10 = form.Oct10_;
            OctoberFlag11 = form.Oct11_;
            OctoberFlag12 = form.Oct12_;
            OctoberFlag13 = form.Oct13_;
            OctoberFlag14 = form.Oct14_;
            OctoberFlag15 = form.Oct15_;
            OctoberFlag16 = form.Oct16_;
            OctoberFlag17 = form.Oct17_;
            OctoberFlag18 = form.Oct18_;
            NovemberFlag7 = form.Nov7_;
            NovemberFlag8 = form.Nov8_;
            NovemberFlag9 = form.Nov9_;
            NovemberFlag10 = form.Nov10_;
            NovemberFlag11 = form.Nov11_;
            NovemberFlag12 = form.Nov12_;
            NovemberFlag13 = form.Nov13_;
            NovemberFlag14 = form.Nov14_;
            NovemberFlag15 = form.Nov15_;
            NovemberFlag16 = form.Nov16_;
            NovemberFlag17 = form.Nov17_;
            NovemberFlag18 = form.Nov18_;
            // Dec keeps the same name on both sides, unlike the other eleven months.
            Dec7_ = form.Dec7_;
            Dec8_ = form.Dec8_;
            Dec9_ = form.Dec9_;
            Dec10_ = form.Dec10_;
            Dec11_ = form.Dec11_;
            Dec12_ = form.Dec12_;
            Dec13_ = form.Dec13_;
            Dec14_ = form.Dec14_;
            Dec15_ = form.Dec15_;
            Dec16_ = form.Dec16_;
            Dec17_ = form.Dec17_;
            Dec18_ = form.Dec18_;
            // The single-person fields are copied between the flags and the remaining first names.
            // SSN_TIN_ is the one member here read under a different property name.
            First_name_ = form.First_name_;
            Middle_name_ = form.Middle_name_;
            Last_name_ = form.Last_name_;
            // The source member SSN_TIN_ is stored as SsnTin, and ToFieldData writes it back as
            // "SSN_TIN_#".
            SsnTin = form.SSN_TIN_;
            Date_of_birth_ = form.Date_of_birth_;
            // These complete the first names for rows 8 to 18; row 7 was set in the opening
            // statement.
            Covered_FirstName8_ = form.Covered_FirstName8_;
            Covered_FirstName9_ = form.Covered_FirstName9_;
            Covered_FirstName10_ = form.Covered_FirstName10_;
            Covered_FirstName11_ = form.Covered_FirstName11_;
            Covered_FirstName12_ = form.Covered_FirstName12_;
            Covered_FirstName13_ = form.Covered_FirstName13_;
            Covered_FirstName14_ = form.Covered_FirstName14_;
            Covered_FirstName15_ = form.Covered_FirstName15_;
            Covered_FirstName16_ = form.Covered_FirstName16_;
            Covered_FirstName17_ = form.Covered_FirstName17_;
            Covered_FirstName18_ = form.Covered_FirstName18_;
            // The members ending "_1" go into the Alt properties, keeping them apart from May10_
            // and Mar13_.
            MayFlag10Alt = form.May10_1;
            MarchFlag13Alt = form.Mar13_1;
            // The address, employer and issuer strings are copied one-to-one by identical name,
            // without any checks.
            Responsible_Street_address1_ = form.Responsible_Street_address1_;
            Responsible_Street_address2_ = form.Responsible_Street_address2_;
            Responsible_City_town_ = form.Responsible_City_town_;
            Employer1_ = form.Employer1_;
            Employer2_ = form.Employer2_;
            Employer_Street_address1_ = form.Employer_Street_address1_;
            Employer_Street_address2_ = form.Employer_Street_address2_;
            Employer_City_town_ = form.Employer_City_town_;
            Issuer_Name1_ = form.Issuer_Name1_;
            Issuer_Name2_ = form.Issuer_Name2_;
            Issuer_Street_address1_ = form.Issuer_Street_address1_;
            Issuer_Street_address2_ = form.Issuer_Street_address2_;
            Issuer_City_town_ = form.Issuer_City_town_;
            Responsible_State_province_ = form.Responsible_State_province_;
            Responsible_Country_code_ = form.Responsible_Country_code_;
            Responsible_Zipcode_ = form.Responsible_Zipcode_;
            Employer_ID_EIN_ = form.Employer_ID_EIN_;
            Employer_State_province_ = form.Employer_State_province_;
            Employer_Country_code_ = form.Employer_Country_code_;
            Employer_ZIP_code_ = form.Employer_ZIP_code_;
            Issuer_EIN_ = form.Issuer_EIN_;
            Issuer_Telephone_ = form.Issuer_Telephone_;
            Issuer_State_province_ = form.Issuer_State_province_;
            Issuer_Country_code_ = form.Issuer_Country_code_;
            Issuer_Zipcode_ = form.Issuer_Zipcode_;
            // Both selection strings are copied as they stand.
            Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // The block for rows 1 to 6 starts here. Its members are loaded in the order they are
            // declared, not in row order.
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_DOB2_ = form.Covered_DOB2_;
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB5_ = form.Covered_DOB5_;
            // Row 4's coverage flag is loaded further down, together with JuneFlag2.
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            Covered_all_12_months2_ = form.Covered_all_12_months2_;
            Covered_all_12_months3_ = form.Covered_all_12_months3_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // The rows 1 to 6 month flags use the same short-to-long renaming as rows 7 to 18.
            JanuaryFlag1 = form.Jan1_;
            JanuaryFlag2 = form.Jan2_;
            JanuaryFlag3 = form.Jan3_;
            JanuaryFlag4 = form.Jan4_;
            JanuaryFlag5 = form.Jan5_;
            JanuaryFlag6 = form.Jan6_;
            FebruaryFlag1 = form.Feb1_;
            FebruaryFlag2 = form.Feb2_;
            FebruaryFlag3 = form.Feb3_;
            FebruaryFlag4 = form.Feb4_;
            FebruaryFlag5 = form.Feb5_;
            FebruaryFlag6 = form.Feb6_;
            MarchFlag1 = form.Mar1_;
            MarchFlag2 = form.Mar2_;
            MarchFlag3 = form.Mar3_;
            MarchFlag4 = form.Mar4_;
            MarchFlag5 = form.Mar5_;
            MarchFlag6 = form.Mar6_;
            AprilFlag1 = form.Apr1_;
            AprilFlag2 = form.Apr2_;
            AprilFlag3 = form.Apr3_;
            AprilFlag4 = form.Apr4_;
            AprilFlag5 = form.Apr5_;
            AprilFlag6 = form.Apr6_;
            MayFlag1 = form.May1_;
            MayFlag2 = form.May2_;
            MayFlag3 = form.May3_;
            MayFlag4 = form.May4_;
            MayFlag5 = form.May5_;
            MayFlag6 = form.May6_;
            // JuneFlag2 is not in this run; it is loaded from form.Jun2_ a few statements below.
            JuneFlag1 = form.Jun1_;
            JuneFlag3 = form.Jun3_;
            JuneFlag4 = form.Jun4_;
            JuneFlag5 = form.Jun5_;
            JuneFlag6 = form.Jun6_;
            JulyFlag1 = form.Jul1_;
            JulyFlag2 = form.Jul2_;
            JulyFlag3 = form.Jul3_;
            JulyFlag4 = form.Jul4_;
            JulyFlag5 = form.Jul5_;
            JulyFlag6 = form.Jul6_;
            AugustFlag1 = form.Aug1_;
            AugustFlag2 = form.Aug2_;
            AugustFlag3 = form.Aug3_;
            AugustFlag4 = form.Aug4_;
            AugustFlag5 = form.Aug5_;
            AugustFlag6 = form.Aug6_;
            SeptemberFlag1 = form.Sep1_;
            SeptemberFlag2 = form.Sep2_;
            SeptemberFlag3 = form.Sep3_;
            SeptemberFlag4 = form.Sep4_;
            SeptemberFlag5 = form.Sep5_;
            SeptemberFlag6 = form.Sep6_;
            // October rows 3 to 6 load here; rows 1 and 2 load after the Dec run.
            OctoberFlag3 = form.Oct3_;
            OctoberFlag4 = form.Oct4_;
            OctoberFlag5 = form.Oct5_;
            OctoberFlag6 = form.Oct6_;
            NovemberFlag1 = form.Nov1_;
            NovemberFlag2 = form.Nov2_;
            NovemberFlag3 = form.Nov3_;
            NovemberFlag4 = form.Nov4_;
            NovemberFlag5 = form.Nov5_;
            NovemberFlag6 = form.Nov6_;
            Dec1_ = form.Dec1_;
            Dec2_ = form.Dec2_;
            Dec3_ = form.Dec3_;
            Dec4_ = form.Dec4_;
            Dec5_ = form.Dec5_;
            Dec6_ = form.Dec6_;
            OctoberFlag1 = form.Oct1_;
            OctoberFlag2 = form.Oct2_;
            // Origin_health_cover_, Void_ and Corrected_ are copied as they are, with null kept
            // for the two flags.
            Origin_health_cover_ = form.Origin_health_cover_;
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            // Row 4's coverage flag and June row 2, kept apart from their runs above, are filled
            // here so no row is left unset.
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            JuneFlag2 = form.Jun2_;
            // Row 6's identifier and date load here, apart from the other rows' identifiers.
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            Covered_DOB6_ = form.Covered_DOB6_;
            // The name fields for rows 1 to 6 are copied in an interleaved order. Each statement
            // targets a different property, so none overwrites another.
            Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
            Covered_FirstName1_ = form.Covered_FirstName1_;
            Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
            Covered_FirstName2_ = form.Covered_FirstName2_;
            Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
            Covered_FirstName3_ = form.Covered_FirstName3_;
            Covered_LastName4_ = form.Covered_LastName4_;
            Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
            Covered_FirstName4_ = form.Covered_FirstName4_;
            Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            Covered_FirstName5_ = form.Covered_FirstName5_;
            Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
            Covered_LastName5_ = form.Covered_LastName5_;
            Covered_FirstName6_ = form.Covered_FirstName6_;
            Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
            Covered_LastName6_ = form.Covered_LastName6_;
            Covered_LastName1_ = form.Covered_LastName1_;
            Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            Covered_LastName2_ = form.Covered_LastName2_;
            Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
            Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            Covered_LastName3_ = form.Covered_LastName3_;
            // The row 1 to 6 suffixes are copied in row order, finishing the row block.
            Covered_Suffix1_ = form.Covered_Suffix1_;
            Covered_Suffix2_ = form.Covered_Suffix2_;
            Covered_Suffix3_ = form.Covered_Suffix3_;
            Covered_Suffix4_ = form.Covered_Suffix4_;
            Covered_Suffix5_ = form.Covered_Suffix5_;
            Covered_Suffix6_ = form.Covered_Suffix6_;
            // The second person set loads last and only touches the properties ending in 2,
            // leaving First_name_ and the others unchanged.
            First_name_2_ = form.First_name_2_;
            Middle_name_2_ = form.Middle_name_2_;
            Last_name_2_ = form.Last_name_2_;
            // form.SSN_TIN_2_ is stored under SsnTin2, following the same renaming as SsnTin.
            SsnTin2 = form.SSN_TIN_2_;
            Date_of_birth_2_ = form.Date_of_birth_2_;
        }
	}
}
