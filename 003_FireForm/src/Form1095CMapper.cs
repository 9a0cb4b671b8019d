/*
 * Holds one record as a flat set of nullable, row-numbered properties, fills it from an IForm1095C
 * source in LoadFromBase, and turns part of it into a list of named FieldData entries in
 * ToFieldData. Data moves one way: the caller loads the mapper first and then asks for the field
 * list, because ToFieldData only reads the current property values, and an instance that was never
 * loaded yields entries whose values are all null. Most properties carry a trailing row number,
 * and each numbered row has month flags, an all-year flag, a date of birth, an identifier and name
 * parts. StripLeadingUnderscore is a small helper that removes an underscore when a digit follows
 * it.
 */
using FireForm;
using iTextSharp.text.pdf;
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.Linq;


namespace FireForm
{
    /// <summary>
    /// Marks the type for runtime serialization, which writes the compiler-generated backing field
    /// behind each auto-property. Every property is a string or a nullable bool, DateTime, decimal
    /// or long, so an instance serializes with no extra handling. The class has no constructor
    /// logic and no state beyond these properties, so a new instance starts with every property
    /// null.
    /// </summary>
    [Serializable]
    internal class Form1095CMapper
    {

        /// <summary>
        /// April flags, one for each row numbered 7 through 18. The nullable type keeps three
        /// states, so a null (nothing supplied) stays distinct from an explicit false when it is
        /// passed on. ToFieldData wraps each flag in a FieldDataBool whose name is the property
        /// name plus '#'; for example, Apr10_ becomes 'Apr10_#'.
        /// </summary>
        public System.Nullable<Boolean> Apr10_ { get; set; }
        public System.Nullable<Boolean> Apr11_ { get; set; }
        public System.Nullable<Boolean> Apr12_ { get; set; }
        public System.Nullable<Boolean> Apr13_ { get; set; }
        public System.Nullable<Boolean> Apr14_ { get; set; }
        public System.Nullable<Boolean> Apr15_ { get; set; }
        public System.Nullable<Boolean> Apr16_ { get; set; }
        public System.Nullable<Boolean> Apr17_ { get; set; }
        public System.Nullable<Boolean> Apr18_ { get; set; }
        public System.Nullable<Boolean> Apr7_ { get; set; }
        public System.Nullable<Boolean> Apr8_ { get; set; }
        public System.Nullable<Boolean> Apr9_ { get; set; }
        /// <summary>
        /// August flags for rows 7 through 18, in the same pattern as April. Members are declared
        /// in text order (10 to 18, then 7 to 9), and ToFieldData lists them in that same order,
        /// not in row order.
        /// </summary>
        public System.Nullable<Boolean> Aug10_ { get; set; }
        public System.Nullable<Boolean> Aug11_ { get; set; }
        public System.Nullable<Boolean> Aug12_ { get; set; }
        public System.Nullable<Boolean> Aug13_ { get; set; }
        public System.Nullable<Boolean> Aug14_ { get; set; }
        public System.Nullable<Boolean> Aug15_ { get; set; }
        public System.Nullable<Boolean> Aug16_ { get; set; }
        public System.Nullable<Boolean> Aug17_ { get; set; }
        public System.Nullable<Boolean> Aug18_ { get; set; }
        public System.Nullable<Boolean> Aug7_ { get; set; }
        public System.Nullable<Boolean> Aug8_ { get; set; }
        public System.Nullable<Boolean> Aug9_ { get; set; }
        /// <summary>
        /// All-year flags for rows 7 through 18. Nothing in this class ties one of them to the
        /// twelve month flags of its row. Setting Covered_all_12_months9_ to true leaves Jan9_
        /// through Dec9_ as they were, and ToFieldData emits the flag and the month flags as
        /// separate entries.
        /// </summary>
        public System.Nullable<Boolean> Covered_all_12_months10_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months11_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months12_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months13_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months14_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months15_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months16_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months17_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months18_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months7_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months8_ { get; set; }
        public System.Nullable<Boolean> Covered_all_12_months9_ { get; set; }
        /// <summary>
        /// Dates of birth for rows 7 through 18. Each goes to a FieldDataDate. Because the type is
        /// a nullable DateTime, a row with no date passes null rather than DateTime.MinValue.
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
        /// First names for rows 7 through 18, emitted as FieldDataString entries. Neither
        /// LoadFromBase nor ToFieldData trims or normalizes strings, so a null reference and an
        /// empty string both pass through as they arrived.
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
        /// Last names for rows 7 through 18. LoadFromBase copies them from the source by reference,
        /// which cannot lead to shared edits because .NET strings are immutable.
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
        /// Middle-initial strings for rows 7 through 18. No length is enforced here, so a full
        /// middle name stored in one of them is kept and emitted unchanged.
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
        /// Identifier strings for rows 7 through 18. They are stored and emitted as text with no
        /// formatting or masking in this class, so any separators in the source value reach the
        /// field list as they are.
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
        /// Name suffixes for rows 7 through 18. LoadFromBase copies them in their own run after the
        /// first, middle and last names of all twelve rows. This order has no effect, because each
        /// assignment touches only its own property.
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
        /// December flags for rows 7 through 18. They are declared and emitted before the February
        /// group because members are ordered by their text, not by calendar month.
        /// </summary>
        public System.Nullable<Boolean> Dec10_ { get; set; }
        public System.Nullable<Boolean> Dec11_ { get; set; }
        public System.Nullable<Boolean> Dec12_ { get; set; }
        public System.Nullable<Boolean> Dec13_ { get; set; }
        public System.Nullable<Boolean> Dec14_ { get; set; }
        public System.Nullable<Boolean> Dec15_ { get; set; }
        public System.Nullable<Boolean> Dec16_ { get; set; }
        public System.Nullable<Boolean> Dec17_ { get; set; }
        public System.Nullable<Boolean> Dec18_ { get; set; }
        public System.Nullable<Boolean> Dec7_ { get; set; }
        public System.Nullable<Boolean> Dec8_ { get; set; }
        public System.Nullable<Boolean> Dec9_ { get; set; }
        /// <summary>
        /// Employee name parts. These three strings and Employee_SSN_ are the only values without a
        /// row number that ToFieldData emits, each as a FieldDataString named with a trailing '#'.
        /// </summary>
        public string Employee_First_name_ { get; set; }
        public string Employee_Last_name_ { get; set; }
        public string Employee_Middle_name_ { get; set; }
        /// <summary>
        /// Employee identifier, held as a string so that leading zeros and separators survive
        /// unchanged. It is emitted under the name 'Employee_SSN_#'.
        /// </summary>
        public string Employee_SSN_ { get; set; }
        /// <summary>
        /// February flags for rows 7 through 18, in the same three-state pattern as the other month
        /// groups and emitted in text order, 10 through 18 first.
        /// </summary>
        public System.Nullable<Boolean> Feb10_ { get; set; }
        public System.Nullable<Boolean> Feb11_ { get; set; }
        public System.Nullable<Boolean> Feb12_ { get; set; }
        public System.Nullable<Boolean> Feb13_ { get; set; }
        public System.Nullable<Boolean> Feb14_ { get; set; }
        public System.Nullable<Boolean> Feb15_ { get; set; }
        public System.Nullable<Boolean> Feb16_ { get; set; }
        public System.Nullable<Boolean> Feb17_ { get; set; }
        public System.Nullable<Boolean> Feb18_ { get; set; }
        public System.Nullable<Boolean> Feb7_ { get; set; }
        public System.Nullable<Boolean> Feb8_ { get; set; }
        public System.Nullable<Boolean> Feb9_ { get; set; }
        /// <summary>
        /// January flags for rows 7 through 18. From row 8 on, LoadFromBase assigns a row's January
        /// flag before its all-year flag; the two are independent properties, so that order changes
        /// nothing.
        /// </summary>
        public System.Nullable<Boolean> Jan10_ { get; set; }
        public System.Nullable<Boolean> Jan11_ { get; set; }
        public System.Nullable<Boolean> Jan12_ { get; set; }
        public System.Nullable<Boolean> Jan13_ { get; set; }
        public System.Nullable<Boolean> Jan14_ { get; set; }
        public System.Nullable<Boolean> Jan15_ { get; set; }
        public System.Nullable<Boolean> Jan16_ { get; set; }
        public System.Nullable<Boolean> Jan17_ { get; set; }
        public System.Nullable<Boolean> Jan18_ { get; set; }
        public System.Nullable<Boolean> Jan7_ { get; set; }
        public System.Nullable<Boolean> Jan8_ { get; set; }
        public System.Nullable<Boolean> Jan9_ { get; set; }
        /// <summary>
        /// July flags for rows 7 through 18, each one copied from the source member of the same
        /// name and emitted as a FieldDataBool.
        /// </summary>
        public System.Nullable<Boolean> Jul10_ { get; set; }
        public System.Nullable<Boolean> Jul11_ { get; set; }
        public System.Nullable<Boolean> Jul12_ { get; set; }
        public System.Nullable<Boolean> Jul13_ { get; set; }
        public System.Nullable<Boolean> Jul14_ { get; set; }
        public System.Nullable<Boolean> Jul15_ { get; set; }
        public System.Nullable<Boolean> Jul16_ { get; set; }
        public System.Nullable<Boolean> Jul17_ { get; set; }
        public System.Nullable<Boolean> Jul18_ { get; set; }
        public System.Nullable<Boolean> Jul7_ { get; set; }
        public System.Nullable<Boolean> Jul8_ { get; set; }
        public System.Nullable<Boolean> Jul9_ { get; set; }
        /// <summary>
        /// June flags for rows 7 through 18, plus the extra member Jun12_1, so this group holds
        /// thirteen flags. LoadFromBase fills Jun12_ among the row-13 assignments and Jun12_1 among
        /// the row-12 ones. Each still reads the source member with exactly its own name, so the
        /// block a line sits in does not affect its value.
        /// </summary>
        public System.Nullable<Boolean> Jun10_ { get; set; }
        public System.Nullable<Boolean> Jun11_ { get; set; }
        public System.Nullable<Boolean> Jun12_ { get; set; }
        /// <summary>
        /// Extra June flag. In ToFieldData its entry name is the bare text 'Jun12_1' with no '#'
        /// appended, unlike the flags around it, so the emitted name equals the property name
        /// exactly.
        /// </summary>
        public System.Nullable<Boolean> Jun12_1 { get; set; }
        public System.Nullable<Boolean> Jun13_ { get; set; }
        public System.Nullable<Boolean> Jun14_ { get; set; }
        public System.Nullable<Boolean> Jun15_ { get; set; }
        public System.Nullable<Boolean> Jun16_ { get; set; }
        public System.Nullable<Boolean> Jun17_ { get; set; }
        public System.Nullable<Boolean> Jun18_ { get; set; }
        public System.Nullable<Boolean> Jun7_ { get; set; }
        public System.Nullable<Boolean> Jun8_ { get; set; }
        public System.Nullable<Boolean> Jun9_ { get; set; }
        /// <summary>
        /// March flags for rows 7 through 18, plus the extra Mar13_1, giving thirteen members. As
        /// with June, the extra member and its plain-numbered neighbour are filled in different row
        /// blocks of LoadFromBase but always by matching name.
        /// </summary>
        public System.Nullable<Boolean> Mar10_ { get; set; }
        public System.Nullable<Boolean> Mar11_ { get; set; }
        public System.Nullable<Boolean> Mar12_ { get; set; }
        public System.Nullable<Boolean> Mar13_ { get; set; }
        /// <summary>
        /// Extra March flag, emitted under the bare name 'Mar13_1'. LoadFromBase sets it among the
        /// row-13 assignments and sets Mar13_ among the row-14 ones.
        /// </summary>
        public System.Nullable<Boolean> Mar13_1 { get; set; }
        public System.Nullable<Boolean> Mar14_ { get; set; }
        public System.Nullable<Boolean> Mar15_ { get; set; }
        public System.Nullable<Boolean> Mar16_ { get; set; }
        public System.Nullable<Boolean> Mar17_ { get; set; }
        public System.Nullable<Boolean> Mar18_ { get; set; }
        public System.Nullable<Boolean> Mar7_ { get; set; }
        public System.Nullable<Boolean> Mar8_ { get; set; }
        public System.Nullable<Boolean> Mar9_ { get; set; }
        /// <summary>
        /// May flags for rows 7 through 18, plus the extra May10_1, giving thirteen members in all.
        /// </summary>
        public System.Nullable<Boolean> May10_ { get; set; }
        /// <summary>
        /// Extra May flag, emitted as 'May10_1' without '#'. LoadFromBase sets it in the row-10
        /// block and sets May10_ in the row-11 block; since both read source members with matching
        /// names, each keeps its own value.
        /// </summary>
        public System.Nullable<Boolean> May10_1 { get; set; }
        public System.Nullable<Boolean> May11_ { get; set; }
        public System.Nullable<Boolean> May12_ { get; set; }
        public System.Nullable<Boolean> May13_ { get; set; }
        public System.Nullable<Boolean> May14_ { get; set; }
        public System.Nullable<Boolean> May15_ { get; set; }
        public System.Nullable<Boolean> May16_ { get; set; }
        public System.Nullable<Boolean> May17_ { get; set; }
        public System.Nullable<Boolean> May18_ { get; set; }
        public System.Nullable<Boolean> May7_ { get; set; }
        public System.Nullable<Boolean> May8_ { get; set; }
        public System.Nullable<Boolean> May9_ { get; set; }
        /// <summary>
        /// November flags for rows 7 through 18. Like every month flag, a null here reaches the
        /// FieldDataBool as null instead of being turned into false.
        /// </summary>
        public System.Nullable<Boolean> Nov10_ { get; set; }
        public System.Nullable<Boolean> Nov11_ { get; set; }
        public System.Nullable<Boolean> Nov12_ { get; set; }
        public System.Nullable<Boolean> Nov13_ { get; set; }
        public System.Nullable<Boolean> Nov14_ { get; set; }
        public System.Nullable<Boolean> Nov15_ { get; set; }
        public System.Nullable<Boolean> Nov16_ { get; set; }
        public System.Nullable<Boolean> Nov17_ { get; set; }
        public System.Nullable<Boolean> Nov18_ { get; set; }
        public System.Nullable<Boolean> Nov7_ { get; set; }
        public System.Nullable<Boolean> Nov8_ { get; set; }
        public System.Nullable<Boolean> Nov9_ { get; set; }
        /// <summary>
        /// October flags for rows 7 through 18, copied and emitted one to one by name.
        /// </summary>
        public System.Nullable<Boolean> Oct10_ { get; set; }
        public System.Nullable<Boolean> Oct11_ { get; set; }
        public System.Nullable<Boolean> Oct12_ { get; set; }
        public System.Nullable<Boolean> Oct13_ { get; set; }
        public System.Nullable<Boolean> Oct14_ { get; set; }
        public System.Nullable<Boolean> Oct15_ { get; set; }
        public System.Nullable<Boolean> Oct16_ { get; set; }
        public System.Nullable<Boolean> Oct17_ { get; set; }
        public System.Nullable<Boolean> Oct18_ { get; set; }
        public System.Nullable<Boolean> Oct7_ { get; set; }
        public System.Nullable<Boolean> Oct8_ { get; set; }
        public System.Nullable<Boolean> Oct9_ { get; set; }
        /// <summary>
        /// September flags for rows 7 through 18. The row flags use the abbreviation Sep, while the
        /// monthly string and decimal groups further down use Sept.
        /// </summary>
        public System.Nullable<Boolean> Sep10_ { get; set; }
        public System.Nullable<Boolean> Sep11_ { get; set; }
        public System.Nullable<Boolean> Sep12_ { get; set; }
        public System.Nullable<Boolean> Sep13_ { get; set; }
        public System.Nullable<Boolean> Sep14_ { get; set; }
        public System.Nullable<Boolean> Sep15_ { get; set; }
        public System.Nullable<Boolean> Sep16_ { get; set; }
        public System.Nullable<Boolean> Sep17_ { get; set; }
        public System.Nullable<Boolean> Sep18_ { get; set; }
        public System.Nullable<Boolean> Sep7_ { get; set; }
        public System.Nullable<Boolean> Sep8_ { get; set; }
        public System.Nullable<Boolean> Sep9_ { get; set; }
        /// <summary>
        /// Form-level flags. LoadFromBase copies Void_ and Corrected_ from the source, but
        /// ToFieldData adds no entry for either, so they reach callers only through these
        /// properties.
        /// </summary>
        public System.Nullable<Boolean> Void_ { get; set; }
        /// <summary>
        /// Three-state like Void_: null, true and false are all kept, and nothing here makes the
        /// two flags exclusive of each other.
        /// </summary>
        public System.Nullable<Boolean> Corrected_ { get; set; }
        /// <summary>
        /// Employee mailing address parts, all plain strings. They are loaded from the source and
        /// readable here, but they are not part of the list ToFieldData returns.
        /// </summary>
        public string Employee_Street_address1_ { get; set; }
        public string Employee_Street_address2_ { get; set; }
        public string Employee_City_town_ { get; set; }
        public string Employee_State_Province_ { get; set; }
        public string Employee_Country_ { get; set; }
        public string Employee_ZIP_Foreign_Code_ { get; set; }
        /// <summary>
        /// Location parts with the ALE prefix, loaded next to the employee address. The matching
        /// street lines are declared further down as ALE_Street_address1_ and ALE_Street_address2_.
        /// </summary>
        public string ALE_City_Town_ { get; set; }
        public string ALE_State_province_ { get; set; }
        public string ALE_Country_ { get; set; }
        public string ALE_ZIP_Foreign_ { get; set; }
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit. This
        /// is the only property whose name begins with an underscore followed by a digit, the
        /// pattern StripLeadingUnderscore removes; for example, '_12months_Offer_Coverage_' becomes
        /// '12months_Offer_Coverage_'.
        /// </summary>
        public string _12months_Offer_Coverage_ { get; set; }
        /// <summary>
        /// Monthly values stored as free-form strings, one per month, with the yearly value just
        /// above. The class does not check them against any code list. September is spelled Sept_
        /// in these groups, so code that builds member names from month abbreviations must treat
        /// this family differently from the Sep row flags.
        /// </summary>
        public string Jan_Coverage_ { get; set; }
        public string Feb_Coverage_ { get; set; }
        public string Mar_Coverage_ { get; set; }
        public string Apr_Coverage_ { get; set; }
        public string May_Coverage_ { get; set; }
        public string Jun_Coverage_ { get; set; }
        public string Jul_Coverage_ { get; set; }
        public string Aug_Coverage_ { get; set; }
        public string Sept_Coverage_ { get; set; }
        public string Oct_Coverage_ { get; set; }
        public string Nov_Coverage_ { get; set; }
        public string Dec_Coverage_ { get; set; }
        /// <summary>
        /// Amounts stored as nullable decimals, so a missing amount stays null instead of becoming
        /// 0. Decimal keeps cents exact; for example, 104.17 stays 104.17 with no binary rounding.
        /// These are loaded but not emitted by ToFieldData.
        /// </summary>
        public Nullable<decimal> Employee_Contr_12Months_ { get; set; }
        /// <summary>
        /// One nullable amount per month, Jan through Dec, with Sept used for September. Each is
        /// copied by value in LoadFromBase.
        /// </summary>
        public Nullable<decimal> Employee_Contr_Jan_ { get; set; }
        public Nullable<decimal> Employee_Contr_Feb_ { get; set; }
        public Nullable<decimal> Employee_Contr_Mar_ { get; set; }
        public Nullable<decimal> Employee_Contr_Apr_ { get; set; }
        public Nullable<decimal> Employee_Contr_May_ { get; set; }
        public Nullable<decimal> Employee_Contr_Jun_ { get; set; }
        public Nullable<decimal> Employee_Contr_Jul_ { get; set; }
        public Nullable<decimal> Employee_Contr_Aug_ { get; set; }
        public Nullable<decimal> Employee_Contr_Sept_ { get; set; }
        public Nullable<decimal> Employee_Contr_Oct_ { get; set; }
        public Nullable<decimal> Employee_Contr_Nov_ { get; set; }
        public Nullable<decimal> Employee_Contr_Dec_ { get; set; }



