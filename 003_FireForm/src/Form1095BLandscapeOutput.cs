/*
 * Holds a flat set of nullable flags, nullable dates and strings that are keyed by form-field
 * names. It copies them in from an IForm1095B source and turns them into a list of PDFGenerate
 * FieldData entries. LoadFromBase is the expected first call: it overwrites each property it
 * assigns, and ToFieldData only reads the properties, so anything never loaded stays at its null
 * default. Each entry's name is the property name followed by "#", and the entry subtype matches
 * the property's type. Some entries are not single properties: ToFieldData builds them by joining
 * split parts (city, state, zip and country; first, middle and last name; two-part names and
 * street addresses) with single spaces.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
/// <summary>
/// Marks the type for runtime serialization, which stores the compiler-generated backing field of
/// each auto-property. Renaming or retyping a property therefore changes the serialized shape that
/// existing stored data was written with.
/// </summary>
[Serializable]
class Form1095BLandscapeOutput
{
  /// <summary>
  /// Month flags follow one pattern: a three-letter month plus a row number, from 1 to 18 across
  /// this class. Each is a nullable bool, so null (never set or not supplied by the source) is kept
  /// apart from false, and both pass unchanged into FieldDataBool entries.
  /// </summary>
  public bool? Apr1_ {get;set;}
  public bool? Apr2_ {get;set;}
  public bool? Apr3_ {get;set;}
  public bool? Apr4_ {get;set;}
  public bool? Apr5_ {get;set;}
  public bool? Apr6_ {get;set;}
  public bool? Aug1_ {get;set;}
  public bool? Aug2_ {get;set;}
  public bool? Aug3_ {get;set;}
  public bool? Aug4_ {get;set;}
  public bool? Aug5_ {get;set;}
  public bool? Aug6_ {get;set;}
  /// <summary>
  /// Passed through to a "Corrected_#" boolean entry unchanged, including null.
  /// </summary>
  public bool? Corrected_ {get;set;}
  /// <summary>
  /// A per-row nullable flag, numbered like the month flags. Rows 1 to 6 are declared here; rows 7
  /// to 18 come further down.
  /// </summary>
  public bool? Covered_all_12_months1_ {get;set;}
  public bool? Covered_all_12_months2_ {get;set;}
  public bool? Covered_all_12_months3_ {get;set;}
  public bool? Covered_all_12_months4_ {get;set;}
  public bool? Covered_all_12_months5_ {get;set;}
  public bool? Covered_all_12_months6_ {get;set;}
  /// <summary>
  /// Dates of birth per row are nullable, so a row with no date yields a FieldDataDate whose Value
  /// is null rather than a default DateTime.
  /// </summary>
  public DateTime? Covered_DOB1_ {get;set;}
  public DateTime? Covered_DOB2_ {get;set;}
  public DateTime? Covered_DOB3_ {get;set;}
  public DateTime? Covered_DOB4_ {get;set;}
  public DateTime? Covered_DOB5_ {get;set;}
  public DateTime? Covered_DOB6_ {get;set;}
  /// <summary>
  /// Name parts per row are kept as separate strings. No trimming or casing is applied anywhere in
  /// this class; values go out exactly as LoadFromBase copied them.
  /// </summary>
  public string Covered_FirstName1_ {get;set;}
  public string Covered_FirstName2_ {get;set;}
  public string Covered_FirstName3_ {get;set;}
  public string Covered_FirstName4_ {get;set;}
  public string Covered_FirstName5_ {get;set;}
  public string Covered_FirstName6_ {get;set;}
  public string Covered_LastName1_ {get;set;}
  public string Covered_LastName2_ {get;set;}
  public string Covered_LastName3_ {get;set;}
  public string Covered_LastName4_ {get;set;}
  public string Covered_LastName5_ {get;set;}
  public string Covered_LastName6_ {get;set;}
  public string Covered_MiddleInitial1_ {get;set;}
  public string Covered_MiddleInitial2_ {get;set;}
  public string Covered_MiddleInitial3_ {get;set;}
  public string Covered_MiddleInitial4_ {get;set;}
  public string Covered_MiddleInitial5_ {get;set;}
  public string Covered_MiddleInitial6_ {get;set;}
  /// <summary>
  /// Identifier strings per row are copied and emitted verbatim; no digit or separator formatting
  /// is applied in this class.
  /// </summary>
  public string Covered_SSN_TIN1_ {get;set;}
  public string Covered_SSN_TIN2_ {get;set;}
  public string Covered_SSN_TIN3_ {get;set;}
  public string Covered_SSN_TIN4_ {get;set;}
  public string Covered_SSN_TIN5_ {get;set;}
  public string Covered_SSN_TIN6_ {get;set;}
  public string Covered_Suffix1_ {get;set;}
  public string Covered_Suffix2_ {get;set;}
  public string Covered_Suffix3_ {get;set;}
  public string Covered_Suffix4_ {get;set;}
  public string Covered_Suffix5_ {get;set;}
  public string Covered_Suffix6_ {get;set;}
  /// <summary>
  /// The single-person date of birth, emitted as "Date_of_birth_#" through FieldDataDate.
  /// </summary>
  public DateTime? Date_of_birth_ {get;set;}
  public bool? Dec1_ {get;set;}
  public bool? Dec2_ {get;set;}
  public bool? Dec3_ {get;set;}
  public bool? Dec4_ {get;set;}
  public bool? Dec5_ {get;set;}
  public bool? Dec6_ {get;set;}
  /// <summary>
  /// ToFieldData does emit an entry named "Employer_Address_#", but it builds it from
  /// Employer_Street_address1_ and Employer_Street_address2_, not from this property, and
  /// LoadFromBase never assigns it.
  /// </summary>
  public string Employer_Address_ {get;set;}
  public string Employer_City_town_ {get;set;}
  public string Employer_Country_code_ {get;set;}
  public string Employer_ID_EIN_ {get;set;}
  /// <summary>
  /// As with Employer_Address_, the "Employer_Name_#" entry is composed from Employer1_ and
  /// Employer2_; this property is neither read by ToFieldData nor set by LoadFromBase.
  /// </summary>
  public string Employer_Name_ {get;set;}
  public string Employer_State_province_ {get;set;}
  public string Employer_ZIP_code_ {get;set;}
  public bool? Feb1_ {get;set;}
  public bool? Feb2_ {get;set;}
  public bool? Feb3_ {get;set;}
  public bool? Feb4_ {get;set;}
  public bool? Feb5_ {get;set;}
  public bool? Feb6_ {get;set;}
  public string First_name_ {get;set;}
  /// <summary>
  /// The "Issuer_Address_#" entry comes from the two Issuer_Street_address parts, not from this
  /// property.
  /// </summary>
  public string Issuer_Address_ {get;set;}
  public string Issuer_City_town_ {get;set;}
  public string Issuer_Country_code_ {get;set;}
  public string Issuer_EIN_ {get;set;}
  /// <summary>
  /// The "Issuer_Name_#" entry comes from Issuer_Name1_ and Issuer_Name2_, not from this property.
  /// </summary>
  public string Issuer_Name_ {get;set;}
  public string Issuer_State_province_ {get;set;}
  public string Issuer_Telephone_ {get;set;}
  public string Issuer_Zipcode_ {get;set;}
  public bool? Jan1_ {get;set;}
  public bool? Jan2_ {get;set;}
  public bool? Jan3_ {get;set;}
  public bool? Jan4_ {get;set;}
  public bool? Jan5_ {get;set;}
  public bool? Jan6_ {get;set;}
  public bool? Jul1_ {get;set;}
  public bool? Jul2_ {get;set;}
  public bool? Jul3_ {get;set;}
  public bool? Jul4_ {get;set;}
  public bool? Jul5_ {get;set;}
  public bool? Jul6_ {get;set;}
  public bool? Jun1_ {get;set;}
  public bool? Jun2_ {get;set;}
  public bool? Jun3_ {get;set;}
  public bool? Jun4_ {get;set;}
  public bool? Jun5_ {get;set;}
  public bool? Jun6_ {get;set;}
  public string Last_name_ {get;set;}
  public bool? Mar1_ {get;set;}
  public bool? Mar2_ {get;set;}
  public bool? Mar3_ {get;set;}
  public bool? Mar4_ {get;set;}
  public bool? Mar5_ {get;set;}
  public bool? Mar6_ {get;set;}
  public bool? May1_ {get;set;}
  public bool? May2_ {get;set;}
  public bool? May3_ {get;set;}
  public bool? May4_ {get;set;}
  public bool? May5_ {get;set;}
  public bool? May6_ {get;set;}
  public string Middle_name_ {get;set;}
  public bool? Nov1_ {get;set;}
  public bool? Nov2_ {get;set;}
  public bool? Nov3_ {get;set;}
  public bool? Nov4_ {get;set;}
  public bool? Nov5_ {get;set;}
  public bool? Nov6_ {get;set;}
  public bool? Oct1_ {get;set;}
  public bool? Oct2_ {get;set;}
  public bool? Oct3_ {get;set;}
  public bool? Oct4_ {get;set;}
  public bool? Oct5_ {get;set;}
  public bool? Oct6_ {get;set;}
  /// <summary>
  /// A free string copied from the source and emitted as "Origin_health_cover_#" with no validation
  /// of its content.
  /// </summary>
  public string Origin_health_cover_ {get;set;}
  /// <summary>
  /// The "Responsible_Address_#" entry is composed from the two Responsible_Street_address parts;
  /// this property itself is not read by ToFieldData.
  /// </summary>
  public string Responsible_Address_ {get;set;}
  public string Responsible_City_town_ {get;set;}
  public string Responsible_Country_code_ {get;set;}
  public string Responsible_State_province_ {get;set;}
  public string Responsible_Zipcode_ {get;set;}
  public bool? Sep1_ {get;set;}
  public bool? Sep2_ {get;set;}
  public bool? Sep3_ {get;set;}
  public bool? Sep4_ {get;set;}
  public bool? Sep5_ {get;set;}
  public bool? Sep6_ {get;set;}
  public string SSN_TIN_ {get;set;}
  /// <summary>
  /// Emitted as "Void_#"; it is independent of Corrected_, and no code here stops both from being
  /// true.
  /// </summary>
  public bool? Void_ {get;set;}
  /// <summary>
  /// LoadFromBase fills this from the source's May10_1, which is separate from May10_, the value
  /// that fills May10_.
  /// </summary>
  public bool? May10Alternate {get;set;}
  /// <summary>
  /// Filled from the source's Mar13_1, kept apart from Mar13_ the same way as May10Alternate.
  /// </summary>
  public bool? Mar13Alternate {get;set;}
  /// <summary>
  /// The two street parts are joined with one space into the "Responsible_Address_#" entry, first
  /// part first.
  /// </summary>
  public string Responsible_Street_address1_ {get;set;}
  public string Responsible_Street_address2_ {get;set;}
  /// <summary>
  /// Joined as "{Employer1_} {Employer2_}" into the "Employer_Name_#" entry.
  /// </summary>
  public string Employer1_ {get;set;}
  public string Employer2_ {get;set;}
  /// <summary>
  /// Joined with one space into "Employer_Address_#".
  /// </summary>
  public string Employer_Street_address1_ {get;set;}
  public string Employer_Street_address2_ {get;set;}
  /// <summary>
  /// Joined with one space into "Issuer_Name_#".
  /// </summary>
  public string Issuer_Name1_ {get;set;}
  public string Issuer_Name2_ {get;set;}
  /// <summary>
  /// Joined with one space into "Issuer_Address_#".
  /// </summary>
  public string Issuer_Street_address1_ {get;set;}
  public string Issuer_Street_address2_ {get;set;}
  /// <summary>
  /// The two Select_ strings are copied from the source by LoadFromBase and are held on the object;
  /// ToFieldData does not place them in its list.
  /// </summary>
  public string Select_Responsible_ind_receipient_ {get;set;}
  public string Select_ALE_Payer_ {get;set;}
  /// <summary>
  /// Rows 7 to 18 repeat the per-row layout of rows 1 to 6. They are loaded by LoadFromBase, while
  /// ToFieldData's list covers rows 1 to 6 only.
  /// </summary>
  public DateTime? Covered_DOB7_ {get;set;}
  public DateTime? Covered_DOB8_ {get;set;}
  public DateTime? Covered_DOB9_ {get;set;}
  public DateTime? Covered_DOB10_ {get;set;}
  public DateTime? Covered_DOB11_ {get;set;}
  public DateTime? Covered_DOB12_ {get;set;}
  public DateTime? Covered_DOB13_ {get;set;}
  public DateTime? Covered_DOB14_ {get;set;}
  public DateTime? Covered_DOB15_ {get;set;}
  public DateTime? Covered_DOB16_ {get;set;}
  public DateTime? Covered_DOB17_ {get;set;}
  /// <summary>
  /// Declared among the row dates; declaration order has no effect on behaviour, since both methods
  /// refer to each property by name.
  /// </summary>
  public string Covered_SSN_TIN18_ {get;set;}
  public DateTime? Covered_DOB18_ {get;set;}
  /// <summary>
  /// The all-12-months flags for rows 7 to 18, loaded by LoadFromBase alongside the per-month flags
  /// for those rows.
  /// </summary>
  public bool? Covered_all_12_months7_ {get;set;}
  public bool? Covered_all_12_months8_ {get;set;}
  public bool? Covered_all_12_months9_ {get;set;}
  public bool? Covered_all_12_months10_ {get;set;}
  public bool? Covered_all_12_months11_ {get;set;}
  public bool? Covered_all_12_months12_ {get;set;}
  public bool? Covered_all_12_months13_ {get;set;}
  public bool? Covered_all_12_months14_ {get;set;}
  public bool? Covered_all_12_months15_ {get;set;}
  public bool? Covered_all_12_months16_ {get;set;}
  public bool? Covered_all_12_months17_ {get;set;}
  public bool? Covered_all_12_months18_ {get;set;}
  /// <summary>
  /// Month flags for rows 7 to 18 run month by month, January first, with twelve rows per month.
  /// </summary>
  public bool? Jan7_ {get;set;}
  public bool? Jan8_ {get;set;}
  public bool? Jan9_ {get;set;}
  public bool? Jan10_ {get;set;}
  public bool? Jan11_ {get;set;}
  public bool? Jan12_ {get;set;}
  public bool? Jan13_ {get;set;}
  public bool? Jan14_ {get;set;}
  public bool? Jan15_ {get;set;}
  public bool? Jan16_ {get;set;}
  public bool? Jan17_ {get;set;}
  public bool? Jan18_ {get;set;}
  public bool? Feb7_ {get;set;}
  public bool? Feb8_ {get;set;}
  public bool? Feb9_ {get;set;}
  public bool? Feb10_ {get;set;}
  public bool? Feb11_ {get;set;}
  public bool? Feb12_ {get;set;}
  public bool? Feb13_ {get;set;}
  public bool? Feb14_ {get;set;}
  public bool? Feb15_ {get;set;}
  public bool? Feb16_ {get;set;}
  public bool? Feb17_ {get;set;}
  public bool? Feb18_ {get;set;}
  public bool? Mar7_ {get;set;}
  public bool? Mar8_ {get;set;}
  public bool? Mar9_ {get;set;}
  public bool? Mar10_ {get;set;}
  public bool? Mar11_ {get;set;}
  public bool? Mar12_ {get;set;}
  public bool? Mar13_ {get;set;}
  public bool? Mar14_ {get;set;}
  public bool? Mar15_ {get;set;}
  public bool? Mar16_ {get;set;}
  public bool? Mar17_ {get;set;}
  public bool? Mar18_ {get;set;}
  public bool? Apr7_ {get;set;}
  public bool? Apr8_ {get;set;}
  public bool? Apr9_ {get;set;}
  public bool? Apr10_ {get;set;}
  public bool? Apr11_ {get;set;}
  public bool? Apr12_ {get;set;}
  public bool? Apr13_ {get;set;}
  public bool? Apr14_ {get;set;}
  public bool? Apr15_ {get;set;}
  public bool? Apr16_ {get;set;}
  public bool? Apr17_ {get;set;}
  public bool? Apr18_ {get;set;}
  public bool? May7_ {get;set;}
  public bool? May8_ {get;set;}
  public bool? May9_ {get;set;}
  public bool? May10_ {get;set;}
  public bool? May11_ {get;set;}
  public bool? May12_ {get;set;}
  public bool? May13_ {get;set;}
  public bool? May14_ {get;set;}
  public bool? May15_ {get;set;}
  public bool? May16_ {get;set;}
  public bool? May17_ {get;set;}
  public bool? May18_ {get;set;}
  public bool? Jun7_ {get;set;}
  public bool? Jun8_ {get;set;}
  public bool? Jun9_ {get;set;}
  public bool? Jun10_ {get;set;}
  public bool? Jun11_ {get;set;}
  /// <summary>
  /// Jun12_ is not in this run; it is declared further down with Oct11_ and Oct12_, and
  /// LoadFromBase copies it there as well.
  /// </summary>
  public bool? Jun13_ {get;set;}
  public bool? Jun14_ {get;set;}
  public bool? Jun15_ {get;set;}
  public bool? Jun16_ {get;set;}
  public bool? Jun17_ {get;set;}
  public bool? Jun18_ {get;set;}
  public bool? Jul7_ {get;set;}
  public bool? Jul8_ {get;set;}
  public bool? Jul9_ {get;set;}
  public bool? Jul10_ {get;set;}
  public bool? Jul11_ {get;set;}
  public bool? Jul12_ {get;set;}
  public bool? Jul13_ {get;set;}
  public bool? Jul14_ {get;set;}
  public bool? Jul15_ {get;set;}
  public bool? Jul16_ {get;set;}
  public bool? Jul17_ {get;set;}
  public bool? Jul18_ {get;set;}
  public bool? Aug7_ {get;set;}
  public bool? Aug8_ {get;set;}
  public bool? Aug9_ {get;set;}
  public bool? Aug10_ {get;set;}
  public bool? Aug11_ {get;set;}
  public bool? Aug12_ {get;set;}
  public bool? Aug13_ {get;set;}
  public bool? Aug14_ {get;set;}
  public bool? Aug15_ {get;set;}
  public bool? Aug16_ {get;set;}
  public bool? Aug17_ {get;set;}
  public bool? Aug18_ {get;set;}
  public bool? Sep7_ {get;set;}
  public bool? Sep8_ {get;set;}
  public bool? Sep9_ {get;set;}
  public bool? Sep10_ {get;set;}
  public bool? Sep11_ {get;set;}
  public bool? Sep12_ {get;set;}
  public bool? Sep13_ {get;set;}
  public bool? Sep14_ {get;set;}
  public bool? Sep15_ {get;set;}
  public bool? Sep16_ {get;set;}
  public bool? Sep17_ {get;set;}
  public bool? Sep18_ {get;set;}
  public bool? Oct7_ {get;set;}
  public bool? Oct8_ {get;set;}
  public bool? Oct9_ {get;set;}
  public bool? Oct10_ {get;set;}
  /// <summary>
  /// Oct11_ and Oct12_ are declared further down; the run here skips from row 10 to row 13.
  /// </summary>
  public bool? Oct13_ {get;set;}
  public bool? Oct14_ {get;set;}
  public bool? Oct15_ {get;set;}
  public bool? Oct16_ {get;set;}
  public bool? Oct17_ {get;set;}
  public bool? Oct18_ {get;set;}
  public bool? Nov7_ {get;set;}
  public bool? Nov8_ {get;set;}
  public bool? Nov9_ {get;set;}
  public bool? Nov10_ {get;set;}
  public bool? Nov11_ {get;set;}
  public bool? Nov12_ {get;set;}
  public bool? Nov13_ {get;set;}
  public bool? Nov14_ {get;set;}
  public bool? Nov15_ {get;set;}
  public bool? Nov16_ {get;set;}
  public bool? Nov17_ {get;set;}
  public bool? Nov18_ {get;set;}
  public bool? Dec7_ {get;set;}
  public bool? Dec8_ {get;set;}
  public bool? Dec9_ {get;set;}
  public bool? Dec10_ {get;set;}
  public bool? Dec11_ {get;set;}
  public bool? Dec12_ {get;set;}
  public bool? Dec13_ {get;set;}
  public bool? Dec14_ {get;set;}
  public bool? Dec15_ {get;set;}
  public bool? Dec16_ {get;set;}
  public bool? Dec17_ {get;set;}
  public bool? Dec18_ {get;set;}
  /// <summary>
  /// The three flags that fall out of the monthly runs above; each is a normal member of its
  /// month's rows 7 to 18.
  /// </summary>
  public bool? Oct11_ {get;set;}
  public bool? Oct12_ {get;set;}
  public bool? Jun12_ {get;set;}
  /// <summary>
  /// Name parts and identifiers for rows 7 to 18, grouped by row. The order within each row varies,
  /// which has no effect because every member is set by name.
  /// </summary>
  public string Covered_LastName7_ {get;set;}
  public string Covered_SSN_TIN7_ {get;set;}
  public string Covered_MiddleInitial7_ {get;set;}
  public string Covered_FirstName7_ {get;set;}
  public string Covered_LastName8_ {get;set;}
  public string Covered_FirstName8_ {get;set;}
  public string Covered_SSN_TIN8_ {get;set;}
  public string Covered_MiddleInitial8_ {get;set;}
  public string Covered_LastName9_ {get;set;}
  public string Covered_MiddleInitial9_ {get;set;}
  public string Covered_FirstName9_ {get;set;}
  public string Covered_SSN_TIN9_ {get;set;}
  public string Covered_LastName10_ {get;set;}
  public string Covered_MiddleInitial10_ {get;set;}
  public string Covered_FirstName10_ {get;set;}
  public string Covered_SSN_TIN10_ {get;set;}
  public string Covered_LastName11_ {get;set;}
  public string Covered_MiddleInitial11_ {get;set;}
  public string Covered_FirstName11_ {get;set;}
  public string Covered_SSN_TIN11_ {get;set;}
  public string Covered_LastName12_ {get;set;}
  public string Covered_MiddleInitial12_ {get;set;}
  public string Covered_FirstName12_ {get;set;}
  public string Covered_SSN_TIN12_ {get;set;}
  public string Covered_LastName13_ {get;set;}
  public string Covered_MiddleInitial13_ {get;set;}
  public string Covered_FirstName13_ {get;set;}
  public string Covered_SSN_TIN13_ {get;set;}
  public string Covered_LastName14_ {get;set;}
  public string Covered_MiddleInitial14_ {get;set;}
  public string Covered_FirstName14_ {get;set;}
  public string Covered_SSN_TIN14_ {get;set;}
  public string Covered_LastName15_ {get;set;}
  public string Covered_MiddleInitial15_ {get;set;}
  public string Covered_FirstName15_ {get;set;}
  public string Covered_SSN_TIN15_ {get;set;}
  public string Covered_FirstName16_ {get;set;}
  public string Covered_MiddleInitial16_ {get;set;}
  public string Covered_LastName16_ {get;set;}
  public string Covered_LastName17_ {get;set;}
  public string Covered_MiddleInitial17_ {get;set;}
  public string Covered_FirstName17_ {get;set;}
  public string Covered_SSN_TIN17_ {get;set;}
  public string Covered_SSN_TIN16_ {get;set;}
  public string Covered_FirstName18_ {get;set;}
  public string Covered_MiddleInitial18_ {get;set;}
  public string Covered_LastName18_ {get;set;}
  public string Covered_Suffix7_ {get;set;}
  public string Covered_Suffix8_ {get;set;}
  public string Covered_Suffix9_ {get;set;}
  public string Covered_Suffix10_ {get;set;}
  public string Covered_Suffix11_ {get;set;}
  public string Covered_Suffix12_ {get;set;}
  public string Covered_Suffix13_ {get;set;}
  public string Covered_Suffix14_ {get;set;}
  public string Covered_Suffix15_ {get;set;}
  public string Covered_Suffix16_ {get;set;}
  public string Covered_Suffix17_ {get;set;}
  public string Covered_Suffix18_ {get;set;}
  /// <summary>
  /// A second set of single-person fields, each ending in "_2_". LoadFromBase copies them;
  /// ToFieldData's list does not include them.
  /// </summary>
  public string First_name_2_ {get;set;}
  public string Middle_name_2_ {get;set;}
  public string Last_name_2_ {get;set;}
  public string SSN_TIN_2_ {get;set;}
  public DateTime? Date_of_birth_2_ {get;set;}
  /// <summary>
  /// Builds the field list for PDFGenerate from the current property values. The method has no
  /// branches, so every call returns a new list with the same entries in the same order: first the
  /// one-to-one entries in the order written, then eight entries composed from several properties.
  /// Changing the order changes the sequence the consumer receives. Properties that are null
  /// produce entries whose Value is null, or empty segments within the composed strings.
  /// </summary>
  public List<FieldData> ToFieldData()
  {
    // A fresh list on every call; the caller owns it, and later changes to this object do not
    // alter a list that has already been returned.
    List<FieldData> ret = new List<FieldData>();
    // Each entry name is the property name plus "#", e.g. property Apr1_ yields "Apr1_#". A
    // property renamed without updating its string here would still compile but would send a name
    // the consumer may not match.
    ret.Add(new FieldDataBool {Name = "Apr1_#", Value = this.Apr1_});
    ret.Add(new FieldDataBool {Name = "Apr2_#", Value = this.Apr2_});
    ret.Add(new FieldDataBool {Name = "Apr3_#", Value = this.Apr3_});
    ret.Add(new FieldDataBool {Name = "Apr4_#", Value = this.Apr4_});
    ret.Add(new FieldDataBool {Name = "Apr5_#", Value = this.Apr5_});
    ret.Add(new FieldDataBool {Name = "Apr6_#", Value = this.Apr6_});
    ret.Add(new FieldDataBool {Name = "Aug1_#", Value = this.Aug1_});
    ret.Add(new FieldDataBool {Name = "Aug2_#", Value = this.Aug2_});
    ret.Add(new FieldDataBool {Name = "Aug3_#", Value = this.Aug3_});
    ret.Add(new FieldDataBool {Name = "Aug4_#", Value = this.Aug4_});
    ret.Add(new FieldDataBool {Name = "Aug5_#", Value = this.Aug5_});
    ret.Add(new FieldDataBool {Name = "Aug6_#", Value = this.Aug6_});
    // The one-to-one entries are roughly alphabetical by property name, with months and header
    // fields interleaved; the list carries no grouping beyond this order.
    ret.Add(new FieldDataBool {Name = "Corrected_#", Value = this.Corrected_});
    ret.Add(new FieldDataBool {Name = "Covered_all_12_months1_#", Value = this.Covered_all_12_months1_});
    ret.Add(new FieldDataBool {Name = "Covered_all_12_months2_#", Value = this.Covered_all_12_months2_});
    ret.Add(new FieldDataBool {Name = "Covered_all_12_months3_#", Value = this.Covered_all_12_months3_});
    ret.Add(new FieldDataBool {Name = "Covered_all_12_months4_#", Value = this.Covered_all_12_months4_});
    ret.Add(new FieldDataBool {Name = "Covered_all_12_months5_#", Value = this.Covered_all_12_months5_});
    ret.Add(new FieldDataBool {Name = "Covered_all_12_months6_#", Value = this.Covered_all_12_months6_});
    // FieldDataDate is used for DateTime? properties, matching each property type to its FieldData
    // subtype.
    ret.Add(new FieldDataDate {Name = "Covered_DOB1_#", Value = this.Covered_DOB1_});
    ret.Add(new FieldDataDate {Name = "Covered_DOB2_#", Value = this.Covered_DOB2_});
    ret.Add(new FieldDataDate {Name = "Covered_DOB3_#", Value = this.Covered_DOB3_});
    ret.Add(new FieldDataDate {Name = "Covered_DOB4_#", Value = this.Covered_DOB4_});
    ret.Add(new FieldDataDate {Name = "Covered_DOB5_#", Value = this.Covered_DOB5_});
    ret.Add(new FieldDataDate {Name = "Covered_DOB6_#", Value = this.Covered_DOB6_});
    // FieldDataString entries for name parts, identifiers and suffixes of rows 1 to 6, one block
    // per kind of value.
    ret.Add(new FieldDataString {Name = "Covered_FirstName1_#", Value = this.Covered_FirstName1_});
    ret.Add(new FieldDataString {Name = "Covered_FirstName2_#", Value = this.Covered_FirstName2_});
    ret.Add(new FieldDataString {Name = "Covered_FirstName3_#", Value = this.Covered_FirstName3_});
    ret.Add(new FieldDataString {Name = "Covered_FirstName4_#", Value = this.Covered_FirstName4_});
    ret.Add(new FieldDataString {Name = "Covered_FirstName5_#", Value = this.Covered_FirstName5_});
    ret.Add(new FieldDataString {Name = "Covered_FirstName6_#", Value = this.Covered_FirstName6_});
    ret.Add(new FieldDataString {Name = "Covered_LastName1_#", Value = this.Covered_LastName1_});
    ret.Add(new FieldDataString {Name = "Covered_LastName2_#", Value = this.Covered_LastName2_});
    ret.Add(new FieldDataString {Name = "Covered_LastName3_#", Value = this.Covered_LastName3_});
    ret.Add(new FieldDataString {Name = "Covered_LastName4_#", Value = this.Covered_LastName4_});
    ret.Add(new FieldDataString {Name = "Covered_LastName5_#", Value = this.Covered_LastName5_});
    ret.Add(new FieldDataString {Name = "Covered_LastName6_#", Value = this.Covered_LastName6_});
    ret.Add(new FieldDataString {Name = "Covered_MiddleInitial1_#", Value = this.Covered_MiddleInitial1_});
    ret.Add(new FieldDataString {Name = "Covered_MiddleInitial2_#", Value = this.Covered_MiddleInitial2_});
    ret.Add(new FieldDataString {Name = "Covered_MiddleInitial3_#", Value = this.Covered_MiddleInitial3_});
    ret.Add(new FieldDataString {Name = "Covered_MiddleInitial4_#", Value = this.Covered_MiddleInitial4_});
    ret.Add(new FieldDataString {Name = "Covered_MiddleInitial5_#", Value = this.Covered_MiddleInitial5_});
    ret.Add(new FieldDataString {Name = "Covered_MiddleInitial6_#", Value = this.Covered_MiddleInitial6_});
    ret.Add(new FieldDataString {Name = "Covered_SSN_TIN1_#", Value = this.Covered_SSN_TIN1_});
    ret.Add(new FieldDataString {Name = "Covered_SSN_TIN2_#", Value = this.Covered_SSN_TIN2_});
    ret.Add(new FieldDataString {Name = "Covered_SSN_TIN3_#", Value = this.Covered_SSN_TIN3_});
    ret.Add(new FieldDataString {Name = "Covered_SSN_TIN4_#", Value = this.Covered_SSN_TIN4_});
    ret.Add(new FieldDataString {Name = "Covered_SSN_TIN5_#", Value = this.Covered_SSN_TIN5_});
    ret.Add(new FieldDataString {Name = "Covered_SSN_TIN6_#", Value = this.Covered_SSN_TIN6_});
    ret.Add(new FieldDataString {Name = "Covered_Suffix1_#", Value = this.Covered_Suffix1_});
    ret.Add(new FieldDataString {Name = "Covered_Suffix2_#", Value = this.Covered_Suffix2_});
    ret.Add(new FieldDataString {Name = "Covered_Suffix3_#", Value = this.Covered_Suffix3_});
    ret.Add(new FieldDataString {Name = "Covered_Suffix4_#", Value = this.Covered_Suffix4_});
    ret.Add(new FieldDataString {Name = "Covered_Suffix5_#", Value = this.Covered_Suffix5_});
    ret.Add(new FieldDataString {Name = "Covered_Suffix6_#", Value = this.Covered_Suffix6_});
    // The single-person date of birth, placed among the row blocks by its position in the
    // ordering.
    ret.Add(new FieldDataDate {Name = "Date_of_birth_#", Value = this.Date_of_birth_});
    ret.Add(new FieldDataBool {Name = "Dec1_#", Value = this.Dec1_});
    ret.Add(new FieldDataBool {Name = "Dec2_#", Value = this.Dec2_});
    ret.Add(new FieldDataBool {Name = "Dec3_#", Value = this.Dec3_});
    ret.Add(new FieldDataBool {Name = "Dec4_#", Value = this.Dec4_});
    ret.Add(new FieldDataBool {Name = "Dec5_#", Value = this.Dec5_});
    ret.Add(new FieldDataBool {Name = "Dec6_#", Value = this.Dec6_});
    // Employer_Name_ and Employer_Address_ are missing from this block on purpose: entries with
    // those names are added at the end, built from their split parts.
    ret.Add(new FieldDataString {Name = "Employer_City_town_#", Value = this.Employer_City_town_});
    ret.Add(new FieldDataString {Name = "Employer_Country_code_#", Value = this.Employer_Country_code_});
    ret.Add(new FieldDataString {Name = "Employer_ID_EIN_#", Value = this.Employer_ID_EIN_});
    ret.Add(new FieldDataString {Name = "Employer_State_province_#", Value = this.Employer_State_province_});
    ret.Add(new FieldDataString {Name = "Employer_ZIP_code_#", Value = this.Employer_ZIP_code_});
    ret.Add(new FieldDataBool {Name = "Feb1_#", Value = this.Feb1_});
    ret.Add(new FieldDataBool {Name = "Feb2_#", Value = this.Feb2_});
    ret.Add(new FieldDataBool {Name = "Feb3_#", Value = this.Feb3_});
    ret.Add(new FieldDataBool {Name = "Feb4_#", Value = this.Feb4_});
    ret.Add(new FieldDataBool {Name = "Feb5_#", Value = this.Feb5_});
    ret.Add(new FieldDataBool {Name = "Feb6_#", Value = this.Feb6_});
    // First_name_ is emitted here on its own and is used again in the composed
    // "Responsible_First_Middle_Last_#" entry, so the same value appears in two entries.
    ret.Add(new FieldDataString {Name = "First_name_#", Value = this.First_name_});
    // The issuer location parts are emitted one by one here and again joined into
    // "Issuer_City_state_country_zip_#". Issuer_Name_ and Issuer_Address_ are added at the end
    // instead.
    ret.Add(new FieldDataString {Name = "Issuer_City_town_#", Value = this.Issuer_City_town_});
    ret.Add(new FieldDataString {Name = "Issuer_Country_code_#", Value = this.Issuer_Country_code_});
    ret.Add(new FieldDataString {Name = "Issuer_EIN_#", Value = this.Issuer_EIN_});
    ret.Add(new FieldDataString {Name = "Issuer_State_province_#", Value = this.Issuer_State_province_});
    ret.Add(new FieldDataString {Name = "Issuer_Telephone_#", Value = this.Issuer_Telephone_});
    ret.Add(new FieldDataString {Name = "Issuer_Zipcode_#", Value = this.Issuer_Zipcode_});
    ret.Add(new FieldDataBool {Name = "Jan1_#", Value = this.Jan1_});
    ret.Add(new FieldDataBool {Name = "Jan2_#", Value = this.Jan2_});
    ret.Add(new FieldDataBool {Name = "Jan3_#", Value = this.Jan3_});
    ret.Add(new FieldDataBool {Name = "Jan4_#", Value = this.Jan4_});
    ret.Add(new FieldDataBool {Name = "Jan5_#", Value = this.Jan5_});
    ret.Add(new FieldDataBool {Name = "Jan6_#", Value = this.Jan6_});
    ret.Add(new FieldDataBool {Name = "Jul1_#", Value = this.Jul1_});
    ret.Add(new FieldDataBool {Name = "Jul2_#", Value = this.Jul2_});
    ret.Add(new FieldDataBool {Name = "Jul3_#", Value = this.Jul3_});
    ret.Add(new FieldDataBool {Name = "Jul4_#", Value = this.Jul4_});
    ret.Add(new FieldDataBool {Name = "Jul5_#", Value = this.Jul5_});
    ret.Add(new FieldDataBool {Name = "Jul6_#", Value = this.Jul6_});
    ret.Add(new FieldDataBool {Name = "Jun1_#", Value = this.Jun1_});
    ret.Add(new FieldDataBool {Name = "Jun2_#", Value = this.Jun2_});
    ret.Add(new FieldDataBool {Name = "Jun3_#", Value = this.Jun3_});
    ret.Add(new FieldDataBool {Name = "Jun4_#", Value = this.Jun4_});
    ret.Add(new FieldDataBool {Name = "Jun5_#", Value = this.Jun5_});
    ret.Add(new FieldDataBool {Name = "Jun6_#", Value = this.Jun6_});
    // Last_name_ also appears in the composed full-name entry below.
    ret.Add(new FieldDataString {Name = "Last_name_#", Value = this.Last_name_});
    ret.Add(new FieldDataBool {Name = "Mar1_#", Value = this.Mar1_});
    ret.Add(new FieldDataBool {Name = "Mar2_#", Value = this.Mar2_});
    ret.Add(new FieldDataBool {Name = "Mar3_#", Value = this.Mar3_});
    ret.Add(new FieldDataBool {Name = "Mar4_#", Value = this.Mar4_});
    ret.Add(new FieldDataBool {Name = "Mar5_#", Value = this.Mar5_});
    ret.Add(new FieldDataBool {Name = "Mar6_#", Value = this.Mar6_});
    ret.Add(new FieldDataBool {Name = "May1_#", Value = this.May1_});
    ret.Add(new FieldDataBool {Name = "May2_#", Value = this.May2_});
    ret.Add(new FieldDataBool {Name = "May3_#", Value = this.May3_});
    ret.Add(new FieldDataBool {Name = "May4_#", Value = this.May4_});
    ret.Add(new FieldDataBool {Name = "May5_#", Value = this.May5_});
    ret.Add(new FieldDataBool {Name = "May6_#", Value = this.May6_});
    // Middle_name_ also feeds the composed full-name entry; a null here leaves a double space
    // there.
    ret.Add(new FieldDataString {Name = "Middle_name_#", Value = this.Middle_name_});
    ret.Add(new FieldDataBool {Name = "Nov1_#", Value = this.Nov1_});
    ret.Add(new FieldDataBool {Name = "Nov2_#", Value = this.Nov2_});
    ret.Add(new FieldDataBool {Name = "Nov3_#", Value = this.Nov3_});
    ret.Add(new FieldDataBool {Name = "Nov4_#", Value = this.Nov4_});
    ret.Add(new FieldDataBool {Name = "Nov5_#", Value = this.Nov5_});
    ret.Add(new FieldDataBool {Name = "Nov6_#", Value = this.Nov6_});
    ret.Add(new FieldDataBool {Name = "Oct1_#", Value = this.Oct1_});
    ret.Add(new FieldDataBool {Name = "Oct2_#", Value = this.Oct2_});
    ret.Add(new FieldDataBool {Name = "Oct3_#", Value = this.Oct3_});
    ret.Add(new FieldDataBool {Name = "Oct4_#", Value = this.Oct4_});
    ret.Add(new FieldDataBool {Name = "Oct5_#", Value = this.Oct5_});
    ret.Add(new FieldDataBool {Name = "Oct6_#", Value = this.Oct6_});
    // Emitted as a plain string entry with no mapping of its value.
    ret.Add(new FieldDataString {Name = "Origin_health_cover_#", Value = this.Origin_health_cover_});
    // Responsible location parts are emitted one by one, and again joined into
    // "Responsible_city_state_country_zip_#". Responsible_Address_ is composed at the end.
    ret.Add(new FieldDataString {Name = "Responsible_City_town_#", Value = this.Responsible_City_town_});
    ret.Add(new FieldDataString {Name = "Responsible_Country_code_#", Value = this.Responsible_Country_code_});
    ret.Add(new FieldDataString {Name = "Responsible_State_province_#", Value = this.Responsible_State_province_});
    ret.Add(new FieldDataString {Name = "Responsible_Zipcode_#", Value = this.Responsible_Zipcode_});
    ret.Add(new FieldDataBool {Name = "Sep1_#", Value = this.Sep1_});
    ret.Add(new FieldDataBool {Name = "Sep2_#", Value = this.Sep2_});
    ret.Add(new FieldDataBool {Name = "Sep3_#", Value = this.Sep3_});
    ret.Add(new FieldDataBool {Name = "Sep4_#", Value = this.Sep4_});
    ret.Add(new FieldDataBool {Name = "Sep5_#", Value = this.Sep5_});
    ret.Add(new FieldDataBool {Name = "Sep6_#", Value = this.Sep6_});
    // The single-person identifier string, emitted verbatim.
    ret.Add(new FieldDataString {Name = "SSN_TIN_#", Value = this.SSN_TIN_});
    ret.Add(new FieldDataBool {Name = "Void_#", Value = this.Void_});
    // The join order is city, state, zip, country, although the entry name lists country before
    // zip. string.Format turns a null argument into an empty string. So "Dayton","OH","45402","US"
    // gives "Dayton OH 45402 US", a null state gives "Dayton  45402 US" with two spaces, and all
    // four null give three spaces, not an empty string.
    ret.Add(new FieldDataString {
        Name = "Issuer_City_state_country_zip_#",
        Value = string.Format("{0} {1} {2} {3}", this.Issuer_City_town_, this.Issuer_State_province_, this.Issuer_Zipcode_, this.Issuer_Country_code_)});
    // The same four-part join for the responsible party. For example, "Reno","NV","89501","US"
    // gives "Reno NV 89501 US", with the same handling of nulls as the issuer entry.
    ret.Add(new FieldDataString {
        Name = "Responsible_city_state_country_zip_#",
        Value = string.Format("{0} {1} {2} {3}", this.Responsible_City_town_, this.Responsible_State_province_, this.Responsible_Zipcode_, this.Responsible_Country_code_)});
    // Joins first, middle and last with single spaces. "Ann", null, "Lee" gives "Ann  Lee" with
    // two spaces. Nothing is trimmed, so spaces inside or around the values carry through.
    ret.Add(new FieldDataString {
        Name = "Responsible_First_Middle_Last_#",
        Value = string.Format("{0} {1} {2}", this.First_name_, this.Middle_name_, this.Last_name_)});
    // The entry name is the same as the Responsible_Address_ property, but its value comes from
    // the two street parts. "12 Main St","Apt 4" gives "12 Main St Apt 4", and a null second part
    // leaves a trailing space.
    ret.Add(new FieldDataString {
        Name = "Responsible_Address_#",
        Value = string.Format("{0} {1}", this.Responsible_Street_address1_, this.Responsible_Street_address2_)});
    // Builds "Employer_Name_#" from Employer1_ and Employer2_; two nulls give a single space.
    ret.Add(new FieldDataString {
        Name = "Employer_Name_#",
        Value = string.Format("{0} {1}", this.Employer1_, this.Employer2_)});
    // Builds "Employer_Address_#" from the two employer street parts in order.
    ret.Add(new FieldDataString {
        Name = "Employer_Address_#",
        Value = string.Format("{0} {1}", this.Employer_Street_address1_, this.Employer_Street_address2_)});
    // Builds "Issuer_Name_#" from Issuer_Name1_ then Issuer_Name2_.
    ret.Add(new FieldDataString {
        Name = "Issuer_Name_#",
        Value = string.Format("{0} {1}", this.Issuer_Name1_, this.Issuer_Name2_)});
    // Builds "Issuer_Address_#" from the two issuer street parts; this is the last entry in the
    // list.
    ret.Add(new FieldDataString {
        Name = "Issuer_Address_#",
        Value = string.Format("{0} {1}", this.Issuer_Street_address1_, this.Issuer_Street_address2_)});
    // The returned list holds new FieldData objects; strings and boxed values inside them are the
    // same values the properties hold at call time.
    return ret;
  }
  /// <summary>
  /// Removes one leading underscore only when a digit follows it. "_5" becomes "5", "_5_" becomes
  /// "5_", while "_a", "__5", "5" and "_" come back unchanged. A null argument throws
  /// NullReferenceException at the Length check.
  /// </summary>
  private string StripLeadingUnderscore(string value)
  {
    // Length is tested first so that the index reads of value[0] and value[1] cannot go past the
    // end. Char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9.
    if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
    {
      // Substring(1) drops exactly one character, so "__5" never reaches this branch, because its
      // second character is not a digit.
      return value.Substring(1);
    }
    else
    {
      // The same string instance is returned when no change is needed.
      return value;
    }
  }
  /// <summary>
  /// Copies values one by one from an IForm1095B source into this object, overwriting what was
  /// there. A null form throws NullReferenceException at the first read. Properties it does not
  /// assign, such as the combined Employer_, Issuer_ and Responsible_ Address and Name properties,
  /// keep whatever value they had before.
  /// </summary>
  public void LoadFromBase(IForm1095B form)
  {
    // Each statement only reads the source and writes this object, so the statements do not depend
    // on each other and their order carries no meaning.
    this.Responsible_City_town_ = form.Responsible_City_town_;
    this.Employer_City_town_ = form.Employer_City_town_;
    this.Issuer_City_town_ = form.Issuer_City_town_;
    this.Responsible_State_province_ = form.Responsible_State_province_;
    this.Responsible_Country_code_ = form.Responsible_Country_code_;
    this.Responsible_Zipcode_ = form.Responsible_Zipcode_;
    this.Employer_ID_EIN_ = form.Employer_ID_EIN_;
    this.Employer_State_province_ = form.Employer_State_province_;
    this.Employer_Country_code_ = form.Employer_Country_code_;
    this.Employer_ZIP_code_ = form.Employer_ZIP_code_;
    this.Issuer_EIN_ = form.Issuer_EIN_;
    this.Issuer_Telephone_ = form.Issuer_Telephone_;
    this.Issuer_State_province_ = form.Issuer_State_province_;
    this.Issuer_Country_code_ = form.Issuer_Country_code_;
    this.Issuer_Zipcode_ = form.Issuer_Zipcode_;
    // Dates for rows 1 to 5 are copied here; row 6's date is copied further down next to
    // Covered_SSN_TIN6_.
    this.Covered_DOB1_ = form.Covered_DOB1_;
    this.Covered_DOB2_ = form.Covered_DOB2_;
    this.Covered_DOB3_ = form.Covered_DOB3_;
    this.Covered_DOB4_ = form.Covered_DOB4_;
    this.Covered_DOB5_ = form.Covered_DOB5_;
    // Row 4's all-12-months flag is copied further down, after Corrected_.
    this.Covered_all_12_months1_ = form.Covered_all_12_months1_;
    this.Covered_all_12_months2_ = form.Covered_all_12_months2_;
    this.Covered_all_12_months3_ = form.Covered_all_12_months3_;
    this.Covered_all_12_months5_ = form.Covered_all_12_months5_;
    this.Covered_all_12_months6_ = form.Covered_all_12_months6_;
    // Month flags for rows 1 to 6, month by month, mapped to the same-named properties.
    this.Jan1_ = form.Jan1_;
    this.Jan2_ = form.Jan2_;
    this.Jan3_ = form.Jan3_;
    this.Jan4_ = form.Jan4_;
    this.Jan5_ = form.Jan5_;
    this.Jan6_ = form.Jan6_;
    this.Feb1_ = form.Feb1_;
    this.Feb2_ = form.Feb2_;
    this.Feb3_ = form.Feb3_;
    this.Feb4_ = form.Feb4_;
    this.Feb5_ = form.Feb5_;
    this.Feb6_ = form.Feb6_;
    this.Mar1_ = form.Mar1_;
    this.Mar2_ = form.Mar2_;
    this.Mar3_ = form.Mar3_;
    this.Mar4_ = form.Mar4_;
    this.Mar5_ = form.Mar5_;
    this.Mar6_ = form.Mar6_;
    this.Apr1_ = form.Apr1_;
    this.Apr2_ = form.Apr2_;
    this.Apr3_ = form.Apr3_;
    this.Apr4_ = form.Apr4_;
    this.Apr5_ = form.Apr5_;
    this.Apr6_ = form.Apr6_;
    this.May1_ = form.May1_;
    this.May2_ = form.May2_;
    this.May3_ = form.May3_;
    this.May4_ = form.May4_;
    this.May5_ = form.May5_;
    this.May6_ = form.May6_;
    // Jun2_ is copied further down after Covered_all_12_months4_.
    this.Jun1_ = form.Jun1_;
    this.Jun3_ = form.Jun3_;
    this.Jun4_ = form.Jun4_;
    this.Jun5_ = form.Jun5_;
    this.Jun6_ = form.Jun6_;
    this.Jul1_ = form.Jul1_;
    this.Jul2_ = form.Jul2_;
    this.Jul3_ = form.Jul3_;
    this.Jul4_ = form.Jul4_;
    this.Jul5_ = form.Jul5_;
    this.Jul6_ = form.Jul6_;
    this.Aug1_ = form.Aug1_;
    this.Aug2_ = form.Aug2_;
    this.Aug3_ = form.Aug3_;
    this.Aug4_ = form.Aug4_;
    this.Aug5_ = form.Aug5_;
    this.Aug6_ = form.Aug6_;
    this.Sep1_ = form.Sep1_;
    this.Sep2_ = form.Sep2_;
    this.Sep3_ = form.Sep3_;
    this.Sep4_ = form.Sep4_;
    this.Sep5_ = form.Sep5_;
    this.Sep6_ = form.Sep6_;
    // Oct3_ to Oct6_ are copied here; Oct1_ and Oct2_ follow after the December block.
    this.Oct3_ = form.Oct3_;
    this.Oct4_ = form.Oct4_;
    this.Oct5_ = form.Oct5_;
    this.Oct6_ = form.Oct6_;
    this.Nov1_ = form.Nov1_;
    this.Nov2_ = form.Nov2_;
    this.Nov3_ = form.Nov3_;
    this.Nov4_ = form.Nov4_;
    this.Nov5_ = form.Nov5_;
    this.Nov6_ = form.Nov6_;
    this.Dec1_ = form.Dec1_;
    this.Dec2_ = form.Dec2_;
    this.Dec3_ = form.Dec3_;
    this.Dec4_ = form.Dec4_;
    this.Dec5_ = form.Dec5_;
    this.Dec6_ = form.Dec6_;
    this.Oct1_ = form.Oct1_;
    this.Oct2_ = form.Oct2_;
    // Single-person fields copied as they are. ToFieldData later uses the three name parts both
    // separately and joined.
    this.First_name_ = form.First_name_;
    this.Middle_name_ = form.Middle_name_;
    this.Last_name_ = form.Last_name_;
    this.SSN_TIN_ = form.SSN_TIN_;
    this.Date_of_birth_ = form.Date_of_birth_;
    this.Origin_health_cover_ = form.Origin_health_cover_;
    // Void_ and Corrected_ are copied independently; no rule here ties one to the other.
    this.Void_ = form.Void_;
    this.Corrected_ = form.Corrected_;
    this.Covered_all_12_months4_ = form.Covered_all_12_months4_;
    this.Jun2_ = form.Jun2_;
    // Row 6's identifier and date, set apart from the rest of row 6, which is copied a few lines
    // below.
    this.Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
    this.Covered_DOB6_ = form.Covered_DOB6_;
    // Name parts and identifiers for rows 1 to 6. Row 2's identifier is copied after row 3's
    // fields, which still sets the right property.
    this.Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
    this.Covered_FirstName1_ = form.Covered_FirstName1_;
    this.Covered_LastName1_ = form.Covered_LastName1_;
    this.Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
    this.Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
    this.Covered_FirstName2_ = form.Covered_FirstName2_;
    this.Covered_LastName2_ = form.Covered_LastName2_;
    this.Covered_LastName3_ = form.Covered_LastName3_;
    this.Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
    this.Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
    this.Covered_FirstName3_ = form.Covered_FirstName3_;
    this.Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
    this.Covered_LastName4_ = form.Covered_LastName4_;
    this.Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
    this.Covered_FirstName4_ = form.Covered_FirstName4_;
    this.Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
    this.Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
    this.Covered_FirstName5_ = form.Covered_FirstName5_;
    this.Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
    this.Covered_LastName5_ = form.Covered_LastName5_;
    this.Covered_FirstName6_ = form.Covered_FirstName6_;
    this.Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
    this.Covered_LastName6_ = form.Covered_LastName6_;
    // The suffixes for rows 1 to 6 are copied out of numeric order; each assignment still goes to
    // its own property.
    this.Covered_Suffix1_ = form.Covered_Suffix1_;
    this.Covered_Suffix2_ = form.Covered_Suffix2_;
    this.Covered_Suffix4_ = form.Covered_Suffix4_;
    this.Covered_Suffix3_ = form.Covered_Suffix3_;
    this.Covered_Suffix6_ = form.Covered_Suffix6_;
    this.Covered_Suffix5_ = form.Covered_Suffix5_;
    // The source's May10_1 and Mar13_1 members go into the Alternate properties, not into May10_
    // or Mar13_, which are copied from May10_ and Mar13_ in the rows 7 to 18 block.
    this.May10Alternate = form.May10_1;
    this.Mar13Alternate = form.Mar13_1;
    // Split street, employer and issuer name parts; ToFieldData joins these pairs into the
    // combined Address and Name entries.
    this.Responsible_Street_address1_ = form.Responsible_Street_address1_;
    this.Responsible_Street_address2_ = form.Responsible_Street_address2_;
    this.Employer1_ = form.Employer1_;
    this.Employer2_ = form.Employer2_;
    this.Employer_Street_address1_ = form.Employer_Street_address1_;
    this.Employer_Street_address2_ = form.Employer_Street_address2_;
    this.Issuer_Name1_ = form.Issuer_Name1_;
    this.Issuer_Name2_ = form.Issuer_Name2_;
    this.Issuer_Street_address1_ = form.Issuer_Street_address1_;
    this.Issuer_Street_address2_ = form.Issuer_Street_address2_;
    // Copied as strings with no checking of their content.
    this.Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
    this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
    // Row 7 to 18 dates; row 18's identifier is copied among them, before row 18's date.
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
    this.Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
    this.Covered_DOB18_ = form.Covered_DOB18_;
    // All-12-months flags for rows 7 to 18.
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
    // Month flags for rows 7 to 18, month by month, in the same order as their declarations.
    this.Jan7_ = form.Jan7_;
    this.Jan8_ = form.Jan8_;
    this.Jan9_ = form.Jan9_;
    this.Jan10_ = form.Jan10_;
    this.Jan11_ = form.Jan11_;
    this.Jan12_ = form.Jan12_;
    this.Jan13_ = form.Jan13_;
    this.Jan14_ = form.Jan14_;
    this.Jan15_ = form.Jan15_;
    this.Jan16_ = form.Jan16_;
    this.Jan17_ = form.Jan17_;
    this.Jan18_ = form.Jan18_;
    this.Feb7_ = form.Feb7_;
    this.Feb8_ = form.Feb8_;
    this.Feb9_ = form.Feb9_;
    this.Feb10_ = form.Feb10_;
    this.Feb11_ = form.Feb11_;
    this.Feb12_ = form.Feb12_;
    this.Feb13_ = form.Feb13_;
    this.Feb14_ = form.Feb14_;
    this.Feb15_ = form.Feb15_;
    this.Feb16_ = form.Feb16_;
    this.Feb17_ = form.Feb17_;
    this.Feb18_ = form.Feb18_;
    this.Mar7_ = form.Mar7_;
    this.Mar8_ = form.Mar8_;
    this.Mar9_ = form.Mar9_;
    this.Mar10_ = form.Mar10_;
    this.Mar11_ = form.Mar11_;
    this.Mar12_ = form.Mar12_;
    this.Mar13_ = form.Mar13_;
    this.Mar14_ = form.Mar14_;
    this.Mar15_ = form.Mar15_;
    this.Mar16_ = form.Mar16_;
    this.Mar17_ = form.Mar17_;
    this.Mar18_ = form.Mar18_;
    this.Apr7_ = form.Apr7_;
    this.Apr8_ = form.Apr8_;
    this.Apr9_ = form.Apr9_;
    this.Apr10_ = form.Apr10_;
    this.Apr11_ = form.Apr11_;
    this.Apr12_ = form.Apr12_;
    this.Apr13_ = form.Apr13_;
    this.Apr14_ = form.Apr14_;
    this.Apr15_ = form.Apr15_;
    this.Apr16_ = form.Apr16_;
    this.Apr17_ = form.Apr17_;
    this.Apr18_ = form.Apr18_;
    this.May7_ = form.May7_;
    this.May8_ = form.May8_;
    this.May9_ = form.May9_;
    this.May10_ = form.May10_;
    this.May11_ = form.May11_;
    this.May12_ = form.May12_;
    this.May13_ = form.May13_;
    this.May14_ = form.May14_;
    this.May15_ = form.May15_;
    this.May16_ = form.May16_;
    this.May17_ = form.May17_;
    this.May18_ = form.May18_;
    this.Jun7_ = form.Jun7_;
    this.Jun8_ = form.Jun8_;
    this.Jun9_ = form.Jun9_;
    this.Jun10_ = form.Jun10_;
    this.Jun11_ = form.Jun11_;
    this.Jun13_ = form.Jun13_;
    this.Jun14_ = form.Jun14_;
    this.Jun15_ = form.Jun15_;
    this.Jun16_ = form.Jun16_;
    this.Jun17_ = form.Jun17_;
    this.Jun18_ = form.Jun18_;
    this.Jul7_ = form.Jul7_;
    this.Jul8_ = form.Jul8_;
    this.Jul9_ = form.Jul9_;
    this.Jul10_ = form.Jul10_;
    this.Jul11_ = form.Jul11_;
    this.Jul12_ = form.Jul12_;
    this.Jul13_ = form.Jul13_;
    this.Jul14_ = form.Jul14_;
    this.Jul15_ = form.Jul15_;
    this.Jul16_ = form.Jul16_;
    this.Jul17_ = form.Jul17_;
    this.Jul18_ = form.Jul18_;
    this.Aug7_ = form.Aug7_;
    this.Aug8_ = form.Aug8_;
    this.Aug9_ = form.Aug9_;
    this.Aug10_ = form.Aug10_;
    this.Aug11_ = form.Aug11_;
    this.Aug12_ = form.Aug12_;
    this.Aug13_ = form.Aug13_;
    this.Aug14_ = form.Aug14_;
    this.Aug15_ = form.Aug15_;
    this.Aug16_ = form.Aug16_;
    this.Aug17_ = form.Aug17_;
    this.Aug18_ = form.Aug18_;
    this.Sep7_ = form.Sep7_;
    this.Sep8_ = form.Sep8_;
    this.Sep9_ = form.Sep9_;
    this.Sep10_ = form.Sep10_;
    this.Sep11_ = form.Sep11_;
    this.Sep12_ = form.Sep12_;
    this.Sep13_ = form.Sep13_;
    this.Sep14_ = form.Sep14_;
    this.Sep15_ = form.Sep15_;
    this.Sep16_ = form.Sep16_;
    this.Sep17_ = form.Sep17_;
    this.Sep18_ = form.Sep18_;
    this.Oct7_ = form.Oct7_;
    this.Oct8_ = form.Oct8_;
    this.Oct9_ = form.Oct9_;
    this.Oct10_ = form.Oct10_;
    // As in the declarations, October skips rows 11 and 12 here; those two and Jun12_ are copied
    // right after the December block.
    this.Oct13_ = form.Oct13_;
    this.Oct14_ = form.Oct14_;
    this.Oct15_ = form.Oct15_;
    this.Oct16_ = form.Oct16_;
    this.Oct17_ = form.Oct17_;
    this.Oct18_ = form.Oct18_;
    this.Nov7_ = form.Nov7_;
    this.Nov8_ = form.Nov8_;
    this.Nov9_ = form.Nov9_;
    this.Nov10_ = form.Nov10_;
    this.Nov11_ = form.Nov11_;
    this.Nov12_ = form.Nov12_;
    this.Nov13_ = form.Nov13_;
    this.Nov14_ = form.Nov14_;
    this.Nov15_ = form.Nov15_;
    this.Nov16_ = form.Nov16_;
    this.Nov17_ = form.Nov17_;
    this.Nov18_ = form.Nov18_;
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
    // Completes the October and June rows 7 to 18 left out of the monthly runs above.
    this.Oct11_ = form.Oct11_;
    this.Oct12_ = form.Oct12_;
    this.Jun12_ = form.Jun12_;
    // Name parts and identifiers for rows 7 to 18, row by row. Within rows 16 and 17 the order
    // differs, and row 16's identifier is copied after row 17's.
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
    // Suffixes for rows 7 to 18, in order.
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
    // The "_2_" single-person set, mapped to the same-named properties of the source; these are
    // the last assignments in the method.
    this.First_name_2_ = form.First_name_2_;
    this.Middle_name_2_ = form.Middle_name_2_;
    this.Last_name_2_ = form.Last_name_2_;
    this.SSN_TIN_2_ = form.SSN_TIN_2_;
    this.Date_of_birth_2_ = form.Date_of_birth_2_;
  }
}
}
