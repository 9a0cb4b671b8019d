/*
 * Holds the values for one filled copy of a form as a flat set of nullable properties and turns
 * them into the list of named entries that PDFGenerate's FieldData types carry. LoadFromBase fills
 * the properties from an IForm1095C instance, and each of its statements reads the member of form
 * whose name matches the property it sets. ToFieldData then wraps each property in the FieldData
 * subclass that matches its type, naming the entry after the property with a trailing "#" in most
 * cases. The properties are the only state, so the usual sequence is to construct, call
 * LoadFromBase or set properties directly, and then call ToFieldData; calling ToFieldData on a
 * fresh instance yields entries whose values are all null.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// [Serializable] opts the class into runtime serialization, which stores the
    /// compiler-generated backing field of each auto-property; those field names come from the
    /// property names, so renaming a property changes what gets written and what an already
    /// serialized stream is expected to contain. The class has no access modifier, so it is
    /// internal to its assembly. It declares no constructor and no initializers, so a new instance
    /// starts with every string and nullable property set to null.
    /// </summary>
    [Serializable]
    class _1095CIRS_2018_INPUT
    {

        /// <summary>
        /// C# identifiers cannot begin with a digit, so this property needs a leading underscore.
        /// ToFieldData emits it under the literal name "12months_Offer_Coverage_#", without that
        /// underscore, whereas for example Apr1_ is emitted as "Apr1_#" with its name unchanged
        /// apart from the suffix. Because of this difference, a search for the emitted name will
        /// not find the property by plain text match.
        /// </summary>
        public string _12months_Offer_Coverage_ { get; set; }
        /// <summary>
        /// The ALE_ properties hold city, country, two last-name lines, state or province, two
        /// street lines and a postal code as free text. This class applies no length, format or
        /// required-value check to them. LoadFromBase copies each from the IForm1095C member of the
        /// same name, and ToFieldData sends each as a FieldDataString, so a null here reaches the
        /// entry as null.
        /// </summary>
        public string ALE_City_Town_ { get; set; }
        public string ALE_Country_ { get; set; }
        public string ALE_Last_name1_ { get; set; }
        public string ALE_Last_name2_ { get; set; }
        public string ALE_State_province_ { get; set; }
        public string ALE_Street_address1_ { get; set; }
        public string ALE_Street_address2_ { get; set; }
        public string ALE_ZIP_Foreign_ { get; set; }
        /// <summary>
        /// Apr_Coverage_ is one of twelve month-level strings, Jan_Coverage_ through Dec_Coverage_,
        /// with September spelled Sept_Coverage_. Each is stored exactly as supplied and emitted as
        /// a FieldDataString. No code in this class checks the text against a list of allowed
        /// values or relates it to the row checkboxes of the same month.
        /// </summary>
        public string Apr_Coverage_ { get; set; }
        /// <summary>
        /// Apr1_ through Apr18_ are nullable checkbox values numbered 1 to 18, and every month
        /// prefix (Jan, Feb, Mar, Apr, May, Jun, Jul, Aug, Sep, Oct, Nov, Dec) has the same
        /// numbered series. A null value stays distinct from false all the way into the
        /// FieldDataBool entry. The checkbox prefix is Sep while the coverage, contribution and
        /// Section_4980H properties use Sept, so a search for one spelling misses the other.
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
        /// <summary>
        /// Apr2_ comes after Apr18_ because the declarations are ordered by name, ignoring case,
        /// with the numbers compared as text: "Apr1" followed by any digit sorts before "Apr2".
        /// ToFieldData follows the same order entry for entry. A new numbered property therefore
        /// belongs at the matching position in both lists if the two are to stay parallel.
        /// </summary>
        public bool? Apr2_ { get; set; }
        public bool? Apr3_ { get; set; }
        public bool? Apr4_ { get; set; }
        public bool? Apr5_ { get; set; }
        public bool? Apr6_ { get; set; }
        public bool? Apr7_ { get; set; }
        public bool? Apr8_ { get; set; }
        public bool? Apr9_ { get; set; }
        /// <summary>
        /// Aug_Coverage_ and Aug1_ through Aug18_ repeat the April pattern: one month-level string
        /// followed by eighteen numbered checkbox values. The same numbering also ties each
        /// checkbox to the Covered_ properties that share its number.
        /// </summary>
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
        /// Corrected_ and Void_ are single flags for the whole form, each sent as one FieldDataBool
        /// entry. Nothing in the class stops both from being true at once; any rule between them is
        /// left to the code that sets them.
        /// </summary>
        public bool? Corrected_ { get; set; }
        /// <summary>
        /// Covered_all_12_months1_ through Covered_all_12_months18_ give each numbered row one
        /// nullable flag next to its twelve month checkboxes. No code here keeps the flag
        /// consistent with those checkboxes. For example, setting Covered_all_12_months1_ to true
        /// leaves Jan1_ through Dec1_ unchanged, and unchecking a month does not clear the flag.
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
        /// Covered_DOB1_ through Covered_DOB18_ are the only DateTime properties in the class.
        /// ToFieldData wraps each in a FieldDataDate and passes the DateTime value exactly as
        /// stored, including any time-of-day part and its Kind. A null date of birth reaches the
        /// entry as null rather than a default date.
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
        /// Covered_FirstName, Covered_LastName, Covered_MiddleInitial, Covered_Suffix,
        /// Covered_SSN_TIN, Covered_DOB and Covered_all_12_months each run from 1 to 18. Row n is
        /// therefore the set of properties ending in n, together with the month checkboxes ending
        /// in n. For example, row 3 is Covered_FirstName3_, Covered_LastName3_, Covered_SSN_TIN3_,
        /// Covered_DOB3_ and Jan3_ through Dec3_.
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
        /// Covered_individuals_ carries no row number: it is a single flag for the whole form. It
        /// is emitted as FieldDataBool between the first-name and last-name entries because of the
        /// case-insensitive name order, and LoadFromBase copies it inside the row 1 block, where
        /// its position has no effect.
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
        /// <summary>
        /// Covered_MiddleInitial values are plain strings, so nothing here limits them to one
        /// character or strips a trailing period. Whatever length is stored is passed unchanged
        /// into the FieldDataString entry.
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
        /// Covered_SSN_TIN values are kept as strings rather than numbers, so leading zeros, dashes
        /// and spaces survive exactly as supplied. This class does no masking, reformatting or
        /// format check on them.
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
        /// Covered_Suffix1_ through Covered_Suffix18_ complete the name parts for each numbered
        /// row. Like the other name strings, they are emitted as FieldDataString without trimming.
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
        public string Dec_Coverage_ { get; set; }
        /// <summary>
        /// The December checkboxes Dec1_ through Dec18_ close the month series for each row. With
        /// Jan through Nov, they give every row twelve checkbox values.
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
        /// The Employee_ strings hold address, name, SSN and telephone text for the form as a
        /// whole, separate from the numbered Covered_ rows. None is checked or normalised here.
        /// Employee_Middle_name_ is a full string rather than an initial, unlike
        /// Covered_MiddleInitial.
        /// </summary>
        public string Employee_City_town_ { get; set; }
        /// <summary>
        /// Employee_Contr_12Months_ sits beside twelve monthly Employee_Contr_ amounts, Jan through
        /// Dec with September spelled Sept. All thirteen are nullable decimals sent as
        /// FieldDataDecimal. No code here derives the 12-month value from the monthly ones or
        /// checks that they agree. For example, setting Employee_Contr_Jan_ to 102.15m leaves
        /// Employee_Contr_12Months_ null unless it is also set.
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
        /// Employee_SSN_ is a string, so its exact characters, including leading zeros, are kept.
        /// It is emitted under the literal name "Employee_SSN_#".
        /// </summary>
        public string Employee_SSN_ { get; set; }
        public string Employee_State_Province_ { get; set; }
        public string Employee_Street_address1_ { get; set; }
        public string Employee_Street_address2_ { get; set; }
        /// <summary>
        /// Employee_Tel_number_ is free text, so any punctuation or country prefix is kept as
        /// entered.
        /// </summary>
        public string Employee_Tel_number_ { get; set; }
        public string Employee_ZIP_Foreign_Code_ { get; set; }
        /// <summary>
        /// Employer_EIN_ is one string for the form. It is copied last but one in LoadFromBase and
        /// emitted as a FieldDataString with whatever punctuation the caller supplied.
        /// </summary>
        public string Employer_EIN_ { get; set; }
        /// <summary>
        /// Feb_Coverage_ and the Feb1_ to Feb18_ checkboxes follow the same month pattern. They are
        /// also emitted in the same relative order, with the string first and then the checkboxes
        /// in text order of their numbers.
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
        /// <summary>
        /// January uses the same layout: one Jan_Coverage_ string and eighteen numbered checkbox
        /// values.
        /// </summary>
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
        /// <summary>
        /// July follows the same layout: Jul_Coverage_ and Jul1_ through Jul18_.
        /// </summary>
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
        /// <summary>
        /// June has Jun_Coverage_ and the Jun1_ to Jun18_ series. The series also includes the
        /// extra property Jun12_1, which is declared, emitted and loaded under that exact name.
        /// </summary>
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
        /// <summary>
        /// March has Mar_Coverage_ and the Mar1_ to Mar18_ series. The series also includes the
        /// extra property Mar13_1, which is declared, emitted and loaded under that exact name.
        /// </summary>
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
        /// <summary>
        /// May has May_Coverage_ and the May1_ to May18_ series. The series also includes the extra
        /// property May10_1, which is declared, emitted and loaded under that exact name.
        /// </summary>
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
        /// <summary>
        /// November follows the same layout: Nov_Coverage_ and Nov1_ through Nov18_.
        /// </summary>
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
        /// <summary>
        /// October follows the same layout: Oct_Coverage_ and Oct1_ through Oct18_.
        /// </summary>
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
        /// Plan_start_month_ is the only long? property, and ToFieldData wraps it in FieldDataInt,
        /// so a change to its type must stay assignable to FieldDataInt.Value. No range check is
        /// made here, so 0, a negative number or a large value passes through unchanged.
        /// </summary>
        public long? Plan_start_month_ { get; set; }
        /// <summary>
        /// Safe_Habor_Other_Relieve_ is one string for the whole form, separate from the twelve
        /// per-month Section_4980H_ strings that follow. ToFieldData uses the literal
        /// "Safe_Habor_Other_Relieve_#", so a rename of the property must be matched by an edit to
        /// that literal.
        /// </summary>
        public string Safe_Habor_Other_Relieve_ { get; set; }
        /// <summary>
        /// The Section_4980H_ strings hold one value per month, Jan through Dec, with September
        /// spelled Sept. Each is stored as given and emitted as a FieldDataString. Nothing here
        /// relates them to the month checkboxes or coverage strings.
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
        /// Select_ALE_Payer_ and Select_Employee_recipient_ are plain strings, not enums. Whatever
        /// text they hold is emitted as is, so any fixed set of choices is not enforced by this
        /// class.
        /// </summary>
        public string Select_ALE_Payer_ { get; set; }
        public string Select_Employee_recipient_ { get; set; }
        /// <summary>
        /// Sep1_ through Sep18_ use the short month prefix. In the emitted list they come before
        /// Sept_Coverage_ because a digit after "Sep" sorts before the letter "t".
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
        /// Sept_Coverage_ uses the four-letter spelling. Together with Section_4980H_Sept_ and
        /// Employee_Contr_Sept_, it differs from the Sep prefix of the September checkboxes.
        /// </summary>
        public string Sept_Coverage_ { get; set; }
        /// <summary>
        /// Void_ is declared last because of name order. It is the first value LoadFromBase copies,
        /// which has no effect on the result.
        /// </summary>
        public bool? Void_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, so a caller may add to or reorder it without affecting
        /// this object or later calls. Each entry's value is read from its property once, when the
        /// entry is created, so property changes after the call do not appear in a list already
        /// returned. The subclass follows the property type: string becomes FieldDataString, bool?
        /// FieldDataBool, DateTime? FieldDataDate, decimal? FieldDataDecimal and long?
        /// FieldDataInt.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The list starts at default capacity and grows as the 410 Add calls run, one for each
            // declared property, in the same order as the declarations. Nothing is filtered out:
            // null, empty and default values all produce entries.
            List<PDFGenerate.FieldData> fieldData = new List<PDFGenerate.FieldData>();

            // Entry names are string literals, not nameof expressions, so the compiler does not
            // tie them to the properties. Renaming a property leaves its emitted name unchanged,
            // and a mistyped literal still compiles. This first entry drops the leading underscore
            // that the property name needs.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "12months_Offer_Coverage_#", Value = _12months_Offer_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_City_Town_#", Value = ALE_City_Town_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_Country_#", Value = ALE_Country_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_Last_name1_#", Value = ALE_Last_name1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_Last_name2_#", Value = ALE_Last_name2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_State_province_#", Value = ALE_State_province_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_Street_address1_#", Value = ALE_Street_address1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_Street_address2_#", Value = ALE_Street_address2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "ALE_ZIP_Foreign_#", Value = ALE_ZIP_Foreign_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Apr_Coverage_#", Value = Apr_Coverage_});
            // Checkbox entries keep the nullable value, so an unset checkbox is sent as null
            // rather than false. Any distinction between null and false happens after this method,
            // in whatever reads the FieldDataBool.
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr1_#", Value = Apr1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr10_#", Value = Apr10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr11_#", Value = Apr11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr12_#", Value = Apr12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr13_#", Value = Apr13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr14_#", Value = Apr14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr15_#", Value = Apr15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr16_#", Value = Apr16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr17_#", Value = Apr17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr18_#", Value = Apr18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr2_#", Value = Apr2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr3_#", Value = Apr3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr4_#", Value = Apr4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr5_#", Value = Apr5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr6_#", Value = Apr6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr7_#", Value = Apr7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr8_#", Value = Apr8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Apr9_#", Value = Apr9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Aug_Coverage_#", Value = Aug_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug1_#", Value = Aug1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug10_#", Value = Aug10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug11_#", Value = Aug11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug12_#", Value = Aug12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug13_#", Value = Aug13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug14_#", Value = Aug14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug15_#", Value = Aug15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug16_#", Value = Aug16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug17_#", Value = Aug17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug18_#", Value = Aug18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug2_#", Value = Aug2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug3_#", Value = Aug3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug4_#", Value = Aug4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug5_#", Value = Aug5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug6_#", Value = Aug6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug7_#", Value = Aug7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug8_#", Value = Aug8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Aug9_#", Value = Aug9_});
            // Corrected_ sits between the August series and the Covered_ rows because entries
            // follow case-insensitive name order. Nothing about its meaning decides its position.
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Corrected_#", Value = Corrected_});
            // The all-12-months flags for rows 1 to 18 are emitted together, in text order of
            // their numbers, so rows 10 to 18 come between rows 1 and 2.
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months1_#", Value = Covered_all_12_months1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months10_#", Value = Covered_all_12_months10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months11_#", Value = Covered_all_12_months11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months12_#", Value = Covered_all_12_months12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months13_#", Value = Covered_all_12_months13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months14_#", Value = Covered_all_12_months14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months15_#", Value = Covered_all_12_months15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months16_#", Value = Covered_all_12_months16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months17_#", Value = Covered_all_12_months17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months18_#", Value = Covered_all_12_months18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months2_#", Value = Covered_all_12_months2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months3_#", Value = Covered_all_12_months3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months4_#", Value = Covered_all_12_months4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months5_#", Value = Covered_all_12_months5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months6_#", Value = Covered_all_12_months6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months7_#", Value = Covered_all_12_months7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months8_#", Value = Covered_all_12_months8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_all_12_months9_#", Value = Covered_all_12_months9_});
            // Dates of birth become FieldDataDate entries holding the stored DateTime? unchanged.
            // No formatting or culture choice is made in this method.
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB1_#", Value = Covered_DOB1_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB10_#", Value = Covered_DOB10_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB11_#", Value = Covered_DOB11_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB12_#", Value = Covered_DOB12_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB13_#", Value = Covered_DOB13_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB14_#", Value = Covered_DOB14_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB15_#", Value = Covered_DOB15_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB16_#", Value = Covered_DOB16_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB17_#", Value = Covered_DOB17_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB18_#", Value = Covered_DOB18_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB2_#", Value = Covered_DOB2_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB3_#", Value = Covered_DOB3_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB4_#", Value = Covered_DOB4_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB5_#", Value = Covered_DOB5_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB6_#", Value = Covered_DOB6_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB7_#", Value = Covered_DOB7_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB8_#", Value = Covered_DOB8_});
            fieldData.Add(new PDFGenerate.FieldDataDate { Name = "Covered_DOB9_#", Value = Covered_DOB9_});
            // First-name entries for rows 1 to 18, then Covered_individuals_, then the last names.
            // That position comes only from the name order "FirstName" < "individuals" <
            // "LastName" when case is ignored.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName1_#", Value = Covered_FirstName1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName10_#", Value = Covered_FirstName10_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName11_#", Value = Covered_FirstName11_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName12_#", Value = Covered_FirstName12_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName13_#", Value = Covered_FirstName13_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName14_#", Value = Covered_FirstName14_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName15_#", Value = Covered_FirstName15_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName16_#", Value = Covered_FirstName16_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName17_#", Value = Covered_FirstName17_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName18_#", Value = Covered_FirstName18_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName2_#", Value = Covered_FirstName2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName3_#", Value = Covered_FirstName3_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName4_#", Value = Covered_FirstName4_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName5_#", Value = Covered_FirstName5_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName6_#", Value = Covered_FirstName6_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName7_#", Value = Covered_FirstName7_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName8_#", Value = Covered_FirstName8_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_FirstName9_#", Value = Covered_FirstName9_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Covered_individuals_#", Value = Covered_individuals_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName1_#", Value = Covered_LastName1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName10_#", Value = Covered_LastName10_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName11_#", Value = Covered_LastName11_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName12_#", Value = Covered_LastName12_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName13_#", Value = Covered_LastName13_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName14_#", Value = Covered_LastName14_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName15_#", Value = Covered_LastName15_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName16_#", Value = Covered_LastName16_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName17_#", Value = Covered_LastName17_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName18_#", Value = Covered_LastName18_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName2_#", Value = Covered_LastName2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName3_#", Value = Covered_LastName3_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName4_#", Value = Covered_LastName4_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName5_#", Value = Covered_LastName5_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName6_#", Value = Covered_LastName6_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName7_#", Value = Covered_LastName7_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName8_#", Value = Covered_LastName8_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_LastName9_#", Value = Covered_LastName9_});
            // Middle initials, identifier strings and suffixes for the rows are emitted in that
            // order, each series in text order of its numbers.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial10_#", Value = Covered_MiddleInitial10_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial11_#", Value = Covered_MiddleInitial11_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial12_#", Value = Covered_MiddleInitial12_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial13_#", Value = Covered_MiddleInitial13_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial14_#", Value = Covered_MiddleInitial14_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial15_#", Value = Covered_MiddleInitial15_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial16_#", Value = Covered_MiddleInitial16_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial17_#", Value = Covered_MiddleInitial17_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial18_#", Value = Covered_MiddleInitial18_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial7_#", Value = Covered_MiddleInitial7_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial8_#", Value = Covered_MiddleInitial8_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_MiddleInitial9_#", Value = Covered_MiddleInitial9_});
            // Covered_SSN_TIN entries carry the raw stored strings, so any dashes or spaces a
            // caller included appear in the entry values.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN10_#", Value = Covered_SSN_TIN10_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN11_#", Value = Covered_SSN_TIN11_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN12_#", Value = Covered_SSN_TIN12_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN13_#", Value = Covered_SSN_TIN13_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN14_#", Value = Covered_SSN_TIN14_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN15_#", Value = Covered_SSN_TIN15_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN16_#", Value = Covered_SSN_TIN16_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN17_#", Value = Covered_SSN_TIN17_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN18_#", Value = Covered_SSN_TIN18_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN7_#", Value = Covered_SSN_TIN7_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN8_#", Value = Covered_SSN_TIN8_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_SSN_TIN9_#", Value = Covered_SSN_TIN9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix1_#", Value = Covered_Suffix1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix10_#", Value = Covered_Suffix10_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix11_#", Value = Covered_Suffix11_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix12_#", Value = Covered_Suffix12_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix13_#", Value = Covered_Suffix13_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix14_#", Value = Covered_Suffix14_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix15_#", Value = Covered_Suffix15_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix16_#", Value = Covered_Suffix16_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix17_#", Value = Covered_Suffix17_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix18_#", Value = Covered_Suffix18_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix2_#", Value = Covered_Suffix2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix3_#", Value = Covered_Suffix3_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix4_#", Value = Covered_Suffix4_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix5_#", Value = Covered_Suffix5_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix6_#", Value = Covered_Suffix6_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix7_#", Value = Covered_Suffix7_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix8_#", Value = Covered_Suffix8_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Covered_Suffix9_#", Value = Covered_Suffix9_});
            // Dec_Coverage_ and its checkboxes come before the Employee_ entries because "Dec"
            // sorts before "Employee" by name.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Dec_Coverage_#", Value = Dec_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec1_#", Value = Dec1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec10_#", Value = Dec10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec11_#", Value = Dec11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec12_#", Value = Dec12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec13_#", Value = Dec13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec14_#", Value = Dec14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec15_#", Value = Dec15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec16_#", Value = Dec16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec17_#", Value = Dec17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec18_#", Value = Dec18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec2_#", Value = Dec2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec3_#", Value = Dec3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec4_#", Value = Dec4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec5_#", Value = Dec5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec6_#", Value = Dec6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec7_#", Value = Dec7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec8_#", Value = Dec8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Dec9_#", Value = Dec9_});
            // Employee_City_town_ precedes the contribution amounts because "Employee_City" sorts
            // before "Employee_Contr" ('i' before 'o'), which is why the address entries are split
            // around them.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_City_town_#", Value = Employee_City_town_});
            // Contribution amounts become FieldDataDecimal entries holding the exact decimal
            // stored, with no rounding or currency formatting applied in this method.
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_12Months_#", Value = Employee_Contr_12Months_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Apr_#", Value = Employee_Contr_Apr_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Aug_#", Value = Employee_Contr_Aug_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Dec_#", Value = Employee_Contr_Dec_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Feb_#", Value = Employee_Contr_Feb_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Jan_#", Value = Employee_Contr_Jan_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Jul_#", Value = Employee_Contr_Jul_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Jun_#", Value = Employee_Contr_Jun_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Mar_#", Value = Employee_Contr_Mar_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_May_#", Value = Employee_Contr_May_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Nov_#", Value = Employee_Contr_Nov_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Oct_#", Value = Employee_Contr_Oct_});
            fieldData.Add(new PDFGenerate.FieldDataDecimal { Name = "Employee_Contr_Sept_#", Value = Employee_Contr_Sept_});
            // The remaining Employee_ strings follow the contributions in name order: country,
            // names, SSN, state or province, street lines, telephone and postal code.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_Country_#", Value = Employee_Country_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_First_name_#", Value = Employee_First_name_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_Last_name_#", Value = Employee_Last_name_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_Middle_name_#", Value = Employee_Middle_name_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_SSN_#", Value = Employee_SSN_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_State_Province_#", Value = Employee_State_Province_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_Street_address1_#", Value = Employee_Street_address1_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_Street_address2_#", Value = Employee_Street_address2_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_Tel_number_#", Value = Employee_Tel_number_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employee_ZIP_Foreign_Code_#", Value = Employee_ZIP_Foreign_Code_});
            // Employer_EIN_ follows every Employee_ entry because "Employer" sorts after
            // "Employee" ('r' after 'e').
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Employer_EIN_#", Value = Employer_EIN_});
            // The February through November blocks repeat the month pattern: one FieldDataString
            // for the month-level value, then the eighteen numbered FieldDataBool checkboxes.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Feb_Coverage_#", Value = Feb_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb1_#", Value = Feb1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb10_#", Value = Feb10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb11_#", Value = Feb11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb12_#", Value = Feb12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb13_#", Value = Feb13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb14_#", Value = Feb14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb15_#", Value = Feb15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb16_#", Value = Feb16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb17_#", Value = Feb17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb18_#", Value = Feb18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb2_#", Value = Feb2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb3_#", Value = Feb3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb4_#", Value = Feb4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb5_#", Value = Feb5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb6_#", Value = Feb6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb7_#", Value = Feb7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb8_#", Value = Feb8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Feb9_#", Value = Feb9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Jan_Coverage_#", Value = Jan_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan1_#", Value = Jan1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan10_#", Value = Jan10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan11_#", Value = Jan11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan12_#", Value = Jan12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan13_#", Value = Jan13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan14_#", Value = Jan14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan15_#", Value = Jan15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan16_#", Value = Jan16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan17_#", Value = Jan17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan18_#", Value = Jan18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan2_#", Value = Jan2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan3_#", Value = Jan3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan4_#", Value = Jan4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan5_#", Value = Jan5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan6_#", Value = Jan6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan7_#", Value = Jan7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan8_#", Value = Jan8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jan9_#", Value = Jan9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Jul_Coverage_#", Value = Jul_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul1_#", Value = Jul1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul10_#", Value = Jul10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul11_#", Value = Jul11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul12_#", Value = Jul12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul13_#", Value = Jul13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul14_#", Value = Jul14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul15_#", Value = Jul15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul16_#", Value = Jul16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul17_#", Value = Jul17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul18_#", Value = Jul18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul2_#", Value = Jul2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul3_#", Value = Jul3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul4_#", Value = Jul4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul5_#", Value = Jul5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul6_#", Value = Jul6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul7_#", Value = Jul7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul8_#", Value = Jul8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jul9_#", Value = Jul9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Jun_Coverage_#", Value = Jun_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun1_#", Value = Jun1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun10_#", Value = Jun10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun11_#", Value = Jun11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun12_#", Value = Jun12_});
            // This entry's name is the literal "Jun12_1", copied from the property name as it
            // stands.
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun12_1", Value = Jun12_1});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun13_#", Value = Jun13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun14_#", Value = Jun14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun15_#", Value = Jun15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun16_#", Value = Jun16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun17_#", Value = Jun17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun18_#", Value = Jun18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun2_#", Value = Jun2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun3_#", Value = Jun3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun4_#", Value = Jun4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun5_#", Value = Jun5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun6_#", Value = Jun6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun7_#", Value = Jun7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun8_#", Value = Jun8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Jun9_#", Value = Jun9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Mar_Coverage_#", Value = Mar_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar1_#", Value = Mar1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar10_#", Value = Mar10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar11_#", Value = Mar11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar12_#", Value = Mar12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar13_#", Value = Mar13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar13_1", Value = Mar13_1});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar14_#", Value = Mar14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar15_#", Value = Mar15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar16_#", Value = Mar16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar17_#", Value = Mar17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar18_#", Value = Mar18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar2_#", Value = Mar2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar3_#", Value = Mar3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar4_#", Value = Mar4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar5_#", Value = Mar5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar6_#", Value = Mar6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar7_#", Value = Mar7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar8_#", Value = Mar8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Mar9_#", Value = Mar9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "May_Coverage_#", Value = May_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May1_#", Value = May1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May10_#", Value = May10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May10_1", Value = May10_1});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May11_#", Value = May11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May12_#", Value = May12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May13_#", Value = May13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May14_#", Value = May14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May15_#", Value = May15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May16_#", Value = May16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May17_#", Value = May17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May18_#", Value = May18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May2_#", Value = May2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May3_#", Value = May3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May4_#", Value = May4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May5_#", Value = May5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May6_#", Value = May6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May7_#", Value = May7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May8_#", Value = May8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "May9_#", Value = May9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Nov_Coverage_#", Value = Nov_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov1_#", Value = Nov1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov10_#", Value = Nov10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov11_#", Value = Nov11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov12_#", Value = Nov12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov13_#", Value = Nov13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov14_#", Value = Nov14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov15_#", Value = Nov15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov16_#", Value = Nov16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov17_#", Value = Nov17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov18_#", Value = Nov18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov2_#", Value = Nov2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov3_#", Value = Nov3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov4_#", Value = Nov4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov5_#", Value = Nov5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov6_#", Value = Nov6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov7_#", Value = Nov7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov8_#", Value = Nov8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Nov9_#", Value = Nov9_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Oct_Coverage_#", Value = Oct_Coverage_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct1_#", Value = Oct1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct10_#", Value = Oct10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct11_#", Value = Oct11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct12_#", Value = Oct12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct13_#", Value = Oct13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct14_#", Value = Oct14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct15_#", Value = Oct15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct16_#", Value = Oct16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct17_#", Value = Oct17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct18_#", Value = Oct18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct2_#", Value = Oct2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct3_#", Value = Oct3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct4_#", Value = Oct4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct5_#", Value = Oct5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct6_#", Value = Oct6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct7_#", Value = Oct7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct8_#", Value = Oct8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Oct9_#", Value = Oct9_});
            // Plan_start_month_ is the one entry built as FieldDataInt. Its long? value is passed
            // without conversion or range check.
            fieldData.Add(new PDFGenerate.FieldDataInt { Name = "Plan_start_month_#", Value = Plan_start_month_});
            // Safe_Habor_Other_Relieve_ and the Section_4980H_ strings are emitted in name order,
            // so the Section_4980H_ months appear as Apr, Aug, Dec, Feb, Jan, Jul, Jun, Mar, May,
            // Nov, Oct, Sept rather than calendar order.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Safe_Habor_Other_Relieve_#", Value = Safe_Habor_Other_Relieve_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Apr_#", Value = Section_4980H_Apr_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Aug_#", Value = Section_4980H_Aug_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Dec_#", Value = Section_4980H_Dec_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Feb_#", Value = Section_4980H_Feb_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Jan_#", Value = Section_4980H_Jan_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Jul_#", Value = Section_4980H_Jul_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Jun_#", Value = Section_4980H_Jun_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Mar_#", Value = Section_4980H_Mar_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_May_#", Value = Section_4980H_May_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Nov_#", Value = Section_4980H_Nov_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Oct_#", Value = Section_4980H_Oct_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Section_4980H_Sept_#", Value = Section_4980H_Sept_});
            // The two Select_ strings fall between Section_4980H_ and the Sep checkboxes because
            // "Section" < "Select" < "Sep" by name.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Select_ALE_Payer_#", Value = Select_ALE_Payer_});
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Select_Employee_recipient_#", Value = Select_Employee_recipient_});
            // September checkboxes use the Sep prefix in both the property and the emitted name,
            // for example "Sep1_#".
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep1_#", Value = Sep1_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep10_#", Value = Sep10_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep11_#", Value = Sep11_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep12_#", Value = Sep12_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep13_#", Value = Sep13_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep14_#", Value = Sep14_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep15_#", Value = Sep15_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep16_#", Value = Sep16_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep17_#", Value = Sep17_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep18_#", Value = Sep18_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep2_#", Value = Sep2_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep3_#", Value = Sep3_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep4_#", Value = Sep4_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep5_#", Value = Sep5_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep6_#", Value = Sep6_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep7_#", Value = Sep7_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep8_#", Value = Sep8_});
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Sep9_#", Value = Sep9_});
            // Sept_Coverage_ comes after all eighteen Sep checkboxes, so the September month-level
            // value is not next to its checkboxes in the output.
            fieldData.Add(new PDFGenerate.FieldDataString { Name = "Sept_Coverage_#", Value = Sept_Coverage_});
            // Void_ is the last entry because 'V' is the latest initial among the property names.
            fieldData.Add(new PDFGenerate.FieldDataBool { Name = "Void_#", Value = Void_});

            // The caller receives the only reference to this list; the method keeps none.
            return fieldData;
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
        /// Copies values from form onto this object by plain assignment, one statement per
        /// property, each reading the member of form with exactly the same name. Nothing is cleared
        /// first and nothing is validated: a null in form becomes null here, and a property with no
        /// statement keeps its current value. Strings are immutable and the other types are
        /// nullable value types, so later changes to form do not alter copied values. A null form
        /// makes the first read, form.Void_, throw NullReferenceException before anything is
        /// changed.
        /// </summary>
        public void LoadFromBase(IForm1095C form)
        {
            // Every statement in this method reads only form and writes only this object, so the
            // grouping and order below have no effect on the result. Statements can be rearranged
            // freely as long as each pairing stays the same.
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;

            // Employee address strings are copied first. The Employee_ name, SSN and telephone
            // fields are copied further down in separate groups.
            Employee_Street_address1_ = form.Employee_Street_address1_;
            Employee_Street_address2_ = form.Employee_Street_address2_;
            Employee_City_town_ = form.Employee_City_town_;
            Employee_State_Province_ = form.Employee_State_Province_;
            Employee_Country_ = form.Employee_Country_;
            Employee_ZIP_Foreign_Code_ = form.Employee_ZIP_Foreign_Code_;

            // ALE_ city, state or province, country and postal code are copied here, along with
            // _12months_Offer_Coverage_. The ALE_ street and last-name lines are copied in a later
            // group.
            ALE_City_Town_ = form.ALE_City_Town_;
            ALE_State_province_ = form.ALE_State_province_;
            ALE_Country_ = form.ALE_Country_;
            ALE_ZIP_Foreign_ = form.ALE_ZIP_Foreign_;
            _12months_Offer_Coverage_ = form._12months_Offer_Coverage_;

            // Twelve month-level coverage strings in calendar order, with September read through
            // Sept_Coverage_ on both sides.
            Jan_Coverage_ = form.Jan_Coverage_;
            Feb_Coverage_ = form.Feb_Coverage_;
            Mar_Coverage_ = form.Mar_Coverage_;
            Apr_Coverage_ = form.Apr_Coverage_;
            May_Coverage_ = form.May_Coverage_;
            Jun_Coverage_ = form.Jun_Coverage_;
            Jul_Coverage_ = form.Jul_Coverage_;
            Aug_Coverage_ = form.Aug_Coverage_;
            Sept_Coverage_ = form.Sept_Coverage_;
            Oct_Coverage_ = form.Oct_Coverage_;
            Nov_Coverage_ = form.Nov_Coverage_;
            Dec_Coverage_ = form.Dec_Coverage_;

            // The 12-month contribution is copied as given, not recomputed from the twelve monthly
            // amounts that follow it. A form whose monthly values do not add up to it keeps that
            // difference here.
            Employee_Contr_12Months_ = form.Employee_Contr_12Months_;
            Employee_Contr_Jan_ = form.Employee_Contr_Jan_;
            Employee_Contr_Feb_ = form.Employee_Contr_Feb_;
            Employee_Contr_Mar_ = form.Employee_Contr_Mar_;
            Employee_Contr_Apr_ = form.Employee_Contr_Apr_;
            Employee_Contr_May_ = form.Employee_Contr_May_;
            Employee_Contr_Jun_ = form.Employee_Contr_Jun_;
            Employee_Contr_Jul_ = form.Employee_Contr_Jul_;
            Employee_Contr_Aug_ = form.Employee_Contr_Aug_;
            Employee_Contr_Sept_ = form.Employee_Contr_Sept_;
            Employee_Contr_Oct_ = form.Employee_Contr_Oct_;
            Employee_Contr_Nov_ = form.Employee_Contr_Nov_;
            Employee_Contr_Dec_ = form.Employee_Contr_Dec_;

            // The Safe_Habor_Other_Relieve_ string is copied on its own, and the twelve
            // Section_4980H_ month strings follow in calendar order.
            Safe_Habor_Other_Relieve_ = form.Safe_Habor_Other_Relieve_;

            Section_4980H_Jan_ = form.Section_4980H_Jan_;
            Section_4980H_Feb_ = form.Section_4980H_Feb_;
            Section_4980H_Mar_ = form.Section_4980H_Mar_;
            Section_4980H_Apr_ = form.Section_4980H_Apr_;
            Section_4980H_May_ = form.Section_4980H_May_;
            Section_4980H_Jun_ = form.Section_4980H_Jun_;
            Section_4980H_Jul_ = form.Section_4980H_Jul_;
            Section_4980H_Aug_ = form.Section_4980H_Aug_;
            Section_4980H_Sept_ = form.Section_4980H_Sept_;
            Section_4980H_Oct_ = form.Section_4980H_Oct_;
            Section_4980H_Nov_ = form.Section_4980H_Nov_;
            Section_4980H_Dec_ = form.Section_4980H_Dec_;

            // Row 1 block: identifier, date of birth, all-12-months flag and the twelve month
            // checkboxes for row 1, with Covered_individuals_ placed in the middle. The name parts
            // for row 1 are copied later with those of rows 2 to 6.
            Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            Jan1_ = form.Jan1_;
            Feb1_ = form.Feb1_;
            Covered_individuals_ = form.Covered_individuals_;
            Mar1_ = form.Mar1_;
            Apr1_ = form.Apr1_;
            May1_ = form.May1_;
            Jun1_ = form.Jun1_;
            Jul1_ = form.Jul1_;
            Aug1_ = form.Aug1_;
            Sep1_ = form.Sep1_;
            Oct1_ = form.Oct1_;
            Nov1_ = form.Nov1_;
            Dec1_ = form.Dec1_;

            // Row 2 block, in the same layout as row 1: identifier, date of birth, all-12-months
            // flag, then Jan2_ through Dec2_ in calendar order.
            Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
            Covered_DOB2_ = form.Covered_DOB2_;
            Covered_all_12_months2_ = form.Covered_all_12_months2_;
            Jan2_ = form.Jan2_;
            Feb2_ = form.Feb2_;
            Mar2_ = form.Mar2_;
            Apr2_ = form.Apr2_;
            May2_ = form.May2_;
            Jun2_ = form.Jun2_;
            Jul2_ = form.Jul2_;
            Aug2_ = form.Aug2_;
            Sep2_ = form.Sep2_;
            Oct2_ = form.Oct2_;
            Nov2_ = form.Nov2_;
            Dec2_ = form.Dec2_;

            // Row 3 checkboxes are copied from Dec3_ back to Jan3_, followed by the row 3
            // all-12-months flag. The reversed order has no effect because each statement is
            // independent.
            Dec3_ = form.Dec3_;
            Nov3_ = form.Nov3_;
            Oct3_ = form.Oct3_;
            Sep3_ = form.Sep3_;
            Aug3_ = form.Aug3_;
            Jul3_ = form.Jul3_;
            Jun3_ = form.Jun3_;
            May3_ = form.May3_;
            Apr3_ = form.Apr3_;
            Mar3_ = form.Mar3_;
            Feb3_ = form.Feb3_;
            Jan3_ = form.Jan3_;
            Covered_all_12_months3_ = form.Covered_all_12_months3_;

            // The all-12-months flags for rows 4, 5 and 6 are grouped here, apart from their
            // checkboxes.
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;

            // Month checkboxes for rows 4 to 6, 36 statements in all. They are listed month by
            // month in a zigzag: Jan6_, Jan5_, Jan4_, then Feb4_, Feb5_, Feb6_, then March back
            // down from 6, and so on through Dec4_, Dec5_, Dec6_.
            Jan6_ = form.Jan6_;
            Jan5_ = form.Jan5_;
            Jan4_ = form.Jan4_;
            Feb4_ = form.Feb4_;
            Feb5_ = form.Feb5_;
            Feb6_ = form.Feb6_;
            Mar6_ = form.Mar6_;
            Mar5_ = form.Mar5_;
            Mar4_ = form.Mar4_;
            Apr4_ = form.Apr4_;
            Apr5_ = form.Apr5_;
            Apr6_ = form.Apr6_;
            May6_ = form.May6_;
            May5_ = form.May5_;
            May4_ = form.May4_;
            Jun4_ = form.Jun4_;
            Jun5_ = form.Jun5_;
            Jun6_ = form.Jun6_;
            Jul6_ = form.Jul6_;
            Jul5_ = form.Jul5_;
            Jul4_ = form.Jul4_;
            Aug4_ = form.Aug4_;
            Aug5_ = form.Aug5_;
            Aug6_ = form.Aug6_;
            Sep6_ = form.Sep6_;
            Sep5_ = form.Sep5_;
            Sep4_ = form.Sep4_;
            Oct4_ = form.Oct4_;
            Oct5_ = form.Oct5_;
            Oct6_ = form.Oct6_;
            Nov6_ = form.Nov6_;
            Nov5_ = form.Nov5_;
            Nov4_ = form.Nov4_;
            Dec4_ = form.Dec4_;
            Dec5_ = form.Dec5_;
            Dec6_ = form.Dec6_;

            // The two Select_ strings are copied here, between the row checkboxes and the
            // remaining row identifiers.
            Select_Employee_recipient_ = form.Select_Employee_recipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;

            // Identifier strings and dates of birth for rows 3 to 6. Rows 1 and 2 had theirs
            // copied in their own blocks above.
            Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB5_ = form.Covered_DOB5_;
            Covered_DOB6_ = form.Covered_DOB6_;

            // The remaining ALE_ street and last-name lines, plus the employee telephone number.
            ALE_Street_address1_ = form.ALE_Street_address1_;
            ALE_Street_address2_ = form.ALE_Street_address2_;
            ALE_Last_name1_ = form.ALE_Last_name1_;
            ALE_Last_name2_ = form.ALE_Last_name2_;
            Employee_Tel_number_ = form.Employee_Tel_number_;

            // First name, last name, middle initial and suffix for rows 1 to 6 are each copied
            // once here, 24 statements in mixed order. For example, Covered_MiddleInitial1_ comes
            // almost at the end of the group.
            Covered_FirstName1_ = form.Covered_FirstName1_;
            Covered_LastName1_ = form.Covered_LastName1_;
            Covered_Suffix1_ = form.Covered_Suffix1_;
            Covered_FirstName2_ = form.Covered_FirstName2_;
            Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
            Covered_FirstName3_ = form.Covered_FirstName3_;
            Covered_LastName4_ = form.Covered_LastName4_;
            Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
            Covered_FirstName4_ = form.Covered_FirstName4_;
            Covered_LastName5_ = form.Covered_LastName5_;
            Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
            Covered_FirstName6_ = form.Covered_FirstName6_;
            Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
            Covered_LastName6_ = form.Covered_LastName6_;
            Covered_LastName2_ = form.Covered_LastName2_;
            Covered_LastName3_ = form.Covered_LastName3_;
            Covered_Suffix2_ = form.Covered_Suffix2_;
            Covered_Suffix3_ = form.Covered_Suffix3_;
            Covered_Suffix4_ = form.Covered_Suffix4_;
            Covered_Suffix5_ = form.Covered_Suffix5_;
            Covered_Suffix6_ = form.Covered_Suffix6_;
            Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
            Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
            Covered_FirstName5_ = form.Covered_FirstName5_;

            // First, middle and last names for rows 7 to 18, three statements per row. Row 7 is
            // listed first-middle-last, and rows 8 to 18 are listed last-middle-first.
            Covered_FirstName7_ = form.Covered_FirstName7_;
            Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
            Covered_LastName7_ = form.Covered_LastName7_;
            Covered_LastName8_ = form.Covered_LastName8_;
            Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
            Covered_FirstName8_ = form.Covered_FirstName8_;
            Covered_LastName9_ = form.Covered_LastName9_;
            Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
            Covered_FirstName9_ = form.Covered_FirstName9_;
            Covered_LastName10_ = form.Covered_LastName10_;
            Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
            Covered_FirstName10_ = form.Covered_FirstName10_;
            Covered_LastName11_ = form.Covered_LastName11_;
            Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
            Covered_FirstName11_ = form.Covered_FirstName11_;
            Covered_LastName12_ = form.Covered_LastName12_;
            Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
            Covered_FirstName12_ = form.Covered_FirstName12_;
            Covered_LastName13_ = form.Covered_LastName13_;
            Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
            Covered_FirstName13_ = form.Covered_FirstName13_;
            Covered_LastName14_ = form.Covered_LastName14_;
            Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
            Covered_FirstName14_ = form.Covered_FirstName14_;
            Covered_LastName15_ = form.Covered_LastName15_;
            Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
            Covered_FirstName15_ = form.Covered_FirstName15_;
            Covered_LastName16_ = form.Covered_LastName16_;
            Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
            Covered_FirstName16_ = form.Covered_FirstName16_;
            Covered_LastName17_ = form.Covered_LastName17_;
            Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
            Covered_FirstName17_ = form.Covered_FirstName17_;
            Covered_LastName18_ = form.Covered_LastName18_;
            Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
            Covered_FirstName18_ = form.Covered_FirstName18_;

            // Suffixes for rows 7 to 18, in row order.
            Covered_Suffix7_ = form.Covered_Suffix7_;
            Covered_Suffix8_ = form.Covered_Suffix8_;
            Covered_Suffix9_ = form.Covered_Suffix9_;
            Covered_Suffix10_ = form.Covered_Suffix10_;
            Covered_Suffix11_ = form.Covered_Suffix11_;
            Covered_Suffix12_ = form.Covered_Suffix12_;
            Covered_Suffix13_ = form.Covered_Suffix13_;
            Covered_Suffix14_ = form.Covered_Suffix14_;
            Covered_Suffix15_ = form.Covered_Suffix15_;
            Covered_Suffix16_ = form.Covered_Suffix16_;
            Covered_Suffix17_ = form.Covered_Suffix17_;
            Covered_Suffix18_ = form.Covered_Suffix18_;

            // Row 7 block: identifier, all-12-months flag and Jan7_ through Dec7_. The row 7 date
            // of birth is copied later with the other dates for rows 7 to 18.
            Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            Covered_all_12_months7_ = form.Covered_all_12_months7_;
            Jan7_ = form.Jan7_;
            Feb7_ = form.Feb7_;
            Mar7_ = form.Mar7_;
            Apr7_ = form.Apr7_;
            May7_ = form.May7_;
            Jun7_ = form.Jun7_;
            Jul7_ = form.Jul7_;
            Aug7_ = form.Aug7_;
            Sep7_ = form.Sep7_;
            Oct7_ = form.Oct7_;
            Nov7_ = form.Nov7_;
            Dec7_ = form.Dec7_;

            // Rows 8 and 9 each start with their January checkbox, then the all-12-months flag,
            // then February through December. Their identifiers and dates of birth are copied in
            // the groups near the end.
            Jan8_ = form.Jan8_;
            Covered_all_12_months8_ = form.Covered_all_12_months8_;
            Feb8_ = form.Feb8_;
            Mar8_ = form.Mar8_;
            Apr8_ = form.Apr8_;
            May8_ = form.May8_;
            Jun8_ = form.Jun8_;
            Jul8_ = form.Jul8_;
            Aug8_ = form.Aug8_;
            Sep8_ = form.Sep8_;
            Oct8_ = form.Oct8_;
            Nov8_ = form.Nov8_;
            Dec8_ = form.Dec8_;

            Jan9_ = form.Jan9_;
            Covered_all_12_months9_ = form.Covered_all_12_months9_;
            Feb9_ = form.Feb9_;
            Mar9_ = form.Mar9_;
            Apr9_ = form.Apr9_;
            May9_ = form.May9_;
            Jun9_ = form.Jun9_;
            Jul9_ = form.Jul9_;
            Aug9_ = form.Aug9_;
            Sep9_ = form.Sep9_;
            Oct9_ = form.Oct9_;
            Nov9_ = form.Nov9_;
            Dec9_ = form.Dec9_;

            // From here through the block ending with Mar18_, each group starts with a Jan
            // checkbox and an all-12-months flag and then copies more month checkboxes. Some
            // groups list months out of calendar order. As everywhere in this method, each
            // statement reads the identically named member of form.
            Jan10_ = form.Jan10_;
            Covered_all_12_months10_ = form.Covered_all_12_months10_;
            Feb10_ = form.Feb10_;
            Mar10_ = form.Mar10_;
            Apr10_ = form.Apr10_;
            May10_1 = form.May10_1;
            Jun10_ = form.Jun10_;
            Jul10_ = form.Jul10_;
            Aug10_ = form.Aug10_;
            Sep10_ = form.Sep10_;
            Oct10_ = form.Oct10_;
            Nov10_ = form.Nov10_;
            Dec10_ = form.Dec10_;

            Jan11_ = form.Jan11_;
            Covered_all_12_months11_ = form.Covered_all_12_months11_;
            Feb11_ = form.Feb11_;
            Mar11_ = form.Mar11_;
            Apr11_ = form.Apr11_;
            May10_ = form.May10_;
            Jun11_ = form.Jun11_;
            Jul11_ = form.Jul11_;
            Aug11_ = form.Aug11_;
            Sep11_ = form.Sep11_;
            Oct11_ = form.Oct11_;
            Nov11_ = form.Nov11_;
            Dec11_ = form.Dec11_;
            May11_ = form.May11_;

            Jan12_ = form.Jan12_;
            Covered_all_12_months12_ = form.Covered_all_12_months12_;
            Feb12_ = form.Feb12_;
            Mar12_ = form.Mar12_;
            Apr12_ = form.Apr12_;
            Jun12_1 = form.Jun12_1;
            Jul12_ = form.Jul12_;
            Aug12_ = form.Aug12_;
            Sep12_ = form.Sep12_;
            Oct12_ = form.Oct12_;
            Nov12_ = form.Nov12_;
            Dec12_ = form.Dec12_;
            May12_ = form.May12_;

            Jan13_ = form.Jan13_;
            Covered_all_12_months13_ = form.Covered_all_12_months13_;
            Feb13_ = form.Feb13_;
            Mar13_1 = form.Mar13_1;
            Apr13_ = form.Apr13_;
            Jun12_ = form.Jun12_;
            Jul13_ = form.Jul13_;
            Aug13_ = form.Aug13_;
            Sep13_ = form.Sep13_;
            Oct13_ = form.Oct13_;
            Nov13_ = form.Nov13_;
            Dec13_ = form.Dec13_;
            May13_ = form.May13_;
            Jun13_ = form.Jun13_;

            Jan14_ = form.Jan14_;
            Covered_all_12_months14_ = form.Covered_all_12_months14_;
            Feb14_ = form.Feb14_;
            Mar13_ = form.Mar13_;
            Apr14_ = form.Apr14_;
            Jul14_ = form.Jul14_;
            Aug14_ = form.Aug14_;
            Sep14_ = form.Sep14_;
            Oct14_ = form.Oct14_;
            Nov14_ = form.Nov14_;
            Dec14_ = form.Dec14_;
            May14_ = form.May14_;
            Jun14_ = form.Jun14_;
            Mar14_ = form.Mar14_;

            Jan15_ = form.Jan15_;
            Covered_all_12_months15_ = form.Covered_all_12_months15_;
            Feb15_ = form.Feb15_;
            Apr15_ = form.Apr15_;
            Jul15_ = form.Jul15_;
            Aug15_ = form.Aug15_;
            Sep15_ = form.Sep15_;
            Oct15_ = form.Oct15_;
            Nov15_ = form.Nov15_;
            Dec15_ = form.Dec15_;
            May15_ = form.May15_;
            Jun15_ = form.Jun15_;
            Mar15_ = form.Mar15_;

            Jan16_ = form.Jan16_;
            Covered_all_12_months16_ = form.Covered_all_12_months16_;
            Feb16_ = form.Feb16_;
            Apr16_ = form.Apr16_;
            Jul16_ = form.Jul16_;
            Aug16_ = form.Aug16_;
            Sep16_ = form.Sep16_;
            Oct16_ = form.Oct16_;
            Nov16_ = form.Nov16_;
            Dec16_ = form.Dec16_;
            May16_ = form.May16_;
            Jun16_ = form.Jun16_;
            Mar16_ = form.Mar16_;

            Jan17_ = form.Jan17_;
            Covered_all_12_months17_ = form.Covered_all_12_months17_;
            Feb17_ = form.Feb17_;
            Apr17_ = form.Apr17_;
            Jul17_ = form.Jul17_;
            Aug17_ = form.Aug17_;
            Sep17_ = form.Sep17_;
            Oct17_ = form.Oct17_;
            Nov17_ = form.Nov17_;
            Dec17_ = form.Dec17_;
            May17_ = form.May17_;
            Jun17_ = form.Jun17_;
            Mar17_ = form.Mar17_;

            Jan18_ = form.Jan18_;
            Covered_all_12_months18_ = form.Covered_all_12_months18_;
            Feb18_ = form.Feb18_;
            Apr18_ = form.Apr18_;
            Jul18_ = form.Jul18_;
            Aug18_ = form.Aug18_;
            Sep18_ = form.Sep18_;
            Oct18_ = form.Oct18_;
            Nov18_ = form.Nov18_;
            Dec18_ = form.Dec18_;
            May18_ = form.May18_;
            Jun18_ = form.Jun18_;
            Mar18_ = form.Mar18_;

            // Identifier strings for rows 8 to 18, with row 9 listed before row 8; row 7's
            // identifier was copied in its own block above.
            Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;

            // Dates of birth for rows 7 to 18 in row order, completing the Covered_DOB series
            // started by the row 1 to 6 groups.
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
            Covered_DOB18_ = form.Covered_DOB18_;

            // The employee name parts and SSN are copied near the end; their position has no
            // effect on the result.
            Employee_First_name_ = form.Employee_First_name_;
            Employee_Middle_name_ = form.Employee_Middle_name_;
            Employee_Last_name_ = form.Employee_Last_name_;
            Employee_SSN_ = form.Employee_SSN_;

            // Employer_EIN_ is copied as the same string reference, so any formatting in form
            // carries over.
            Employer_EIN_ = form.Employer_EIN_;

            // Plan_start_month_ is the last value copied. Its long? value carries over unchanged,
            // including null.
            Plan_start_month_ = form.Plan_start_month_;

        }
    }
}