        /// <summary>
        /// A single string for the whole year, loaded like the monthly codes that follow. Its
        /// member name must match the source member exactly, letter for letter, for the assignment
        /// in LoadFromBase to compile.
        /// </summary>
        public string Safe_Habor_Other_Relieve_ { get; set; }
        /// <summary>
        /// Per-month code strings, again using Sept for September. They are loaded only; no
        /// FieldData entry is produced for them.
        /// </summary>
        public string Section_4980H_Jan_ { get; set; }
        public string Section_4980H_Feb_ { get; set; }
        public string Section_4980H_Mar_ { get; set; }
        public string Section_4980H_Apr_ { get; set; }
        public string Section_4980H_May_ { get; set; }
        public string Section_4980H_Jun_ { get; set; }
        public string Section_4980H_Jul_ { get; set; }
        public string Section_4980H_Aug_ { get; set; }
        public string Section_4980H_Sept_ { get; set; }
        public string Section_4980H_Oct_ { get; set; }
        public string Section_4980H_Nov_ { get; set; }
        public string Section_4980H_Dec_ { get; set; }
        /// <summary>
        /// Identifier for row 1. Rows 1 through 6 are declared from here on with the bool?
        /// spelling, which is the same type as System.Nullable&lt;Boolean&gt;. None of rows 1 to 6
        /// appears in ToFieldData.
        /// </summary>
        public string Covered_SSN_TIN1_ { get; set; }
        /// <summary>
        /// Date of birth for row 1. Rows 3 to 6 have theirs further down, after the selection
        /// strings.
        /// </summary>
        public System.Nullable<System.DateTime> Covered_DOB1_ { get; set; }
        /// <summary>
        /// All-year flag for row 1. It is independent of Jan1_ through Dec1_, as it is for the
        /// higher rows.
        /// </summary>
        public System.Nullable<bool> Covered_all_12_months1_ { get; set; }
        public System.Nullable<bool> Jan1_ { get; set; }
        public System.Nullable<bool> Feb1_ { get; set; }
        /// <summary>
        /// Flag declared among the row-1 month flags but carrying no row number. LoadFromBase
        /// copies it from the source member of the same name, and nothing else in the class reads
        /// it.
        /// </summary>
        public System.Nullable<bool> Covered_individuals_ { get; set; }
        public System.Nullable<bool> Mar1_ { get; set; }
        public System.Nullable<bool> Apr1_ { get; set; }
        public System.Nullable<bool> May1_ { get; set; }
        public System.Nullable<bool> Jun1_ { get; set; }
        public System.Nullable<bool> Jul1_ { get; set; }
        public System.Nullable<bool> Aug1_ { get; set; }
        public System.Nullable<bool> Sep1_ { get; set; }
        public System.Nullable<bool> Oct1_ { get; set; }
        public System.Nullable<bool> Nov1_ { get; set; }
        public System.Nullable<bool> Dec1_ { get; set; }
        /// <summary>
        /// Row 2 set: identifier, date, all-year flag and twelve month flags in calendar order. Its
        /// name parts are declared further down.
        /// </summary>
        public string Covered_SSN_TIN2_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB2_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months2_ { get; set; }
        public System.Nullable<bool> Jan2_ { get; set; }
        public System.Nullable<bool> Feb2_ { get; set; }
        public System.Nullable<bool> Mar2_ { get; set; }
        public System.Nullable<bool> Apr2_ { get; set; }
        public System.Nullable<bool> May2_ { get; set; }
        public System.Nullable<bool> Jun2_ { get; set; }
        public System.Nullable<bool> Jul2_ { get; set; }
        public System.Nullable<bool> Aug2_ { get; set; }
        public System.Nullable<bool> Sep2_ { get; set; }
        public System.Nullable<bool> Oct2_ { get; set; }
        public System.Nullable<bool> Nov2_ { get; set; }
        public System.Nullable<bool> Dec2_ { get; set; }
        /// <summary>
        /// Row 3 month flags, declared from December back to January. Declaration order carries no
        /// meaning for auto-properties, and LoadFromBase copies them in the same reversed order.
        /// </summary>
        public System.Nullable<bool> Dec3_ { get; set; }
        public System.Nullable<bool> Nov3_ { get; set; }
        public System.Nullable<bool> Oct3_ { get; set; }
        public System.Nullable<bool> Sep3_ { get; set; }
        public System.Nullable<bool> Aug3_ { get; set; }
        public System.Nullable<bool> Jul3_ { get; set; }
        public System.Nullable<bool> Jun3_ { get; set; }
        public System.Nullable<bool> May3_ { get; set; }
        public System.Nullable<bool> Apr3_ { get; set; }
        public System.Nullable<bool> Mar3_ { get; set; }
        public System.Nullable<bool> Feb3_ { get; set; }
        public System.Nullable<bool> Jan3_ { get; set; }
        /// <summary>
        /// Identifiers for rows 3 to 6, declared out of numeric order (5 before 4). Each is still
        /// matched to its source by name.
        /// </summary>
        public string Covered_SSN_TIN3_ { get; set; }
        public string Covered_SSN_TIN5_ { get; set; }
        public string Covered_SSN_TIN4_ { get; set; }
        public string Covered_SSN_TIN6_ { get; set; }
        /// <summary>
        /// All-year flags for rows 3 to 6. Like those of the other rows, they are three-state and
        /// not derived from the month flags.
        /// </summary>
        public System.Nullable<bool> Covered_all_12_months3_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months4_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months5_ { get; set; }
        public System.Nullable<bool> Covered_all_12_months6_ { get; set; }
        /// <summary>
        /// Month flags for rows 4 to 6, grouped by month with the row order alternating between
        /// 6-5-4 and 4-5-6. Nothing depends on position, so the order does not affect loading.
        /// </summary>
        public System.Nullable<bool> Jan6_ { get; set; }
        public System.Nullable<bool> Jan5_ { get; set; }
        public System.Nullable<bool> Jan4_ { get; set; }
        public System.Nullable<bool> Feb4_ { get; set; }
        public System.Nullable<bool> Feb5_ { get; set; }
        public System.Nullable<bool> Feb6_ { get; set; }
        public System.Nullable<bool> Mar6_ { get; set; }
        public System.Nullable<bool> Mar5_ { get; set; }
        public System.Nullable<bool> Mar4_ { get; set; }
        public System.Nullable<bool> Apr4_ { get; set; }
        public System.Nullable<bool> Apr5_ { get; set; }
        public System.Nullable<bool> Apr6_ { get; set; }
        public System.Nullable<bool> May6_ { get; set; }
        public System.Nullable<bool> May5_ { get; set; }
        public System.Nullable<bool> May4_ { get; set; }
        public System.Nullable<bool> Jun4_ { get; set; }
        public System.Nullable<bool> Jun5_ { get; set; }
        public System.Nullable<bool> Jun6_ { get; set; }
        public System.Nullable<bool> Jul6_ { get; set; }
        public System.Nullable<bool> Jul5_ { get; set; }
        public System.Nullable<bool> Jul4_ { get; set; }
        public System.Nullable<bool> Aug4_ { get; set; }
        public System.Nullable<bool> Aug5_ { get; set; }
        public System.Nullable<bool> Aug6_ { get; set; }
        public System.Nullable<bool> Sep6_ { get; set; }
        public System.Nullable<bool> Sep5_ { get; set; }
        public System.Nullable<bool> Sep4_ { get; set; }
        public System.Nullable<bool> Oct4_ { get; set; }
        public System.Nullable<bool> Oct5_ { get; set; }
        public System.Nullable<bool> Oct6_ { get; set; }
        public System.Nullable<bool> Nov6_ { get; set; }
        public System.Nullable<bool> Nov5_ { get; set; }
        public System.Nullable<bool> Nov4_ { get; set; }
        public System.Nullable<bool> Dec4_ { get; set; }
        public System.Nullable<bool> Dec5_ { get; set; }
        public System.Nullable<bool> Dec6_ { get; set; }
        /// <summary>
        /// Selection values held as strings. The class copies them from the source and does not
        /// interpret or validate them.
        /// </summary>
        public string Select_Employee_recipient_ { get; set; }
        public string Select_ALE_Payer_ { get; set; }
        /// <summary>
        /// Dates of birth for rows 3 to 6, nullable so that a missing date stays null.
        /// </summary>
        public System.Nullable<System.DateTime> Covered_DOB3_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB4_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB5_ { get; set; }
        public System.Nullable<System.DateTime> Covered_DOB6_ { get; set; }
        /// <summary>
        /// Street lines with the ALE prefix, kept as two separate strings. A second line that is
        /// absent stays null rather than becoming empty.
        /// </summary>
        public string ALE_Street_address1_ { get; set; }
        public string ALE_Street_address2_ { get; set; }
        /// <summary>
        /// Two name lines with the ALE prefix, loaded as separate strings. They are not joined or
        /// trimmed here.
        /// </summary>
        public string ALE_Last_name1_ { get; set; }
        public string ALE_Last_name2_ { get; set; }
        /// <summary>
        /// Telephone number kept as text, so any punctuation or leading zeros in the source
        /// survive.
        /// </summary>
        public string Employee_Tel_number_ { get; set; }
        /// <summary>
        /// Name parts for rows 1 to 6, declared in mixed order; for example, row 1's middle initial
        /// is near the end of the group. They are only loaded, never emitted by ToFieldData.
        /// </summary>
        public string Covered_FirstName1_ { get; set; }
        public string Covered_LastName1_ { get; set; }
        public string Covered_Suffix1_ { get; set; }
        public string Covered_FirstName2_ { get; set; }
        public string Covered_MiddleInitial3_ { get; set; }
        public string Covered_FirstName3_ { get; set; }
        public string Covered_LastName4_ { get; set; }
        public string Covered_MiddleInitial4_ { get; set; }
        public string Covered_FirstName4_ { get; set; }
        public string Covered_LastName5_ { get; set; }
        public string Covered_MiddleInitial5_ { get; set; }
        public string Covered_FirstName6_ { get; set; }
        public string Covered_MiddleInitial6_ { get; set; }
        public string Covered_LastName6_ { get; set; }
        public string Covered_LastName2_ { get; set; }
        public string Covered_LastName3_ { get; set; }
        public string Covered_Suffix2_ { get; set; }
        public string Covered_Suffix3_ { get; set; }
        public string Covered_Suffix4_ { get; set; }
        public string Covered_Suffix5_ { get; set; }
        public string Covered_Suffix6_ { get; set; }
        public string Covered_MiddleInitial2_ { get; set; }
        public string Covered_MiddleInitial1_ { get; set; }
        public string Covered_FirstName5_ { get; set; }
        /// <summary>
        /// Employer identifier kept as a string, so any leading zeros or hyphen in the source value
        /// are preserved.
        /// </summary>
        public string Employer_EIN_ { get; set; }
        /// <summary>
        /// Nullable long copied straight from the source. No range check is made here, so any value
        /// the source holds, including 0 or a number above 12, is kept as it is.
        /// </summary>
        public long? Plan_start_month_ { get; set; }


