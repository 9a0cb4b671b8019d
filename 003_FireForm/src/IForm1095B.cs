/*
 * Declares the data contract for one Form 1095-B record. It is a flat set of nullable get/set
 * properties grouped by role: issuer, two person blocks, employer, responsible individual,
 * eighteen numbered covered-individual groups, and two closing selection fields. It declares no
 * behaviour, so nothing here validates values, orders assignments or links one property to
 * another. Those rules belong to implementers and callers. The only import is System, which
 * supplies DateTime for the date properties.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Any implementer has to supply every property below with both accessors, plus whatever
    /// ITaxForm, IForm and ITaxYear2018 declare. Because every member is a plain property, an
    /// implementation can be a simple data holder, and reading a value back returns whatever was
    /// last assigned.
    /// </summary>
    public interface IForm1095B : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Nullable bool gives these flags three states: true, false and null. Null lets a record
        /// tell "never set" apart from an explicit false, so code that tests them should not treat
        /// null and false as the same unless that is intended.
        /// </summary>
        bool? Corrected_ { set; get; } 
        bool? Void_ { set; get; } 
        /// <summary>
        /// The issuer name is split across two string properties, so a long name can be stored in
        /// two parts. Neither property limits length or requires the other to be filled.
        /// </summary>
        string Issuer_Name1_ { set; get; } 
        string Issuer_Name2_ { set; get; } 
        /// <summary>
        /// EIN, ZIP, telephone and the other identifier fields are strings rather than numbers, so
        /// leading zeros and separators survive. For example, a ZIP of "02134" kept as an int would
        /// become 2134. No format is enforced here.
        /// </summary>
        string Issuer_EIN_ { set; get; } 
        string Issuer_Street_address1_ { set; get; } 
        string Issuer_Street_address2_ { set; get; } 
        string Issuer_City_town_ { set; get; } 
        string Issuer_State_province_ { set; get; } 
        /// <summary>
        /// The country code is free text alongside state/province, and the interface does not tie
        /// the two together or check either against a list.
        /// </summary>
        string Issuer_Country_code_ { set; get; } 
        string Issuer_Zipcode_ { set; get; } 
        string Issuer_Telephone_ { set; get; } 
        /// <summary>
        /// The first person block holds last, middle and first name, an SSN_TIN string and a
        /// nullable date of birth. The same five-field shape repeats with a "_2_" suffix just
        /// below.
        /// </summary>
        string Last_name_ { set; get; } 
        string Middle_name_ { set; get; } 
        string First_name_ { set; get; } 
        string SSN_TIN_ { set; get; } 
        /// <summary>
        /// DateTime carries a time of day as well as a date. Nothing in this contract drops the
        /// time part, so comparing two dates of birth for equality also compares their times unless
        /// the caller uses the Date component.
        /// </summary>
        DateTime? Date_of_birth_ { set; get; } 
        /// <summary>
        /// The second person block mirrors the first field for field. Its date of birth is likewise
        /// nullable, so either block can be left entirely empty.
        /// </summary>
        string Last_name_2_ { set; get; } 
        string Middle_name_2_ { set; get; } 
        string First_name_2_ { set; get; } 
        string SSN_TIN_2_ { set; get; } 
        DateTime? Date_of_birth_2_ { set; get; } 
        /// <summary>
        /// The employer block has an identifier string and a full postal address, with the same
        /// free-text rules as the issuer address. It has no telephone property.
        /// </summary>
        string Employer_ID_EIN_ { set; get; } 
        string Employer_Street_address1_ { set; get; } 
        string Employer_Street_address2_ { set; get; } 
        string Employer_City_town_ { set; get; } 
        string Employer_State_province_ { set; get; } 
        string Employer_Country_code_ { set; get; } 
        string Employer_ZIP_code_ { set; get; } 
        /// <summary>
        /// The employer name is split across two numbered string properties, like the issuer name.
        /// Neither is required.
        /// </summary>
        string Employer1_ { set; get; } 
        string Employer2_ { set; get; } 
        /// <summary>
        /// This selection is a string rather than a bool or enum, so any text can be stored.
        /// Consumers have to agree on the accepted values themselves, since the interface enforces
        /// none.
        /// </summary>
        string Select_Responsible_ind_receipient_ { set; get; } 
        /// <summary>
        /// The responsible-individual address has the same six-part layout as the other address
        /// blocks. It has no name or telephone property of its own.
        /// </summary>
        string Responsible_Street_address1_ { set; get; } 
        string Responsible_Street_address2_ { set; get; } 
        string Responsible_City_town_ { set; get; } 
        string Responsible_State_province_ { set; get; } 
        string Responsible_Country_code_ { set; get; } 
        string Responsible_Zipcode_ { set; get; } 
        /// <summary>
        /// Covered-individual group 1 starts here. Each group holds name parts, a suffix, an
        /// SSN_TIN string and a nullable date of birth, then monthly coverage flags and an
        /// all-twelve-months flag. Eighteen such groups follow, with the group number embedded in
        /// the property names.
        /// </summary>
        string Covered_FirstName1_ { set; get; } 
        /// <summary>
        /// The middle initial is a string, not a char, so nothing limits it to one character. An
        /// implementation that needs a single letter has to trim or check it.
        /// </summary>
        string Covered_MiddleInitial1_ { set; get; } 
        string Covered_LastName1_ { set; get; } 
        string Covered_Suffix1_ { set; get; } 
        string Covered_SSN_TIN1_ { set; get; } 
        DateTime? Covered_DOB1_ { set; get; } 
        /// <summary>
        /// Each month flag is nullable, so a month can be marked covered (true), explicitly not
        /// covered (false) or left unset (null).
        /// </summary>
        bool? Jan1_ { set; get; } 
        bool? Feb1_ { set; get; } 
        bool? Mar1_ { set; get; } 
        bool? Apr1_ { set; get; } 
        bool? May1_ { set; get; } 
        bool? Jun1_ { set; get; } 
        bool? Jul1_ { set; get; } 
        bool? Aug1_ { set; get; } 
        bool? Sep1_ { set; get; } 
        bool? Oct1_ { set; get; } 
        bool? Nov1_ { set; get; } 
        bool? Dec1_ { set; get; } 
        /// <summary>
        /// The all-twelve-months flag is independent of the month flags in this contract. For
        /// example, Covered_all_12_months1_ = true with Jan1_ left null is accepted as is, so any
        /// consistency between the two has to be kept by the code that fills or reads them.
        /// </summary>
        bool? Covered_all_12_months1_ { set; get; } 
        /// <summary>
        /// Group 2 repeats the group 1 layout. Because the groups are separate named properties
        /// rather than an array or list, code that handles every covered individual has to address
        /// each group's properties by name.
        /// </summary>
        string Covered_FirstName2_ { set; get; } 
        string Covered_MiddleInitial2_ { set; get; } 
        string Covered_LastName2_ { set; get; } 
        string Covered_Suffix2_ { set; get; } 
        string Covered_SSN_TIN2_ { set; get; } 
        DateTime? Covered_DOB2_ { set; get; } 
        bool? Jan2_ { set; get; } 
        bool? Feb2_ { set; get; } 
        bool? Mar2_ { set; get; } 
        bool? Apr2_ { set; get; } 
        bool? May2_ { set; get; } 
        bool? Jun2_ { set; get; } 
        bool? Jul2_ { set; get; } 
        bool? Aug2_ { set; get; } 
        bool? Sep2_ { set; get; } 
        bool? Oct2_ { set; get; } 
        bool? Nov2_ { set; get; } 
        bool? Dec2_ { set; get; } 
        bool? Covered_all_12_months2_ { set; get; } 
        /// <summary>
        /// Group 3 follows the same layout. A group with all fields null is indistinguishable from
        /// an unused slot, since the interface has no count of filled groups.
        /// </summary>
        string Covered_FirstName3_ { set; get; } 
        string Covered_MiddleInitial3_ { set; get; } 
        string Covered_LastName3_ { set; get; } 
        string Covered_Suffix3_ { set; get; } 
        string Covered_SSN_TIN3_ { set; get; } 
        DateTime? Covered_DOB3_ { set; get; } 
        bool? Jan3_ { set; get; } 
        bool? Feb3_ { set; get; } 
        bool? Mar3_ { set; get; } 
        bool? Apr3_ { set; get; } 
        bool? May3_ { set; get; } 
        bool? Jun3_ { set; get; } 
        bool? Jul3_ { set; get; } 
        bool? Aug3_ { set; get; } 
        bool? Sep3_ { set; get; } 
        bool? Oct3_ { set; get; } 
        bool? Nov3_ { set; get; } 
        bool? Dec3_ { set; get; } 
        bool? Covered_all_12_months3_ { set; get; } 
        /// <summary>
        /// Group 4 uses the same layout and the same nullable types as the groups before it.
        /// </summary>
        string Covered_FirstName4_ { set; get; } 
        string Covered_MiddleInitial4_ { set; get; } 
        string Covered_LastName4_ { set; get; } 
        string Covered_Suffix4_ { set; get; } 
        string Covered_SSN_TIN4_ { set; get; } 
        DateTime? Covered_DOB4_ { set; get; } 
        bool? Jan4_ { set; get; } 
        bool? Feb4_ { set; get; } 
        bool? Mar4_ { set; get; } 
        bool? Apr4_ { set; get; } 
        bool? May4_ { set; get; } 
        bool? Jun4_ { set; get; } 
        bool? Jul4_ { set; get; } 
        bool? Aug4_ { set; get; } 
        bool? Sep4_ { set; get; } 
        bool? Oct4_ { set; get; } 
        bool? Nov4_ { set; get; } 
        bool? Dec4_ { set; get; } 
        bool? Covered_all_12_months4_ { set; get; } 
        /// <summary>
        /// Group 5 follows the same layout. Its date of birth, like every covered DOB here, is
        /// nullable and may stay unset.
        /// </summary>
        string Covered_FirstName5_ { set; get; } 
        string Covered_MiddleInitial5_ { set; get; } 
        string Covered_LastName5_ { set; get; } 
        string Covered_Suffix5_ { set; get; } 
        string Covered_SSN_TIN5_ { set; get; } 
        DateTime? Covered_DOB5_ { set; get; } 
        bool? Jan5_ { set; get; } 
        bool? Feb5_ { set; get; } 
        bool? Mar5_ { set; get; } 
        bool? Apr5_ { set; get; } 
        bool? May5_ { set; get; } 
        bool? Jun5_ { set; get; } 
        bool? Jul5_ { set; get; } 
        bool? Aug5_ { set; get; } 
        bool? Sep5_ { set; get; } 
        bool? Oct5_ { set; get; } 
        bool? Nov5_ { set; get; } 
        bool? Dec5_ { set; get; } 
        bool? Covered_all_12_months5_ { set; get; } 
        string Covered_FirstName6_ { set; get; } 
        string Covered_MiddleInitial6_ { set; get; } 
        string Covered_LastName6_ { set; get; } 
        string Covered_Suffix6_ { set; get; } 
        string Covered_SSN_TIN6_ { set; get; } 
        DateTime? Covered_DOB6_ { set; get; } 
        bool? Jan6_ { set; get; } 
        bool? Feb6_ { set; get; } 
        bool? Mar6_ { set; get; } 
        bool? Apr6_ { set; get; } 
        bool? May6_ { set; get; } 
        bool? Jun6_ { set; get; } 
        bool? Jul6_ { set; get; } 
        bool? Aug6_ { set; get; } 
        bool? Sep6_ { set; get; } 
        bool? Oct6_ { set; get; } 
        bool? Nov6_ { set; get; } 
        bool? Dec6_ { set; get; } 
        bool? Covered_all_12_months6_ { set; get; } 
        /// <summary>
        /// Group 7 follows the same layout. Filling a later group does not require earlier groups
        /// to be filled, since nothing orders or links them.
        /// </summary>
        string Covered_FirstName7_ { set; get; } 
        string Covered_MiddleInitial7_ { set; get; } 
        string Covered_LastName7_ { set; get; } 
        string Covered_Suffix7_ { set; get; } 
        string Covered_SSN_TIN7_ { set; get; } 
        DateTime? Covered_DOB7_ { set; get; } 
        bool? Jan7_ { set; get; } 
        bool? Feb7_ { set; get; } 
        bool? Mar7_ { set; get; } 
        bool? Apr7_ { set; get; } 
        bool? May7_ { set; get; } 
        bool? Jun7_ { set; get; } 
        bool? Jul7_ { set; get; } 
        bool? Aug7_ { set; get; } 
        bool? Sep7_ { set; get; } 
        bool? Oct7_ { set; get; } 
        bool? Nov7_ { set; get; } 
        bool? Dec7_ { set; get; } 
        bool? Covered_all_12_months7_ { set; get; } 
        string Covered_FirstName8_ { set; get; } 
        string Covered_MiddleInitial8_ { set; get; } 
        string Covered_LastName8_ { set; get; } 
        string Covered_Suffix8_ { set; get; } 
        string Covered_SSN_TIN8_ { set; get; } 
        DateTime? Covered_DOB8_ { set; get; } 
        bool? Jan8_ { set; get; } 
        bool? Feb8_ { set; get; } 
        bool? Mar8_ { set; get; } 
        bool? Apr8_ { set; get; } 
        bool? May8_ { set; get; } 
        bool? Jun8_ { set; get; } 
        bool? Jul8_ { set; get; } 
        bool? Aug8_ { set; get; } 
        bool? Sep8_ { set; get; } 
        bool? Oct8_ { set; get; } 
        bool? Nov8_ { set; get; } 
        bool? Dec8_ { set; get; } 
        bool? Covered_all_12_months8_ { set; get; } 
        /// <summary>
        /// Group 9 follows the same layout. Every string in it may be null or empty, and the two
        /// are not distinguished by the contract.
        /// </summary>
        string Covered_FirstName9_ { set; get; } 
        string Covered_MiddleInitial9_ { set; get; } 
        string Covered_LastName9_ { set; get; } 
        string Covered_Suffix9_ { set; get; } 
        string Covered_SSN_TIN9_ { set; get; } 
        DateTime? Covered_DOB9_ { set; get; } 
        bool? Jan9_ { set; get; } 
        bool? Feb9_ { set; get; } 
        bool? Mar9_ { set; get; } 
        bool? Apr9_ { set; get; } 
        bool? May9_ { set; get; } 
        bool? Jun9_ { set; get; } 
        bool? Jul9_ { set; get; } 
        bool? Aug9_ { set; get; } 
        bool? Sep9_ { set; get; } 
        bool? Oct9_ { set; get; } 
        bool? Nov9_ { set; get; } 
        bool? Dec9_ { set; get; } 
        bool? Covered_all_12_months9_ { set; get; } 
        string Covered_FirstName10_ { set; get; } 
        string Covered_MiddleInitial10_ { set; get; } 
        string Covered_LastName10_ { set; get; } 
        string Covered_Suffix10_ { set; get; } 
        string Covered_SSN_TIN10_ { set; get; } 
        DateTime? Covered_DOB10_ { set; get; } 
        bool? Jan10_ { set; get; } 
        bool? Feb10_ { set; get; } 
        bool? Mar10_ { set; get; } 
        bool? Apr10_ { set; get; } 
        bool? May10_ { set; get; } 
        bool? Jun10_ { set; get; } 
        bool? Jul10_ { set; get; } 
        bool? Aug10_ { set; get; } 
        bool? Sep10_ { set; get; } 
        bool? Oct10_ { set; get; } 
        bool? Nov10_ { set; get; } 
        bool? Dec10_ { set; get; } 
        bool? Covered_all_12_months10_ { set; get; } 
        /// <summary>
        /// Group 11 follows the same layout of name, SSN_TIN and date fields, then month flags and
        /// its own all-twelve-months flag.
        /// </summary>
        string Covered_FirstName11_ { set; get; } 
        string Covered_MiddleInitial11_ { set; get; } 
        string Covered_LastName11_ { set; get; } 
        string Covered_Suffix11_ { set; get; } 
        string Covered_SSN_TIN11_ { set; get; } 
        DateTime? Covered_DOB11_ { set; get; } 
        bool? Jan11_ { set; get; } 
        bool? Feb11_ { set; get; } 
        bool? Mar11_ { set; get; } 
        bool? Apr11_ { set; get; } 
        bool? May10_1 { set; get; } 
        bool? Jun11_ { set; get; } 
        bool? Jul11_ { set; get; } 
        bool? Aug11_ { set; get; } 
        bool? Sep11_ { set; get; } 
        bool? Oct11_ { set; get; } 
        bool? Nov11_ { set; get; } 
        bool? Dec11_ { set; get; } 
        bool? Covered_all_12_months11_ { set; get; } 
        string Covered_FirstName12_ { set; get; } 
        string Covered_MiddleInitial12_ { set; get; } 
        string Covered_LastName12_ { set; get; } 
        string Covered_Suffix12_ { set; get; } 
        string Covered_SSN_TIN12_ { set; get; } 
        DateTime? Covered_DOB12_ { set; get; } 
        bool? Jan12_ { set; get; } 
        bool? Feb12_ { set; get; } 
        bool? Mar12_ { set; get; } 
        bool? Apr12_ { set; get; } 
        bool? May11_ { set; get; } 
        bool? Jun12_ { set; get; } 
        bool? Jul12_ { set; get; } 
        bool? Aug12_ { set; get; } 
        bool? Sep12_ { set; get; } 
        bool? Oct12_ { set; get; } 
        bool? Nov12_ { set; get; } 
        bool? Dec12_ { set; get; } 
        bool? Covered_all_12_months12_ { set; get; } 
        /// <summary>
        /// Group 13 follows the same layout of name, SSN_TIN and date fields, followed by month
        /// flags and the group's all-twelve-months flag.
        /// </summary>
        string Covered_FirstName13_ { set; get; } 
        string Covered_MiddleInitial13_ { set; get; } 
        string Covered_LastName13_ { set; get; } 
        string Covered_Suffix13_ { set; get; } 
        string Covered_SSN_TIN13_ { set; get; } 
        DateTime? Covered_DOB13_ { set; get; } 
        bool? Jan13_ { set; get; } 
        bool? Feb13_ { set; get; } 
        bool? Mar13_ { set; get; } 
        bool? Apr13_ { set; get; } 
        bool? May12_ { set; get; } 
        bool? Jun13_ { set; get; } 
        bool? Jul13_ { set; get; } 
        bool? Aug13_ { set; get; } 
        bool? Sep13_ { set; get; } 
        bool? Oct13_ { set; get; } 
        bool? Nov13_ { set; get; } 
        bool? Dec13_ { set; get; } 
        bool? Mar13_1 { set; get; } 
        bool? Covered_all_12_months13_ { set; get; } 
        string Covered_FirstName14_ { set; get; } 
        string Covered_MiddleInitial14_ { set; get; } 
        string Covered_LastName14_ { set; get; } 
        string Covered_Suffix14_ { set; get; } 
        string Covered_SSN_TIN14_ { set; get; } 
        DateTime? Covered_DOB14_ { set; get; } 
        bool? Jan14_ { set; get; } 
        bool? Feb14_ { set; get; } 
        bool? Mar14_ { set; get; } 
        bool? Apr14_ { set; get; } 
        bool? May13_ { set; get; } 
        bool? Jun14_ { set; get; } 
        bool? Jul14_ { set; get; } 
        bool? Aug14_ { set; get; } 
        bool? Sep14_ { set; get; } 
        bool? Oct14_ { set; get; } 
        bool? Nov14_ { set; get; } 
        bool? Dec14_ { set; get; } 
        bool? Covered_all_12_months14_ { set; get; } 
        /// <summary>
        /// Group 15 follows the same layout. Its SSN_TIN is a string, so formatting with or without
        /// hyphens is preserved as given.
        /// </summary>
        string Covered_FirstName15_ { set; get; } 
        string Covered_MiddleInitial15_ { set; get; } 
        string Covered_LastName15_ { set; get; } 
        string Covered_Suffix15_ { set; get; } 
        string Covered_SSN_TIN15_ { set; get; } 
        DateTime? Covered_DOB15_ { set; get; } 
        bool? Jan15_ { set; get; } 
        bool? Feb15_ { set; get; } 
        bool? Mar15_ { set; get; } 
        bool? Apr15_ { set; get; } 
        bool? May14_ { set; get; } 
        bool? Jun15_ { set; get; } 
        bool? Jul15_ { set; get; } 
        bool? Aug15_ { set; get; } 
        bool? Sep15_ { set; get; } 
        bool? Oct15_ { set; get; } 
        bool? Nov15_ { set; get; } 
        bool? Dec15_ { set; get; } 
        bool? Covered_all_12_months15_ { set; get; } 
        string Covered_FirstName16_ { set; get; } 
        string Covered_MiddleInitial16_ { set; get; } 
        string Covered_LastName16_ { set; get; } 
        string Covered_Suffix16_ { set; get; } 
        string Covered_SSN_TIN16_ { set; get; } 
        DateTime? Covered_DOB16_ { set; get; } 
        bool? Jan16_ { set; get; } 
        bool? Feb16_ { set; get; } 
        bool? Mar16_ { set; get; } 
        bool? Apr16_ { set; get; } 
        bool? May15_ { set; get; } 
        bool? Jun16_ { set; get; } 
        bool? Jul16_ { set; get; } 
        bool? Aug16_ { set; get; } 
        bool? Sep16_ { set; get; } 
        bool? Oct16_ { set; get; } 
        bool? Nov16_ { set; get; } 
        bool? Dec16_ { set; get; } 
        bool? Covered_all_12_months16_ { set; get; } 
        /// <summary>
        /// Group 17 follows the same layout, with its own set of nullable month flags.
        /// </summary>
        string Covered_FirstName17_ { set; get; } 
        string Covered_MiddleInitial17_ { set; get; } 
        string Covered_LastName17_ { set; get; } 
        string Covered_Suffix17_ { set; get; } 
        string Covered_SSN_TIN17_ { set; get; } 
        DateTime? Covered_DOB17_ { set; get; } 
        bool? Jan17_ { set; get; } 
        bool? Feb17_ { set; get; } 
        bool? Mar17_ { set; get; } 
        bool? Apr17_ { set; get; } 
        bool? May16_ { set; get; } 
        bool? Jun17_ { set; get; } 
        bool? Jul17_ { set; get; } 
        bool? Aug17_ { set; get; } 
        bool? Sep17_ { set; get; } 
        bool? Oct17_ { set; get; } 
        bool? Nov17_ { set; get; } 
        bool? Dec17_ { set; get; } 
        bool? Covered_all_12_months17_ { set; get; } 
        /// <summary>
        /// Group 18 is the last covered-individual group declared. A record with more covered
        /// individuals than this cannot hold them all through this interface.
        /// </summary>
        string Covered_FirstName18_ { set; get; } 
        string Covered_MiddleInitial18_ { set; get; } 
        string Covered_LastName18_ { set; get; } 
        string Covered_Suffix18_ { set; get; } 
        string Covered_SSN_TIN18_ { set; get; } 
        DateTime? Covered_DOB18_ { set; get; } 
        bool? Jan18_ { set; get; } 
        bool? Feb18_ { set; get; } 
        bool? Mar18_ { set; get; } 
        bool? Apr18_ { set; get; } 
        bool? May17_ { set; get; } 
        bool? Jun18_ { set; get; } 
        bool? Jul18_ { set; get; } 
        bool? Aug18_ { set; get; } 
        bool? Sep18_ { set; get; } 
        bool? Oct18_ { set; get; } 
        bool? Nov18_ { set; get; } 
        bool? Dec18_ { set; get; } 
        bool? Covered_all_12_months18_ { set; get; } 
        bool? May18_ { set; get; } 
        /// <summary>
        /// This is a free-text string, not an enum, so the allowed values are not enforced here and
        /// must be agreed between whoever writes and reads it.
        /// </summary>
        string Origin_health_cover_ { set; get; } 
        /// <summary>
        /// This selection is also plain text. Like the responsible-individual selection, it accepts
        /// any string, including null or empty, with no check in this contract.
        /// </summary>
        string Select_ALE_Payer_ { set; get; } 

    }
}
