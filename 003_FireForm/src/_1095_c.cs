/*
 * Holds the field values of one "1095-c" form as a flat set of auto-properties, with no methods,
 * constructors or checks of its own. Values are grouped by name stem: payer (ALE) and employee
 * contact fields, per-month text codes, per-month contribution amounts and per-month 4980H codes.
 * After those come eighteen numbered covered-individual rows, whose name, identifier, birth date
 * and month flags belong together only because they share a trailing number. Every property is a
 * nullable type with no initializer, so a new instance is null everywhere, and null means "not
 * supplied" rather than false, zero or empty text. Properties are declared in alphabetical order,
 * so anyone wanting calendar or row order has to rebuild it from the names.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Both attributes carry the text "1095-c", and the Form attribute also fixes the year at 2018.
    /// The ITaxYear2018 marker on the class names the same year, so these values only stay
    /// consistent if they are edited together.
    /// </summary>
    [ImportFieldName(Name = "1095-c")]
    [Form(Year = 2018, Name = "1095-c")]
    public class _1095_c : SerializableRoot, IForm1095C, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// This year-wide string sits beside twelve per-month strings (Jan_Coverage_ through
        /// Sept_Coverage_). One value can be given for the whole year while the month fields stay
        /// null, or the reverse. The class does not check that only one kind is set or that they
        /// agree.
        /// </summary>
        public string _12months_Offer_Coverage_ { get; set; }
        /// <summary>
        /// The payer address is stored as separate free-text strings, with two street lines and one
        /// combined ZIP-or-foreign-code field. No format or length check is applied to any part of
        /// it here.
        /// </summary>
        public string ALE_City_Town_ { get; set; }
        public string ALE_Country_ { get; set; }
        /// <summary>
        /// The payer's two last-name strings are independent properties. Neither is derived from
        /// the other, and either may be null on its own.
        /// </summary>
        public string ALE_Last_name1_ { get; set; }
        public string ALE_Last_name2_ { get; set; }
        public string ALE_State_province_ { get; set; }
        public string ALE_Street_address1_ { get; set; }
        public string ALE_Street_address2_ { get; set; }
        public string ALE_ZIP_Foreign_ { get; set; }
        /// <summary>
        /// Each month has one text code named Mon_Coverage_ and eighteen row flags named Mon1_
        /// through Mon18_. Declaration is alphabetical, so Apr comes before Jan and row 10 comes
        /// before row 2 in the source.
        /// </summary>
        public string Apr_Coverage_ { get; set; }
        /// <summary>
        /// A row flag has three states: true, false or null. Null means it was never set, and code
        /// reading the form should keep that apart from an explicit false. For example, row 4 in
        /// April is Apr4_, and that row's person is in Covered_FirstName4_, Covered_LastName4_ and
        /// the other fields ending in 4.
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
        public string Aug_Coverage_ { get; set; }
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
        /// Corrected_ and Void_ (at the end of the class) are separate nullable flags, and nothing
        /// here stops both from being true at once.
        /// </summary>
        public bool? Corrected_ { get; set; }
        /// <summary>
        /// Covered_all_12_monthsN_ sits alongside the twelve per-month flags for row N; for
        /// example, Covered_all_12_months7_ goes with Jan7_ through Dec7_. No code here derives one
        /// from the others, so the whole-year flag and the month flags can disagree, and readers
        /// get whatever was stored.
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
        /// Birth dates are DateTime? and keep whatever time part and kind the setter was given,
        /// since nothing normalises them. Two values for the same calendar day therefore compare
        /// unequal if their time parts differ.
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
        /// A row's name is split across FirstName, MiddleInitial, LastName and Suffix properties
        /// with the same row number. The middle initial is a string, so nothing limits it to one
        /// character.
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
        /// This flag has no row number, and no code ties it to whether any Covered_ row holds data.
        /// It can be set while every row is empty, or left null while rows are filled.
        /// </summary>
        public bool? Covered_individuals_ { get; set; }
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
        /// Identifiers are strings, so leading zeros and separators are kept exactly as assigned,
        /// which a numeric type would lose. The class does not require a row to have an identifier,
        /// a birth date, or either one.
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
        public string Dec_Coverage_ { get; set; }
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
        /// The employee address mirrors the payer address as free-text strings, but the suffixes
        /// differ: ZIP_Foreign_Code_ here against ZIP_Foreign_ there, and State_Province_ against
        /// State_province_. Code copying one address onto the other cannot rely on identical
        /// property names.
        /// </summary>
        public string Employee_City_town_ { get; set; }
        /// <summary>
        /// Contributions are decimal?, so amounts such as cents are held exactly. The 12Months
        /// value is stored on its own and is not computed from the twelve monthly ones. For
        /// example, with 100.00 in every month and 0 in Employee_Contr_12Months_, the yearly figure
        /// still reads 0. September is spelled Sept here.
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
        public string Employee_Country_ { get; set; }
        public string Employee_First_name_ { get; set; }
        public string Employee_Last_name_ { get; set; }
        public string Employee_Middle_name_ { get; set; }
        /// <summary>
        /// The employee identifier is a string like the covered-row identifiers, so its formatting
        /// is kept as set and no digit count is checked.
        /// </summary>
        public string Employee_SSN_ { get; set; }
        public string Employee_State_Province_ { get; set; }
        public string Employee_Street_address1_ { get; set; }
        public string Employee_Street_address2_ { get; set; }
        /// <summary>
        /// The phone number is a plain string, so any punctuation or extension text is kept exactly
        /// as assigned.
        /// </summary>
        public string Employee_Tel_number_ { get; set; }
        public string Employee_ZIP_Foreign_Code_ { get; set; }
        /// <summary>
        /// The employer identification number is a string with no format check. It is not linked by
        /// code to the payer name or address fields.
        /// </summary>
        public string Employer_EIN_ { get; set; }
        /// <summary>
        /// February's code and row flags follow the same layout as the other months. Because
        /// declaration is alphabetical by month abbreviation, Feb sits between the employee fields
        /// and Jan.
        /// </summary>
        public string Feb_Coverage_ { get; set; }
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
        public string Jan_Coverage_ { get; set; }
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
        public string Jul_Coverage_ { get; set; }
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
        public string Jun_Coverage_ { get; set; }
        public bool? Jun1_ { get; set; }
        public bool? Jun10_ { get; set; }
        public bool? Jun11_ { get; set; }
        public bool? Jun12_ { get; set; }
        public bool? Jun12_1 { get; set; }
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
        public string Mar_Coverage_ { get; set; }
        public bool? Mar1_ { get; set; }
        public bool? Mar10_ { get; set; }
        public bool? Mar11_ { get; set; }
        public bool? Mar12_ { get; set; }
        public bool? Mar13_ { get; set; }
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
        public string May_Coverage_ { get; set; }
        public bool? May1_ { get; set; }
        public bool? May10_ { get; set; }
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
        public string Nov_Coverage_ { get; set; }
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
        public string Oct_Coverage_ { get; set; }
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
        /// The plan start month is a long? with no range check, so zero, negative or large numbers
        /// are stored unchanged. Null stays distinct from zero.
        /// </summary>
        public long? Plan_start_month_ { get; set; }
        /// <summary>
        /// The name is used as spelled. This single free-text string covers the whole year, unlike
        /// the per-month 4980H codes that follow.
        /// </summary>
        public string Safe_Habor_Other_Relieve_ { get; set; }
        /// <summary>
        /// Twelve per-month string codes, with September spelled Sept as in the coverage and
        /// contribution fields. Text is stored as set, so no code is checked against any list of
        /// allowed values.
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
        /// These two strings are stored like any other field. The class gives them no meaning
        /// beyond their text, and nothing links them to the ALE_ or Employee_ properties.
        /// </summary>
        public string Select_ALE_Payer_ { get; set; }
        public string Select_Employee_recipient_ { get; set; }
        /// <summary>
        /// September's row flags use the prefix Sep, while the month's code is Sept_Coverage_. Code
        /// that builds property names from a month abbreviation needs both spellings for this
        /// month. For example, row 5 in September is Sep5_, but its code is Sept_Coverage_.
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
        /// This is the September counterpart of Jan_Coverage_. Alphabetical order places it after
        /// the Sep row flags.
        /// </summary>
        public string Sept_Coverage_ { get; set; }
        /// <summary>
        /// Like Corrected_, this flag is nullable, so a form where it was never set reads null
        /// rather than false.
        /// </summary>
        public bool? Void_ { get; set; }
    }
}