        /// <summary>
        /// Populate the legal template fields from the database data structure
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Builds a new list on every call with a collection initializer, reading each listed
            // property once at that moment. The result reflects the state left by the latest
            // LoadFromBase or property sets and does not change if the properties are modified
            // later. Each row from 7 to 18 contributes 19 entries: 12 month flags, the all-year
            // flag, the date and five strings (228 in total). The three extra flags and the four
            // employee strings bring the list to 235 entries. The entry type follows the property
            // type: bool? to FieldDataBool, DateTime? to FieldDataDate, string to FieldDataString.
            var res = new List<FieldData>() {
    new FieldDataBool () { Name="Apr10_#" , Value=Apr10_},
    new FieldDataBool () { Name="Apr11_#" , Value=Apr11_},
    new FieldDataBool () { Name="Apr12_#" , Value=Apr12_},
    new FieldDataBool () { Name="Apr13_#" , Value=Apr13_},
    new FieldDataBool () { Name="Apr14_#" , Value=Apr14_},
    new FieldDataBool () { Name="Apr15_#" , Value=Apr15_},
    new FieldDataBool () { Name="Apr16_#" , Value=Apr16_},
    new FieldDataBool () { Name="Apr17_#" , Value=Apr17_},
    new FieldDataBool () { Name="Apr18_#" , Value=Apr18_},
    new FieldDataBool () { Name="Apr7_#" , Value=Apr7_},
    new FieldDataBool () { Name="Apr8_#" , Value=Apr8_},
    new FieldDataBool () { Name="Apr9_#" , Value=Apr9_},
    new FieldDataBool () { Name="Aug10_#" , Value=Aug10_},
    new FieldDataBool () { Name="Aug11_#" , Value=Aug11_},
    new FieldDataBool () { Name="Aug12_#" , Value=Aug12_},
    new FieldDataBool () { Name="Aug13_#" , Value=Aug13_},
    new FieldDataBool () { Name="Aug14_#" , Value=Aug14_},
    new FieldDataBool () { Name="Aug15_#" , Value=Aug15_},
    new FieldDataBool () { Name="Aug16_#" , Value=Aug16_},
    new FieldDataBool () { Name="Aug17_#" , Value=Aug17_},
    new FieldDataBool () { Name="Aug18_#" , Value=Aug18_},
    new FieldDataBool () { Name="Aug7_#" , Value=Aug7_},
    new FieldDataBool () { Name="Aug8_#" , Value=Aug8_},
    new FieldDataBool () { Name="Aug9_#" , Value=Aug9_},
    new FieldDataBool () { Name="Covered_all_12_months10_#" , Value=Covered_all_12_months10_},
    new FieldDataBool () { Name="Covered_all_12_months11_#" , Value=Covered_all_12_months11_},
    new FieldDataBool () { Name="Covered_all_12_months12_#" , Value=Covered_all_12_months12_},
    new FieldDataBool () { Name="Covered_all_12_months13_#" , Value=Covered_all_12_months13_},
    new FieldDataBool () { Name="Covered_all_12_months14_#" , Value=Covered_all_12_months14_},
    new FieldDataBool () { Name="Covered_all_12_months15_#" , Value=Covered_all_12_months15_},
    new FieldDataBool () { Name="Covered_all_12_months16_#" , Value=Covered_all_12_months16_},
    new FieldDataBool () { Name="Covered_all_12_months17_#" , Value=Covered_all_12_months17_},
    new FieldDataBool () { Name="Covered_all_12_months18_#" , Value=Covered_all_12_months18_},
    new FieldDataBool () { Name="Covered_all_12_months7_#" , Value=Covered_all_12_months7_},
    new FieldDataBool () { Name="Covered_all_12_months8_#" , Value=Covered_all_12_months8_},
    new FieldDataBool () { Name="Covered_all_12_months9_#" , Value=Covered_all_12_months9_},
    new FieldDataDate () { Name="Covered_DOB10_#" , Value=Covered_DOB10_},
    new FieldDataDate () { Name="Covered_DOB11_#" , Value=Covered_DOB11_},
    new FieldDataDate () { Name="Covered_DOB12_#" , Value=Covered_DOB12_},
    new FieldDataDate () { Name="Covered_DOB13_#" , Value=Covered_DOB13_},
    new FieldDataDate () { Name="Covered_DOB14_#" , Value=Covered_DOB14_},
    new FieldDataDate () { Name="Covered_DOB15_#" , Value=Covered_DOB15_},
    new FieldDataDate () { Name="Covered_DOB16_#" , Value=Covered_DOB16_},
    new FieldDataDate () { Name="Covered_DOB17_#" , Value=Covered_DOB17_},
    new FieldDataDate () { Name="Covered_DOB18_#" , Value=Covered_DOB18_},
    new FieldDataDate () { Name="Covered_DOB7_#" , Value=Covered_DOB7_},
    new FieldDataDate () { Name="Covered_DOB8_#" , Value=Covered_DOB8_},
    new FieldDataDate () { Name="Covered_DOB9_#" , Value=Covered_DOB9_},
    new FieldDataString () { Name="Covered_FirstName10_#" , Value=Covered_FirstName10_},
    new FieldDataString () { Name="Covered_FirstName11_#" , Value=Covered_FirstName11_},
    new FieldDataString () { Name="Covered_FirstName12_#" , Value=Covered_FirstName12_},
    new FieldDataString () { Name="Covered_FirstName13_#" , Value=Covered_FirstName13_},
    new FieldDataString () { Name="Covered_FirstName14_#" , Value=Covered_FirstName14_},
    new FieldDataString () { Name="Covered_FirstName15_#" , Value=Covered_FirstName15_},
    new FieldDataString () { Name="Covered_FirstName16_#" , Value=Covered_FirstName16_},
    new FieldDataString () { Name="Covered_FirstName17_#" , Value=Covered_FirstName17_},
    new FieldDataString () { Name="Covered_FirstName18_#" , Value=Covered_FirstName18_},
    new FieldDataString () { Name="Covered_FirstName7_#" , Value=Covered_FirstName7_},
    new FieldDataString () { Name="Covered_FirstName8_#" , Value=Covered_FirstName8_},
    new FieldDataString () { Name="Covered_FirstName9_#" , Value=Covered_FirstName9_},
    new FieldDataString () { Name="Covered_LastName10_#" , Value=Covered_LastName10_},
    new FieldDataString () { Name="Covered_LastName11_#" , Value=Covered_LastName11_},
    new FieldDataString () { Name="Covered_LastName12_#" , Value=Covered_LastName12_},
    new FieldDataString () { Name="Covered_LastName13_#" , Value=Covered_LastName13_},
    new FieldDataString () { Name="Covered_LastName14_#" , Value=Covered_LastName14_},
    new FieldDataString () { Name="Covered_LastName15_#" , Value=Covered_LastName15_},
    new FieldDataString () { Name="Covered_LastName16_#" , Value=Covered_LastName16_},
    new FieldDataString () { Name="Covered_LastName17_#" , Value=Covered_LastName17_},
    new FieldDataString () { Name="Covered_LastName18_#" , Value=Covered_LastName18_},
    new FieldDataString () { Name="Covered_LastName7_#" , Value=Covered_LastName7_},
    new FieldDataString () { Name="Covered_LastName8_#" , Value=Covered_LastName8_},
    new FieldDataString () { Name="Covered_LastName9_#" , Value=Covered_LastName9_},
    new FieldDataString () { Name="Covered_MiddleInitial10_#" , Value=Covered_MiddleInitial10_},
    new FieldDataString () { Name="Covered_MiddleInitial11_#" , Value=Covered_MiddleInitial11_},
    new FieldDataString () { Name="Covered_MiddleInitial12_#" , Value=Covered_MiddleInitial12_},
    new FieldDataString () { Name="Covered_MiddleInitial13_#" , Value=Covered_MiddleInitial13_},
    new FieldDataString () { Name="Covered_MiddleInitial14_#" , Value=Covered_MiddleInitial14_},
    new FieldDataString () { Name="Covered_MiddleInitial15_#" , Value=Covered_MiddleInitial15_},
    new FieldDataString () { Name="Covered_MiddleInitial16_#" , Value=Covered_MiddleInitial16_},
    new FieldDataString () { Name="Covered_MiddleInitial17_#" , Value=Covered_MiddleInitial17_},
    new FieldDataString () { Name="Covered_MiddleInitial18_#" , Value=Covered_MiddleInitial18_},
    new FieldDataString () { Name="Covered_MiddleInitial7_#" , Value=Covered_MiddleInitial7_},
    new FieldDataString () { Name="Covered_MiddleInitial8_#" , Value=Covered_MiddleInitial8_},
    new FieldDataString () { Name="Covered_MiddleInitial9_#" , Value=Covered_MiddleInitial9_},
    new FieldDataString () { Name="Covered_SSN_TIN10_#" , Value=Covered_SSN_TIN10_},
    new FieldDataString () { Name="Covered_SSN_TIN11_#" , Value=Covered_SSN_TIN11_},
    new FieldDataString () { Name="Covered_SSN_TIN12_#" , Value=Covered_SSN_TIN12_},
    new FieldDataString () { Name="Covered_SSN_TIN13_#" , Value=Covered_SSN_TIN13_},
    new FieldDataString () { Name="Covered_SSN_TIN14_#" , Value=Covered_SSN_TIN14_},
    new FieldDataString () { Name="Covered_SSN_TIN15_#" , Value=Covered_SSN_TIN15_},
    new FieldDataString () { Name="Covered_SSN_TIN16_#" , Value=Covered_SSN_TIN16_},
    new FieldDataString () { Name="Covered_SSN_TIN17_#" , Value=Covered_SSN_TIN17_},
    new FieldDataString () { Name="Covered_SSN_TIN18_#" , Value=Covered_SSN_TIN18_},
    new FieldDataString () { Name="Covered_SSN_TIN7_#" , Value=Covered_SSN_TIN7_},
    new FieldDataString () { Name="Covered_SSN_TIN8_#" , Value=Covered_SSN_TIN8_},
    new FieldDataString () { Name="Covered_SSN_TIN9_#" , Value=Covered_SSN_TIN9_},
    new FieldDataString () { Name="Covered_Suffix10_#" , Value=Covered_Suffix10_},
    new FieldDataString () { Name="Covered_Suffix11_#" , Value=Covered_Suffix11_},
    new FieldDataString () { Name="Covered_Suffix12_#" , Value=Covered_Suffix12_},
    new FieldDataString () { Name="Covered_Suffix13_#" , Value=Covered_Suffix13_},
    new FieldDataString () { Name="Covered_Suffix14_#" , Value=Covered_Suffix14_},
    new FieldDataString () { Name="Covered_Suffix15_#" , Value=Covered_Suffix15_},
    new FieldDataString () { Name="Covered_Suffix16_#" , Value=Covered_Suffix16_},
    new FieldDataString () { Name="Covered_Suffix17_#" , Value=Covered_Suffix17_},
    new FieldDataString () { Name="Covered_Suffix18_#" , Value=Covered_Suffix18_},
    new FieldDataString () { Name="Covered_Suffix7_#" , Value=Covered_Suffix7_},
    new FieldDataString () { Name="Covered_Suffix8_#" , Value=Covered_Suffix8_},
    new FieldDataString () { Name="Covered_Suffix9_#" , Value=Covered_Suffix9_},
    new FieldDataBool () { Name="Dec10_#" , Value=Dec10_},
    new FieldDataBool () { Name="Dec11_#" , Value=Dec11_},
    new FieldDataBool () { Name="Dec12_#" , Value=Dec12_},
    new FieldDataBool () { Name="Dec13_#" , Value=Dec13_},
    new FieldDataBool () { Name="Dec14_#" , Value=Dec14_},
    new FieldDataBool () { Name="Dec15_#" , Value=Dec15_},
    new FieldDataBool () { Name="Dec16_#" , Value=Dec16_},
    new FieldDataBool () { Name="Dec17_#" , Value=Dec17_},
    new FieldDataBool () { Name="Dec18_#" , Value=Dec18_},
    new FieldDataBool () { Name="Dec7_#" , Value=Dec7_},
    new FieldDataBool () { Name="Dec8_#" , Value=Dec8_},
    new FieldDataBool () { Name="Dec9_#" , Value=Dec9_},
    new FieldDataString () { Name="Employee_First_name_#" , Value=Employee_First_name_},
    new FieldDataString () { Name="Employee_Last_name_#" , Value=Employee_Last_name_},
    new FieldDataString () { Name="Employee_Middle_name_#" , Value=Employee_Middle_name_},
    new FieldDataString () { Name="Employee_SSN_#" , Value=Employee_SSN_},
    new FieldDataBool () { Name="Feb10_#" , Value=Feb10_},
    new FieldDataBool () { Name="Feb11_#" , Value=Feb11_},
    new FieldDataBool () { Name="Feb12_#" , Value=Feb12_},
    new FieldDataBool () { Name="Feb13_#" , Value=Feb13_},
    new FieldDataBool () { Name="Feb14_#" , Value=Feb14_},
    new FieldDataBool () { Name="Feb15_#" , Value=Feb15_},
    new FieldDataBool () { Name="Feb16_#" , Value=Feb16_},
    new FieldDataBool () { Name="Feb17_#" , Value=Feb17_},
    new FieldDataBool () { Name="Feb18_#" , Value=Feb18_},
    new FieldDataBool () { Name="Feb7_#" , Value=Feb7_},
    new FieldDataBool () { Name="Feb8_#" , Value=Feb8_},
    new FieldDataBool () { Name="Feb9_#" , Value=Feb9_},
    new FieldDataBool () { Name="Jan10_#" , Value=Jan10_},
    new FieldDataBool () { Name="Jan11_#" , Value=Jan11_},
    new FieldDataBool () { Name="Jan12_#" , Value=Jan12_},
    new FieldDataBool () { Name="Jan13_#" , Value=Jan13_},
    new FieldDataBool () { Name="Jan14_#" , Value=Jan14_},
    new FieldDataBool () { Name="Jan15_#" , Value=Jan15_},
    new FieldDataBool () { Name="Jan16_#" , Value=Jan16_},
    new FieldDataBool () { Name="Jan17_#" , Value=Jan17_},
    new FieldDataBool () { Name="Jan18_#" , Value=Jan18_},
    new FieldDataBool () { Name="Jan7_#" , Value=Jan7_},
    new FieldDataBool () { Name="Jan8_#" , Value=Jan8_},
    new FieldDataBool () { Name="Jan9_#" , Value=Jan9_},
    new FieldDataBool () { Name="Jul10_#" , Value=Jul10_},
    new FieldDataBool () { Name="Jul11_#" , Value=Jul11_},
    new FieldDataBool () { Name="Jul12_#" , Value=Jul12_},
    new FieldDataBool () { Name="Jul13_#" , Value=Jul13_},
    new FieldDataBool () { Name="Jul14_#" , Value=Jul14_},
    new FieldDataBool () { Name="Jul15_#" , Value=Jul15_},
    new FieldDataBool () { Name="Jul16_#" , Value=Jul16_},
    new FieldDataBool () { Name="Jul17_#" , Value=Jul17_},
    new FieldDataBool () { Name="Jul18_#" , Value=Jul18_},
    new FieldDataBool () { Name="Jul7_#" , Value=Jul7_},
    new FieldDataBool () { Name="Jul8_#" , Value=Jul8_},
    new FieldDataBool () { Name="Jul9_#" , Value=Jul9_},
    new FieldDataBool () { Name="Jun10_#" , Value=Jun10_},
    new FieldDataBool () { Name="Jun11_#" , Value=Jun11_},
    new FieldDataBool () { Name="Jun12_#" , Value=Jun12_},
    new FieldDataBool () { Name="Jun12_1" , Value=Jun12_1},
    new FieldDataBool () { Name="Jun13_#" , Value=Jun13_},
    new FieldDataBool () { Name="Jun14_#" , Value=Jun14_},
    new FieldDataBool () { Name="Jun15_#" , Value=Jun15_},
    new FieldDataBool () { Name="Jun16_#" , Value=Jun16_},
    new FieldDataBool () { Name="Jun17_#" , Value=Jun17_},
    new FieldDataBool () { Name="Jun18_#" , Value=Jun18_},
    new FieldDataBool () { Name="Jun7_#" , Value=Jun7_},
    new FieldDataBool () { Name="Jun8_#" , Value=Jun8_},
    new FieldDataBool () { Name="Jun9_#" , Value=Jun9_},
    new FieldDataBool () { Name="Mar10_#" , Value=Mar10_},
    new FieldDataBool () { Name="Mar11_#" , Value=Mar11_},
    new FieldDataBool () { Name="Mar12_#" , Value=Mar12_},
    new FieldDataBool () { Name="Mar13_#" , Value=Mar13_},
    new FieldDataBool () { Name="Mar13_1" , Value=Mar13_1},
    new FieldDataBool () { Name="Mar14_#" , Value=Mar14_},
    new FieldDataBool () { Name="Mar15_#" , Value=Mar15_},
    new FieldDataBool () { Name="Mar16_#" , Value=Mar16_},
    new FieldDataBool () { Name="Mar17_#" , Value=Mar17_},
    new FieldDataBool () { Name="Mar18_#" , Value=Mar18_},
    new FieldDataBool () { Name="Mar7_#" , Value=Mar7_},
    new FieldDataBool () { Name="Mar8_#" , Value=Mar8_},
    new FieldDataBool () { Name="Mar9_#" , Value=Mar9_},
    new FieldDataBool () { Name="May10_#" , Value=May10_},
    new FieldDataBool () { Name="May10_1" , Value=May10_1},
    new FieldDataBool () { Name="May11_#" , Value=May11_},
    new FieldDataBool () { Name="May12_#" , Value=May12_},
    new FieldDataBool () { Name="May13_#" , Value=May13_},
    new FieldDataBool () { Name="May14_#" , Value=May14_},
    new FieldDataBool () { Name="May15_#" , Value=May15_},
    new FieldDataBool () { Name="May16_#" , Value=May16_},
    new FieldDataBool () { Name="May17_#" , Value=May17_},
    new FieldDataBool () { Name="May18_#" , Value=May18_},
    new FieldDataBool () { Name="May7_#" , Value=May7_},
    new FieldDataBool () { Name="May8_#" , Value=May8_},
    new FieldDataBool () { Name="May9_#" , Value=May9_},
    new FieldDataBool () { Name="Nov10_#" , Value=Nov10_},
    new FieldDataBool () { Name="Nov11_#" , Value=Nov11_},
    new FieldDataBool () { Name="Nov12_#" , Value=Nov12_},
    new FieldDataBool () { Name="Nov13_#" , Value=Nov13_},
    new FieldDataBool () { Name="Nov14_#" , Value=Nov14_},
    new FieldDataBool () { Name="Nov15_#" , Value=Nov15_},
    new FieldDataBool () { Name="Nov16_#" , Value=Nov16_},
    new FieldDataBool () { Name="Nov17_#" , Value=Nov17_},
    new FieldDataBool () { Name="Nov18_#" , Value=Nov18_},
    new FieldDataBool () { Name="Nov7_#" , Value=Nov7_},
    new FieldDataBool () { Name="Nov8_#" , Value=Nov8_},
    new FieldDataBool () { Name="Nov9_#" , Value=Nov9_},
    new FieldDataBool () { Name="Oct10_#" , Value=Oct10_},
    new FieldDataBool () { Name="Oct11_#" , Value=Oct11_},
    new FieldDataBool () { Name="Oct12_#" , Value=Oct12_},
    new FieldDataBool () { Name="Oct13_#" , Value=Oct13_},
    new FieldDataBool () { Name="Oct14_#" , Value=Oct14_},
    new FieldDataBool () { Name="Oct15_#" , Value=Oct15_},
    new FieldDataBool () { Name="Oct16_#" , Value=Oct16_},
    new FieldDataBool () { Name="Oct17_#" , Value=Oct17_},
    new FieldDataBool () { Name="Oct18_#" , Value=Oct18_},
    new FieldDataBool () { Name="Oct7_#" , Value=Oct7_},
    new FieldDataBool () { Name="Oct8_#" , Value=Oct8_},
    new FieldDataBool () { Name="Oct9_#" , Value=Oct9_},
    new FieldDataBool () { Name="Sep10_#" , Value=Sep10_},
    new FieldDataBool () { Name="Sep11_#" , Value=Sep11_},
    new FieldDataBool () { Name="Sep12_#" , Value=Sep12_},
    new FieldDataBool () { Name="Sep13_#" , Value=Sep13_},
    new FieldDataBool () { Name="Sep14_#" , Value=Sep14_},
    new FieldDataBool () { Name="Sep15_#" , Value=Sep15_},
    new FieldDataBool () { Name="Sep16_#" , Value=Sep16_},
    new FieldDataBool () { Name="Sep17_#" , Value=Sep17_},
    new FieldDataBool () { Name="Sep18_#" , Value=Sep18_},
    new FieldDataBool () { Name="Sep7_#" , Value=Sep7_},
    new FieldDataBool () { Name="Sep8_#" , Value=Sep8_},
    new FieldDataBool () { Name="Sep9_#" , Value=Sep9_}
            };

