/*
 * Holds one form's values in flat, nullable properties, fills them from an IForm1095B through
 * LoadFromBase, and turns a subset of them into a list of named PDFGenerate field entries through
 * ToFieldData. Data moves one way: a source form member, then the matching property here, then a
 * FieldDataBool, FieldDataDate or FieldDataString whose Name is the target field. ToFieldData only
 * reads the properties as they stand when it is called, so they must be loaded or set first. It
 * emits covered rows 7 to 18 with their monthly codes, three alternate month cells, and the
 * recipient's name, birth date and SSN_TIN.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Marks the type for .NET runtime serialization, which records the values held behind the
    /// auto-properties below. Adding, removing or renaming a property changes that serialized
    /// shape, so instances stored before such a change may not read back cleanly.
    /// </summary>
    [Serializable]
    internal class Form1095BLandscapePart4Output
    {
        #region Properties
        /// <summary>
        /// April code cells for covered rows 7 to 18. Each is a bool?, so it can be true, false or
        /// null (not set), and ToFieldData hands that value to a FieldDataBool without turning null
        /// into false. The target name drops "Line" and "Code" and shortens the month, so
        /// AprilLine15Code is written as "Apr15_#".
        /// </summary>
        public System.Nullable<bool> AprilLine10Code { get; set; }
        public System.Nullable<bool> AprilLine11Code { get; set; }
        public System.Nullable<bool> AprilLine12Code { get; set; }
        public System.Nullable<bool> AprilLine13Code { get; set; }
        public System.Nullable<bool> AprilLine14Code { get; set; }
        public System.Nullable<bool> AprilLine15Code { get; set; }
        public System.Nullable<bool> AprilLine16Code { get; set; }
        public System.Nullable<bool> AprilLine17Code { get; set; }
        public System.Nullable<bool> AprilLine18Code { get; set; }
        /// <summary>
        /// Rows 7, 8 and 9 come after row 18 here because the names sort as text, where "1" comes
        /// before "7". The same order holds in every row 7 to 18 group of properties, and
        /// ToFieldData adds its entries in that order too.
        /// </summary>
        public System.Nullable<bool> AprilLine7Code { get; set; }
        public System.Nullable<bool> AprilLine8Code { get; set; }
        public System.Nullable<bool> AprilLine9Code { get; set; }
        /// <summary>
        /// August codes for rows 7 to 18, read from form.Aug7_ through form.Aug18_ and written as
        /// "Aug7_#" through "Aug18_#". The target name is the source member name with "#" added.
        /// </summary>
        public System.Nullable<bool> AugustLine10Code { get; set; }
        public System.Nullable<bool> AugustLine11Code { get; set; }
        public System.Nullable<bool> AugustLine12Code { get; set; }
        public System.Nullable<bool> AugustLine13Code { get; set; }
        public System.Nullable<bool> AugustLine14Code { get; set; }
        public System.Nullable<bool> AugustLine15Code { get; set; }
        public System.Nullable<bool> AugustLine16Code { get; set; }
        public System.Nullable<bool> AugustLine17Code { get; set; }
        public System.Nullable<bool> AugustLine18Code { get; set; }
        public System.Nullable<bool> AugustLine7Code { get; set; }
        public System.Nullable<bool> AugustLine8Code { get; set; }
        public System.Nullable<bool> AugustLine9Code { get; set; }
        /// <summary>
        /// Per-row flags for covered rows 7 to 18. Nothing in this class links a flag to the twelve
        /// month cells of the same row, so setting the flag does not set or clear any month value,
        /// and the month values do not set the flag.
        /// </summary>
        public System.Nullable<bool> Covered_all_12_months10_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months11_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months12_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months13_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months14_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months15_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months16_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months17_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months18_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months7_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months8_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months9_ { get; set; }
        /// <summary>
        /// Birth dates for covered rows 7 to 18. ToFieldData wraps them in FieldDataDate, not
        /// FieldDataString, so any date formatting is left to that type. The time-of-day part is
        /// carried along unchanged, because nothing here truncates the value.
        /// </summary>
        public System.Nullable<System.DateTime> Covered_DOB10_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB11_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB12_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB13_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB14_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB15_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB16_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB17_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB18_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB7_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB8_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB9_ { get; set; }
        /// <summary>
        /// First names of covered rows 7 to 18. The strings are passed on as references from the
        /// source form and emitted as FieldDataString entries. A null stays null and an empty
        /// string stays empty, because nothing here trims or replaces them.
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
        /// Last names for covered rows 7 to 18. A person's values are tied together only by their
        /// shared row number. Row 12, for example, uses Covered_FirstName12_, Covered_LastName12_,
        /// Covered_DOB12_, Covered_all_12_months12_, JanuaryLine12Code and so on through Dec12_.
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
        /// Middle initials for rows 7 to 18. No length limit is applied in this class, so whatever
        /// text the source form holds is what reaches the field.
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
        /// Identification numbers for covered rows 7 to 18, kept as strings so that leading zeros
        /// and separators survive. No format check or reformatting happens here, so the text
        /// written to "Covered_SSN_TIN9_#", for instance, is exactly form.Covered_SSN_TIN9_.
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
        /// Name suffixes for rows 7 to 18, emitted as "Covered_Suffix7_#" through
        /// "Covered_Suffix18_#". Like the other text cells they are optional and may be null.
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
        /// Recipient's birth date, read from form.Date_of_birth_ and emitted as "Date_of_birth_#".
        /// It has no row number and sits apart from the numbered covered rows.
        /// </summary>
        public System.Nullable<System.DateTime> Date_of_birth_ { get; set; }
        /// <summary>
        /// December codes for rows 7 to 18. Unlike the other months, these properties already carry
        /// the short stem, so the target name is the property name plus "#": Dec14_ becomes
        /// "Dec14_#".
        /// </summary>
        public System.Nullable<bool> Dec10_ { get; set; }
        public System.Nullable<bool> Dec11_ { get; set; }
        public System.Nullable<bool> Dec12_ { get; set; }
        public System.Nullable<bool> Dec13_ { get; set; }
        public System.Nullable<bool> Dec14_ { get; set; }
        public System.Nullable<bool> Dec15_ { get; set; }
        public System.Nullable<bool> Dec16_ { get; set; }
        public System.Nullable<bool> Dec17_ { get; set; }
        public System.Nullable<bool> Dec18_ { get; set; }
        public System.Nullable<bool> Dec7_ { get; set; }
        public System.Nullable<bool> Dec8_ { get; set; }
        public System.Nullable<bool> Dec9_ { get; set; }
        /// <summary>
        /// February codes for rows 7 to 18. Row 9 is a typical trace: form.Feb9_ goes into
        /// FebruaryLine9Code, which ToFieldData emits as "Feb9_#".
        /// </summary>
        public System.Nullable<bool> FebruaryLine10Code { get; set; }
        public System.Nullable<bool> FebruaryLine11Code { get; set; }
        public System.Nullable<bool> FebruaryLine12Code { get; set; }
        public System.Nullable<bool> FebruaryLine13Code { get; set; }
        public System.Nullable<bool> FebruaryLine14Code { get; set; }
        public System.Nullable<bool> FebruaryLine15Code { get; set; }
        public System.Nullable<bool> FebruaryLine16Code { get; set; }
        public System.Nullable<bool> FebruaryLine17Code { get; set; }
        public System.Nullable<bool> FebruaryLine18Code { get; set; }
        public System.Nullable<bool> FebruaryLine7Code { get; set; }
        public System.Nullable<bool> FebruaryLine8Code { get; set; }
        public System.Nullable<bool> FebruaryLine9Code { get; set; }
        /// <summary>
        /// Recipient's first name, emitted as "First_name_#". A second person's first name is held
        /// separately in First_name_2_, so the two never overwrite each other.
        /// </summary>
        public string First_name_ { get; set; }
        /// <summary>
        /// January codes for rows 7 to 18. For row 7 the path is form.Jan7_, then JanuaryLine7Code,
        /// then a FieldDataBool named "Jan7_#".
        /// </summary>
        public System.Nullable<bool> JanuaryLine10Code { get; set; }
        public System.Nullable<bool> JanuaryLine11Code { get; set; }
        public System.Nullable<bool> JanuaryLine12Code { get; set; }
        public System.Nullable<bool> JanuaryLine13Code { get; set; }
        public System.Nullable<bool> JanuaryLine14Code { get; set; }
        public System.Nullable<bool> JanuaryLine15Code { get; set; }
        public System.Nullable<bool> JanuaryLine16Code { get; set; }
        public System.Nullable<bool> JanuaryLine17Code { get; set; }
        public System.Nullable<bool> JanuaryLine18Code { get; set; }
        public System.Nullable<bool> JanuaryLine7Code { get; set; }
        public System.Nullable<bool> JanuaryLine8Code { get; set; }
        public System.Nullable<bool> JanuaryLine9Code { get; set; }
        /// <summary>
        /// July codes for rows 7 to 18, read from form.Jul7_ through form.Jul18_ and emitted under
        /// the "Jul" stem.
        /// </summary>
        public System.Nullable<bool> JulyLine10Code { get; set; }
        public System.Nullable<bool> JulyLine11Code { get; set; }
        public System.Nullable<bool> JulyLine12Code { get; set; }
        public System.Nullable<bool> JulyLine13Code { get; set; }
        public System.Nullable<bool> JulyLine14Code { get; set; }
        public System.Nullable<bool> JulyLine15Code { get; set; }
        public System.Nullable<bool> JulyLine16Code { get; set; }
        public System.Nullable<bool> JulyLine17Code { get; set; }
        public System.Nullable<bool> JulyLine18Code { get; set; }
        public System.Nullable<bool> JulyLine7Code { get; set; }
        public System.Nullable<bool> JulyLine8Code { get; set; }
        public System.Nullable<bool> JulyLine9Code { get; set; }
        /// <summary>
        /// June codes for rows 7 to 18. Row 12 has two June cells, this one and
        /// JuneLine12AlternateCode. They are separate values, and neither is derived from the
        /// other.
        /// </summary>
        public System.Nullable<bool> JuneLine10Code { get; set; }
        public System.Nullable<bool> JuneLine11Code { get; set; }
        public System.Nullable<bool> JuneLine12Code { get; set; }
        /// <summary>
        /// Second June cell for row 12. It is emitted as "Jun12_1" rather than with the usual "_#"
        /// ending, so the output holds two distinct June row 12 fields.
        /// </summary>
        public System.Nullable<bool> JuneLine12AlternateCode { get; set; }
        public System.Nullable<bool> JuneLine13Code { get; set; }
        public System.Nullable<bool> JuneLine14Code { get; set; }
        public System.Nullable<bool> JuneLine15Code { get; set; }
        public System.Nullable<bool> JuneLine16Code { get; set; }
        public System.Nullable<bool> JuneLine17Code { get; set; }
        public System.Nullable<bool> JuneLine18Code { get; set; }
        public System.Nullable<bool> JuneLine7Code { get; set; }
        public System.Nullable<bool> JuneLine8Code { get; set; }
        public System.Nullable<bool> JuneLine9Code { get; set; }
        /// <summary>
        /// Recipient's last name, emitted as "Last_name_#". The second person's last name lives in
        /// Last_name_2_.
        /// </summary>
        public string Last_name_ { get; set; }
        /// <summary>
        /// March codes for rows 7 to 18, read from form.Mar7_ through form.Mar18_.
        /// </summary>
        public System.Nullable<bool> MarchLine10Code { get; set; }
        public System.Nullable<bool> MarchLine11Code { get; set; }
        public System.Nullable<bool> MarchLine12Code { get; set; }
        public System.Nullable<bool> MarchLine13Code { get; set; }
        /// <summary>
        /// Second March cell for row 13, loaded from form.Mar13_1 and emitted as "Mar13_1". Here
        /// the source and target names match exactly, whereas a regular cell's target adds "#" to
        /// the source name.
        /// </summary>
        public System.Nullable<bool> MarchLine13AlternateCode { get; set; }
        public System.Nullable<bool> MarchLine14Code { get; set; }
        public System.Nullable<bool> MarchLine15Code { get; set; }
        public System.Nullable<bool> MarchLine16Code { get; set; }
        public System.Nullable<bool> MarchLine17Code { get; set; }
        public System.Nullable<bool> MarchLine18Code { get; set; }
        public System.Nullable<bool> MarchLine7Code { get; set; }
        public System.Nullable<bool> MarchLine8Code { get; set; }
        public System.Nullable<bool> MarchLine9Code { get; set; }
        /// <summary>
        /// May codes for rows 7 to 18. Row 10 also has MayLine10AlternateCode, so May row 10
        /// produces two entries.
        /// </summary>
        public System.Nullable<bool> MayLine10Code { get; set; }
        /// <summary>
        /// Second May cell for row 10: form.May10_1 comes in, "May10_1" goes out. Together with
        /// MayLine10Code it gives row 10 two independent May values, and both are added to the
        /// field list.
        /// </summary>
        public System.Nullable<bool> MayLine10AlternateCode { get; set; }
        public System.Nullable<bool> MayLine11Code { get; set; }
        public System.Nullable<bool> MayLine12Code { get; set; }
        public System.Nullable<bool> MayLine13Code { get; set; }
        public System.Nullable<bool> MayLine14Code { get; set; }
        public System.Nullable<bool> MayLine15Code { get; set; }
        public System.Nullable<bool> MayLine16Code { get; set; }
        public System.Nullable<bool> MayLine17Code { get; set; }
        public System.Nullable<bool> MayLine18Code { get; set; }
        public System.Nullable<bool> MayLine7Code { get; set; }
        public System.Nullable<bool> MayLine8Code { get; set; }
        public System.Nullable<bool> MayLine9Code { get; set; }
        /// <summary>
        /// Recipient's middle name, emitted as "Middle_name_#". Covered rows use separate
        /// MiddleInitial properties instead.
        /// </summary>
        public string Middle_name_ { get; set; }
        /// <summary>
        /// November codes for rows 7 to 18, read from form.Nov7_ through form.Nov18_.
        /// </summary>
        public System.Nullable<bool> NovemberLine10Code { get; set; }
        public System.Nullable<bool> NovemberLine11Code { get; set; }
        public System.Nullable<bool> NovemberLine12Code { get; set; }
        public System.Nullable<bool> NovemberLine13Code { get; set; }
        public System.Nullable<bool> NovemberLine14Code { get; set; }
        public System.Nullable<bool> NovemberLine15Code { get; set; }
        public System.Nullable<bool> NovemberLine16Code { get; set; }
        public System.Nullable<bool> NovemberLine17Code { get; set; }
        public System.Nullable<bool> NovemberLine18Code { get; set; }
        public System.Nullable<bool> NovemberLine7Code { get; set; }
        public System.Nullable<bool> NovemberLine8Code { get; set; }
        public System.Nullable<bool> NovemberLine9Code { get; set; }
        /// <summary>
        /// October codes for rows 7 to 18. LoadFromBase fills rows 11 and 12 in a separate, later
        /// step from rows 7 to 10 and 13 to 18, but all twelve end up set.
        /// </summary>
        public System.Nullable<bool> OctoberLine10Code { get; set; }
        public System.Nullable<bool> OctoberLine11Code { get; set; }
        public System.Nullable<bool> OctoberLine12Code { get; set; }
        public System.Nullable<bool> OctoberLine13Code { get; set; }
        public System.Nullable<bool> OctoberLine14Code { get; set; }
        public System.Nullable<bool> OctoberLine15Code { get; set; }
        public System.Nullable<bool> OctoberLine16Code { get; set; }
        public System.Nullable<bool> OctoberLine17Code { get; set; }
        public System.Nullable<bool> OctoberLine18Code { get; set; }
        public System.Nullable<bool> OctoberLine7Code { get; set; }
        public System.Nullable<bool> OctoberLine8Code { get; set; }
        public System.Nullable<bool> OctoberLine9Code { get; set; }
        /// <summary>
        /// September codes for rows 7 to 18, emitted under the "Sep" stem.
        /// </summary>
        public System.Nullable<bool> SeptemberLine10Code { get; set; }
        public System.Nullable<bool> SeptemberLine11Code { get; set; }
        public System.Nullable<bool> SeptemberLine12Code { get; set; }
        public System.Nullable<bool> SeptemberLine13Code { get; set; }
        public System.Nullable<bool> SeptemberLine14Code { get; set; }
        public System.Nullable<bool> SeptemberLine15Code { get; set; }
        public System.Nullable<bool> SeptemberLine16Code { get; set; }
        public System.Nullable<bool> SeptemberLine17Code { get; set; }
        public System.Nullable<bool> SeptemberLine18Code { get; set; }
        public System.Nullable<bool> SeptemberLine7Code { get; set; }
        public System.Nullable<bool> SeptemberLine8Code { get; set; }
        public System.Nullable<bool> SeptemberLine9Code { get; set; }
        /// <summary>
        /// Recipient's identification number, read from form.SSN_TIN_ and emitted as "SSN_TIN_#".
        /// It is kept apart from SecondarySsnTin.
        /// </summary>
        public string RecipientSsnTin { get; set; }
        /// <summary>
        /// Address block for the responsible individual. LoadFromBase copies it from the form
        /// members of the same name. ToFieldData does not add these values to its list, so they are
        /// available only by reading the properties.
        /// </summary>
        public string Responsible_Street_address1_ { get; set; }
        public string Responsible_Street_address2_ { get; set; }
        public string Responsible_City_town_ { get; set; }
        /// <summary>
        /// Employer name in two lines, followed by its street and city, all free text copied
        /// unchanged from the form.
        /// </summary>
        public string Employer1_ { get; set; }
        public string Employer2_ { get; set; }
        public string Employer_Street_address1_ { get; set; }
        public string Employer_Street_address2_ { get; set; }
        public string Employer_City_town_ { get; set; }
        /// <summary>
        /// Issuer name in two lines and its address. Like the other address blocks, these are
        /// copied by LoadFromBase and are not among the entries ToFieldData builds.
        /// </summary>
        public string Issuer_Name1_ { get; set; }
        public string Issuer_Name2_ { get; set; }
        public string Issuer_Street_address1_ { get; set; }
        public string Issuer_Street_address2_ { get; set; }
        public string Issuer_City_town_ { get; set; }
        /// <summary>
        /// State, country and postal code values are plain strings. No country-specific validation
        /// or formatting is applied here.
        /// </summary>
        public string Responsible_State_province_ { get; set; }
        public string Responsible_Country_code_ { get; set; }
        public string Responsible_Zipcode_ { get; set; }
        /// <summary>
        /// The employer identifier is held as text, so any dashes or leading zeros in the source
        /// survive.
        /// </summary>
        public string Employer_ID_EIN_ { get; set; }
        public string Employer_State_province_ { get; set; }
        public string Employer_Country_code_ { get; set; }
        public string Employer_ZIP_code_ { get; set; }
        public string Issuer_EIN_ { get; set; }
        /// <summary>
        /// The issuer's telephone is stored exactly as the source gives it, with no normalization
        /// of digits or separators.
        /// </summary>
        public string Issuer_Telephone_ { get; set; }
        public string Issuer_State_province_ { get; set; }
        public string Issuer_Country_code_ { get; set; }
        public string Issuer_Zipcode_ { get; set; }
        /// <summary>
        /// Selector strings copied as they are from the form. This class gives them no meaning and
        /// compares them to no value.
        /// </summary>
        public string Select_Responsible_ind_receipient_ { get; set; }
        public string Select_ALE_Payer_ { get; set; }
        /// <summary>
        /// Birth dates for covered rows 1 to 5. Row 6's date is declared further down as
        /// Covered_DOB6_, and declaration order has no effect on behaviour. LoadFromBase loads rows
        /// 1 to 6, but ToFieldData does not add them to its list.
        /// </summary>
        public System.Nullable<System.DateTime> Covered_DOB1_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB2_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB3_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB4_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB5_ { get; set; }
        /// <summary>
        /// Per-row flags for rows 1, 2, 3, 5 and 6. The flag for row 4 is Covered_all_12_months4_,
        /// declared further down.
        /// </summary>
        public System.Nullable<bool> Covered_all_12_months1_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months2_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months3_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months5_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months6_ { get; set; }
        /// <summary>
        /// Month codes for rows 1 to 6 begin here. They follow the same MonthLineNCode pattern as
        /// rows 7 to 18 and are loaded from form members such as form.Jan1_.
        /// </summary>
        public System.Nullable<bool> JanuaryLine1Code { get; set; }
        public System.Nullable<bool> JanuaryLine2Code { get; set; }
        public System.Nullable<bool> JanuaryLine3Code { get; set; }
        public System.Nullable<bool> JanuaryLine4Code { get; set; }
        public System.Nullable<bool> JanuaryLine5Code { get; set; }
        public System.Nullable<bool> JanuaryLine6Code { get; set; }
        public System.Nullable<bool> FebruaryLine1Code { get; set; }
        public System.Nullable<bool> FebruaryLine2Code { get; set; }
        public System.Nullable<bool> FebruaryLine3Code { get; set; }
        public System.Nullable<bool> FebruaryLine4Code { get; set; }
        public System.Nullable<bool> FebruaryLine5Code { get; set; }
        public System.Nullable<bool> FebruaryLine6Code { get; set; }
        public System.Nullable<bool> MarchLine1Code { get; set; }
        public System.Nullable<bool> MarchLine2Code { get; set; }
        public System.Nullable<bool> MarchLine3Code { get; set; }
        public System.Nullable<bool> MarchLine4Code { get; set; }
        public System.Nullable<bool> MarchLine5Code { get; set; }
        public System.Nullable<bool> MarchLine6Code { get; set; }
        public System.Nullable<bool> AprilLine1Code { get; set; }
        public System.Nullable<bool> AprilLine2Code { get; set; }
        public System.Nullable<bool> AprilLine3Code { get; set; }
        public System.Nullable<bool> AprilLine4Code { get; set; }
        public System.Nullable<bool> AprilLine5Code { get; set; }
        public System.Nullable<bool> AprilLine6Code { get; set; }
        public System.Nullable<bool> MayLine1Code { get; set; }
        public System.Nullable<bool> MayLine2Code { get; set; }
        public System.Nullable<bool> MayLine3Code { get; set; }
        public System.Nullable<bool> MayLine4Code { get; set; }
        public System.Nullable<bool> MayLine5Code { get; set; }
        public System.Nullable<bool> MayLine6Code { get; set; }
        /// <summary>
        /// This run lists June rows 1 and 3 to 6. Row 2 is JuneLine2Code, declared later.
        /// </summary>
        public System.Nullable<bool> JuneLine1Code { get; set; }
        public System.Nullable<bool> JuneLine3Code { get; set; }
        public System.Nullable<bool> JuneLine4Code { get; set; }
        public System.Nullable<bool> JuneLine5Code { get; set; }
        public System.Nullable<bool> JuneLine6Code { get; set; }
        public System.Nullable<bool> JulyLine1Code { get; set; }
        public System.Nullable<bool> JulyLine2Code { get; set; }
        public System.Nullable<bool> JulyLine3Code { get; set; }
        public System.Nullable<bool> JulyLine4Code { get; set; }
        public System.Nullable<bool> JulyLine5Code { get; set; }
        public System.Nullable<bool> JulyLine6Code { get; set; }
        public System.Nullable<bool> AugustLine1Code { get; set; }
        public System.Nullable<bool> AugustLine2Code { get; set; }
        public System.Nullable<bool> AugustLine3Code { get; set; }
        public System.Nullable<bool> AugustLine4Code { get; set; }
        public System.Nullable<bool> AugustLine5Code { get; set; }
        public System.Nullable<bool> AugustLine6Code { get; set; }
        public System.Nullable<bool> SeptemberLine1Code { get; set; }
        public System.Nullable<bool> SeptemberLine2Code { get; set; }
        public System.Nullable<bool> SeptemberLine3Code { get; set; }
        public System.Nullable<bool> SeptemberLine4Code { get; set; }
        public System.Nullable<bool> SeptemberLine5Code { get; set; }
        public System.Nullable<bool> SeptemberLine6Code { get; set; }
        /// <summary>
        /// October rows 3 to 6. Rows 1 and 2 are OctoberLine1Code and OctoberLine2Code, declared
        /// further down.
        /// </summary>
        public System.Nullable<bool> OctoberLine3Code { get; set; }
        public System.Nullable<bool> OctoberLine4Code { get; set; }
        public System.Nullable<bool> OctoberLine5Code { get; set; }
        public System.Nullable<bool> OctoberLine6Code { get; set; }
        public System.Nullable<bool> NovemberLine1Code { get; set; }
        public System.Nullable<bool> NovemberLine2Code { get; set; }
        public System.Nullable<bool> NovemberLine3Code { get; set; }
        public System.Nullable<bool> NovemberLine4Code { get; set; }
        public System.Nullable<bool> NovemberLine5Code { get; set; }
        public System.Nullable<bool> NovemberLine6Code { get; set; }
        /// <summary>
        /// December flags for rows 1 to 6, using the same short Dec stem as the row 7 to 18
        /// properties.
        /// </summary>
        public System.Nullable<bool> Dec1_ { get; set; }
        public System.Nullable<bool> Dec2_ { get; set; }
        public System.Nullable<bool> Dec3_ { get; set; }
        public System.Nullable<bool> Dec4_ { get; set; }
        public System.Nullable<bool> Dec5_ { get; set; }
        public System.Nullable<bool> Dec6_ { get; set; }
        public System.Nullable<bool> OctoberLine1Code { get; set; }
        public System.Nullable<bool> OctoberLine2Code { get; set; }
        /// <summary>
        /// Free text copied from form.Origin_health_cover_. This class checks it against no list of
        /// allowed values.
        /// </summary>
        public string Origin_health_cover_ { get; set; }
        /// <summary>
        /// Void_ and Corrected_ are separate nullable flags copied from the form. Nothing here
        /// makes them exclude each other, so both can be true at once.
        /// </summary>
        public System.Nullable<bool> Void_ { get; set; }
        public System.Nullable<bool> Corrected_ { get; set; }
        /// <summary>
        /// Flag for covered row 4, completing the row 1 to 6 set begun above.
        /// </summary>
        public System.Nullable<bool> Covered_all_12_months4_ { get; set; }
        public System.Nullable<bool> JuneLine2Code { get; set; }
        /// <summary>
        /// Identification number and birth date for covered row 6, declared apart from the other
        /// row 1 to 6 values.
        /// </summary>
        public string Covered_SSN_TIN6_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB6_ { get; set; }
        /// <summary>
        /// Identity strings for covered rows 1 to 6, listed in no row order. Each still pairs with
        /// its row number; row 3, for example, uses Covered_FirstName3_, Covered_LastName3_ and
        /// Covered_SSN_TIN3_.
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
        /// Name suffixes for rows 1 to 6, copied from the matching form members.
        /// </summary>
        public string Covered_Suffix1_ { get; set; }
        public string Covered_Suffix2_ { get; set; }
        public string Covered_Suffix3_ { get; set; }
        public string Covered_Suffix4_ { get; set; }
        public string Covered_Suffix5_ { get; set; }
        public string Covered_Suffix6_ { get; set; }
        /// <summary>
        /// Second person's name, held apart from the recipient's First_name_, Middle_name_ and
        /// Last_name_. It is loaded from form members whose names end in "_2_".
        /// </summary>
        public string First_name_2_ { get; set; }
        public string Middle_name_2_ { get; set; }
        public string Last_name_2_ { get; set; }
        /// <summary>
        /// Filled from form.SSN_TIN_2_, which keeps it separate from RecipientSsnTin, filled from
        /// form.SSN_TIN_.
        /// </summary>
        public string SecondarySsnTin { get; set; }
        /// <summary>
        /// Second person's birth date, read from form.Date_of_birth_2_.
        /// </summary>
        public System.Nullable<System.DateTime> Date_of_birth_2_ { get; set; }
        #endregion
    
        // Converts all fields to FieldData:
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // A new list is made on every call, so the caller owns it and may change it. Two calls
            // return separate lists whose FieldData objects hold whatever the properties held at
            // that moment. Each Name is the IForm1095B member that LoadFromBase reads for that
            // property, with "#" added; form.Apr10_ gives "Apr10_#". The alternate cells are the
            // exception: their names end in "_1".
            var allFields = new List<PDFGenerate.FieldData>();
			// Add the FieldData instances:
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr10_#", 
				Value = AprilLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr11_#", 
				Value = AprilLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr12_#", 
				Value = AprilLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr13_#", 
				Value = AprilLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr14_#", 
				Value = AprilLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr15_#", 
				Value = AprilLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr16_#", 
				Value = AprilLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr17_#", 
				Value = AprilLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr18_#", 
				Value = AprilLine18Code
			});
			
			// Row 7 follows row 18 because the entries are ordered by target name, ignoring case.
			// As text, "Apr18_#" comes before "Apr7_#", since "1" comes before "7".
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr7_#", 
				Value = AprilLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr8_#", 
				Value = AprilLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Apr9_#", 
				Value = AprilLine9Code
			});
			
			// bool? values are passed on as they are, so a cell left null stays different from one
			// set to false. What FieldDataBool then does with null is up to that type.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug10_#", 
				Value = AugustLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug11_#", 
				Value = AugustLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug12_#", 
				Value = AugustLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug13_#", 
				Value = AugustLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug14_#", 
				Value = AugustLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug15_#", 
				Value = AugustLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug16_#", 
				Value = AugustLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug17_#", 
				Value = AugustLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug18_#", 
				Value = AugustLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug7_#", 
				Value = AugustLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug8_#", 
				Value = AugustLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Aug9_#", 
				Value = AugustLine9Code
			});
			
			// The per-row flags for rows 7 to 18 come next. Entries are added whatever their
			// value, so a null flag still produces an entry.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months10_#", 
				Value = Covered_all_12_months10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months11_#", 
				Value = Covered_all_12_months11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months12_#", 
				Value = Covered_all_12_months12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months13_#", 
				Value = Covered_all_12_months13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months14_#", 
				Value = Covered_all_12_months14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months15_#", 
				Value = Covered_all_12_months15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months16_#", 
				Value = Covered_all_12_months16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months17_#", 
				Value = Covered_all_12_months17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months18_#", 
				Value = Covered_all_12_months18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months7_#", 
				Value = Covered_all_12_months7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months8_#", 
				Value = Covered_all_12_months8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Covered_all_12_months9_#", 
				Value = Covered_all_12_months9_
			});
			
			// Birth dates use FieldDataDate, so the value stays a DateTime? and is not turned into
			// text here. Covered_DOB10_ maps to "Covered_DOB10_#".
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB10_#", 
				Value = Covered_DOB10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB11_#", 
				Value = Covered_DOB11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB12_#", 
				Value = Covered_DOB12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB13_#", 
				Value = Covered_DOB13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB14_#", 
				Value = Covered_DOB14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB15_#", 
				Value = Covered_DOB15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB16_#", 
				Value = Covered_DOB16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB17_#", 
				Value = Covered_DOB17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB18_#", 
				Value = Covered_DOB18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB7_#", 
				Value = Covered_DOB7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB8_#", 
				Value = Covered_DOB8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Covered_DOB9_#", 
				Value = Covered_DOB9_
			});
			
			// The covered-person text cells start here as FieldDataString entries. No null or
			// empty string is skipped, so every listed field gets an entry whether or not it has a
			// value.
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName10_#", 
				Value = Covered_FirstName10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName11_#", 
				Value = Covered_FirstName11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName12_#", 
				Value = Covered_FirstName12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName13_#", 
				Value = Covered_FirstName13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName14_#", 
				Value = Covered_FirstName14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName15_#", 
				Value = Covered_FirstName15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName16_#", 
				Value = Covered_FirstName16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName17_#", 
				Value = Covered_FirstName17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName18_#", 
				Value = Covered_FirstName18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName7_#", 
				Value = Covered_FirstName7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName8_#", 
				Value = Covered_FirstName8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_FirstName9_#", 
				Value = Covered_FirstName9_
			});
			
			// Last names for rows 10 to 18, then 7 to 9, mirroring the first-name block above.
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName10_#", 
				Value = Covered_LastName10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName11_#", 
				Value = Covered_LastName11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName12_#", 
				Value = Covered_LastName12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName13_#", 
				Value = Covered_LastName13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName14_#", 
				Value = Covered_LastName14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName15_#", 
				Value = Covered_LastName15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName16_#", 
				Value = Covered_LastName16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName17_#", 
				Value = Covered_LastName17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName18_#", 
				Value = Covered_LastName18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName7_#", 
				Value = Covered_LastName7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName8_#", 
				Value = Covered_LastName8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_LastName9_#", 
				Value = Covered_LastName9_
			});
			
			// Middle initials follow last names, because "Covered_MiddleInitial" sorts after
			// "Covered_LastName".
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial10_#", 
				Value = Covered_MiddleInitial10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial11_#", 
				Value = Covered_MiddleInitial11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial12_#", 
				Value = Covered_MiddleInitial12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial13_#", 
				Value = Covered_MiddleInitial13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial14_#", 
				Value = Covered_MiddleInitial14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial15_#", 
				Value = Covered_MiddleInitial15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial16_#", 
				Value = Covered_MiddleInitial16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial17_#", 
				Value = Covered_MiddleInitial17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial18_#", 
				Value = Covered_MiddleInitial18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial7_#", 
				Value = Covered_MiddleInitial7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial8_#", 
				Value = Covered_MiddleInitial8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_MiddleInitial9_#", 
				Value = Covered_MiddleInitial9_
			});
			
			// Identification numbers go out as FieldDataString with the text unchanged, so
			// "Covered_SSN_TIN13_#" receives exactly what Covered_SSN_TIN13_ holds.
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN10_#", 
				Value = Covered_SSN_TIN10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN11_#", 
				Value = Covered_SSN_TIN11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN12_#", 
				Value = Covered_SSN_TIN12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN13_#", 
				Value = Covered_SSN_TIN13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN14_#", 
				Value = Covered_SSN_TIN14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN15_#", 
				Value = Covered_SSN_TIN15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN16_#", 
				Value = Covered_SSN_TIN16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN17_#", 
				Value = Covered_SSN_TIN17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN18_#", 
				Value = Covered_SSN_TIN18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN7_#", 
				Value = Covered_SSN_TIN7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN8_#", 
				Value = Covered_SSN_TIN8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_SSN_TIN9_#", 
				Value = Covered_SSN_TIN9_
			});
			
			// The suffix block closes the covered-person groups. "Covered_Suffix" sorts after
			// "Covered_SSN_TIN" because "ss" comes before "su" when case is ignored.
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix10_#", 
				Value = Covered_Suffix10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix11_#", 
				Value = Covered_Suffix11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix12_#", 
				Value = Covered_Suffix12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix13_#", 
				Value = Covered_Suffix13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix14_#", 
				Value = Covered_Suffix14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix15_#", 
				Value = Covered_Suffix15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix16_#", 
				Value = Covered_Suffix16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix17_#", 
				Value = Covered_Suffix17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix18_#", 
				Value = Covered_Suffix18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix7_#", 
				Value = Covered_Suffix7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix8_#", 
				Value = Covered_Suffix8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Covered_Suffix9_#", 
				Value = Covered_Suffix9_
			});
			
			// The recipient's birth date falls between the covered groups and December because the
			// names sort as "Covered" before "Date_of_birth" before "Dec".
			allFields.Add(new PDFGenerate.FieldDataDate
			{ 
				Name = "Date_of_birth_#", 
				Value = Date_of_birth_
			});
			
			// December entries reuse the property names directly, so Dec10_ becomes "Dec10_#".
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec10_#", 
				Value = Dec10_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec11_#", 
				Value = Dec11_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec12_#", 
				Value = Dec12_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec13_#", 
				Value = Dec13_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec14_#", 
				Value = Dec14_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec15_#", 
				Value = Dec15_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec16_#", 
				Value = Dec16_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec17_#", 
				Value = Dec17_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec18_#", 
				Value = Dec18_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec7_#", 
				Value = Dec7_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec8_#", 
				Value = Dec8_
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Dec9_#", 
				Value = Dec9_
			});
			
			// February entries come next, because "Dec" sorts before "Feb".
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb10_#", 
				Value = FebruaryLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb11_#", 
				Value = FebruaryLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb12_#", 
				Value = FebruaryLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb13_#", 
				Value = FebruaryLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb14_#", 
				Value = FebruaryLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb15_#", 
				Value = FebruaryLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb16_#", 
				Value = FebruaryLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb17_#", 
				Value = FebruaryLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb18_#", 
				Value = FebruaryLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb7_#", 
				Value = FebruaryLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb8_#", 
				Value = FebruaryLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Feb9_#", 
				Value = FebruaryLine9Code
			});
			
			// The recipient's first name sits between February and January because "Feb" sorts
			// before "First", which sorts before "Jan".
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "First_name_#", 
				Value = First_name_
			});
			
			// January entries, which lead the same row 10 to 18, then 7 to 9 sequence as the other
			// months.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan10_#", 
				Value = JanuaryLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan11_#", 
				Value = JanuaryLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan12_#", 
				Value = JanuaryLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan13_#", 
				Value = JanuaryLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan14_#", 
				Value = JanuaryLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan15_#", 
				Value = JanuaryLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan16_#", 
				Value = JanuaryLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan17_#", 
				Value = JanuaryLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan18_#", 
				Value = JanuaryLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan7_#", 
				Value = JanuaryLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan8_#", 
				Value = JanuaryLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jan9_#", 
				Value = JanuaryLine9Code
			});
			
			// July comes before June because "Jul" sorts before "Jun", since "l" comes before "n".
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul10_#", 
				Value = JulyLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul11_#", 
				Value = JulyLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul12_#", 
				Value = JulyLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul13_#", 
				Value = JulyLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul14_#", 
				Value = JulyLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul15_#", 
				Value = JulyLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul16_#", 
				Value = JulyLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul17_#", 
				Value = JulyLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul18_#", 
				Value = JulyLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul7_#", 
				Value = JulyLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul8_#", 
				Value = JulyLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jul9_#", 
				Value = JulyLine9Code
			});
			
			// June entries. The row 12 alternate cell is slotted in straight after "Jun12_#".
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun10_#", 
				Value = JuneLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun11_#", 
				Value = JuneLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun12_#", 
				Value = JuneLine12Code
			});
			
			// The alternate ends in "_1" instead of "_#". It is placed here because "#" sorts
			// before "1", which keeps it just after "Jun12_#" and before "Jun13_#".
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun12_1", 
				Value = JuneLine12AlternateCode
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun13_#", 
				Value = JuneLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun14_#", 
				Value = JuneLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun15_#", 
				Value = JuneLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun16_#", 
				Value = JuneLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun17_#", 
				Value = JuneLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun18_#", 
				Value = JuneLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun7_#", 
				Value = JuneLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun8_#", 
				Value = JuneLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Jun9_#", 
				Value = JuneLine9Code
			});
			
			// The recipient's last name falls between June and March by the same name ordering:
			// "Jun", "Last", "Mar".
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Last_name_#", 
				Value = Last_name_
			});
			
			// March entries, including a second cell for row 13.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar10_#", 
				Value = MarchLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar11_#", 
				Value = MarchLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar12_#", 
				Value = MarchLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar13_#", 
				Value = MarchLine13Code
			});
			
			// The March row 13 alternate. Its value comes from form.Mar13_1 through
			// MarchLine13AlternateCode, and it is written under the same name it was read from.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar13_1", 
				Value = MarchLine13AlternateCode
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar14_#", 
				Value = MarchLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar15_#", 
				Value = MarchLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar16_#", 
				Value = MarchLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar17_#", 
				Value = MarchLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar18_#", 
				Value = MarchLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar7_#", 
				Value = MarchLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar8_#", 
				Value = MarchLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Mar9_#", 
				Value = MarchLine9Code
			});
			
			// May entries, including a second cell for row 10.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May10_#", 
				Value = MayLine10Code
			});
			
			// The May row 10 alternate, traced as form.May10_1, then MayLine10AlternateCode, then
			// "May10_1". It sits right after "May10_#" for the same ordering reason as the June
			// alternate.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May10_1", 
				Value = MayLine10AlternateCode
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May11_#", 
				Value = MayLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May12_#", 
				Value = MayLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May13_#", 
				Value = MayLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May14_#", 
				Value = MayLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May15_#", 
				Value = MayLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May16_#", 
				Value = MayLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May17_#", 
				Value = MayLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May18_#", 
				Value = MayLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May7_#", 
				Value = MayLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May8_#", 
				Value = MayLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "May9_#", 
				Value = MayLine9Code
			});
			
			// The recipient's middle name falls between May and November: "May", "Middle", "Nov".
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "Middle_name_#", 
				Value = Middle_name_
			});
			
			// November entries for rows 7 to 18.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov10_#", 
				Value = NovemberLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov11_#", 
				Value = NovemberLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov12_#", 
				Value = NovemberLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov13_#", 
				Value = NovemberLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov14_#", 
				Value = NovemberLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov15_#", 
				Value = NovemberLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov16_#", 
				Value = NovemberLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov17_#", 
				Value = NovemberLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov18_#", 
				Value = NovemberLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov7_#", 
				Value = NovemberLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov8_#", 
				Value = NovemberLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Nov9_#", 
				Value = NovemberLine9Code
			});
			
			// October entries for rows 7 to 18. Rows 11 and 12 appear here in normal order, even
			// though LoadFromBase sets them in a later step.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct10_#", 
				Value = OctoberLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct11_#", 
				Value = OctoberLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct12_#", 
				Value = OctoberLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct13_#", 
				Value = OctoberLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct14_#", 
				Value = OctoberLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct15_#", 
				Value = OctoberLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct16_#", 
				Value = OctoberLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct17_#", 
				Value = OctoberLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct18_#", 
				Value = OctoberLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct7_#", 
				Value = OctoberLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct8_#", 
				Value = OctoberLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Oct9_#", 
				Value = OctoberLine9Code
			});
			
			// September entries for rows 7 to 18, the last month group.
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep10_#", 
				Value = SeptemberLine10Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep11_#", 
				Value = SeptemberLine11Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep12_#", 
				Value = SeptemberLine12Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep13_#", 
				Value = SeptemberLine13Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep14_#", 
				Value = SeptemberLine14Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep15_#", 
				Value = SeptemberLine15Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep16_#", 
				Value = SeptemberLine16Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep17_#", 
				Value = SeptemberLine17Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep18_#", 
				Value = SeptemberLine18Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep7_#", 
				Value = SeptemberLine7Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep8_#", 
				Value = SeptemberLine8Code
			});
			
			allFields.Add(new PDFGenerate.FieldDataBool
			{ 
				Name = "Sep9_#", 
				Value = SeptemberLine9Code
			});
			
			// The recipient's identification number goes last, since "SSN" sorts after "Sep" when
			// case is ignored. Its source member is form.SSN_TIN_, so the "#" rule gives
			// "SSN_TIN_#".
			allFields.Add(new PDFGenerate.FieldDataString
			{ 
				Name = "SSN_TIN_#", 
				Value = RecipientSsnTin
			});
            // Nothing is cached, and the instance is not changed by this call, so calling it again
            // after editing a property reflects the edit.
            return allFields;
        }
        
        /// <summary>
        /// Copies values from an IForm1095B into this object one property at a time, overwriting
        /// what was there. It only assigns and never clears, so a reused instance keeps any value
        /// this method does not set. A null form throws NullReferenceException on the first read,
        /// before anything changes. A getter that throws part way leaves earlier assignments done
        /// and later properties at their old values.
        /// </summary>
        public void LoadFromBase(IForm1095B form)
        {
            // The two alternate cells come from members ending in "_1" rather than "_". Every
            // assignment in this method reads only from form, never from this object, so
            // reordering the assignments does not change the result.
            MayLine10AlternateCode = form.May10_1;
            MarchLine13AlternateCode = form.Mar13_1;
            // Birth dates for rows 7 to 17. The row 18 identification number is set in the middle
            // of this run, and because each assignment stands alone, its position makes no
            // difference.
            Covered_DOB7_ = form.Covered_DOB7_;
            Covered_DOB8_ = form.Covered_DOB8_;
            Covered_DOB9_ = form.Covered_DOB9_;
            Covered_DOB10_ = form.Covered_DOB10_;
            Covered_DOB11_ = form.Covered_DOB11_;
            Covered_DOB12_ = form.Covered_DOB12_;
            Covered_DOB13_ = form.Covered_DOB13_;
            Covered_DOB14_ = form.Covered_DOB14_;
            Covered_DOB15_ = form.Covered_DOB15_;
            Covered_DOB16_ = form.Covered_DOB16_;
            Covered_DOB17_ = form.Covered_DOB17_;
            Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            Covered_DOB18_ = form.Covered_DOB18_;
            // Per-row flags for rows 7 to 18, one assignment per row, copied as nullable values
            // with null kept.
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
            // January codes for rows 7 to 18. The form uses the short stem Jan, so row 7 is read
            // from form.Jan7_ into JanuaryLine7Code.
            JanuaryLine7Code = form.Jan7_;
            JanuaryLine8Code = form.Jan8_;
            JanuaryLine9Code = form.Jan9_;
            JanuaryLine10Code = form.Jan10_;
            JanuaryLine11Code = form.Jan11_;
            JanuaryLine12Code = form.Jan12_;
            JanuaryLine13Code = form.Jan13_;
            JanuaryLine14Code = form.Jan14_;
            JanuaryLine15Code = form.Jan15_;
            JanuaryLine16Code = form.Jan16_;
            JanuaryLine17Code = form.Jan17_;
            JanuaryLine18Code = form.Jan18_;
            // February codes for rows 7 to 18, read from form.Feb7_ through form.Feb18_.
            FebruaryLine7Code = form.Feb7_;
            FebruaryLine8Code = form.Feb8_;
            FebruaryLine9Code = form.Feb9_;
            FebruaryLine10Code = form.Feb10_;
            FebruaryLine11Code = form.Feb11_;
            FebruaryLine12Code = form.Feb12_;
            FebruaryLine13Code = form.Feb13_;
            FebruaryLine14Code = form.Feb14_;
            FebruaryLine15Code = form.Feb15_;
            FebruaryLine16Code = form.Feb16_;
            FebruaryLine17Code = form.Feb17_;
            FebruaryLine18Code = form.Feb18_;
            // March codes for rows 7 to 18. The row 13 alternate was already set at the top from
            // form.Mar13_1.
            MarchLine7Code = form.Mar7_;
            MarchLine8Code = form.Mar8_;
            MarchLine9Code = form.Mar9_;
            MarchLine10Code = form.Mar10_;
            MarchLine11Code = form.Mar11_;
            MarchLine12Code = form.Mar12_;
            MarchLine13Code = form.Mar13_;
            MarchLine14Code = form.Mar14_;
            MarchLine15Code = form.Mar15_;
            MarchLine16Code = form.Mar16_;
            MarchLine17Code = form.Mar17_;
            MarchLine18Code = form.Mar18_;
            // April codes for rows 7 to 18, read from the Apr members.
            AprilLine7Code = form.Apr7_;
            AprilLine8Code = form.Apr8_;
            AprilLine9Code = form.Apr9_;
            AprilLine10Code = form.Apr10_;
            AprilLine11Code = form.Apr11_;
            AprilLine12Code = form.Apr12_;
            AprilLine13Code = form.Apr13_;
            AprilLine14Code = form.Apr14_;
            AprilLine15Code = form.Apr15_;
            AprilLine16Code = form.Apr16_;
            AprilLine17Code = form.Apr17_;
            AprilLine18Code = form.Apr18_;
            // May codes for rows 7 to 18. form.May10_ feeds MayLine10Code here, while form.May10_1
            // fed the alternate earlier.
            MayLine7Code = form.May7_;
            MayLine8Code = form.May8_;
            MayLine9Code = form.May9_;
            MayLine10Code = form.May10_;
            MayLine11Code = form.May11_;
            MayLine12Code = form.May12_;
            MayLine13Code = form.May13_;
            MayLine14Code = form.May14_;
            MayLine15Code = form.May15_;
            MayLine16Code = form.May16_;
            MayLine17Code = form.May17_;
            MayLine18Code = form.May18_;
            // June codes for rows 7 to 11 and 13 to 18. Row 12 is assigned further down, together
            // with October rows 11 and 12.
            JuneLine7Code = form.Jun7_;
            JuneLine8Code = form.Jun8_;
            JuneLine9Code = form.Jun9_;
            JuneLine10Code = form.Jun10_;
            JuneLine11Code = form.Jun11_;
            JuneLine13Code = form.Jun13_;
            JuneLine14Code = form.Jun14_;
            JuneLine15Code = form.Jun15_;
            JuneLine16Code = form.Jun16_;
            JuneLine17Code = form.Jun17_;
            JuneLine18Code = form.Jun18_;
            // July codes for rows 7 to 18, read from form.Jul7_ through form.Jul18_.
            JulyLine7Code = form.Jul7_;
            JulyLine8Code = form.Jul8_;
            JulyLine9Code = form.Jul9_;
            JulyLine10Code = form.Jul10_;
            JulyLine11Code = form.Jul11_;
            JulyLine12Code = form.Jul12_;
            JulyLine13Code = form.Jul13_;
            JulyLine14Code = form.Jul14_;
            JulyLine15Code = form.Jul15_;
            JulyLine16Code = form.Jul16_;
            JulyLine17Code = form.Jul17_;
            JulyLine18Code = form.Jul18_;
            // August codes for rows 7 to 18.
            AugustLine7Code = form.Aug7_;
            AugustLine8Code = form.Aug8_;
            AugustLine9Code = form.Aug9_;
            AugustLine10Code = form.Aug10_;
            AugustLine11Code = form.Aug11_;
            AugustLine12Code = form.Aug12_;
            AugustLine13Code = form.Aug13_;
            AugustLine14Code = form.Aug14_;
            AugustLine15Code = form.Aug15_;
            AugustLine16Code = form.Aug16_;
            AugustLine17Code = form.Aug17_;
            AugustLine18Code = form.Aug18_;
            // September codes for rows 7 to 18.
            SeptemberLine7Code = form.Sep7_;
            SeptemberLine8Code = form.Sep8_;
            SeptemberLine9Code = form.Sep9_;
            SeptemberLine10Code = form.Sep10_;
            SeptemberLine11Code = form.Sep11_;
            SeptemberLine12Code = form.Sep12_;
            SeptemberLine13Code = form.Sep13_;
            SeptemberLine14Code = form.Sep14_;
            SeptemberLine15Code = form.Sep15_;
            SeptemberLine16Code = form.Sep16_;
            SeptemberLine17Code = form.Sep17_;
            SeptemberLine18Code = form.Sep18_;
            // October codes for rows 7 to 10 and 13 to 18. Rows 11 and 12 are assigned after the
            // December run.
            OctoberLine7Code = form.Oct7_;
            OctoberLine8Code = form.Oct8_;
            OctoberLine9Code = form.Oct9_;
            OctoberLine10Code = form.Oct10_;
            OctoberLine13Code = form.Oct13_;
            OctoberLine14Code = form.Oct14_;
            OctoberLine15Code = form.Oct15_;
            OctoberLine16Code = form.Oct16_;
            OctoberLine17Code = form.Oct17_;
            OctoberLine18Code = form.Oct18_;
            // November codes for rows 7 to 18.
            NovemberLine7Code = form.Nov7_;
            NovemberLine8Code = form.Nov8_;
            NovemberLine9Code = form.Nov9_;
            NovemberLine10Code = form.Nov10_;
            NovemberLine11Code = form.Nov11_;
            NovemberLine12Code = form.Nov12_;
            NovemberLine13Code = form.Nov13_;
            NovemberLine14Code = form.Nov14_;
            NovemberLine15Code = form.Nov15_;
            NovemberLine16Code = form.Nov16_;
            NovemberLine17Code = form.Nov17_;
            NovemberLine18Code = form.Nov18_;
            // December codes for rows 7 to 18. The source and target property names are identical
            // here, for example form.Dec7_ into Dec7_.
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
            // These three assignments complete the October and June rows left out of their month
            // runs above. They could sit anywhere in the method with the same result.
            OctoberLine11Code = form.Oct11_;
            OctoberLine12Code = form.Oct12_;
            JuneLine12Code = form.Jun12_;
            // Name and identification strings for covered rows 7 to 18, grouped by row rather than
            // by kind. Row 16's number is set after row 17's values, which has no effect on the
            // outcome.
            Covered_LastName7_ = form.Covered_LastName7_;
            Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
            Covered_FirstName7_ = form.Covered_FirstName7_;
            Covered_LastName8_ = form.Covered_LastName8_;
            Covered_FirstName8_ = form.Covered_FirstName8_;
            Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
            Covered_LastName9_ = form.Covered_LastName9_;
            Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
            Covered_FirstName9_ = form.Covered_FirstName9_;
            Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            Covered_LastName10_ = form.Covered_LastName10_;
            Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
            Covered_FirstName10_ = form.Covered_FirstName10_;
            Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            Covered_LastName11_ = form.Covered_LastName11_;
            Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
            Covered_FirstName11_ = form.Covered_FirstName11_;
            Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            Covered_LastName12_ = form.Covered_LastName12_;
            Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
            Covered_FirstName12_ = form.Covered_FirstName12_;
            Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            Covered_LastName13_ = form.Covered_LastName13_;
            Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
            Covered_FirstName13_ = form.Covered_FirstName13_;
            Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            Covered_LastName14_ = form.Covered_LastName14_;
            Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
            Covered_FirstName14_ = form.Covered_FirstName14_;
            Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            Covered_LastName15_ = form.Covered_LastName15_;
            Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
            Covered_FirstName15_ = form.Covered_FirstName15_;
            Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            Covered_FirstName16_ = form.Covered_FirstName16_;
            Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
            Covered_LastName16_ = form.Covered_LastName16_;
            Covered_LastName17_ = form.Covered_LastName17_;
            Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
            Covered_FirstName17_ = form.Covered_FirstName17_;
            Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            Covered_FirstName18_ = form.Covered_FirstName18_;
            Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
            Covered_LastName18_ = form.Covered_LastName18_;
            // Suffixes for rows 7 to 18. Row 11 is set before row 10, which does not matter
            // because each assignment is independent.
            Covered_Suffix7_ = form.Covered_Suffix7_;
            Covered_Suffix8_ = form.Covered_Suffix8_;
            Covered_Suffix9_ = form.Covered_Suffix9_;
            Covered_Suffix11_ = form.Covered_Suffix11_;
            Covered_Suffix10_ = form.Covered_Suffix10_;
            Covered_Suffix12_ = form.Covered_Suffix12_;
            Covered_Suffix13_ = form.Covered_Suffix13_;
            Covered_Suffix14_ = form.Covered_Suffix14_;
            Covered_Suffix15_ = form.Covered_Suffix15_;
            Covered_Suffix16_ = form.Covered_Suffix16_;
            Covered_Suffix17_ = form.Covered_Suffix17_;
            Covered_Suffix18_ = form.Covered_Suffix18_;
            // The recipient's own name fields, which ToFieldData emits as "First_name_#",
            // "Middle_name_#" and "Last_name_#".
            First_name_ = form.First_name_;
            Middle_name_ = form.Middle_name_;
            Last_name_ = form.Last_name_;
            // The recipient's number comes from form.SSN_TIN_, the member whose name, with "#"
            // added, becomes the target field "SSN_TIN_#".
            RecipientSsnTin = form.SSN_TIN_;
            Date_of_birth_ = form.Date_of_birth_;
            // Address and name blocks for the responsible individual, the employer and the issuer,
            // each copied from the form member of the same name.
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
            // State, country, postal code and identifier strings, copied with no trimming or
            // validation.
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
            // Selector strings copied verbatim. This method does not act on their content.
            Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // Birth dates for covered rows 1 to 5. Row 6's date is assigned further down.
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_DOB2_ = form.Covered_DOB2_;
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB5_ = form.Covered_DOB5_;
            // Per-row flags for rows 1, 2, 3, 5 and 6. Row 4's flag is assigned later.
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            Covered_all_12_months2_ = form.Covered_all_12_months2_;
            Covered_all_12_months3_ = form.Covered_all_12_months3_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // Month codes for rows 1 to 6 begin here, read from short-stem members such as
            // form.Jan1_, one month at a time.
            JanuaryLine1Code = form.Jan1_;
            JanuaryLine2Code = form.Jan2_;
            JanuaryLine3Code = form.Jan3_;
            JanuaryLine4Code = form.Jan4_;
            JanuaryLine5Code = form.Jan5_;
            JanuaryLine6Code = form.Jan6_;
            // February codes for rows 1 to 6.
            FebruaryLine1Code = form.Feb1_;
            FebruaryLine2Code = form.Feb2_;
            FebruaryLine3Code = form.Feb3_;
            FebruaryLine4Code = form.Feb4_;
            FebruaryLine5Code = form.Feb5_;
            FebruaryLine6Code = form.Feb6_;
            // March codes for rows 1 to 6.
            MarchLine1Code = form.Mar1_;
            MarchLine2Code = form.Mar2_;
            MarchLine3Code = form.Mar3_;
            MarchLine4Code = form.Mar4_;
            MarchLine5Code = form.Mar5_;
            MarchLine6Code = form.Mar6_;
            // April codes for rows 1 to 6.
            AprilLine1Code = form.Apr1_;
            AprilLine2Code = form.Apr2_;
            AprilLine3Code = form.Apr3_;
            AprilLine4Code = form.Apr4_;
            AprilLine5Code = form.Apr5_;
            AprilLine6Code = form.Apr6_;
            // May codes for rows 1 to 6.
            MayLine1Code = form.May1_;
            MayLine2Code = form.May2_;
            MayLine3Code = form.May3_;
            MayLine4Code = form.May4_;
            MayLine5Code = form.May5_;
            MayLine6Code = form.May6_;
            // June codes for rows 1 and 3 to 6. Row 2 is read later from form.Jun2_.
            JuneLine1Code = form.Jun1_;
            JuneLine3Code = form.Jun3_;
            JuneLine4Code = form.Jun4_;
            JuneLine5Code = form.Jun5_;
            JuneLine6Code = form.Jun6_;
            // July codes for rows 1 to 6.
            JulyLine1Code = form.Jul1_;
            JulyLine2Code = form.Jul2_;
            JulyLine3Code = form.Jul3_;
            JulyLine4Code = form.Jul4_;
            JulyLine5Code = form.Jul5_;
            JulyLine6Code = form.Jul6_;
            // August codes for rows 1 to 6.
            AugustLine1Code = form.Aug1_;
            AugustLine2Code = form.Aug2_;
            AugustLine3Code = form.Aug3_;
            AugustLine4Code = form.Aug4_;
            AugustLine5Code = form.Aug5_;
            AugustLine6Code = form.Aug6_;
            // September codes for rows 1 to 6.
            SeptemberLine1Code = form.Sep1_;
            SeptemberLine2Code = form.Sep2_;
            SeptemberLine3Code = form.Sep3_;
            SeptemberLine4Code = form.Sep4_;
            SeptemberLine5Code = form.Sep5_;
            SeptemberLine6Code = form.Sep6_;
            // October codes for rows 3 to 6. Rows 1 and 2 are assigned after the December block.
            OctoberLine3Code = form.Oct3_;
            OctoberLine4Code = form.Oct4_;
            OctoberLine5Code = form.Oct5_;
            OctoberLine6Code = form.Oct6_;
            // November codes for rows 1 to 6.
            NovemberLine1Code = form.Nov1_;
            NovemberLine2Code = form.Nov2_;
            NovemberLine3Code = form.Nov3_;
            NovemberLine4Code = form.Nov4_;
            NovemberLine5Code = form.Nov5_;
            NovemberLine6Code = form.Nov6_;
            // December codes for rows 1 to 6, using the same member names on both sides.
            Dec1_ = form.Dec1_;
            Dec2_ = form.Dec2_;
            Dec3_ = form.Dec3_;
            Dec4_ = form.Dec4_;
            Dec5_ = form.Dec5_;
            Dec6_ = form.Dec6_;
            OctoberLine1Code = form.Oct1_;
            OctoberLine2Code = form.Oct2_;
            // The free-text origin field and the Void_ and Corrected_ flags. They are copied
            // independently, so both flags may end up true.
            Origin_health_cover_ = form.Origin_health_cover_;
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            // The row 4 flag and the June row 2 code, the two row 1 to 6 values not set in their
            // runs above.
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            JuneLine2Code = form.Jun2_;
            // Row 6's identification number and birth date.
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            Covered_DOB6_ = form.Covered_DOB6_;
            // Name and identification strings for covered rows 1 to 6, set in no row order. Each
            // property still reads from the form member with its own row number.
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
            // Suffixes for rows 1 to 6.
            Covered_Suffix1_ = form.Covered_Suffix1_;
            Covered_Suffix2_ = form.Covered_Suffix2_;
            Covered_Suffix3_ = form.Covered_Suffix3_;
            Covered_Suffix4_ = form.Covered_Suffix4_;
            Covered_Suffix5_ = form.Covered_Suffix5_;
            Covered_Suffix6_ = form.Covered_Suffix6_;
            // The second person's name and birth date come from form members ending in "_2_", so
            // they never overwrite the recipient's values.
            First_name_2_ = form.First_name_2_;
            Middle_name_2_ = form.Middle_name_2_;
            Last_name_2_ = form.Last_name_2_;
            // SecondarySsnTin is filled from form.SSN_TIN_2_, keeping it distinct from
            // RecipientSsnTin, which is filled from form.SSN_TIN_.
            SecondarySsnTin = form.SSN_TIN_2_;
            Date_of_birth_2_ = form.Date_of_birth_2_;
        }
    }
}
