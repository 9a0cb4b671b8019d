/*
 * Holds every box of a 1095-B as its own property: nullable booleans for check boxes, nullable
 * dates for birth dates, and strings for names, tax IDs, addresses and the phone number, so that
 * it can be printed. LoadFromBase copies values one to one from an IForm1095B into these
 * properties, and ToFieldData then turns the current values into a new list of named, typed
 * PDFGenerate.FieldData entries. ToFieldData also builds several one-line fields, such as
 * city/state/zip and full name, from their parts. It reads state only at call time, so it must run
 * after LoadFromBase or after the properties are set by hand. Neither method keeps any state
 * besides the properties themselves.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked for runtime serialization, which stores each auto-property through its hidden backing
    /// field, so renaming a property changes the stored member names. The class has no access
    /// modifier, which makes it internal to its assembly.
    /// </summary>
    [Serializable]
    class Form1095BPrintProof
    {
        /// <summary>
        /// Month flags are named month plus a number. Apr1_ through Apr6_ share their suffix with
        /// Covered_FirstName1_, Covered_DOB1_ and the other numbered per-person properties, and
        /// that shared suffix is the only link between them. They are Boolean? rather than bool, so
        /// a flag that was never set stays null and is not the same as an explicit false.
        /// </summary>
        public Boolean? Apr1_ { get; set; }
        public Boolean? Apr2_ { get; set; }
        public Boolean? Apr3_ { get; set; }
        public Boolean? Apr4_ { get; set; }
        public Boolean? Apr5_ { get; set; }
        public Boolean? Apr6_ { get; set; }
        public Boolean? Aug1_ { get; set; }
        public Boolean? Aug2_ { get; set; }
        public Boolean? Aug3_ { get; set; }
        public Boolean? Aug4_ { get; set; }
        public Boolean? Aug5_ { get; set; }
        public Boolean? Aug6_ { get; set; }
        /// <summary>
        /// Corrected_ is a single form-level flag, emitted as Corrected_# next to Void_#. It has no
        /// numbered per-person variants.
        /// </summary>
        public Boolean? Corrected_ { get; set; }
        /// <summary>
        /// These per-person "all 12 months" flags stand apart from the twelve month flags with the
        /// same suffix. Nothing in this class derives one from the other, so Jan1_ through Dec1_
        /// all being true leaves Covered_all_12_months1_ unchanged. The source form must keep them
        /// consistent.
        /// </summary>
        public Boolean? Covered_all_12_months1_ { get; set; }
        public Boolean? Covered_all_12_months2_ { get; set; }
        public Boolean? Covered_all_12_months3_ { get; set; }
        public Boolean? Covered_all_12_months4_ { get; set; }
        public Boolean? Covered_all_12_months5_ { get; set; }
        public Boolean? Covered_all_12_months6_ { get; set; }
        /// <summary>
        /// Birth dates are DateTime? and carry any time-of-day part unchanged. This class does no
        /// date formatting and passes the value as it is to PDFGenerate.FieldDataDate.
        /// </summary>
        public DateTime? Covered_DOB1_ { get; set; }
        public DateTime? Covered_DOB2_ { get; set; }
        public DateTime? Covered_DOB3_ { get; set; }
        public DateTime? Covered_DOB4_ { get; set; }
        public DateTime? Covered_DOB5_ { get; set; }
        public DateTime? Covered_DOB6_ { get; set; }
        /// <summary>
        /// Name parts for the numbered covered persons are kept as separate strings. The
        /// ToFieldData output does not join them into one line, unlike the responsible person's
        /// name.
        /// </summary>
        public String Covered_FirstName1_ { get; set; }
        public String Covered_FirstName2_ { get; set; }
        public String Covered_FirstName3_ { get; set; }
        public String Covered_FirstName4_ { get; set; }
        public String Covered_FirstName5_ { get; set; }
        public String Covered_FirstName6_ { get; set; }
        public String Covered_LastName1_ { get; set; }
        public String Covered_LastName2_ { get; set; }
        public String Covered_LastName3_ { get; set; }
        public String Covered_LastName4_ { get; set; }
        public String Covered_LastName5_ { get; set; }
        public String Covered_LastName6_ { get; set; }
        public String Covered_MiddleInitial1_ { get; set; }
        public String Covered_MiddleInitial2_ { get; set; }
        public String Covered_MiddleInitial3_ { get; set; }
        public String Covered_MiddleInitial4_ { get; set; }
        public String Covered_MiddleInitial5_ { get; set; }
        public String Covered_MiddleInitial6_ { get; set; }
        /// <summary>
        /// Tax IDs are strings, not numbers, so leading zeros and any dashes pass through exactly
        /// as received. Nothing here checks their length or format, or masks them.
        /// </summary>
        public String Covered_SSN_TIN1_ { get; set; }
        public String Covered_SSN_TIN2_ { get; set; }
        public String Covered_SSN_TIN3_ { get; set; }
        public String Covered_SSN_TIN4_ { get; set; }
        public String Covered_SSN_TIN5_ { get; set; }
        public String Covered_SSN_TIN6_ { get; set; }
        public String Covered_Suffix1_ { get; set; }
        public String Covered_Suffix2_ { get; set; }
        public String Covered_Suffix3_ { get; set; }
        public String Covered_Suffix4_ { get; set; }
        public String Covered_Suffix5_ { get; set; }
        public String Covered_Suffix6_ { get; set; }
        /// <summary>
        /// Date_of_birth_ belongs with First_name_, Middle_name_, Last_name_ and SSN_TIN_, the
        /// unnumbered person fields. Those three name parts are also the ones ToFieldData joins
        /// into Responsible_First_Middle_Last_#.
        /// </summary>
        public DateTime? Date_of_birth_ { get; set; }
        public Boolean? Dec1_ { get; set; }
        public Boolean? Dec2_ { get; set; }
        public Boolean? Dec3_ { get; set; }
        public Boolean? Dec4_ { get; set; }
        public Boolean? Dec5_ { get; set; }
        public Boolean? Dec6_ { get; set; }
        /// <summary>
        /// ToFieldData builds Employer_Address_# from Employer_Street_address1_ and
        /// Employer_Street_address2_ rather than from this property, and LoadFromBase never sets
        /// it. Assigning it directly does not change what is printed.
        /// </summary>
        public String Employer_Address_ { get; set; }
        public String Employer_City_town_ { get; set; }
        public String Employer_Country_code_ { get; set; }
        public String Employer_ID_EIN_ { get; set; }
        /// <summary>
        /// Employer_Name_# is likewise rebuilt from Employer1_ and Employer2_ at ToFieldData time,
        /// so this property is not what goes onto the page.
        /// </summary>
        public String Employer_Name_ { get; set; }
        public String Employer_State_province_ { get; set; }
        public String Employer_ZIP_code_ { get; set; }
        public Boolean? Feb1_ { get; set; }
        public Boolean? Feb2_ { get; set; }
        public Boolean? Feb3_ { get; set; }
        public Boolean? Feb4_ { get; set; }
        public Boolean? Feb5_ { get; set; }
        public Boolean? Feb6_ { get; set; }
        /// <summary>
        /// First_name_ is emitted on its own as First_name_# and also as the first part of the
        /// composed Responsible_First_Middle_Last_# line.
        /// </summary>
        public String First_name_ { get; set; }
        /// <summary>
        /// Issuer_Address_# comes from Issuer_Street_address1_ and Issuer_Street_address2_, not
        /// from this property.
        /// </summary>
        public String Issuer_Address_ { get; set; }
        /// <summary>
        /// The composed field with this name is built in the order city, state, zip, country. That
        /// order differs from the word order in the property name.
        /// </summary>
        public String Issuer_City_state_country_zip_ { get; set; }
        public String Issuer_City_town_ { get; set; }
        public String Issuer_Country_code_ { get; set; }
        public String Issuer_EIN_ { get; set; }
        /// <summary>
        /// Issuer_Name_# joins Issuer_Name1_ and Issuer_Name2_. Issuer_Name1_ is also emitted alone
        /// under its own field name.
        /// </summary>
        public String Issuer_Name_ { get; set; }
        public String Issuer_Name1_ { get; set; }
        public String Issuer_State_province_ { get; set; }
        public String Issuer_Street_address1_ { get; set; }
        /// <summary>
        /// The phone number stays a plain string and goes out as it was received, with no
        /// reformatting.
        /// </summary>
        public String Issuer_Telephone_ { get; set; }
        public String Issuer_Zipcode_ { get; set; }
        public Boolean? Jan1_ { get; set; }
        public Boolean? Jan2_ { get; set; }
        public Boolean? Jan3_ { get; set; }
        public Boolean? Jan4_ { get; set; }
        public Boolean? Jan5_ { get; set; }
        public Boolean? Jan6_ { get; set; }
        public Boolean? Jul1_ { get; set; }
        public Boolean? Jul2_ { get; set; }
        public Boolean? Jul3_ { get; set; }
        public Boolean? Jul4_ { get; set; }
        public Boolean? Jul5_ { get; set; }
        public Boolean? Jul6_ { get; set; }
        public Boolean? Jun1_ { get; set; }
        public Boolean? Jun2_ { get; set; }
        public Boolean? Jun3_ { get; set; }
        public Boolean? Jun4_ { get; set; }
        public Boolean? Jun5_ { get; set; }
        public Boolean? Jun6_ { get; set; }
        public String Last_name_ { get; set; }
        public Boolean? Mar1_ { get; set; }
        public Boolean? Mar2_ { get; set; }
        public Boolean? Mar3_ { get; set; }
        public Boolean? Mar4_ { get; set; }
        public Boolean? Mar5_ { get; set; }
        public Boolean? Mar6_ { get; set; }
        public Boolean? May1_ { get; set; }
        public Boolean? May2_ { get; set; }
        public Boolean? May3_ { get; set; }
        public Boolean? May4_ { get; set; }
        public Boolean? May5_ { get; set; }
        public Boolean? May6_ { get; set; }
        public String Middle_name_ { get; set; }
        public Boolean? Nov1_ { get; set; }
        public Boolean? Nov2_ { get; set; }
        public Boolean? Nov3_ { get; set; }
        public Boolean? Nov4_ { get; set; }
        public Boolean? Nov5_ { get; set; }
        public Boolean? Nov6_ { get; set; }
        public Boolean? Oct1_ { get; set; }
        public Boolean? Oct2_ { get; set; }
        public Boolean? Oct3_ { get; set; }
        public Boolean? Oct4_ { get; set; }
        public Boolean? Oct5_ { get; set; }
        public Boolean? Oct6_ { get; set; }
        /// <summary>
        /// Origin_health_cover_ is passed straight through as a string. Nothing in this class
        /// restricts which values it may hold.
        /// </summary>
        public String Origin_health_cover_ { get; set; }
        /// <summary>
        /// Responsible_Address_# is composed from Responsible_Street_address1_ and
        /// Responsible_Street_address2_ when the field list is built.
        /// </summary>
        public String Responsible_Address_ { get; set; }
        /// <summary>
        /// The composed field with this name uses Responsible_City_town_,
        /// Responsible_State_province_, Responsible_Zipcode_ and Responsible_Country_code_, in that
        /// order.
        /// </summary>
        public String Responsible_city_state_country_zip_ { get; set; }
        public String Responsible_City_town_ { get; set; }
        public String Responsible_Country_code_ { get; set; }
        /// <summary>
        /// The composed full-name field with this name reads First_name_, Middle_name_ and
        /// Last_name_, not any Responsible_-prefixed name parts.
        /// </summary>
        public String Responsible_First_Middle_Last_ { get; set; }
        public String Responsible_State_province_ { get; set; }
        public String Responsible_Street_address1_ { get; set; }
        public String Responsible_Zipcode_ { get; set; }
        public Boolean? Sep1_ { get; set; }
        public Boolean? Sep2_ { get; set; }
        public Boolean? Sep3_ { get; set; }
        public Boolean? Sep4_ { get; set; }
        public Boolean? Sep5_ { get; set; }
        public Boolean? Sep6_ { get; set; }
        /// <summary>
        /// SSN_TIN_ is the tax ID for the unnumbered person fields, kept as a string like the
        /// numbered Covered_SSN_TIN properties.
        /// </summary>
        public String SSN_TIN_ { get; set; }
        /// <summary>
        /// Void_ is form-level, like Corrected_. The two are independent flags, and nothing here
        /// stops both from being true.
        /// </summary>
        public Boolean? Void_ { get; set; }
        /// <summary>
        /// May10_1 and Mar13_1 are separate properties from May10_ and Mar13_ declared further
        /// down. LoadFromBase copies each pair on its own, so the two can hold different values.
        /// </summary>
        public Boolean? May10_1 { get; set; }
        public Boolean? Mar13_1 { get; set; }
        /// <summary>
        /// The second street line is appended after the first with a single space when
        /// Responsible_Address_# is built.
        /// </summary>
        public String Responsible_Street_address2_ { get; set; }
        /// <summary>
        /// Employer1_ and Employer2_ are the two parts of the employer name line, joined in that
        /// order.
        /// </summary>
        public String Employer1_ { get; set; }
        public String Employer2_ { get; set; }
        /// <summary>
        /// The two employer street lines feed Employer_Address_#. Neither is emitted as a separate
        /// field.
        /// </summary>
        public String Employer_Street_address1_ { get; set; }
        public String Employer_Street_address2_ { get; set; }
        public String Issuer_Name2_ { get; set; }
        public String Issuer_Street_address2_ { get; set; }
        /// <summary>
        /// These selection values are copied verbatim from the source form as strings.
        /// </summary>
        public String Select_Responsible_ind_receipient_ { get; set; }
        public String Select_ALE_Payer_ { get; set; }
        /// <summary>
        /// Covered persons 7 to 18 use the same naming pattern as 1 to 6. They are declared grouped
        /// by kind (dates, flags, months, names) rather than by person, and declaration order has
        /// no effect because every copy goes by name.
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
        /// <summary>
        /// Covered_SSN_TIN18_ sits among the dates, apart from the other tax IDs for persons 7 to
        /// 17 further down. Its position changes nothing.
        /// </summary>
        public String Covered_SSN_TIN18_ { get; set; }
        public DateTime? Covered_DOB18_ { get; set; }
        /// <summary>
        /// "All 12 months" flags for persons 7 to 18 are also independent of their month flags, as
        /// with persons 1 to 6.
        /// </summary>
        public Boolean? Covered_all_12_months7_ { get; set; }
        public Boolean? Covered_all_12_months8_ { get; set; }
        public Boolean? Covered_all_12_months9_ { get; set; }
        public Boolean? Covered_all_12_months10_ { get; set; }
        public Boolean? Covered_all_12_months11_ { get; set; }
        public Boolean? Covered_all_12_months12_ { get; set; }
        public Boolean? Covered_all_12_months13_ { get; set; }
        public Boolean? Covered_all_12_months14_ { get; set; }
        public Boolean? Covered_all_12_months15_ { get; set; }
        public Boolean? Covered_all_12_months16_ { get; set; }
        public Boolean? Covered_all_12_months17_ { get; set; }
        public Boolean? Covered_all_12_months18_ { get; set; }
        /// <summary>
        /// Month flags for persons 7 to 18 are grouped by month, Jan7_ through Jan18_ then February
        /// and so on, each Boolean? like the first six.
        /// </summary>
        public Boolean? Jan7_ { get; set; }
        public Boolean? Jan8_ { get; set; }
        public Boolean? Jan9_ { get; set; }
        public Boolean? Jan10_ { get; set; }
        public Boolean? Jan11_ { get; set; }
        public Boolean? Jan12_ { get; set; }
        public Boolean? Jan13_ { get; set; }
        public Boolean? Jan14_ { get; set; }
        public Boolean? Jan15_ { get; set; }
        public Boolean? Jan16_ { get; set; }
        public Boolean? Jan17_ { get; set; }
        public Boolean? Jan18_ { get; set; }
        public Boolean? Feb7_ { get; set; }
        public Boolean? Feb8_ { get; set; }
        public Boolean? Feb9_ { get; set; }
        public Boolean? Feb10_ { get; set; }
        public Boolean? Feb11_ { get; set; }
        public Boolean? Feb12_ { get; set; }
        public Boolean? Feb13_ { get; set; }
        public Boolean? Feb14_ { get; set; }
        public Boolean? Feb15_ { get; set; }
        public Boolean? Feb16_ { get; set; }
        public Boolean? Feb17_ { get; set; }
        public Boolean? Feb18_ { get; set; }
        public Boolean? Mar7_ { get; set; }
        public Boolean? Mar8_ { get; set; }
        public Boolean? Mar9_ { get; set; }
        public Boolean? Mar10_ { get; set; }
        public Boolean? Mar11_ { get; set; }
        public Boolean? Mar12_ { get; set; }
        public Boolean? Mar13_ { get; set; }
        public Boolean? Mar14_ { get; set; }
        public Boolean? Mar15_ { get; set; }
        public Boolean? Mar16_ { get; set; }
        public Boolean? Mar17_ { get; set; }
        public Boolean? Mar18_ { get; set; }
        public Boolean? Apr7_ { get; set; }
        public Boolean? Apr8_ { get; set; }
        public Boolean? Apr9_ { get; set; }
        public Boolean? Apr10_ { get; set; }
        public Boolean? Apr11_ { get; set; }
        public Boolean? Apr12_ { get; set; }
        public Boolean? Apr13_ { get; set; }
        public Boolean? Apr14_ { get; set; }
        public Boolean? Apr15_ { get; set; }
        public Boolean? Apr16_ { get; set; }
        public Boolean? Apr17_ { get; set; }
        public Boolean? Apr18_ { get; set; }
        public Boolean? May7_ { get; set; }
        public Boolean? May8_ { get; set; }
        public Boolean? May9_ { get; set; }
        public Boolean? May10_ { get; set; }
        public Boolean? May11_ { get; set; }
        public Boolean? May12_ { get; set; }
        public Boolean? May13_ { get; set; }
        public Boolean? May14_ { get; set; }
        public Boolean? May15_ { get; set; }
        public Boolean? May16_ { get; set; }
        public Boolean? May17_ { get; set; }
        public Boolean? May18_ { get; set; }
        public Boolean? Jun7_ { get; set; }
        public Boolean? Jun8_ { get; set; }
        public Boolean? Jun9_ { get; set; }
        public Boolean? Jun10_ { get; set; }
        public Boolean? Jun11_ { get; set; }
        /// <summary>
        /// Jun12_ is declared further down next to Oct11_ and Oct12_. Any code that walks these by
        /// hand must look there as well as in this block.
        /// </summary>
        public Boolean? Jun13_ { get; set; }
        public Boolean? Jun14_ { get; set; }
        public Boolean? Jun15_ { get; set; }
        public Boolean? Jun16_ { get; set; }
        public Boolean? Jun17_ { get; set; }
        public Boolean? Jun18_ { get; set; }
        public Boolean? Jul7_ { get; set; }
        public Boolean? Jul8_ { get; set; }
        public Boolean? Jul9_ { get; set; }
        public Boolean? Jul10_ { get; set; }
        public Boolean? Jul11_ { get; set; }
        public Boolean? Jul12_ { get; set; }
        public Boolean? Jul13_ { get; set; }
        public Boolean? Jul14_ { get; set; }
        public Boolean? Jul15_ { get; set; }
        public Boolean? Jul16_ { get; set; }
        public Boolean? Jul17_ { get; set; }
        public Boolean? Jul18_ { get; set; }
        public Boolean? Aug7_ { get; set; }
        public Boolean? Aug8_ { get; set; }
        public Boolean? Aug9_ { get; set; }
        public Boolean? Aug10_ { get; set; }
        public Boolean? Aug11_ { get; set; }
        public Boolean? Aug12_ { get; set; }
        public Boolean? Aug13_ { get; set; }
        public Boolean? Aug14_ { get; set; }
        public Boolean? Aug15_ { get; set; }
        public Boolean? Aug16_ { get; set; }
        public Boolean? Aug17_ { get; set; }
        public Boolean? Aug18_ { get; set; }
        public Boolean? Sep7_ { get; set; }
        public Boolean? Sep8_ { get; set; }
        public Boolean? Sep9_ { get; set; }
        public Boolean? Sep10_ { get; set; }
        public Boolean? Sep11_ { get; set; }
        public Boolean? Sep12_ { get; set; }
        public Boolean? Sep13_ { get; set; }
        public Boolean? Sep14_ { get; set; }
        public Boolean? Sep15_ { get; set; }
        public Boolean? Sep16_ { get; set; }
        public Boolean? Sep17_ { get; set; }
        public Boolean? Sep18_ { get; set; }
        public Boolean? Oct7_ { get; set; }
        public Boolean? Oct8_ { get; set; }
        public Boolean? Oct9_ { get; set; }
        public Boolean? Oct10_ { get; set; }
        /// <summary>
        /// Oct11_ and Oct12_ are not in this run and are declared after Dec18_.
        /// </summary>
        public Boolean? Oct13_ { get; set; }
        public Boolean? Oct14_ { get; set; }
        public Boolean? Oct15_ { get; set; }
        public Boolean? Oct16_ { get; set; }
        public Boolean? Oct17_ { get; set; }
        public Boolean? Oct18_ { get; set; }
        public Boolean? Nov7_ { get; set; }
        public Boolean? Nov8_ { get; set; }
        public Boolean? Nov9_ { get; set; }
        public Boolean? Nov10_ { get; set; }
        public Boolean? Nov11_ { get; set; }
        public Boolean? Nov12_ { get; set; }
        public Boolean? Nov13_ { get; set; }
        public Boolean? Nov14_ { get; set; }
        public Boolean? Nov15_ { get; set; }
        public Boolean? Nov16_ { get; set; }
        public Boolean? Nov17_ { get; set; }
        public Boolean? Nov18_ { get; set; }
        public Boolean? Dec7_ { get; set; }
        public Boolean? Dec8_ { get; set; }
        public Boolean? Dec9_ { get; set; }
        public Boolean? Dec10_ { get; set; }
        public Boolean? Dec11_ { get; set; }
        public Boolean? Dec12_ { get; set; }
        public Boolean? Dec13_ { get; set; }
        public Boolean? Dec14_ { get; set; }
        public Boolean? Dec15_ { get; set; }
        public Boolean? Dec16_ { get; set; }
        public Boolean? Dec17_ { get; set; }
        public Boolean? Dec18_ { get; set; }
        /// <summary>
        /// These three close the gaps left in the June and October runs above.
        /// </summary>
        public Boolean? Oct11_ { get; set; }
        public Boolean? Oct12_ { get; set; }
        public Boolean? Jun12_ { get; set; }
        /// <summary>
        /// Names and tax IDs for persons 7 to 18 are declared in mixed order within each person.
        /// Suffixes for the same persons follow as their own block.
        /// </summary>
        public String Covered_LastName7_ { get; set; }
        public String Covered_SSN_TIN7_ { get; set; }
        public String Covered_MiddleInitial7_ { get; set; }
        public String Covered_FirstName7_ { get; set; }
        public String Covered_LastName8_ { get; set; }
        public String Covered_FirstName8_ { get; set; }
        public String Covered_SSN_TIN8_ { get; set; }
        public String Covered_MiddleInitial8_ { get; set; }
        public String Covered_LastName9_ { get; set; }
        public String Covered_MiddleInitial9_ { get; set; }
        public String Covered_FirstName9_ { get; set; }
        public String Covered_SSN_TIN9_ { get; set; }
        public String Covered_LastName10_ { get; set; }
        public String Covered_MiddleInitial10_ { get; set; }
        public String Covered_FirstName10_ { get; set; }
        public String Covered_SSN_TIN10_ { get; set; }
        public String Covered_LastName11_ { get; set; }
        public String Covered_MiddleInitial11_ { get; set; }
        public String Covered_FirstName11_ { get; set; }
        public String Covered_SSN_TIN11_ { get; set; }
        public String Covered_LastName12_ { get; set; }
        public String Covered_MiddleInitial12_ { get; set; }
        public String Covered_FirstName12_ { get; set; }
        public String Covered_SSN_TIN12_ { get; set; }
        public String Covered_LastName13_ { get; set; }
        public String Covered_MiddleInitial13_ { get; set; }
        public String Covered_FirstName13_ { get; set; }
        public String Covered_SSN_TIN13_ { get; set; }
        public String Covered_LastName14_ { get; set; }
        public String Covered_MiddleInitial14_ { get; set; }
        public String Covered_FirstName14_ { get; set; }
        public String Covered_SSN_TIN14_ { get; set; }
        public String Covered_LastName15_ { get; set; }
        public String Covered_MiddleInitial15_ { get; set; }
        public String Covered_FirstName15_ { get; set; }
        public String Covered_SSN_TIN15_ { get; set; }
        public String Covered_FirstName16_ { get; set; }
        public String Covered_MiddleInitial16_ { get; set; }
        public String Covered_LastName16_ { get; set; }
        public String Covered_LastName17_ { get; set; }
        public String Covered_MiddleInitial17_ { get; set; }
        public String Covered_FirstName17_ { get; set; }
        public String Covered_SSN_TIN17_ { get; set; }
        public String Covered_SSN_TIN16_ { get; set; }
        public String Covered_FirstName18_ { get; set; }
        public String Covered_MiddleInitial18_ { get; set; }
        public String Covered_LastName18_ { get; set; }
        public String Covered_Suffix7_ { get; set; }
        public String Covered_Suffix8_ { get; set; }
        public String Covered_Suffix9_ { get; set; }
        public String Covered_Suffix10_ { get; set; }
        public String Covered_Suffix11_ { get; set; }
        public String Covered_Suffix12_ { get; set; }
        public String Covered_Suffix13_ { get; set; }
        public String Covered_Suffix14_ { get; set; }
        public String Covered_Suffix15_ { get; set; }
        public String Covered_Suffix16_ { get; set; }
        public String Covered_Suffix17_ { get; set; }
        public String Covered_Suffix18_ { get; set; }
        /// <summary>
        /// A second set of unnumbered person fields, separate from First_name_, Middle_name_,
        /// Last_name_, SSN_TIN_ and Date_of_birth_. LoadFromBase fills it from the source form's
        /// matching members.
        /// </summary>
        public String First_name_2_ { get; set; }
        public String Middle_name_2_ { get; set; }
        public String Last_name_2_ { get; set; }
        public String SSN_TIN_2_ { get; set; }
        public DateTime? Date_of_birth_2_ { get; set; }


        /// <summary>
        /// Builds the entries in a new list on each call and does not modify this object, so two
        /// calls give two independent lists with equal contents. Each entry's Name is a string
        /// literal made of the property name plus "#": property Apr1_ becomes "Apr1_#". Renaming a
        /// property does not update its literal, so the two must be changed together.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Entries keep insertion order. The single-value fields come first in roughly
            // alphabetical order of property name, then the composed lines at the end. A consumer
            // that depends on order sees exactly this sequence.
            var l = new List<PDFGenerate.FieldData>();
            // The entry class follows the property type: Boolean? uses FieldDataBool, DateTime?
            // uses FieldDataDate, and String uses FieldDataString. Values, including null, are
            // handed over without any default being substituted.
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Apr1_#", Value = Apr1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Apr2_#", Value = Apr2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Apr3_#", Value = Apr3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Apr4_#", Value = Apr4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Apr5_#", Value = Apr5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Apr6_#", Value = Apr6_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Aug1_#", Value = Aug1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Aug2_#", Value = Aug2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Aug3_#", Value = Aug3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Aug4_#", Value = Aug4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Aug5_#", Value = Aug5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Aug6_#", Value = Aug6_ });
            // Corrected_# and Void_# are the two form-level check boxes. Both are added as
            // FieldDataBool, like the month flags.
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Corrected_#", Value = Corrected_ });
            // Each "all 12 months" flag goes out as its own entry, with no check against the month
            // flags for the same person.
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months1_#", Value = Covered_all_12_months1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months2_#", Value = Covered_all_12_months2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months3_#", Value = Covered_all_12_months3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months4_#", Value = Covered_all_12_months4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months5_#", Value = Covered_all_12_months5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months6_#", Value = Covered_all_12_months6_ });
            // Birth dates are the only entries that use FieldDataDate. The DateTime? value is
            // passed as it is.
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB1_#", Value = Covered_DOB1_ });
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB2_#", Value = Covered_DOB2_ });
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB3_#", Value = Covered_DOB3_ });
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB4_#", Value = Covered_DOB4_ });
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB5_#", Value = Covered_DOB5_ });
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB6_#", Value = Covered_DOB6_ });
            // Covered-person name parts go out one field per part. They are not joined into a
            // single name line.
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName1_#", Value = Covered_FirstName1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName2_#", Value = Covered_FirstName2_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName3_#", Value = Covered_FirstName3_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName4_#", Value = Covered_FirstName4_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName5_#", Value = Covered_FirstName5_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName6_#", Value = Covered_FirstName6_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName1_#", Value = Covered_LastName1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName2_#", Value = Covered_LastName2_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName3_#", Value = Covered_LastName3_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName4_#", Value = Covered_LastName4_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName5_#", Value = Covered_LastName5_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName6_#", Value = Covered_LastName6_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_ });
            // Tax IDs are sent as text, exactly as stored.
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix1_#", Value = Covered_Suffix1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix2_#", Value = Covered_Suffix2_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix3_#", Value = Covered_Suffix3_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix4_#", Value = Covered_Suffix4_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix5_#", Value = Covered_Suffix5_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix6_#", Value = Covered_Suffix6_ });
            // Date_of_birth_# is the date for the unnumbered person fields. It sits here because
            // the list is alphabetical, not next to that person's name.
            l.Add(new PDFGenerate.FieldDataDate() { Name = "Date_of_birth_#", Value = Date_of_birth_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Dec1_#", Value = Dec1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Dec2_#", Value = Dec2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Dec3_#", Value = Dec3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Dec4_#", Value = Dec4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Dec5_#", Value = Dec5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Dec6_#", Value = Dec6_ });
            // These are the single-part employer fields. The employer name and address lines are
            // not here but are composed at the end from two parts each.
            l.Add(new PDFGenerate.FieldDataString() { Name = "Employer_City_town_#", Value = Employer_City_town_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Employer_Country_code_#", Value = Employer_Country_code_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Employer_ID_EIN_#", Value = Employer_ID_EIN_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Employer_State_province_#", Value = Employer_State_province_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Employer_ZIP_code_#", Value = Employer_ZIP_code_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Feb1_#", Value = Feb1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Feb2_#", Value = Feb2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Feb3_#", Value = Feb3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Feb4_#", Value = Feb4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Feb5_#", Value = Feb5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Feb6_#", Value = Feb6_ });
            // First_name_# goes out here alone and is read again below for the composed full-name
            // line.
            l.Add(new PDFGenerate.FieldDataString() { Name = "First_name_#", Value = First_name_ });
            // Issuer_Name1_ and Issuer_Street_address1_ appear here alone and again below as the
            // first half of Issuer_Name_# and Issuer_Address_#.
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_City_town_#", Value = Issuer_City_town_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_Country_code_#", Value = Issuer_Country_code_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_EIN_#", Value = Issuer_EIN_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_Name1_#", Value = Issuer_Name1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_State_province_#", Value = Issuer_State_province_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_Street_address1_#", Value = Issuer_Street_address1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_Telephone_#", Value = Issuer_Telephone_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Issuer_Zipcode_#", Value = Issuer_Zipcode_ });
            // Month flags run Jan, Jul, Jun, Mar, May, Nov, Oct, Sep by name. The order follows
            // the alphabet, not the calendar.
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jan1_#", Value = Jan1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jan2_#", Value = Jan2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jan3_#", Value = Jan3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jan4_#", Value = Jan4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jan5_#", Value = Jan5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jan6_#", Value = Jan6_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jul1_#", Value = Jul1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jul2_#", Value = Jul2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jul3_#", Value = Jul3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jul4_#", Value = Jul4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jul5_#", Value = Jul5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jul6_#", Value = Jul6_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jun1_#", Value = Jun1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jun2_#", Value = Jun2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jun3_#", Value = Jun3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jun4_#", Value = Jun4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jun5_#", Value = Jun5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Jun6_#", Value = Jun6_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Last_name_#", Value = Last_name_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Mar1_#", Value = Mar1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Mar2_#", Value = Mar2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Mar3_#", Value = Mar3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Mar4_#", Value = Mar4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Mar5_#", Value = Mar5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Mar6_#", Value = Mar6_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "May1_#", Value = May1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "May2_#", Value = May2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "May3_#", Value = May3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "May4_#", Value = May4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "May5_#", Value = May5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "May6_#", Value = May6_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Middle_name_#", Value = Middle_name_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Nov1_#", Value = Nov1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Nov2_#", Value = Nov2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Nov3_#", Value = Nov3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Nov4_#", Value = Nov4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Nov5_#", Value = Nov5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Nov6_#", Value = Nov6_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Oct1_#", Value = Oct1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Oct2_#", Value = Oct2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Oct3_#", Value = Oct3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Oct4_#", Value = Oct4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Oct5_#", Value = Oct5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Oct6_#", Value = Oct6_ });
            // Origin_health_cover_# is a plain string field, emitted once with no composition.
            l.Add(new PDFGenerate.FieldDataString() { Name = "Origin_health_cover_#", Value = Origin_health_cover_ });
            // The responsible-party parts go out individually here and are reused below for the
            // combined city/state/zip/country and address lines.
            l.Add(new PDFGenerate.FieldDataString() { Name = "Responsible_City_town_#", Value = Responsible_City_town_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Responsible_Country_code_#", Value = Responsible_Country_code_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Responsible_State_province_#", Value = Responsible_State_province_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Responsible_Street_address1_#", Value = Responsible_Street_address1_ });
            l.Add(new PDFGenerate.FieldDataString() { Name = "Responsible_Zipcode_#", Value = Responsible_Zipcode_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Sep1_#", Value = Sep1_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Sep2_#", Value = Sep2_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Sep3_#", Value = Sep3_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Sep4_#", Value = Sep4_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Sep5_#", Value = Sep5_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Sep6_#", Value = Sep6_ });
            // SSN_TIN_# and Void_# are the last single-value entries before the composed section.
            l.Add(new PDFGenerate.FieldDataString() { Name = "SSN_TIN_#", Value = SSN_TIN_ });
            l.Add(new PDFGenerate.FieldDataBool() { Name = "Void_#", Value = Void_ });


            // This section includes fields that are composed from multiple base fields. So City, State, and Zip 
            // form one full line on the 1095-B.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Issuer_City_state_country_zip_#",
                Value = "{0} {1} {2} {3}".Format(
                    Issuer_City_town_,
                    Issuer_State_province_,
                    Issuer_Zipcode_,
                    Issuer_Country_code_
                )
            });
            // Same layout as the issuer line above: city, state, zip, country, separated by single
            // spaces. For example, "Town", "ST", "12345", "US" gives "Town ST 12345 US". An empty
            // state "" still keeps both spaces, giving "Town  12345 US".
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Responsible_city_state_country_zip_#",
                Value = "{0} {1} {2} {3}".Format(
                    Responsible_City_town_,
                    Responsible_State_province_,
                    Responsible_Zipcode_,
                    Responsible_Country_code_
                )
            });
            // The full-name line joins first, middle and last with spaces: "Ann", "B", "Lee" gives
            // "Ann B Lee". The separators are fixed in the format string, so an empty middle name
            // "" gives "Ann  Lee" with two spaces.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Responsible_First_Middle_Last_#",
                Value = "{0} {1} {2}".Format(
                    First_name_,
                    Middle_name_,
                    Last_name_
                )
            });
            // The two responsible street lines are joined with one space into a single address
            // line.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Responsible_Address_#",
                Value = "{0} {1}".Format(
                    Responsible_Street_address1_,
                    Responsible_Street_address2_
                )
            });
            // Joins Employer1_ and Employer2_ with one space. The Employer_Name_ property itself
            // is not read.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Employer_Name_#",
                Value = "{0} {1}".Format(
                    Employer1_,
                    Employer2_
                )
            });
            // Joins the two employer street lines. The Employer_Address_ property is not read.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Employer_Address_#",
                Value = "{0} {1}".Format(
                    Employer_Street_address1_,
                    Employer_Street_address2_
                )
            });

            // Joins Issuer_Name1_ and Issuer_Name2_. Issuer_Name1_ has already been emitted alone
            // above.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Issuer_Name_#",
                Value = "{0} {1}".Format(
                    Issuer_Name1_,
                    Issuer_Name2_
                )
            });
            // Joins the two issuer street lines into one address field, after
            // Issuer_Street_address1_# went out alone above.
            l.Add(new PDFGenerate.FieldDataString()
            {
                Name = "Issuer_Address_#",
                Value = "{0} {1}".Format(
                    Issuer_Street_address1_,
                    Issuer_Street_address2_
                )
            });

            // The caller receives the list and owns it. This object keeps no reference to it.
            return l;
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1])) return value.Substring(1);
            else return value;
        }


        // Loads a 1095-B form into this printing representation
        public void LoadFromBase(IForm1095B form)
        {
            // This mostly just does a copy of the data that is already improved to the required format.
            this.Void_ = form.Void_;
            // If form is null, reading form.Void_ just above throws NullReferenceException before
            // anything is assigned. If a getter on form throws partway through, the properties
            // already copied keep their new values.
            this.Corrected_ = form.Corrected_;
            // Only the parts of composed lines are copied. Combined properties such as
            // Responsible_city_state_country_zip_ or Issuer_Address_ are left as they were, since
            // ToFieldData rebuilds those lines from the parts.
            this.Responsible_City_town_ = form.Responsible_City_town_;
            this.Origin_health_cover_ = form.Origin_health_cover_;
            this.Responsible_Country_code_ = form.Responsible_Country_code_;
            this.Responsible_State_province_ = form.Responsible_State_province_;
            this.Responsible_Zipcode_ = form.Responsible_Zipcode_;
            this.Employer_City_town_ = form.Employer_City_town_;
            this.Employer_State_province_ = form.Employer_State_province_;
            this.Employer_ID_EIN_ = form.Employer_ID_EIN_;
            this.Employer_Country_code_ = form.Employer_Country_code_;
            this.Employer_ZIP_code_ = form.Employer_ZIP_code_;
            this.Issuer_EIN_ = form.Issuer_EIN_;
            this.Issuer_Telephone_ = form.Issuer_Telephone_;
            this.Issuer_Country_code_ = form.Issuer_Country_code_;
            this.Issuer_State_province_ = form.Issuer_State_province_;
            this.Issuer_Zipcode_ = form.Issuer_Zipcode_;
            this.Issuer_City_town_ = form.Issuer_City_town_;
            // Covered-person fields for persons 1 to 6 are copied in mixed order. Every assignment
            // is independent and none reads a value set earlier in this method, so reordering them
            // changes nothing.
            this.Covered_DOB1_ = form.Covered_DOB1_;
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
            // The "all 12 months" flags are copied as given, not computed from the month flags.
            this.Covered_all_12_months1_ = form.Covered_all_12_months1_;
            this.Covered_all_12_months2_ = form.Covered_all_12_months2_;
            this.Covered_all_12_months3_ = form.Covered_all_12_months3_;
            this.Covered_all_12_months4_ = form.Covered_all_12_months4_;
            this.Covered_all_12_months5_ = form.Covered_all_12_months5_;
            this.Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // Month flags for persons 1 to 6 are copied month by month for January to May.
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
            // Apr2_ is copied before Apr1_. The order has no effect.
            this.Apr2_ = form.Apr2_;
            this.Apr1_ = form.Apr1_;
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
            // From here, June to December flags for persons 1 to 6 are copied person by person
            // rather than month by month. Together with the block above, each of the 72
            // month-person flags for persons 1 to 6 is assigned once.
            this.Nov1_ = form.Nov1_;
            this.Jun1_ = form.Jun1_;
            this.Jul1_ = form.Jul1_;
            this.Aug1_ = form.Aug1_;
            this.Sep1_ = form.Sep1_;
            this.Oct1_ = form.Oct1_;
            this.Dec1_ = form.Dec1_;
            this.Nov2_ = form.Nov2_;
            this.Jun2_ = form.Jun2_;
            this.Jul2_ = form.Jul2_;
            this.Aug2_ = form.Aug2_;
            this.Sep2_ = form.Sep2_;
            this.Oct2_ = form.Oct2_;
            this.Dec2_ = form.Dec2_;
            this.Nov3_ = form.Nov3_;
            this.Jun3_ = form.Jun3_;
            this.Jul3_ = form.Jul3_;
            this.Aug3_ = form.Aug3_;
            this.Sep3_ = form.Sep3_;
            this.Oct3_ = form.Oct3_;
            this.Dec3_ = form.Dec3_;
            this.Nov4_ = form.Nov4_;
            this.Jun4_ = form.Jun4_;
            this.Jul4_ = form.Jul4_;
            this.Aug4_ = form.Aug4_;
            this.Sep4_ = form.Sep4_;
            this.Oct4_ = form.Oct4_;
            this.Dec4_ = form.Dec4_;
            this.Nov5_ = form.Nov5_;
            this.Jun5_ = form.Jun5_;
            this.Jul5_ = form.Jul5_;
            this.Aug5_ = form.Aug5_;
            this.Sep5_ = form.Sep5_;
            this.Oct5_ = form.Oct5_;
            this.Dec5_ = form.Dec5_;
            this.Nov6_ = form.Nov6_;
            this.Jun6_ = form.Jun6_;
            this.Jul6_ = form.Jul6_;
            this.Aug6_ = form.Aug6_;
            this.Sep6_ = form.Sep6_;
            this.Oct6_ = form.Oct6_;
            this.Dec6_ = form.Dec6_;
            // The name parts for persons 2 to 6 not copied earlier are assigned here. Persons 1
            // and 2 had some parts copied in the block above.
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
            // Suffixes for persons 1 to 6 are copied in one run.
            this.Covered_Suffix1_ = form.Covered_Suffix1_;
            this.Covered_Suffix2_ = form.Covered_Suffix2_;
            this.Covered_Suffix3_ = form.Covered_Suffix3_;
            this.Covered_Suffix4_ = form.Covered_Suffix4_;
            this.Covered_Suffix5_ = form.Covered_Suffix5_;
            this.Covered_Suffix6_ = form.Covered_Suffix6_;
            // These are the unnumbered person fields, including the three name parts that
            // ToFieldData joins into the full-name line.
            this.Last_name_ = form.Last_name_;
            this.SSN_TIN_ = form.SSN_TIN_;
            this.Date_of_birth_ = form.Date_of_birth_;
            this.Middle_name_ = form.Middle_name_;
            // The first halves of the issuer name and street lines. Their second halves are copied
            // further down.
            this.Issuer_Name1_ = form.Issuer_Name1_;
            this.Issuer_Street_address1_ = form.Issuer_Street_address1_;
            this.First_name_ = form.First_name_;
            this.Responsible_Street_address1_ = form.Responsible_Street_address1_;
            // Copied separately from May10_ and Mar13_, which are assigned below from their own
            // source members.
            this.May10_1 = form.May10_1;
            this.Mar13_1 = form.Mar13_1;
            // The second halves of the two-part lines feed the composed fields built by
            // ToFieldData.
            this.Responsible_Street_address2_ = form.Responsible_Street_address2_;
            this.Employer1_ = form.Employer1_;
            this.Employer2_ = form.Employer2_;
            this.Employer_Street_address1_ = form.Employer_Street_address1_;
            this.Employer_Street_address2_ = form.Employer_Street_address2_;
            this.Issuer_Name2_ = form.Issuer_Name2_;
            this.Issuer_Street_address2_ = form.Issuer_Street_address2_;
            // The selection strings are copied verbatim.
            this.Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
            this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // Persons 7 to 18 start here with birth dates, then the "all 12 months" flags, month
            // flags and names, following the order in which the properties are declared.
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
            // Copied between the dates to match where it is declared. The other tax IDs for
            // persons 7 to 17 are copied with the names further down.
            this.Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            this.Covered_DOB18_ = form.Covered_DOB18_;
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
            // Month flags for persons 7 to 18 are copied month by month, twelve per month.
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
            // Jun12_ is copied near the end of the method with Oct11_ and Oct12_, not between
            // Jun11_ and Jun13_.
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
            // Oct11_ and Oct12_ are likewise copied after Dec18_.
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
            // These three fill the gaps left in the June and October runs above.
            this.Oct11_ = form.Oct11_;
            this.Oct12_ = form.Oct12_;
            this.Jun12_ = form.Jun12_;
            // Names and tax IDs for persons 7 to 18, copied in the same mixed order as they are
            // declared.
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
            // Suffixes for persons 7 to 18, one assignment each.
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
            // The second set of unnumbered person fields, copied member by member from the
            // matching source properties.
            this.First_name_2_ = form.First_name_2_;
            this.Middle_name_2_ = form.Middle_name_2_;
            this.Last_name_2_ = form.Last_name_2_;
            this.SSN_TIN_2_ = form.SSN_TIN_2_;
            // The last assignment. From here, ToFieldData reflects the loaded form.
            this.Date_of_birth_2_ = form.Date_of_birth_2_;
        }
    }
}
