/*
 * Holds one report's values as flat nullable properties, fills them from an IForm1095C in
 * LoadFromBase, and turns them into a list of named, typed PDFGenerate.FieldData entries in
 * ToFieldData. Data moves one way: a caller loads from the form, may adjust properties, then calls
 * ToFieldData, which reads the current property values and builds a fresh list. Seven entries in
 * that list are not copies of one property but are assembled from parts with Extension.Format: the
 * joined street lines, the ALE name, the two city lines, the employee full name and the padded
 * plan start month. No call order is enforced, and every property is a string or nullable type, so
 * ToFieldData on an unloaded instance reads null throughout.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using iTextSharp.text.pdf;

namespace FireForm
{
    /// <summary>
    /// Marks the type for .NET runtime serialization; every property is an auto-property of type
    /// string or a nullable bool, decimal, DateTime or Int64, so all compiler-generated backing
    /// fields are serializable and an instance can be serialized as a whole. The class has no
    /// access modifier, so it is internal to its assembly.
    /// </summary>
    [Serializable]
    class Form1095CReport
    {
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot begin with a digit;
        /// ToFieldData sends this value under the literal name 12months_Offer_Coverage_# without
        /// it, the same change StripLeadingUnderscore makes. LoadFromBase fills it from the form
        /// property of the same underscored name.
        /// </summary>
        public string _12months_Offer_Coverage_ { get; set; }        
        /// <summary>
        /// Neither shown method reads or writes this property: the ALE_city_state_country_zip1_#
        /// entry is built at call time from ALE_City_Town_, ALE_State_province_, ALE_ZIP_Foreign_
        /// and ALE_Country_, so setting this property has no effect on the generated list.
        /// </summary>
        public string ALE_city_state_country_zip1_ { get; set; }        
        /// <summary>
        /// Each of the four ALE address parts is emitted twice by ToFieldData, once under its own
        /// name and once as a piece of the joined city line, so an edit to any of them changes both
        /// entries.
        /// </summary>
        public string ALE_City_Town_ { get; set; }        
        public string ALE_Country_ { get; set; }        
        /// <summary>
        /// Emitted alone as ALE_Last_name1_# and also as the first half of the ALE_Name# entry,
        /// where a single space and ALE_Last_name2_ follow it.
        /// </summary>
        public string ALE_Last_name1_ { get; set; }        
        /// <summary>
        /// Never read or written by the shown methods; the ALE_Name# entry is recomputed from
        /// ALE_Last_name1_ and ALE_Last_name2_ on each ToFieldData call.
        /// </summary>
        public string ALE_Name { get; set; }        
        public string ALE_State_province_ { get; set; }        
        /// <summary>
        /// Emitted alone and also as the first half of the joined ALE_Street_Addresses# entry,
        /// ahead of ALE_Street_address2_.
        /// </summary>
        public string ALE_Street_address1_ { get; set; }        
        /// <summary>
        /// Not read by ToFieldData; the entry of this name is computed from the two ALE
        /// street-address parts instead.
        /// </summary>
        public string ALE_Street_Addresses { get; set; }        
        public string ALE_ZIP_Foreign_ { get; set; }        
        /// <summary>
        /// Twelve per-month coverage strings follow the pattern Mon_Coverage_, with September
        /// spelled Sept_Coverage_ while the per-row September flags are Sep1 to Sep18; a search for
        /// one spelling misses the other.
        /// </summary>
        public string Apr_Coverage_ { get; set; }        
        /// <summary>
        /// The MonN flags each hold one month for the covered row numbered N, for N from 1 to 18
        /// across the class, though a few later names such as May10Alt, Jun12Alt and Mar13Alt sit
        /// in a block whose other flags carry a different number. Being nullable, null is a third
        /// state beside true and false, and ToFieldData hands the value to FieldDataBool unchanged.
        /// </summary>
        public System.Boolean? Apr1 { get; set; }        
        public System.Boolean? Apr2 { get; set; }        
        public System.Boolean? Apr3 { get; set; }        
        public System.Boolean? Apr4 { get; set; }        
        public System.Boolean? Apr5 { get; set; }        
        public System.Boolean? Apr6 { get; set; }        
        /// <summary>
        /// Aug1 to Aug6 follow the same per-row pattern as the April flags; the flags for rows 7 to
        /// 18 are declared further down, grouped by row instead of by month.
        /// </summary>
        public string Aug_Coverage_ { get; set; }        
        public System.Boolean? Aug1 { get; set; }        
        public System.Boolean? Aug2 { get; set; }        
        public System.Boolean? Aug3 { get; set; }        
        public System.Boolean? Aug4 { get; set; }        
        public System.Boolean? Aug5 { get; set; }        
        public System.Boolean? Aug6 { get; set; }        
        /// <summary>
        /// Corrected_ and Void_ are single nullable flags for the whole report, emitted as
        /// Corrected_# and Void_# through FieldDataBool.
        /// </summary>
        public System.Boolean? Corrected_ { get; set; }        
        /// <summary>
        /// One all-year flag per covered row; rows 1 to 6 are declared here, while rows 7 to 18
        /// each open or sit in their own block below, next to that row's January flag.
        /// </summary>
        public System.Boolean? Covered_all_12_months1_ { get; set; }        
        public System.Boolean? Covered_all_12_months2_ { get; set; }        
        public System.Boolean? Covered_all_12_months3_ { get; set; }        
        public System.Boolean? Covered_all_12_months4_ { get; set; }        
        public System.Boolean? Covered_all_12_months5_ { get; set; }        
        public System.Boolean? Covered_all_12_months6_ { get; set; }        
        /// <summary>
        /// Birth dates are DateTime? and go out through FieldDataDate; this class applies no date
        /// formatting of its own, and a null date is passed on as null.
        /// </summary>
        public System.DateTime? Covered_DOB1_ { get; set; }        
        public System.DateTime? Covered_DOB2_ { get; set; }        
        public System.DateTime? Covered_DOB3_ { get; set; }        
        public System.DateTime? Covered_DOB4_ { get; set; }        
        public System.DateTime? Covered_DOB5_ { get; set; }        
        public System.DateTime? Covered_DOB6_ { get; set; }        
        /// <summary>
        /// Covered-person parts for rows 1 to 6 are grouped by kind: birth dates, then first names,
        /// last names, middle initials, identifiers and suffixes. The matching name parts for rows
        /// 7 to 18 are declared from Covered_FirstName7_ onward.
        /// </summary>
        public string Covered_FirstName1_ { get; set; }        
        public string Covered_FirstName2_ { get; set; }        
        public string Covered_FirstName3_ { get; set; }        
        public string Covered_FirstName4_ { get; set; }        
        public string Covered_FirstName5_ { get; set; }        
        public string Covered_FirstName6_ { get; set; }        
        public string Covered_LastName1_ { get; set; }        
        public string Covered_LastName2_ { get; set; }        
        public string Covered_LastName3_ { get; set; }        
        public string Covered_LastName4_ { get; set; }        
        public string Covered_LastName5_ { get; set; }        
        public string Covered_LastName6_ { get; set; }        
        /// <summary>
        /// Middle initials are plain strings with no length check here, so a longer value passes
        /// through to its PDFGenerate entry unchanged.
        /// </summary>
        public string Covered_MiddleInitial1_ { get; set; }        
        public string Covered_MiddleInitial2_ { get; set; }        
        public string Covered_MiddleInitial3_ { get; set; }        
        public string Covered_MiddleInitial4_ { get; set; }        
        public string Covered_MiddleInitial5_ { get; set; }        
        public string Covered_MiddleInitial6_ { get; set; }        
        /// <summary>
        /// Identifier strings are copied and emitted exactly as stored; this class neither
        /// validates nor reformats them, so any separators or spacing come from the source form.
        /// </summary>
        public string Covered_SSN_TIN1_ { get; set; }        
        public string Covered_SSN_TIN2_ { get; set; }        
        public string Covered_SSN_TIN3_ { get; set; }        
        public string Covered_SSN_TIN4_ { get; set; }        
        public string Covered_SSN_TIN5_ { get; set; }        
        public string Covered_SSN_TIN6_ { get; set; }        
        public string Covered_Suffix1_ { get; set; }        
        public string Covered_Suffix2_ { get; set; }        
        public string Covered_Suffix3_ { get; set; }        
        public string Covered_Suffix4_ { get; set; }        
        public string Covered_Suffix5_ { get; set; }        
        public string Covered_Suffix6_ { get; set; }        
        /// <summary>
        /// December properties carry a trailing underscore even on the per-row flags, Dec1_ through
        /// Dec18_, unlike the other months; ToFieldData still sends them as Dec1_# and so on, the
        /// same shape as Apr1_#.
        /// </summary>
        public string Dec_Coverage_ { get; set; }        
        public System.Boolean? Dec1_ { get; set; }        
        public System.Boolean? Dec2_ { get; set; }        
        public System.Boolean? Dec3_ { get; set; }        
        public System.Boolean? Dec4_ { get; set; }        
        public System.Boolean? Dec5_ { get; set; }        
        public System.Boolean? Dec6_ { get; set; }        
        /// <summary>
        /// Neither shown method reads or writes this property; Employee_city_state_country_zip1_#
        /// is rebuilt from the employee city, state, ZIP and country parts.
        /// </summary>
        public string Employee_city_state_country_zip1_ { get; set; }        
        public string Employee_City_town_ { get; set; }        
        /// <summary>
        /// Contribution amounts are decimal? and go out through FieldDataDecimal. The monthly ones
        /// use the same Sept spelling as the coverage strings, and the 12Months value is taken from
        /// the form as given; nothing here sums the monthly amounts.
        /// </summary>
        public System.Decimal? Employee_Contr_12Months_ { get; set; }        
        public System.Decimal? Employee_Contr_Apr_ { get; set; }        
        public System.Decimal? Employee_Contr_Aug_ { get; set; }        
        public System.Decimal? Employee_Contr_Dec_ { get; set; }        
        public System.Decimal? Employee_Contr_Feb_ { get; set; }        
        public System.Decimal? Employee_Contr_Jan_ { get; set; }        
        public System.Decimal? Employee_Contr_Jul_ { get; set; }        
        public System.Decimal? Employee_Contr_Jun_ { get; set; }        
        public System.Decimal? Employee_Contr_Mar_ { get; set; }        
        public System.Decimal? Employee_Contr_May_ { get; set; }        
        public System.Decimal? Employee_Contr_Nov_ { get; set; }        
        public System.Decimal? Employee_Contr_Oct_ { get; set; }        
        public System.Decimal? Employee_Contr_Sept_ { get; set; }        
        public string Employee_Country_ { get; set; }        
        /// <summary>
        /// Not read by ToFieldData; the Employee_First_Middle_Last_# entry is built from the three
        /// separate name properties, each of which is also emitted on its own.
        /// </summary>
        public string Employee_First_Middle_Last_ { get; set; }        
        public string Employee_First_name_ { get; set; }        
        public string Employee_Last_name_ { get; set; }        
        public string Employee_Middle_name_ { get; set; }        
        /// <summary>
        /// Copied from the form and emitted as Employee_SSN_# exactly as stored, with no masking or
        /// reformatting in this class.
        /// </summary>
        public string Employee_SSN_ { get; set; }        
        public string Employee_State_Province_ { get; set; }        
        /// <summary>
        /// Emitted alone and as the first half of Employee_Street_Addresses#; its second half,
        /// Employee_Street_address2_, is declared further down and reaches the output only through
        /// that joined entry.
        /// </summary>
        public string Employee_Street_address1_ { get; set; }        
        /// <summary>
        /// Not read by ToFieldData; the entry of this name is recomputed from the two employee
        /// street-address parts.
        /// </summary>
        public string Employee_Street_Addresses { get; set; }        
        public string Employee_Tel_number_ { get; set; }        
        public string Employee_ZIP_Foreign_Code_ { get; set; }        
        /// <summary>
        /// Copied verbatim from the form and emitted as Employer_EIN_# with no formatting applied
        /// here.
        /// </summary>
        public string Employer_EIN_ { get; set; }        
        public string Feb_Coverage_ { get; set; }        
        public System.Boolean? Feb1 { get; set; }        
        public System.Boolean? Feb2 { get; set; }        
        public System.Boolean? Feb3 { get; set; }        
        public System.Boolean? Feb4 { get; set; }        
        public System.Boolean? Feb5 { get; set; }        
        public System.Boolean? Feb6 { get; set; }        
        public string Jan_Coverage_ { get; set; }        
        public System.Boolean? Jan1 { get; set; }        
        public System.Boolean? Jan2 { get; set; }        
        public System.Boolean? Jan3 { get; set; }        
        public System.Boolean? Jan4 { get; set; }        
        public System.Boolean? Jan5 { get; set; }        
        public System.Boolean? Jan6 { get; set; }        
        public string Jul_Coverage_ { get; set; }        
        public System.Boolean? Jul1 { get; set; }        
        public System.Boolean? Jul2 { get; set; }        
        public System.Boolean? Jul3 { get; set; }        
        public System.Boolean? Jul4 { get; set; }        
        public System.Boolean? Jul5 { get; set; }        
        public System.Boolean? Jul6 { get; set; }        
        public string Jun_Coverage_ { get; set; }        
        public System.Boolean? Jun1 { get; set; }        
        public System.Boolean? Jun2 { get; set; }        
        public System.Boolean? Jun3 { get; set; }        
        public System.Boolean? Jun4 { get; set; }        
        public System.Boolean? Jun5 { get; set; }        
        public System.Boolean? Jun6 { get; set; }        
        public string Mar_Coverage_ { get; set; }        
        public System.Boolean? Mar1 { get; set; }        
        public System.Boolean? Mar2 { get; set; }        
        public System.Boolean? Mar3 { get; set; }        
        public System.Boolean? Mar4 { get; set; }        
        public System.Boolean? Mar5 { get; set; }        
        public System.Boolean? Mar6 { get; set; }        
        public string May_Coverage_ { get; set; }        
        public System.Boolean? May1 { get; set; }        
        public System.Boolean? May2 { get; set; }        
        public System.Boolean? May3 { get; set; }        
        public System.Boolean? May4 { get; set; }        
        public System.Boolean? May5 { get; set; }        
        public System.Boolean? May6 { get; set; }        
        public string Nov_Coverage_ { get; set; }        
        public System.Boolean? Nov1 { get; set; }        
        public System.Boolean? Nov2 { get; set; }        
        public System.Boolean? Nov3 { get; set; }        
        public System.Boolean? Nov4 { get; set; }        
        public System.Boolean? Nov5 { get; set; }        
        public System.Boolean? Nov6 { get; set; }        
        public string Oct_Coverage_ { get; set; }        
        public System.Boolean? Oct1 { get; set; }        
        public System.Boolean? Oct2 { get; set; }        
        public System.Boolean? Oct3 { get; set; }        
        public System.Boolean? Oct4 { get; set; }        
        public System.Boolean? Oct5 { get; set; }        
        public System.Boolean? Oct6 { get; set; }        
        /// <summary>
        /// Never assigned by LoadFromBase and never read by ToFieldData; the Plan_start_month_fmt_#
        /// entry is produced by formatting the numeric Plan_start_month_ declared at the end of the
        /// list.
        /// </summary>
        public string Plan_start_month_fmt_ { get; set; }        
        /// <summary>
        /// A single string for the whole report, copied from the form under the same spelling and
        /// emitted as Safe_Habor_Other_Relieve_#.
        /// </summary>
        public string Safe_Habor_Other_Relieve_ { get; set; }        
        /// <summary>
        /// One Section_4980H string per month, again with Sept for September; ToFieldData emits all
        /// twelve in alphabetical order of month abbreviation (Apr, Aug, Dec, Feb and so on), not
        /// calendar order.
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
        /// The September per-row flags use the short Sep spelling, while every other September
        /// property in the class uses Sept.
        /// </summary>
        public System.Boolean? Sep1 { get; set; }        
        public System.Boolean? Sep2 { get; set; }        
        public System.Boolean? Sep3 { get; set; }        
        public System.Boolean? Sep4 { get; set; }        
        public System.Boolean? Sep5 { get; set; }        
        public System.Boolean? Sep6 { get; set; }        
        public string Sept_Coverage_ { get; set; }        
        public System.Boolean? Void_ { get; set; }        
        /// <summary>
        /// Properties from here on are declared outside the alphabetical run above; this second
        /// employee street line is used only inside the joined street entry.
        /// </summary>
        public string Employee_Street_address2_ { get; set; }        
        /// <summary>
        /// A single report-wide flag, emitted as Covered_individuals_#; ToFieldData places it right
        /// after the sixth suffix rather than in strict alphabetical order.
        /// </summary>
        public System.Boolean? Covered_individuals_ { get; set; }        
        public string Select_Employee_recipient_ { get; set; }        
        public string Select_ALE_Payer_ { get; set; }        
        /// <summary>
        /// Second ALE street line; it reaches the output only inside ALE_Street_Addresses#, joined
        /// after ALE_Street_address1_ with one space.
        /// </summary>
        public string ALE_Street_address2_ { get; set; }        
        /// <summary>
        /// Second ALE name part, used only inside ALE_Name#, after ALE_Last_name1_ and a space.
        /// </summary>
        public string ALE_Last_name2_ { get; set; }        
        /// <summary>
        /// Name parts for covered rows 7 to 18 are declared row by row; row 7 runs first, middle,
        /// last, and rows 8 to 18 run last, middle, first. LoadFromBase copies each one from the
        /// form property of the same name.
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
        /// Suffixes for rows 7 to 18 are declared together here, apart from those rows' other name
        /// parts.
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
        /// Only the row 7 identifier is declared at this point; rows 8 to 18 follow near the end,
        /// with TIN9 listed before TIN8.
        /// </summary>
        public string Covered_SSN_TIN7_ { get; set; }        
        /// <summary>
        /// From row 7 on, each row's flags form one block holding its all-year flag and its twelve
        /// month flags, and LoadFromBase copies each block in the same order it is declared.
        /// </summary>
        public System.Boolean? Covered_all_12_months7_ { get; set; }        
        public System.Boolean? Jan7 { get; set; }        
        public System.Boolean? Feb7 { get; set; }        
        public System.Boolean? Mar7 { get; set; }        
        public System.Boolean? Apr7 { get; set; }        
        public System.Boolean? May7 { get; set; }        
        public System.Boolean? Jun7 { get; set; }        
        public System.Boolean? Jul7 { get; set; }        
        public System.Boolean? Aug7 { get; set; }        
        public System.Boolean? Sep7 { get; set; }        
        public System.Boolean? Oct7 { get; set; }        
        public System.Boolean? Nov7 { get; set; }        
        public System.Boolean? Dec7_ { get; set; }        
        public System.Boolean? Jan8 { get; set; }        
        public System.Boolean? Covered_all_12_months8_ { get; set; }        
        public System.Boolean? Feb8 { get; set; }        
        public System.Boolean? Mar8 { get; set; }        
        public System.Boolean? Apr8 { get; set; }        
        public System.Boolean? May8 { get; set; }        
        public System.Boolean? Jun8 { get; set; }        
        public System.Boolean? Jul8 { get; set; }        
        public System.Boolean? Aug8 { get; set; }        
        public System.Boolean? Sep8 { get; set; }        
        public System.Boolean? Oct8 { get; set; }        
        public System.Boolean? Nov8 { get; set; }        
        public System.Boolean? Dec8_ { get; set; }        
        public System.Boolean? Jan9 { get; set; }        
        public System.Boolean? Covered_all_12_months9_ { get; set; }        
        public System.Boolean? Feb9 { get; set; }        
        public System.Boolean? Mar9 { get; set; }        
        public System.Boolean? Apr9 { get; set; }        
        public System.Boolean? May9 { get; set; }        
        public System.Boolean? Jun9 { get; set; }        
        public System.Boolean? Jul9 { get; set; }        
        public System.Boolean? Aug9 { get; set; }        
        public System.Boolean? Sep9 { get; set; }        
        public System.Boolean? Oct9 { get; set; }        
        public System.Boolean? Nov9 { get; set; }        
        public System.Boolean? Dec9_ { get; set; }        
        public System.Boolean? Jan10 { get; set; }        
        public System.Boolean? Covered_all_12_months10_ { get; set; }        
        public System.Boolean? Feb10 { get; set; }        
        public System.Boolean? Mar10 { get; set; }        
        public System.Boolean? Apr10 { get; set; }        
        /// <summary>
        /// May10Alt is loaded from form.May10_1, while the property named May10 in the next block
        /// is loaded from form.May10_; the Alt suffix pairs with the source's _1 name, and each
        /// target must keep its own source.
        /// </summary>
        public System.Boolean? May10Alt { get; set; }        
        public System.Boolean? Jun10 { get; set; }        
        public System.Boolean? Jul10 { get; set; }        
        public System.Boolean? Aug10 { get; set; }        
        public System.Boolean? Sep10 { get; set; }        
        public System.Boolean? Oct10 { get; set; }        
        public System.Boolean? Nov10 { get; set; }        
        public System.Boolean? Dec10_ { get; set; }        
        public System.Boolean? Jan11 { get; set; }        
        public System.Boolean? Covered_all_12_months11_ { get; set; }        
        public System.Boolean? Feb11 { get; set; }        
        public System.Boolean? Mar11 { get; set; }        
        public System.Boolean? Apr11 { get; set; }        
        /// <summary>
        /// Declared in the row 11 block between Apr11 and Jun11 and loaded from form.May10_, while
        /// May11 is declared after Dec11_; for these flags the number in the name is not the same
        /// as the number of the block they sit in.
        /// </summary>
        public System.Boolean? May10 { get; set; }        
        public System.Boolean? Jun11 { get; set; }        
        public System.Boolean? Jul11 { get; set; }        
        public System.Boolean? Aug11 { get; set; }        
        public System.Boolean? Sep11 { get; set; }        
        public System.Boolean? Oct11 { get; set; }        
        public System.Boolean? Nov11 { get; set; }        
        public System.Boolean? Dec11_ { get; set; }        
        /// <summary>
        /// Loaded from form.May11_, after the rest of row 11's block.
        /// </summary>
        public System.Boolean? May11 { get; set; }        
        public System.Boolean? Jan12 { get; set; }        
        public System.Boolean? Covered_all_12_months12_ { get; set; }        
        public System.Boolean? Feb12 { get; set; }        
        public System.Boolean? Mar12 { get; set; }        
        public System.Boolean? Apr12 { get; set; }        
        /// <summary>
        /// Jun12Alt is loaded from form.Jun12_1; the plain Jun12 property sits in the row 13 block
        /// and is loaded from form.Jun12_.
        /// </summary>
        public System.Boolean? Jun12Alt { get; set; }        
        public System.Boolean? Jul12 { get; set; }        
        public System.Boolean? Aug12 { get; set; }        
        public System.Boolean? Sep12 { get; set; }        
        public System.Boolean? Oct12 { get; set; }        
        public System.Boolean? Nov12 { get; set; }        
        public System.Boolean? Dec12_ { get; set; }        
        public System.Boolean? May12 { get; set; }        
        public System.Boolean? Jan13 { get; set; }        
        public System.Boolean? Covered_all_12_months13_ { get; set; }        
        public System.Boolean? Feb13 { get; set; }        
        /// <summary>
        /// Mar13Alt is loaded from form.Mar13_1; the plain Mar13 is declared in the row 14 block
        /// and loaded from form.Mar13_, and Mar14 closes that block.
        /// </summary>
        public System.Boolean? Mar13Alt { get; set; }        
        public System.Boolean? Apr13 { get; set; }        
        public System.Boolean? Jun12 { get; set; }        
        public System.Boolean? Jul13 { get; set; }        
        public System.Boolean? Aug13 { get; set; }        
        public System.Boolean? Sep13 { get; set; }        
        public System.Boolean? Oct13 { get; set; }        
        public System.Boolean? Nov13 { get; set; }        
        public System.Boolean? Dec13_ { get; set; }        
        public System.Boolean? May13 { get; set; }        
        /// <summary>
        /// Row 13's block holds both Jun12 and Jun13, each loaded from the form property carrying
        /// its own number.
        /// </summary>
        public System.Boolean? Jun13 { get; set; }        
        public System.Boolean? Jan14 { get; set; }        
        public System.Boolean? Covered_all_12_months14_ { get; set; }        
        public System.Boolean? Feb14 { get; set; }        
        public System.Boolean? Mar13 { get; set; }        
        public System.Boolean? Apr14 { get; set; }        
        public System.Boolean? Jul14 { get; set; }        
        public System.Boolean? Aug14 { get; set; }        
        public System.Boolean? Sep14 { get; set; }        
        public System.Boolean? Oct14 { get; set; }        
        public System.Boolean? Nov14 { get; set; }        
        public System.Boolean? Dec14_ { get; set; }        
        public System.Boolean? May14 { get; set; }        
        public System.Boolean? Jun14 { get; set; }        
        public System.Boolean? Mar14 { get; set; }        
        public System.Boolean? Jan15 { get; set; }        
        public System.Boolean? Covered_all_12_months15_ { get; set; }        
        public System.Boolean? Feb15 { get; set; }        
        public System.Boolean? Apr15 { get; set; }        
        public System.Boolean? Jul15 { get; set; }        
        public System.Boolean? Aug15 { get; set; }        
        public System.Boolean? Sep15 { get; set; }        
        public System.Boolean? Oct15 { get; set; }        
        public System.Boolean? Nov15 { get; set; }        
        public System.Boolean? Dec15_ { get; set; }        
        public System.Boolean? May15 { get; set; }        
        public System.Boolean? Jun15 { get; set; }        
        public System.Boolean? Mar15 { get; set; }        
        public System.Boolean? Jan16 { get; set; }        
        public System.Boolean? Covered_all_12_months16_ { get; set; }        
        public System.Boolean? Feb16 { get; set; }        
        public System.Boolean? Apr16 { get; set; }        
        public System.Boolean? Jul16 { get; set; }        
        public System.Boolean? Aug16 { get; set; }        
        public System.Boolean? Sep16 { get; set; }        
        public System.Boolean? Oct16 { get; set; }        
        public System.Boolean? Nov16 { get; set; }        
        public System.Boolean? Dec16_ { get; set; }        
        public System.Boolean? May16 { get; set; }        
        public System.Boolean? Jun16 { get; set; }        
        public System.Boolean? Mar16 { get; set; }        
        public System.Boolean? Jan17 { get; set; }        
        public System.Boolean? Covered_all_12_months17_ { get; set; }        
        public System.Boolean? Feb17 { get; set; }        
        public System.Boolean? Apr17 { get; set; }        
        public System.Boolean? Jul17 { get; set; }        
        public System.Boolean? Aug17 { get; set; }        
        public System.Boolean? Sep17 { get; set; }        
        public System.Boolean? Oct17 { get; set; }        
        public System.Boolean? Nov17 { get; set; }        
        public System.Boolean? Dec17_ { get; set; }        
        public System.Boolean? May17 { get; set; }        
        public System.Boolean? Jun17 { get; set; }        
        public System.Boolean? Mar17 { get; set; }        
        public System.Boolean? Jan18 { get; set; }        
        public System.Boolean? Covered_all_12_months18_ { get; set; }        
        public System.Boolean? Feb18 { get; set; }        
        public System.Boolean? Apr18 { get; set; }        
        public System.Boolean? Jul18 { get; set; }        
        public System.Boolean? Aug18 { get; set; }        
        public System.Boolean? Sep18 { get; set; }        
        public System.Boolean? Oct18 { get; set; }        
        public System.Boolean? Nov18 { get; set; }        
        public System.Boolean? Dec18_ { get; set; }        
        public System.Boolean? May18 { get; set; }        
        public System.Boolean? Jun18 { get; set; }        
        public System.Boolean? Mar18 { get; set; }        
        /// <summary>
        /// Identifiers for rows 8 to 18, with TIN9 declared before TIN8; declaration order has no
        /// effect on serialization or on the copy.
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
        /// Birth dates for rows 7 to 18, nullable like those for rows 1 to 6.
        /// </summary>
        public System.DateTime? Covered_DOB7_ { get; set; }        
        public System.DateTime? Covered_DOB8_ { get; set; }        
        public System.DateTime? Covered_DOB9_ { get; set; }        
        public System.DateTime? Covered_DOB10_ { get; set; }        
        public System.DateTime? Covered_DOB11_ { get; set; }        
        public System.DateTime? Covered_DOB12_ { get; set; }        
        public System.DateTime? Covered_DOB13_ { get; set; }        
        public System.DateTime? Covered_DOB14_ { get; set; }        
        public System.DateTime? Covered_DOB15_ { get; set; }        
        public System.DateTime? Covered_DOB16_ { get; set; }        
        public System.DateTime? Covered_DOB17_ { get; set; }        
        public System.DateTime? Covered_DOB18_ { get; set; }        
        /// <summary>
        /// The only Int64? property; it is the source of the Plan_start_month_fmt_# entry, which
        /// ToFieldData formats as a two-digit number, and LoadFromBase assigns it last.
        /// </summary>
        public System.Int64? Plan_start_month_ { get; set; }
        /// <summary>
        /// Builds a new list on every call from the current property values and changes no state,
        /// so two calls give two separate lists with equal contents. Each property type maps to one
        /// FieldData subclass: string to FieldDataString, bool? to FieldDataBool, DateTime? to
        /// FieldDataDate, decimal? to FieldDataDecimal. The covered-person entries are those
        /// numbered 1 to 6, and seven joined or formatted entries are appended last. Values are
        /// passed without null checks, so a null property gives an entry whose Value is null.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();
            // Each name is a written-out literal, not derived from the property, and this one
            // drops the property's leading underscore; renaming a property does not change the
            // name its entry is sent under, so search for entries by literal.
            result.Add(new PDFGenerate.FieldDataString() { Name = "12months_Offer_Coverage_#", Value = _12months_Offer_Coverage_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_City_Town_#", Value = ALE_City_Town_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_Country_#", Value = ALE_Country_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_Last_name1_#", Value = ALE_Last_name1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_State_province_#", Value = ALE_State_province_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_Street_address1_#", Value = ALE_Street_address1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_ZIP_Foreign_#", Value = ALE_ZIP_Foreign_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Apr_Coverage_#", Value = Apr_Coverage_});
            // Per-row flags are sent as MonN_#, with an underscore before # that the property name
            // lacks; for example Apr1 goes out as Apr1_#.
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Apr1_#", Value = Apr1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Apr2_#", Value = Apr2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Apr3_#", Value = Apr3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Apr4_#", Value = Apr4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Apr5_#", Value = Apr5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Apr6_#", Value = Apr6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Aug_Coverage_#", Value = Aug_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Aug1_#", Value = Aug1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Aug2_#", Value = Aug2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Aug3_#", Value = Aug3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Aug4_#", Value = Aug4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Aug5_#", Value = Aug5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Aug6_#", Value = Aug6});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Corrected_#", Value = Corrected_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months1_#", Value = Covered_all_12_months1_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months2_#", Value = Covered_all_12_months2_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months3_#", Value = Covered_all_12_months3_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months4_#", Value = Covered_all_12_months4_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months5_#", Value = Covered_all_12_months5_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_all_12_months6_#", Value = Covered_all_12_months6_});
            // Dates are handed over as DateTime? values, not as preformatted text.
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB1_#", Value = Covered_DOB1_});
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB2_#", Value = Covered_DOB2_});
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB3_#", Value = Covered_DOB3_});
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB4_#", Value = Covered_DOB4_});
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB5_#", Value = Covered_DOB5_});
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Covered_DOB6_#", Value = Covered_DOB6_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName1_#", Value = Covered_FirstName1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName2_#", Value = Covered_FirstName2_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName3_#", Value = Covered_FirstName3_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName4_#", Value = Covered_FirstName4_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName5_#", Value = Covered_FirstName5_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_FirstName6_#", Value = Covered_FirstName6_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName1_#", Value = Covered_LastName1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName2_#", Value = Covered_LastName2_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName3_#", Value = Covered_LastName3_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName4_#", Value = Covered_LastName4_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName5_#", Value = Covered_LastName5_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_LastName6_#", Value = Covered_LastName6_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix1_#", Value = Covered_Suffix1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix2_#", Value = Covered_Suffix2_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix3_#", Value = Covered_Suffix3_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix4_#", Value = Covered_Suffix4_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix5_#", Value = Covered_Suffix5_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Covered_Suffix6_#", Value = Covered_Suffix6_});
            // Placed after the last suffix, outside the otherwise alphabetical order of entry
            // names.
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Covered_individuals_#", Value = Covered_individuals_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Dec_Coverage_#", Value = Dec_Coverage_});
            // The trailing underscore already in Dec1_ yields the same Dec1_# shape that the other
            // months get from their literal names.
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Dec1_#", Value = Dec1_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Dec2_#", Value = Dec2_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Dec3_#", Value = Dec3_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Dec4_#", Value = Dec4_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Dec5_#", Value = Dec5_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Dec6_#", Value = Dec6_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_City_town_#", Value = Employee_City_town_});
            // Amounts are passed at full decimal precision; this method does no rounding and adds
            // no currency text.
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_12Months_#", Value = Employee_Contr_12Months_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Apr_#", Value = Employee_Contr_Apr_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Aug_#", Value = Employee_Contr_Aug_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Dec_#", Value = Employee_Contr_Dec_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Feb_#", Value = Employee_Contr_Feb_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Jan_#", Value = Employee_Contr_Jan_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Jul_#", Value = Employee_Contr_Jul_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Jun_#", Value = Employee_Contr_Jun_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Mar_#", Value = Employee_Contr_Mar_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_May_#", Value = Employee_Contr_May_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Nov_#", Value = Employee_Contr_Nov_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Oct_#", Value = Employee_Contr_Oct_});
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Employee_Contr_Sept_#", Value = Employee_Contr_Sept_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_Country_#", Value = Employee_Country_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_First_name_#", Value = Employee_First_name_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_Last_name_#", Value = Employee_Last_name_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_Middle_name_#", Value = Employee_Middle_name_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_SSN_#", Value = Employee_SSN_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_State_Province_#", Value = Employee_State_Province_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_Street_address1_#", Value = Employee_Street_address1_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_Tel_number_#", Value = Employee_Tel_number_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_ZIP_Foreign_Code_#", Value = Employee_ZIP_Foreign_Code_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employer_EIN_#", Value = Employer_EIN_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Feb_Coverage_#", Value = Feb_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Feb1_#", Value = Feb1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Feb2_#", Value = Feb2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Feb3_#", Value = Feb3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Feb4_#", Value = Feb4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Feb5_#", Value = Feb5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Feb6_#", Value = Feb6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Jan_Coverage_#", Value = Jan_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jan1_#", Value = Jan1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jan2_#", Value = Jan2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jan3_#", Value = Jan3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jan4_#", Value = Jan4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jan5_#", Value = Jan5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jan6_#", Value = Jan6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Jul_Coverage_#", Value = Jul_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jul1_#", Value = Jul1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jul2_#", Value = Jul2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jul3_#", Value = Jul3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jul4_#", Value = Jul4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jul5_#", Value = Jul5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jul6_#", Value = Jul6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Jun_Coverage_#", Value = Jun_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jun1_#", Value = Jun1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jun2_#", Value = Jun2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jun3_#", Value = Jun3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jun4_#", Value = Jun4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jun5_#", Value = Jun5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Jun6_#", Value = Jun6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Mar_Coverage_#", Value = Mar_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Mar1_#", Value = Mar1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Mar2_#", Value = Mar2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Mar3_#", Value = Mar3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Mar4_#", Value = Mar4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Mar5_#", Value = Mar5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Mar6_#", Value = Mar6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "May_Coverage_#", Value = May_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "May1_#", Value = May1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "May2_#", Value = May2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "May3_#", Value = May3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "May4_#", Value = May4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "May5_#", Value = May5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "May6_#", Value = May6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Nov_Coverage_#", Value = Nov_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Nov1_#", Value = Nov1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Nov2_#", Value = Nov2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Nov3_#", Value = Nov3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Nov4_#", Value = Nov4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Nov5_#", Value = Nov5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Nov6_#", Value = Nov6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Oct_Coverage_#", Value = Oct_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Oct1_#", Value = Oct1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Oct2_#", Value = Oct2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Oct3_#", Value = Oct3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Oct4_#", Value = Oct4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Oct5_#", Value = Oct5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Oct6_#", Value = Oct6});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Safe_Habor_Other_Relieve_#", Value = Safe_Habor_Other_Relieve_});
            // Emitted in alphabetical month order, so Section_4980H_Apr_# comes first and
            // Section_4980H_Sept_# last.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Apr_#", Value = Section_4980H_Apr_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Aug_#", Value = Section_4980H_Aug_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Dec_#", Value = Section_4980H_Dec_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Feb_#", Value = Section_4980H_Feb_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Jan_#", Value = Section_4980H_Jan_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Jul_#", Value = Section_4980H_Jul_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Jun_#", Value = Section_4980H_Jun_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Mar_#", Value = Section_4980H_Mar_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_May_#", Value = Section_4980H_May_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Nov_#", Value = Section_4980H_Nov_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Oct_#", Value = Section_4980H_Oct_});
            result.Add(new PDFGenerate.FieldDataString() { Name = "Section_4980H_Sept_#", Value = Section_4980H_Sept_});
            // The Sep flags come after the Section entries because the list follows entry names,
            // not the calendar.
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Sep1_#", Value = Sep1});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Sep2_#", Value = Sep2});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Sep3_#", Value = Sep3});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Sep4_#", Value = Sep4});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Sep5_#", Value = Sep5});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Sep6_#", Value = Sep6});
            // Sept_Coverage_ follows the Sep flags for the same alphabetical reason.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Sept_Coverage_#", Value = Sept_Coverage_});
            result.Add(new PDFGenerate.FieldDataBool() { Name = "Void_#", Value = Void_});
            // Plan_start_month_ is boxed into an object array and formatted with {0:D2}; under
            // standard .NET numeric formatting D2 pads to at least two digits, so 3 becomes 03 and
            // 12 stays 12. This method does not check the month for null or range before
            // formatting.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Plan_start_month_fmt_#", Value = Extension.Format("{0:D2}", new object[] { Plan_start_month_ })});
            // Joins the two employee street lines with one space through Extension.Format, so
            // lines A and B give A B; no trimming is done here when the second line is empty.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_Street_Addresses#", Value = Extension.Format("{0} {1}", new object[] { Employee_Street_address1_, Employee_Street_address2_ })});
            // Joins ALE_Last_name1_ and ALE_Last_name2_ with one space, first part first, into the
            // ALE_Name# entry.
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_Name#", Value = Extension.Format("{0} {1}", new object[] { ALE_Last_name1_, ALE_Last_name2_ })});
            // Same one-space join, applied to the two ALE street lines.
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_Street_Addresses#", Value = Extension.Format("{0} {1}", new object[] { ALE_Street_address1_, ALE_Street_address2_ })});
            // Joins four parts in the order city, state, ZIP, country, which differs from the
            // order in the entry name (city, state, country, zip); parts A, B, C and D give A B C
            // D with C being the ZIP.
            result.Add(new PDFGenerate.FieldDataString() { Name = "ALE_city_state_country_zip1_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { ALE_City_Town_, ALE_State_province_, ALE_ZIP_Foreign_, ALE_Country_ })});
            // The employee city line uses the same four-part order as the ALE one: city, state,
            // ZIP code, country.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_city_state_country_zip1_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { Employee_City_town_, Employee_State_Province_, Employee_ZIP_Foreign_Code_, Employee_Country_ })});
            // Joins first, middle and last name with single spaces, so F, M and L give F M L; the
            // list is returned with this as its final entry.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employee_First_Middle_Last_#", Value = Extension.Format("{0} {1} {2}", new object[] { Employee_First_name_, Employee_Middle_name_, Employee_Last_name_ })});            return result;
        }
        /// <summary>
        /// Removes one leading underscore only when a digit follows it, which turns a C# name such
        /// as _12months_Offer_Coverage_ back into 12months_Offer_Coverage_; any other string comes
        /// back as is.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
         // The length test guards the read of value[1], so a lone underscore or an empty string
         // skips the check and is returned unchanged. A null argument is not handled and throws
         // NullReferenceException at value.Length.
         if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
          {
           // Only the first character is dropped: _9a gives 9a, while _a9 and __1x are returned
           // whole because their second character is not a digit.
           return value.Substring(1);
          }
           // Reached by every string that does not start with an underscore followed by a digit,
           // such as Apr1 or _Void.
           return value;
        }
        /// <summary>
        /// Copies values from an IForm1095C into this report one property at a time; no assignment
        /// reads a value set by another, so their order does not change the result. A null form
        /// throws NullReferenceException at the first read. The joined-value properties (ALE_Name,
        /// both street-address and city-line composites, Employee_First_Middle_Last_ and
        /// Plan_start_month_fmt_) are not assigned; ToFieldData rebuilds those entries from their
        /// parts. Properties not assigned keep their previous values, so loading into a reused
        /// instance does not clear them.
        /// </summary>
        public void LoadFromBase(FireForm.IForm1095C form)
        {
            // Employee address parts come first; they feed both their own entries and the joined
            // employee city line in ToFieldData.
            Employee_City_town_ = form.Employee_City_town_;
            Employee_State_Province_ = form.Employee_State_Province_;
            Employee_Country_ = form.Employee_Country_;
            Employee_ZIP_Foreign_Code_ = form.Employee_ZIP_Foreign_Code_;
            // The two report-wide flags are copied as nullable values, keeping null distinct from
            // false.
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            Employee_Tel_number_ = form.Employee_Tel_number_;
            ALE_City_Town_ = form.ALE_City_Town_;
            ALE_Country_ = form.ALE_Country_;
            ALE_ZIP_Foreign_ = form.ALE_ZIP_Foreign_;
            // Source and target share the underscored name here, so no digit handling is involved
            // in the copy.
            _12months_Offer_Coverage_ = form._12months_Offer_Coverage_;
            // Twelve monthly coverage strings in calendar order; the September one is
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
            // The all-year contribution is copied as given, separately from the twelve monthly
            // amounts that follow.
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
      // The section strings follow the same calendar order as the coverage strings above, with
      // Sept on both sides.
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
      // Name parts, identifiers and birth dates for rows 1 to 6 are copied in mixed order; each
      // target still takes the source property with the same name.
      Covered_FirstName1_ = form.Covered_FirstName1_;
      Covered_LastName1_ = form.Covered_LastName1_;
      Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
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
      Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
      Covered_FirstName5_ = form.Covered_FirstName5_;
      // Birth dates copy as nullable DateTime values, so a missing source date stays null.
      Covered_DOB1_ = form.Covered_DOB1_;
      Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
      Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
      Covered_DOB5_ = form.Covered_DOB5_;
      Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
      Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
      Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
      Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
      Covered_DOB2_ = form.Covered_DOB2_;
      Covered_DOB3_ = form.Covered_DOB3_;
      Covered_DOB4_ = form.Covered_DOB4_;
      Covered_DOB6_ = form.Covered_DOB6_;
      Covered_Suffix1_ = form.Covered_Suffix1_;
        // From here the per-row flags drop a trailing underscore: each MonN target reads the
        // source's MonN_ property, for example Jan1 from form.Jan1_, while December keeps it on
        // both sides, Dec1_ from form.Dec1_.
        Covered_all_12_months1_ = form.Covered_all_12_months1_;
        Jan1 = form.Jan1_;
        Feb1 = form.Feb1_;
        Mar1 = form.Mar1_;
        Apr1 = form.Apr1_;
        May1 = form.May1_;
        // Nov1 is copied before Jun1; the order has no effect because each line sets a different
        // property.
        Nov1 = form.Nov1_;
        Jun1 = form.Jun1_;
        Jul1 = form.Jul1_;
        Aug1 = form.Aug1_;
        Sep1 = form.Sep1_;
        Oct1 = form.Oct1_;
        Dec1_ = form.Dec1_;
        // Rows 2 and 3 are copied interleaved, pairwise by month for January to May and then row
        // by row for the remaining months.
        Covered_all_12_months2_ = form.Covered_all_12_months2_;
        Covered_all_12_months3_ = form.Covered_all_12_months3_;
        Jan2 = form.Jan2_;
        Jan3 = form.Jan3_;
        Feb2 = form.Feb2_;
        Feb3 = form.Feb3_;
        Mar2 = form.Mar2_;
        Mar3 = form.Mar3_;
        Apr2 = form.Apr2_;
        Apr3 = form.Apr3_;
        May2 = form.May2_;
        May3 = form.May3_;
        Nov2 = form.Nov2_;
        Jun2 = form.Jun2_;
        Jul2 = form.Jul2_;
        Aug2 = form.Aug2_;
        Sep2 = form.Sep2_;
        Oct2 = form.Oct2_;
        Dec2_ = form.Dec2_;
        Nov3 = form.Nov3_;
        Jun3 = form.Jun3_;
        Jul3 = form.Jul3_;
        Aug3 = form.Aug3_;
        Sep3 = form.Sep3_;
        Oct3 = form.Oct3_;
        Dec3_ = form.Dec3_;
        // Rows 4 to 6 follow the same interleaved pattern as rows 2 and 3, with all three all-year
        // flags copied first.
        Covered_all_12_months4_ = form.Covered_all_12_months4_;
        Covered_all_12_months5_ = form.Covered_all_12_months5_;
        Covered_all_12_months6_ = form.Covered_all_12_months6_;
        Jan4 = form.Jan4_;
        Jan5 = form.Jan5_;
        Jan6 = form.Jan6_;
        Feb4 = form.Feb4_;
        Feb5 = form.Feb5_;
        Feb6 = form.Feb6_;
        Mar4 = form.Mar4_;
        Mar5 = form.Mar5_;
        Mar6 = form.Mar6_;
        Apr4 = form.Apr4_;
        Apr5 = form.Apr5_;
        Apr6 = form.Apr6_;
        May4 = form.May4_;
        May5 = form.May5_;
        May6 = form.May6_;
        Nov4 = form.Nov4_;
        Jun4 = form.Jun4_;
        Jul4 = form.Jul4_;
        Aug4 = form.Aug4_;
        Sep4 = form.Sep4_;
        Oct4 = form.Oct4_;
        Dec4_ = form.Dec4_;
        Nov5 = form.Nov5_;
        Jun5 = form.Jun5_;
        Jul5 = form.Jul5_;
        Aug5 = form.Aug5_;
        Sep5 = form.Sep5_;
        Oct5 = form.Oct5_;
        Dec5_ = form.Dec5_;
        Nov6 = form.Nov6_;
        Jun6 = form.Jun6_;
        Jul6 = form.Jul6_;
        Aug6 = form.Aug6_;
        Sep6 = form.Sep6_;
        Oct6 = form.Oct6_;
        Dec6_ = form.Dec6_;
      // Identifiers and first name parts for the employee and the ALE, including the first halves
      // used by the joined entries.
      Employer_EIN_ = form.Employer_EIN_;
      ALE_State_province_ = form.ALE_State_province_;
      Employee_SSN_ = form.Employee_SSN_;
      ALE_Last_name1_ = form.ALE_Last_name1_;
      Employee_First_name_ = form.Employee_First_name_;
      Employee_Middle_name_ = form.Employee_Middle_name_;
      Employee_Last_name_ = form.Employee_Last_name_;
      Employee_Street_address1_ = form.Employee_Street_address1_;
      ALE_Street_address1_ = form.ALE_Street_address1_;
            // Second employee street line; it reaches ToFieldData's output only inside the joined
            // Employee_Street_Addresses# entry.
            Employee_Street_address2_ = form.Employee_Street_address2_;
      Covered_individuals_ = form.Covered_individuals_;
            // The two Select_ strings are copied as they are.
            Select_Employee_recipient_ = form.Select_Employee_recipient_;
      Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // Second halves for the ALE street and ALE name joins.
            ALE_Street_address2_ = form.ALE_Street_address2_;
      ALE_Last_name2_ = form.ALE_Last_name2_;
      // Name parts and suffixes for rows 7 to 18 are copied with matching names on both sides.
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
      // Row 7's identifier is copied here; the identifiers for rows 8 to 18 follow after all the
      // flag blocks.
      Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
      // Row 7's flag block: each MonN reads MonN_ as in rows 1 to 6, and Dec7_ reads Dec7_.
      Covered_all_12_months7_ = form.Covered_all_12_months7_;
      Jan7 = form.Jan7_;
      Feb7 = form.Feb7_;
      Mar7 = form.Mar7_;
      Apr7 = form.Apr7_;
      May7 = form.May7_;
      Jun7 = form.Jun7_;
      Jul7 = form.Jul7_;
      Aug7 = form.Aug7_;
      Sep7 = form.Sep7_;
      Oct7 = form.Oct7_;
      Nov7 = form.Nov7_;
      Dec7_ = form.Dec7_;
      // From row 8 the January flag comes before the all-year flag in each block, matching the
      // declaration order; the order carries no meaning for the copy.
      Jan8 = form.Jan8_;
      Covered_all_12_months8_ = form.Covered_all_12_months8_;
      Feb8 = form.Feb8_;
      Mar8 = form.Mar8_;
      Apr8 = form.Apr8_;
      May8 = form.May8_;
      Jun8 = form.Jun8_;
      Jul8 = form.Jul8_;
      Aug8 = form.Aug8_;
      Sep8 = form.Sep8_;
      Oct8 = form.Oct8_;
      Nov8 = form.Nov8_;
      Dec8_ = form.Dec8_;
      Jan9 = form.Jan9_;
      Covered_all_12_months9_ = form.Covered_all_12_months9_;
      Feb9 = form.Feb9_;
      Mar9 = form.Mar9_;
      Apr9 = form.Apr9_;
      May9 = form.May9_;
      Jun9 = form.Jun9_;
      Jul9 = form.Jul9_;
      Aug9 = form.Aug9_;
      Sep9 = form.Sep9_;
      Oct9 = form.Oct9_;
      Nov9 = form.Nov9_;
      Dec9_ = form.Dec9_;
      Jan10 = form.Jan10_;
      Covered_all_12_months10_ = form.Covered_all_12_months10_;
      Feb10 = form.Feb10_;
      Mar10 = form.Mar10_;
      Apr10 = form.Apr10_;
      // May10Alt takes form.May10_1, not form.May10_; the plain May10 property is filled from
      // form.May10_ in the next block.
      May10Alt = form.May10_1;
      Jun10 = form.Jun10_;
      Jul10 = form.Jul10_;
      Aug10 = form.Aug10_;
      Sep10 = form.Sep10_;
      Oct10 = form.Oct10_;
      Nov10 = form.Nov10_;
      Dec10_ = form.Dec10_;
      Jan11 = form.Jan11_;
      Covered_all_12_months11_ = form.Covered_all_12_months11_;
      Feb11 = form.Feb11_;
      Mar11 = form.Mar11_;
      Apr11 = form.Apr11_;
      // In row 11's block the May slot is filled by May10 from form.May10_, and May11 from
      // form.May11_ is copied after Dec11_.
      May10 = form.May10_;
      Jun11 = form.Jun11_;
      Jul11 = form.Jul11_;
      Aug11 = form.Aug11_;
      Sep11 = form.Sep11_;
      Oct11 = form.Oct11_;
      Nov11 = form.Nov11_;
      Dec11_ = form.Dec11_;
      May11 = form.May11_;
      Jan12 = form.Jan12_;
      Covered_all_12_months12_ = form.Covered_all_12_months12_;
      Feb12 = form.Feb12_;
      Mar12 = form.Mar12_;
      Apr12 = form.Apr12_;
      // Jun12Alt takes form.Jun12_1; the plain Jun12 is set from form.Jun12_ within row 13's block
      // below.
      Jun12Alt = form.Jun12_1;
      Jul12 = form.Jul12_;
      Aug12 = form.Aug12_;
      Sep12 = form.Sep12_;
      Oct12 = form.Oct12_;
      Nov12 = form.Nov12_;
      Dec12_ = form.Dec12_;
      May12 = form.May12_;
      Jan13 = form.Jan13_;
      Covered_all_12_months13_ = form.Covered_all_12_months13_;
      Feb13 = form.Feb13_;
      // Mar13Alt takes form.Mar13_1 and Jun12 takes form.Jun12_ in this block; row 13 also sets
      // May13 and Jun13 after Dec13_.
      Mar13Alt = form.Mar13_1;
      Apr13 = form.Apr13_;
      Jun12 = form.Jun12_;
      Jul13 = form.Jul13_;
      Aug13 = form.Aug13_;
      Sep13 = form.Sep13_;
      Oct13 = form.Oct13_;
      Nov13 = form.Nov13_;
      Dec13_ = form.Dec13_;
      May13 = form.May13_;
      Jun13 = form.Jun13_;
      Jan14 = form.Jan14_;
      Covered_all_12_months14_ = form.Covered_all_12_months14_;
      Feb14 = form.Feb14_;
      // Mar13 from form.Mar13_ is set in row 14's block, and Mar14 closes that block after Jun14.
      Mar13 = form.Mar13_;
      Apr14 = form.Apr14_;
      Jul14 = form.Jul14_;
      Aug14 = form.Aug14_;
      Sep14 = form.Sep14_;
      Oct14 = form.Oct14_;
      Nov14 = form.Nov14_;
      Dec14_ = form.Dec14_;
      May14 = form.May14_;
      Jun14 = form.Jun14_;
      Mar14 = form.Mar14_;
      // Rows 15 to 18 repeat one shape: January, the all-year flag, February, April, July to
      // December, then May, June and March last.
      Jan15 = form.Jan15_;
      Covered_all_12_months15_ = form.Covered_all_12_months15_;
      Feb15 = form.Feb15_;
      Apr15 = form.Apr15_;
      Jul15 = form.Jul15_;
      Aug15 = form.Aug15_;
      Sep15 = form.Sep15_;
      Oct15 = form.Oct15_;
      Nov15 = form.Nov15_;
      Dec15_ = form.Dec15_;
      May15 = form.May15_;
      Jun15 = form.Jun15_;
      Mar15 = form.Mar15_;
      Jan16 = form.Jan16_;
      Covered_all_12_months16_ = form.Covered_all_12_months16_;
      Feb16 = form.Feb16_;
      Apr16 = form.Apr16_;
      Jul16 = form.Jul16_;
      Aug16 = form.Aug16_;
      Sep16 = form.Sep16_;
      Oct16 = form.Oct16_;
      Nov16 = form.Nov16_;
      Dec16_ = form.Dec16_;
      May16 = form.May16_;
      Jun16 = form.Jun16_;
      Mar16 = form.Mar16_;
      Jan17 = form.Jan17_;
      Covered_all_12_months17_ = form.Covered_all_12_months17_;
      Feb17 = form.Feb17_;
      Apr17 = form.Apr17_;
      Jul17 = form.Jul17_;
      Aug17 = form.Aug17_;
      Sep17 = form.Sep17_;
      Oct17 = form.Oct17_;
      Nov17 = form.Nov17_;
      Dec17_ = form.Dec17_;
      May17 = form.May17_;
      Jun17 = form.Jun17_;
      Mar17 = form.Mar17_;
      Jan18 = form.Jan18_;
      Covered_all_12_months18_ = form.Covered_all_12_months18_;
      Feb18 = form.Feb18_;
      Apr18 = form.Apr18_;
      Jul18 = form.Jul18_;
      Aug18 = form.Aug18_;
      Sep18 = form.Sep18_;
      Oct18 = form.Oct18_;
      Nov18 = form.Nov18_;
      Dec18_ = form.Dec18_;
      May18 = form.May18_;
      Jun18 = form.Jun18_;
      Mar18 = form.Mar18_;
      // Identifiers for rows 8 to 18, copied verbatim with TIN9 first.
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
      // Birth dates for rows 7 to 18, copied as nullable values.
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
      // The numeric plan start month is copied last; ToFieldData later formats it into the
      // Plan_start_month_fmt_# entry, so the string property of that name is left untouched.
      Plan_start_month_ = form.Plan_start_month_;
        }
        
    }
}