            // The list is returned directly, and the mapper keeps no reference to it, so the
            // caller owns it and may add, remove or reorder entries without affecting later calls.
            return res;
        }




        /// <summary>
        /// Removes one leading underscore only when a digit follows it. '_12months_Offer_Coverage_'
        /// becomes '12months_Offer_Coverage_', while '_abc' and any name not starting with an
        /// underscore come back unchanged. A null argument throws NullReferenceException at the
        /// Length access.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            // The length test runs first so that value[1] is never read on a string shorter than
            // two characters; '' and '_' both fail it and reach the unchanged return. Only the
            // first character is checked for the underscore, so '__1' keeps both underscores.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Substring(1) drops exactly one character; for example, '_7x' yields '7x'. A
                // later underscore in the name, such as the ones inside
                // '_12months_Offer_Coverage_', is left in place.
                return value.Substring(1);
            }

            // Every input that fails the test is returned as the same string instance it came in
            // as, not as a copy.
            return value;
        }





        /// <summary>
        /// Populate the editor data structure from the database
        /// </summary>
        public void LoadFromBase(IForm1095C form)
        {
            // Copies values by name from the source into this instance and overwrites whatever was
            // there, including with null, so a null in the source clears a value set earlier. A
            // null form throws NullReferenceException on this first line, before any property
            // changes. If a source getter throws partway through, properties already assigned keep
            // their new values and later ones keep their old values, since nothing is rolled back.
            // Names for rows 7 to 18 come first, one row at a time; row 7 is taken
            // first-middle-last and later rows last-middle-first.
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
            // Suffixes for rows 7 to 18, copied as one run after all the other name parts. Each
            // source member must be assignable to the same-named string property here.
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
            // Row 7 starts with its identifier, then its all-year flag and twelve month flags in
            // calendar order. The rows below vary this order, which is harmless because each line
            // writes a distinct property.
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
            // Row 8 block. From here on the January flag is copied before the row's all-year flag,
            // and the identifier for rows 8 to 18 waits for the run further down.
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
            // Row 9 block, in the same order as row 8. Its identifier and date come later in
            // separate runs.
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
            // Row 10 block. Its May slot uses the extra member May10_1 rather than May10_.
            Jan10_ = form.Jan10_;
            Covered_all_12_months10_ = form.Covered_all_12_months10_;
            Feb10_ = form.Feb10_;
            Mar10_ = form.Mar10_;
            Apr10_ = form.Apr10_;
            // May10_1 is read from the source member of that exact name. Its position in the
            // row-10 block has no effect on which value it receives.
            May10_1 = form.May10_1;
            Jun10_ = form.Jun10_;
            Jul10_ = form.Jul10_;
            Aug10_ = form.Aug10_;
            Sep10_ = form.Sep10_;
            Oct10_ = form.Oct10_;
            Nov10_ = form.Nov10_;
            Dec10_ = form.Dec10_;
            // Row 11 block. It holds the copy of May10_, and May11_ comes after the December flag.
            Jan11_ = form.Jan11_;
            Covered_all_12_months11_ = form.Covered_all_12_months11_;
            Feb11_ = form.Feb11_;
            Mar11_ = form.Mar11_;
            Apr11_ = form.Apr11_;
            // May10_ is filled here, inside the row-11 block. Because the source member name
            // matches, it still receives the source's May10_ value.
            May10_ = form.May10_;
            Jun11_ = form.Jun11_;
            Jul11_ = form.Jul11_;
            Aug11_ = form.Aug11_;
            Sep11_ = form.Sep11_;
            Oct11_ = form.Oct11_;
            Nov11_ = form.Nov11_;
            Dec11_ = form.Dec11_;
            // May11_ placed after Dec11_ rather than in calendar position. Order does not matter
            // for these independent assignments.
            May11_ = form.May11_;
            // Row 12 block. The June slot here is Jun12_1, and Jun12_ follows in the next block.
            Jan12_ = form.Jan12_;
            Covered_all_12_months12_ = form.Covered_all_12_months12_;
            Feb12_ = form.Feb12_;
            Mar12_ = form.Mar12_;
            Apr12_ = form.Apr12_;
            // Jun12_1 copied by its exact name from the source, regardless of the block it sits
            // in.
            Jun12_1 = form.Jun12_1;
            Jul12_ = form.Jul12_;
            Aug12_ = form.Aug12_;
            Sep12_ = form.Sep12_;
            Oct12_ = form.Oct12_;
            Nov12_ = form.Nov12_;
            Dec12_ = form.Dec12_;
            May12_ = form.May12_;
            // Row 13 block. It uses Mar13_1 for March and also carries the copy of Jun12_.
            Jan13_ = form.Jan13_;
            Covered_all_12_months13_ = form.Covered_all_12_months13_;
            Feb13_ = form.Feb13_;
            // Mar13_1 is read from the source member of the same name, separately from Mar13_,
            // which is filled in the row-14 block.
            Mar13_1 = form.Mar13_1;
            Apr13_ = form.Apr13_;
            // Jun12_ filled within the row-13 block. It receives the source's Jun12_ value because
            // the names match.
            Jun12_ = form.Jun12_;
            Jul13_ = form.Jul13_;
            Aug13_ = form.Aug13_;
            Sep13_ = form.Sep13_;
            Oct13_ = form.Oct13_;
            Nov13_ = form.Nov13_;
            Dec13_ = form.Dec13_;
            May13_ = form.May13_;
            // Jun13_ comes right after May13_, so row 13 has both Jun12_ and Jun13_ assigned in
            // this block.
            Jun13_ = form.Jun13_;
            // Row 14 block. It holds the copy of Mar13_, and Mar14_ comes at its end.
            Jan14_ = form.Jan14_;
            Covered_all_12_months14_ = form.Covered_all_12_months14_;
            Feb14_ = form.Feb14_;
            // Mar13_ filled here, in the row-14 block, from the source member Mar13_.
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
            // Mar14_ assigned last in its row. From row 15 on, each row ends with its March flag
            // in the same way.
            Mar14_ = form.Mar14_;
            // Row 15 block: January, the all-year flag, then the remaining months in the order
            // Feb, Apr, Jul to Dec, May, Jun, Mar.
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
            // Row 16 block, in the same order as row 15.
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
            // Row 17 block, in the same order as rows 15 and 16.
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
            // Row 18 block, the last numbered row that ToFieldData emits.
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
            // Identifiers for rows 8 to 18, copied as one run with row 9 taken before row 8. Each
            // line writes one property, so the order is free.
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
            // Dates for rows 7 to 18. Nullable dates copy by value, so later changes to the source
            // object do not reach this mapper; the same holds for every bool?, decimal? and long?
            // copied in this method.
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
            // Employee name parts and identifier. These are the values outside the numbered rows
            // that also feed ToFieldData.
            Employee_First_name_ = form.Employee_First_name_;
            Employee_Middle_name_ = form.Employee_Middle_name_;
            Employee_Last_name_ = form.Employee_Last_name_;
            Employee_SSN_ = form.Employee_SSN_;
            // Form-level flags. Their three-state values are copied unchanged and are not combined
            // or checked against each other.
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            // Employee address strings, copied by reference. This is safe because strings are
            // immutable.
            Employee_Street_address1_ = form.Employee_Street_address1_;
            Employee_Street_address2_ = form.Employee_Street_address2_;
            Employee_City_town_ = form.Employee_City_town_;
            Employee_State_Province_ = form.Employee_State_Province_;
            Employee_Country_ = form.Employee_Country_;
            Employee_ZIP_Foreign_Code_ = form.Employee_ZIP_Foreign_Code_;
            // ALE location parts. The ALE street lines and name lines are copied further down,
            // after the row 3 to 6 data.
            ALE_City_Town_ = form.ALE_City_Town_;
            ALE_State_province_ = form.ALE_State_province_;
            ALE_Country_ = form.ALE_Country_;
            ALE_ZIP_Foreign_ = form.ALE_ZIP_Foreign_;
            // The one member whose name starts with an underscore and a digit. The source must
            // expose a member with the identical name for this line to compile.
            _12months_Offer_Coverage_ = form._12months_Offer_Coverage_;
            // Monthly strings, with Sept_ for September. The values are copied unchanged, without
            // trimming or case changes.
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
            // Nullable decimal amounts. A null in the source stays null here rather than turning
            // into 0.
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
            // Yearly string value, copied as is.
            Safe_Habor_Other_Relieve_ = form.Safe_Habor_Other_Relieve_;
            // Monthly code strings, Jan through Dec with Sept, copied as is.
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
            // Row 1 data. The ungrouped Covered_individuals_ flag is copied in the middle of this
            // block.
            Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            Jan1_ = form.Jan1_;
            Feb1_ = form.Feb1_;
            // Flag with no row number, copied by name like the others. Its position between Feb1_
            // and Mar1_ has no effect.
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
            // Row 2 set, in calendar order.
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
            // Row 3 month flags, copied from December back to January to match their declaration
            // order.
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
            // All-year flags for rows 3 to 6, copied before those rows' month flags.
            Covered_all_12_months3_ = form.Covered_all_12_months3_;
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // Month flags for rows 4 to 6, in the alternating 6-5-4 and 4-5-6 pattern of their
            // declarations.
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
            // Selection strings, copied without interpretation.
            Select_Employee_recipient_ = form.Select_Employee_recipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // Identifiers for rows 3 to 6, with row 5 before row 4. The order has no effect.
            Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            // Dates for rows 3 to 6, copied by value.
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB5_ = form.Covered_DOB5_;
            Covered_DOB6_ = form.Covered_DOB6_;
            // ALE street lines, copied as two separate strings.
            ALE_Street_address1_ = form.ALE_Street_address1_;
            ALE_Street_address2_ = form.ALE_Street_address2_;
            // ALE name lines, copied separately and not joined.
            ALE_Last_name1_ = form.ALE_Last_name1_;
            ALE_Last_name2_ = form.ALE_Last_name2_;
            // Telephone text, copied unchanged.
            Employee_Tel_number_ = form.Employee_Tel_number_;
            // Name parts for rows 1 to 6, copied in the same mixed order as their declarations.
            // Every line reads the source member of the matching name.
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
            // Employer identifier string, copied unchanged, with any leading zeros or hyphen kept.
            Employer_EIN_ = form.Employer_EIN_;
            // Last assignment. After it returns, the instance reflects the source as of this call,
            // and ToFieldData can be called to produce the field list.
            Plan_start_month_ = form.Plan_start_month_;


        }

    }
}
