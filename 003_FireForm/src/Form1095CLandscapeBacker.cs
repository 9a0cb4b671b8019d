/*
 * Holds one form record as a flat set of settable properties: employee and ALE address and
 * identity strings, a whole-year value plus one value per month for offer codes, employee
 * contribution amounts and Section_4980H codes, and eighteen numbered covered-person rows, each
 * with a name, SSN/TIN, birth date, an all-12-months flag and a flag per month. LoadFromBase fills
 * the object by reading an IForm1095C and assigning each value to its counterpart, with no
 * conversion, check or default, so a blank in the source arrives here as null. Most counterparts
 * share a name. The covered-person month flags gain a "Covered" prefix and lose the trailing
 * underscore, and three of them carry a Variant1 suffix where the source member ends in "_1".
 * Every property is a string or a Nullable, so until LoadFromBase runs each one reads as null.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marks the type for runtime serialization. With auto-properties, the hidden backing fields
    /// are what get written, so renaming or retyping a property changes the stored shape, and data
    /// written under the old shape will not map back onto it. The class has no access modifier, so
    /// it is internal and visible only inside its own assembly.
    /// </summary>
    [Serializable]
    class  Form1095CLandscapeBacker
    {

        /// <summary>
        /// Nullable&lt;bool&gt; gives these flags three states. Null means the source held no
        /// value, which is distinct from an explicit false. LoadFromBase passes null through
        /// untouched, so any code that reads these flags must decide what null means rather than
        /// assume false.
        /// </summary>
        public Nullable<bool> Void_ { get; set; }
        public Nullable<bool> Corrected_ { get; set; }
        /// <summary>
        /// The employee address parts are plain strings with no trimming, casing or length rules
        /// applied here. Whatever text or null the source holds is what this object ends up
        /// holding, and an empty string stays distinct from null.
        /// </summary>
        public string Employee_Street_address1_ { get; set; }
        public string Employee_Street_address2_ { get; set; }
        public string Employee_City_town_ { get; set; }
        public string Employee_State_Province_ { get; set; }
        public string Employee_Country_ { get; set; }
        public string Employee_ZIP_Foreign_Code_ { get; set; }
        /// <summary>
        /// Only city, state, country and ZIP are grouped here. The ALE street-address lines are
        /// declared further down, beside the ALE name fields, so look there when changing the full
        /// ALE address.
        /// </summary>
        public string ALE_City_Town_ { get; set; }
        public string ALE_State_province_ { get; set; }
        public string ALE_Country_ { get; set; }
        public string ALE_ZIP_Foreign_ { get; set; }
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit. The
        /// source interface uses the same spelling, and LoadFromBase reads the source member of
        /// that exact name.
        /// </summary>
        public string _12months_Offer_Coverage_ { get; set; }
        /// <summary>
        /// The twelve month strings in this group, and in the contribution and Section_4980H
        /// groups, abbreviate September as "Sept". The covered-person flags abbreviate it as "Sep".
        /// Searching for one spelling will therefore miss the other group.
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
        /// Contributions are Nullable&lt;decimal&gt;, so an amount such as 123.45 is held exactly
        /// as 123.45 rather than as a binary approximation. Null (no amount given) stays distinct
        /// from 0, which is a real zero amount. No rounding or scale is applied on load, so 10.5
        /// and 10.50 are both kept as given.
        /// </summary>
        public Nullable<decimal> Employee_Contr_12Months_ { get; set; }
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
        /// This is a single whole-year code string. Its name matches the source member character
        /// for character, and LoadFromBase depends on that match. Renaming it means changing the
        /// matching assignment too.
        /// </summary>
        public string Safe_Habor_Other_Relieve_ { get; set; }
        /// <summary>
        /// These are the per-month companions of the whole-year code above. Each is copied from the
        /// same-named source member with no cross-check between the yearly value and the monthly
        /// values.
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
        /// Row 1 of the covered-person data starts here. A row's members are scattered across the
        /// class (names, SSN/TIN and birth date, month flags, each in separate blocks), so the
        /// trailing number, not the position in the class, ties them together.
        /// </summary>
        public string Covered_SSN_TIN1_ { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; keeps any time-of-day part the source carries, and null means
        /// no birth date was supplied. Nothing here strips the time or checks that the date is
        /// plausible.
        /// </summary>
        public Nullable<System.DateTime> Covered_DOB1_ { get; set; }
        public Nullable<bool> Covered_all_12_months1_ { get; set; }
        /// <summary>
        /// This is filled from form.Jan1_. The local month flags add "Covered" and drop the
        /// trailing underscore: CoveredFeb1 comes from Feb1_, and CoveredNov1 comes from Nov1_. The
        /// December flags keep the source name, so Dec1_ comes from Dec1_.
        /// </summary>
        public Nullable<bool> CoveredJan1 { get; set; }
        public Nullable<bool> CoveredFeb1 { get; set; }
        /// <summary>
        /// This flag carries no row number, so it is a single value for the whole record even
        /// though it sits between row 1's February and March flags. It is copied from the
        /// same-named source member.
        /// </summary>
        public Nullable<bool> Covered_individuals_ { get; set; }
        public Nullable<bool> CoveredMar1 { get; set; }
        public Nullable<bool> CoveredApr1 { get; set; }
        public Nullable<bool> CoveredMay1 { get; set; }
        public Nullable<bool> CoveredJun1 { get; set; }
        public Nullable<bool> CoveredJul1 { get; set; }
        public Nullable<bool> CoveredAug1 { get; set; }
        public Nullable<bool> CoveredSep1 { get; set; }
        public Nullable<bool> CoveredOct1 { get; set; }
        public Nullable<bool> CoveredNov1 { get; set; }
        /// <summary>
        /// December keeps the source's DecN_ naming in every row instead of the CoveredDecN
        /// pattern, so a search for CoveredDec finds nothing.
        /// </summary>
        public Nullable<bool> Dec1_ { get; set; }
        /// <summary>
        /// Row 2 follows the same layout as row 1: SSN/TIN, birth date, whole-year flag, then
        /// January through December. Its name fields are declared later, with the other
        /// covered-person names.
        /// </summary>
        public string Covered_SSN_TIN2_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB2_ { get; set; }
        public Nullable<bool> Covered_all_12_months2_ { get; set; }
        public Nullable<bool> CoveredJan2 { get; set; }
        public Nullable<bool> CoveredFeb2 { get; set; }
        public Nullable<bool> CoveredMar2 { get; set; }
        public Nullable<bool> CoveredApr2 { get; set; }
        public Nullable<bool> CoveredMay2 { get; set; }
        public Nullable<bool> CoveredJun2 { get; set; }
        public Nullable<bool> CoveredJul2 { get; set; }
        public Nullable<bool> CoveredAug2 { get; set; }
        public Nullable<bool> CoveredSep2 { get; set; }
        public Nullable<bool> CoveredOct2 { get; set; }
        public Nullable<bool> CoveredNov2 { get; set; }
        public Nullable<bool> Dec2_ { get; set; }
        /// <summary>
        /// Row 3's flags are declared from December back to January, with the whole-year flag last.
        /// LoadFromBase names every property explicitly, so declaration order has no effect on what
        /// gets copied.
        /// </summary>
        public Nullable<bool> Dec3_ { get; set; }
        public Nullable<bool> CoveredNov3 { get; set; }
        public Nullable<bool> CoveredOct3 { get; set; }
        public Nullable<bool> CoveredSep3 { get; set; }
        public Nullable<bool> CoveredAug3 { get; set; }
        public Nullable<bool> CoveredJul3 { get; set; }
        public Nullable<bool> CoveredJun3 { get; set; }
        public Nullable<bool> CoveredMay3 { get; set; }
        public Nullable<bool> CoveredApr3 { get; set; }
        public Nullable<bool> CoveredMar3 { get; set; }
        public Nullable<bool> CoveredFeb3 { get; set; }
        public Nullable<bool> CoveredJan3 { get; set; }
        /// <summary>
        /// The whole-year flags for rows 3 through 6 are grouped together. The month flags for rows
        /// 4 to 6 that follow are interleaved month by month (Jan6, Jan5, Jan4, Feb4, and so on),
        /// so read the trailing digit and not the neighbours.
        /// </summary>
        public Nullable<bool> Covered_all_12_months3_ { get; set; }
        public Nullable<bool> Covered_all_12_months4_ { get; set; }
        public Nullable<bool> Covered_all_12_months5_ { get; set; }
        public Nullable<bool> Covered_all_12_months6_ { get; set; }
        public Nullable<bool> CoveredJan6 { get; set; }
        public Nullable<bool> CoveredJan5 { get; set; }
        public Nullable<bool> CoveredJan4 { get; set; }
        public Nullable<bool> CoveredFeb4 { get; set; }
        public Nullable<bool> CoveredFeb5 { get; set; }
        public Nullable<bool> CoveredFeb6 { get; set; }
        public Nullable<bool> CoveredMar6 { get; set; }
        public Nullable<bool> CoveredMar5 { get; set; }
        public Nullable<bool> CoveredMar4 { get; set; }
        public Nullable<bool> CoveredApr4 { get; set; }
        public Nullable<bool> CoveredApr5 { get; set; }
        public Nullable<bool> CoveredApr6 { get; set; }
        public Nullable<bool> CoveredMay6 { get; set; }
        public Nullable<bool> CoveredMay5 { get; set; }
        public Nullable<bool> CoveredMay4 { get; set; }
        public Nullable<bool> CoveredJun4 { get; set; }
        public Nullable<bool> CoveredJun5 { get; set; }
        public Nullable<bool> CoveredJun6 { get; set; }
        public Nullable<bool> CoveredJul6 { get; set; }
        public Nullable<bool> CoveredJul5 { get; set; }
        public Nullable<bool> CoveredJul4 { get; set; }
        public Nullable<bool> CoveredAug4 { get; set; }
        public Nullable<bool> CoveredAug5 { get; set; }
        public Nullable<bool> CoveredAug6 { get; set; }
        public Nullable<bool> CoveredSep6 { get; set; }
        public Nullable<bool> CoveredSep5 { get; set; }
        public Nullable<bool> CoveredSep4 { get; set; }
        public Nullable<bool> CoveredOct4 { get; set; }
        public Nullable<bool> CoveredOct5 { get; set; }
        public Nullable<bool> CoveredOct6 { get; set; }
        public Nullable<bool> CoveredNov6 { get; set; }
        public Nullable<bool> CoveredNov5 { get; set; }
        public Nullable<bool> CoveredNov4 { get; set; }
        /// <summary>
        /// December for rows 4 to 6 again keeps the source's DecN_ names.
        /// </summary>
        public Nullable<bool> Dec4_ { get; set; }
        public Nullable<bool> Dec5_ { get; set; }
        public Nullable<bool> Dec6_ { get; set; }
        /// <summary>
        /// These two selection values are plain strings copied as-is. Nothing in this class reads
        /// or interprets them.
        /// </summary>
        public string Select_Employee_recipient_ { get; set; }
        public string Select_ALE_Payer_ { get; set; }
        /// <summary>
        /// The SSN/TIN and birth-date properties for rows 3 to 6 are declared out of numeric order
        /// (3, 5, 4, 6). Each is still copied from the source member with the same number.
        /// </summary>
        public string Covered_SSN_TIN3_ { get; set; }
        public string Covered_SSN_TIN5_ { get; set; }
        public string Covered_SSN_TIN4_ { get; set; }
        public string Covered_SSN_TIN6_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB3_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB4_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB5_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB6_ { get; set; }
        /// <summary>
        /// These are the ALE street lines that complete the city, state, country and ZIP group
        /// declared near the top of the class.
        /// </summary>
        public string ALE_Street_address1_ { get; set; }
        public string ALE_Street_address2_ { get; set; }
        public string ALE_Last_name1_ { get; set; }
        public string ALE_Last_name2_ { get; set; }
        /// <summary>
        /// The telephone number is kept as free text, with no digit or format rules, so separators
        /// or extensions in the source survive unchanged.
        /// </summary>
        public string Employee_Tel_number_ { get; set; }
        /// <summary>
        /// The covered-person names are split into FirstNameN, MiddleInitialN, LastNameN and
        /// SuffixN, and rows 1 to 6 are declared in mixed order. Nothing here joins the parts into
        /// one name; consumers combine them by the shared trailing number.
        /// </summary>
        public string Covered_FirstName1_ { get; set; }
        public string Covered_LastName1_ { get; set; }
        public string Covered_Suffix1_ { get; set; }
        public string Covered_FirstName2_ { get; set; }
        /// <summary>
        /// Despite the name, MiddleInitial is an ordinary string with no length limit here, so a
        /// full middle name in the source would be kept whole.
        /// </summary>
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
        /// Rows 7 to 18 declare their name parts in last, middle, first order per row. The suffixes
        /// for those rows follow as a separate block.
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
        /// The suffixes for rows 7 to 18 are grouped apart from the other name parts of the same
        /// rows.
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
        /// Row 7's SSN/TIN sits directly before its flags. The SSN/TINs and birth dates for rows 8
        /// to 18 are declared in later blocks.
        /// </summary>
        public string Covered_SSN_TIN7_ { get; set; }
        /// <summary>
        /// Row 7's flags run in plain order: whole year, then January through December.
        /// </summary>
        public Nullable<bool> Covered_all_12_months7_ { get; set; }
        public Nullable<bool> CoveredJan7 { get; set; }
        public Nullable<bool> CoveredFeb7 { get; set; }
        public Nullable<bool> CoveredMar7 { get; set; }
        public Nullable<bool> CoveredApr7 { get; set; }
        public Nullable<bool> CoveredMay7 { get; set; }
        public Nullable<bool> CoveredJun7 { get; set; }
        public Nullable<bool> CoveredJul7 { get; set; }
        public Nullable<bool> CoveredAug7 { get; set; }
        public Nullable<bool> CoveredSep7 { get; set; }
        public Nullable<bool> CoveredOct7 { get; set; }
        public Nullable<bool> CoveredNov7 { get; set; }
        public Nullable<bool> Dec7_ { get; set; }
        /// <summary>
        /// From row 8 onward, each block opens with the January flag, then the whole-year flag,
        /// then the remaining months. Some months in later rows are moved to the end of the block.
        /// </summary>
        public Nullable<bool> CoveredJan8 { get; set; }
        public Nullable<bool> Covered_all_12_months8_ { get; set; }
        public Nullable<bool> CoveredFeb8 { get; set; }
        public Nullable<bool> CoveredMar8 { get; set; }
        public Nullable<bool> CoveredApr8 { get; set; }
        public Nullable<bool> CoveredMay8 { get; set; }
        public Nullable<bool> CoveredJun8 { get; set; }
        public Nullable<bool> CoveredJul8 { get; set; }
        public Nullable<bool> CoveredAug8 { get; set; }
        public Nullable<bool> CoveredSep8 { get; set; }
        public Nullable<bool> CoveredOct8 { get; set; }
        public Nullable<bool> CoveredNov8 { get; set; }
        public Nullable<bool> Dec8_ { get; set; }
        public Nullable<bool> CoveredJan9 { get; set; }
        public Nullable<bool> Covered_all_12_months9_ { get; set; }
        public Nullable<bool> CoveredFeb9 { get; set; }
        public Nullable<bool> CoveredMar9 { get; set; }
        public Nullable<bool> CoveredApr9 { get; set; }
        public Nullable<bool> CoveredMay9 { get; set; }
        public Nullable<bool> CoveredJun9 { get; set; }
        public Nullable<bool> CoveredJul9 { get; set; }
        public Nullable<bool> CoveredAug9 { get; set; }
        public Nullable<bool> CoveredSep9 { get; set; }
        public Nullable<bool> CoveredOct9 { get; set; }
        public Nullable<bool> CoveredNov9 { get; set; }
        public Nullable<bool> Dec9_ { get; set; }
        public Nullable<bool> CoveredJan10 { get; set; }
        public Nullable<bool> Covered_all_12_months10_ { get; set; }
        public Nullable<bool> CoveredFeb10 { get; set; }
        public Nullable<bool> CoveredMar10 { get; set; }
        public Nullable<bool> CoveredApr10 { get; set; }
        /// <summary>
        /// This is filled from form.May10_1, a source member separate from form.May10_. The
        /// property named CoveredMay10, declared among row 11's flags, takes May10_. The two hold
        /// different source values and must not be merged because their names look alike.
        /// </summary>
        public Nullable<bool> CoveredMay10Variant1 { get; set; }
        public Nullable<bool> CoveredJun10 { get; set; }
        public Nullable<bool> CoveredJul10 { get; set; }
        public Nullable<bool> CoveredAug10 { get; set; }
        public Nullable<bool> CoveredSep10 { get; set; }
        public Nullable<bool> CoveredOct10 { get; set; }
        public Nullable<bool> CoveredNov10 { get; set; }
        public Nullable<bool> Dec10_ { get; set; }
        public Nullable<bool> CoveredJan11 { get; set; }
        public Nullable<bool> Covered_all_12_months11_ { get; set; }
        public Nullable<bool> CoveredFeb11 { get; set; }
        public Nullable<bool> CoveredMar11 { get; set; }
        public Nullable<bool> CoveredApr11 { get; set; }
        /// <summary>
        /// This takes form.May10_ even though it is declared inside row 11's block. Row 11's own
        /// May value lives in CoveredMay11, declared just after Dec11_.
        /// </summary>
        public Nullable<bool> CoveredMay10 { get; set; }
        public Nullable<bool> CoveredJun11 { get; set; }
        public Nullable<bool> CoveredJul11 { get; set; }
        public Nullable<bool> CoveredAug11 { get; set; }
        public Nullable<bool> CoveredSep11 { get; set; }
        public Nullable<bool> CoveredOct11 { get; set; }
        public Nullable<bool> CoveredNov11 { get; set; }
        public Nullable<bool> Dec11_ { get; set; }
        /// <summary>
        /// This is filled from form.May11_.
        /// </summary>
        public Nullable<bool> CoveredMay11 { get; set; }
        public Nullable<bool> CoveredJan12 { get; set; }
        public Nullable<bool> Covered_all_12_months12_ { get; set; }
        public Nullable<bool> CoveredFeb12 { get; set; }
        public Nullable<bool> CoveredMar12 { get; set; }
        public Nullable<bool> CoveredApr12 { get; set; }
        /// <summary>
        /// This is filled from form.Jun12_1. The property named CoveredJun12, declared in row 13's
        /// block, takes form.Jun12_, so these are two distinct source values.
        /// </summary>
        public Nullable<bool> CoveredJun12Variant1 { get; set; }
        public Nullable<bool> CoveredJul12 { get; set; }
        public Nullable<bool> CoveredAug12 { get; set; }
        public Nullable<bool> CoveredSep12 { get; set; }
        public Nullable<bool> CoveredOct12 { get; set; }
        public Nullable<bool> CoveredNov12 { get; set; }
        public Nullable<bool> Dec12_ { get; set; }
        /// <summary>
        /// Row 12's May flag is declared after its December flag and comes from form.May12_.
        /// </summary>
        public Nullable<bool> CoveredMay12 { get; set; }
        public Nullable<bool> CoveredJan13 { get; set; }
        public Nullable<bool> Covered_all_12_months13_ { get; set; }
        public Nullable<bool> CoveredFeb13 { get; set; }
        /// <summary>
        /// This is filled from form.Mar13_1. The property named CoveredMar13, declared in row 14's
        /// block, takes form.Mar13_.
        /// </summary>
        public Nullable<bool> CoveredMar13Variant1 { get; set; }
        public Nullable<bool> CoveredApr13 { get; set; }
        /// <summary>
        /// This takes form.Jun12_ and is declared inside row 13's block. Row 13's own June value is
        /// CoveredJun13, just below.
        /// </summary>
        public Nullable<bool> CoveredJun12 { get; set; }
        public Nullable<bool> CoveredJul13 { get; set; }
        public Nullable<bool> CoveredAug13 { get; set; }
        public Nullable<bool> CoveredSep13 { get; set; }
        public Nullable<bool> CoveredOct13 { get; set; }
        public Nullable<bool> CoveredNov13 { get; set; }
        public Nullable<bool> Dec13_ { get; set; }
        public Nullable<bool> CoveredMay13 { get; set; }
        public Nullable<bool> CoveredJun13 { get; set; }
        public Nullable<bool> CoveredJan14 { get; set; }
        public Nullable<bool> Covered_all_12_months14_ { get; set; }
        public Nullable<bool> CoveredFeb14 { get; set; }
        /// <summary>
        /// This takes form.Mar13_ and is declared in row 14's block. Row 14's own March value is
        /// CoveredMar14, at the end of the block.
        /// </summary>
        public Nullable<bool> CoveredMar13 { get; set; }
        public Nullable<bool> CoveredApr14 { get; set; }
        public Nullable<bool> CoveredJul14 { get; set; }
        public Nullable<bool> CoveredAug14 { get; set; }
        public Nullable<bool> CoveredSep14 { get; set; }
        public Nullable<bool> CoveredOct14 { get; set; }
        public Nullable<bool> CoveredNov14 { get; set; }
        public Nullable<bool> Dec14_ { get; set; }
        public Nullable<bool> CoveredMay14 { get; set; }
        public Nullable<bool> CoveredJun14 { get; set; }
        public Nullable<bool> CoveredMar14 { get; set; }
        /// <summary>
        /// Rows 15 to 18 share one layout: January, whole year, February, April, July through
        /// December, then May, June and March last. A row with a missing month would be easy to
        /// miss here, so count all twelve when adding a row.
        /// </summary>
        public Nullable<bool> CoveredJan15 { get; set; }
        public Nullable<bool> Covered_all_12_months15_ { get; set; }
        public Nullable<bool> CoveredFeb15 { get; set; }
        public Nullable<bool> CoveredApr15 { get; set; }
        public Nullable<bool> CoveredJul15 { get; set; }
        public Nullable<bool> CoveredAug15 { get; set; }
        public Nullable<bool> CoveredSep15 { get; set; }
        public Nullable<bool> CoveredOct15 { get; set; }
        public Nullable<bool> CoveredNov15 { get; set; }
        public Nullable<bool> Dec15_ { get; set; }
        public Nullable<bool> CoveredMay15 { get; set; }
        public Nullable<bool> CoveredJun15 { get; set; }
        public Nullable<bool> CoveredMar15 { get; set; }
        public Nullable<bool> CoveredJan16 { get; set; }
        public Nullable<bool> Covered_all_12_months16_ { get; set; }
        public Nullable<bool> CoveredFeb16 { get; set; }
        public Nullable<bool> CoveredApr16 { get; set; }
        public Nullable<bool> CoveredJul16 { get; set; }
        public Nullable<bool> CoveredAug16 { get; set; }
        public Nullable<bool> CoveredSep16 { get; set; }
        public Nullable<bool> CoveredOct16 { get; set; }
        public Nullable<bool> CoveredNov16 { get; set; }
        public Nullable<bool> Dec16_ { get; set; }
        public Nullable<bool> CoveredMay16 { get; set; }
        public Nullable<bool> CoveredJun16 { get; set; }
        public Nullable<bool> CoveredMar16 { get; set; }
        public Nullable<bool> CoveredJan17 { get; set; }
        public Nullable<bool> Covered_all_12_months17_ { get; set; }
        public Nullable<bool> CoveredFeb17 { get; set; }
        public Nullable<bool> CoveredApr17 { get; set; }
        public Nullable<bool> CoveredJul17 { get; set; }
        public Nullable<bool> CoveredAug17 { get; set; }
        public Nullable<bool> CoveredSep17 { get; set; }
        public Nullable<bool> CoveredOct17 { get; set; }
        public Nullable<bool> CoveredNov17 { get; set; }
        public Nullable<bool> Dec17_ { get; set; }
        public Nullable<bool> CoveredMay17 { get; set; }
        public Nullable<bool> CoveredJun17 { get; set; }
        public Nullable<bool> CoveredMar17 { get; set; }
        public Nullable<bool> CoveredJan18 { get; set; }
        public Nullable<bool> Covered_all_12_months18_ { get; set; }
        public Nullable<bool> CoveredFeb18 { get; set; }
        public Nullable<bool> CoveredApr18 { get; set; }
        public Nullable<bool> CoveredJul18 { get; set; }
        public Nullable<bool> CoveredAug18 { get; set; }
        public Nullable<bool> CoveredSep18 { get; set; }
        public Nullable<bool> CoveredOct18 { get; set; }
        public Nullable<bool> CoveredNov18 { get; set; }
        public Nullable<bool> Dec18_ { get; set; }
        public Nullable<bool> CoveredMay18 { get; set; }
        public Nullable<bool> CoveredJun18 { get; set; }
        public Nullable<bool> CoveredMar18 { get; set; }
        /// <summary>
        /// The SSN/TINs for rows 8 to 18 are declared with 9 before 8. Each is still copied from
        /// the source member with the same number.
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
        /// The birth dates for rows 7 to 18 follow the same nullable rule as the earlier rows: null
        /// means no date, and any time part is kept.
        /// </summary>
        public Nullable<System.DateTime> Covered_DOB7_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB8_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB9_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB10_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB11_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB12_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB13_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB14_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB15_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB16_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB17_ { get; set; }
        public Nullable<System.DateTime> Covered_DOB18_ { get; set; }
        /// <summary>
        /// The employee's name parts, the SSN and the EIN are strings stored exactly as the source
        /// holds them. Dashes, spaces or padding are neither added nor removed.
        /// </summary>
        public string Employee_First_name_ { get; set; }
        public string Employee_Middle_name_ { get; set; }
        public string Employee_Last_name_ { get; set; }
        public string Employee_SSN_ { get; set; }
        public string Employer_EIN_ { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt; with no range check. A value such as 0 or 13 is stored as given,
        /// and null stays null, so any month-range rule must be enforced by whoever sets or reads
        /// it.
        /// </summary>
        public Nullable<long> Plan_start_month_ { get; set; }

        public List<FieldData> ToFieldData()
        {
            var x = new List<FieldData>();
            return x;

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
        /// Copies the values from form into this object one property at a time, with no conversion
        /// or validation. If form is null, the first read throws a NullReferenceException before
        /// anything is assigned, so the object keeps its previous values. A second call overwrites
        /// every assigned property, replacing existing values even when the new source holds null.
        /// Strings are shared by reference, which does no harm because strings are immutable, and
        /// Nullable values are copied.
        /// </summary>
        public void LoadFromBase(IForm1095C form)
        {
            // Each assignment is independent and no property reads another, so the order of these
            // lines carries no meaning and can be changed freely.
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            Employee_Street_address1_ = form.Employee_Street_address1_;
            Employee_Street_address2_ = form.Employee_Street_address2_;
            Employee_City_town_ = form.Employee_City_town_;
            Employee_State_Province_ = form.Employee_State_Province_;
            Employee_Country_ = form.Employee_Country_;
            Employee_ZIP_Foreign_Code_ = form.Employee_ZIP_Foreign_Code_;
            ALE_City_Town_ = form.ALE_City_Town_;
            ALE_State_province_ = form.ALE_State_province_;
            ALE_Country_ = form.ALE_Country_;
            ALE_ZIP_Foreign_ = form.ALE_ZIP_Foreign_;
            // The source member uses the same digit-leading name with its leading underscore, so
            // this is a direct same-name copy.
            _12months_Offer_Coverage_ = form._12months_Offer_Coverage_;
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
            // The amounts are copied as Nullable<decimal> with no rounding. A blank source month
            // stays null rather than becoming 0.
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
            // Row 1's identity fields are copied first. Its month flags below follow the rename
            // rule: a source JanN_ goes into CoveredJanN, and a DecN_ goes into DecN_.
            Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            CoveredJan1 = form.Jan1_;
            CoveredFeb1 = form.Feb1_;
            // This is the record-wide flag with no row number, copied between row 1's February and
            // March assignments. Its position has no effect on the result.
            Covered_individuals_ = form.Covered_individuals_;
            CoveredMar1 = form.Mar1_;
            CoveredApr1 = form.Apr1_;
            CoveredMay1 = form.May1_;
            CoveredJun1 = form.Jun1_;
            CoveredJul1 = form.Jul1_;
            CoveredAug1 = form.Aug1_;
            CoveredSep1 = form.Sep1_;
            CoveredOct1 = form.Oct1_;
            CoveredNov1 = form.Nov1_;
            Dec1_ = form.Dec1_;
            Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
            Covered_DOB2_ = form.Covered_DOB2_;
            Covered_all_12_months2_ = form.Covered_all_12_months2_;
            CoveredJan2 = form.Jan2_;
            CoveredFeb2 = form.Feb2_;
            CoveredMar2 = form.Mar2_;
            CoveredApr2 = form.Apr2_;
            CoveredMay2 = form.May2_;
            CoveredJun2 = form.Jun2_;
            CoveredJul2 = form.Jul2_;
            CoveredAug2 = form.Aug2_;
            CoveredSep2 = form.Sep2_;
            CoveredOct2 = form.Oct2_;
            CoveredNov2 = form.Nov2_;
            Dec2_ = form.Dec2_;
            // Row 3 is copied from December back to January, mirroring its declaration. Every
            // target is named explicitly, so the reverse order changes nothing.
            Dec3_ = form.Dec3_;
            CoveredNov3 = form.Nov3_;
            CoveredOct3 = form.Oct3_;
            CoveredSep3 = form.Sep3_;
            CoveredAug3 = form.Aug3_;
            CoveredJul3 = form.Jul3_;
            CoveredJun3 = form.Jun3_;
            CoveredMay3 = form.May3_;
            CoveredApr3 = form.Apr3_;
            CoveredMar3 = form.Mar3_;
            CoveredFeb3 = form.Feb3_;
            CoveredJan3 = form.Jan3_;
            Covered_all_12_months3_ = form.Covered_all_12_months3_;
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // Rows 4 to 6 are copied interleaved by month. Each target still gets the source value
            // with the same row digit, for example CoveredFeb5 from Feb5_.
            CoveredJan6 = form.Jan6_;
            CoveredJan5 = form.Jan5_;
            CoveredJan4 = form.Jan4_;
            CoveredFeb4 = form.Feb4_;
            CoveredFeb5 = form.Feb5_;
            CoveredFeb6 = form.Feb6_;
            CoveredMar6 = form.Mar6_;
            CoveredMar5 = form.Mar5_;
            CoveredMar4 = form.Mar4_;
            CoveredApr4 = form.Apr4_;
            CoveredApr5 = form.Apr5_;
            CoveredApr6 = form.Apr6_;
            CoveredMay6 = form.May6_;
            CoveredMay5 = form.May5_;
            CoveredMay4 = form.May4_;
            CoveredJun4 = form.Jun4_;
            CoveredJun5 = form.Jun5_;
            CoveredJun6 = form.Jun6_;
            CoveredJul6 = form.Jul6_;
            CoveredJul5 = form.Jul5_;
            CoveredJul4 = form.Jul4_;
            CoveredAug4 = form.Aug4_;
            CoveredAug5 = form.Aug5_;
            CoveredAug6 = form.Aug6_;
            CoveredSep6 = form.Sep6_;
            CoveredSep5 = form.Sep5_;
            CoveredSep4 = form.Sep4_;
            CoveredOct4 = form.Oct4_;
            CoveredOct5 = form.Oct5_;
            CoveredOct6 = form.Oct6_;
            CoveredNov6 = form.Nov6_;
            CoveredNov5 = form.Nov5_;
            CoveredNov4 = form.Nov4_;
            Dec4_ = form.Dec4_;
            Dec5_ = form.Dec5_;
            Dec6_ = form.Dec6_;
            // The selection strings are passed through untouched.
            Select_Employee_recipient_ = form.Select_Employee_recipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB5_ = form.Covered_DOB5_;
            Covered_DOB6_ = form.Covered_DOB6_;
            ALE_Street_address1_ = form.ALE_Street_address1_;
            ALE_Street_address2_ = form.ALE_Street_address2_;
            ALE_Last_name1_ = form.ALE_Last_name1_;
            ALE_Last_name2_ = form.ALE_Last_name2_;
            Employee_Tel_number_ = form.Employee_Tel_number_;
            // The name parts for rows 1 to 18 are copied as plain strings. No row's parts are
            // joined or checked for completeness, so a row can end up with, for example, a last
            // name and no first name.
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
            // Row 7 is copied in plain month order.
            Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            Covered_all_12_months7_ = form.Covered_all_12_months7_;
            CoveredJan7 = form.Jan7_;
            CoveredFeb7 = form.Feb7_;
            CoveredMar7 = form.Mar7_;
            CoveredApr7 = form.Apr7_;
            CoveredMay7 = form.May7_;
            CoveredJun7 = form.Jun7_;
            CoveredJul7 = form.Jul7_;
            CoveredAug7 = form.Aug7_;
            CoveredSep7 = form.Sep7_;
            CoveredOct7 = form.Oct7_;
            CoveredNov7 = form.Nov7_;
            Dec7_ = form.Dec7_;
            // From row 8 on, January is copied before the whole-year flag, following the
            // declaration layout.
            CoveredJan8 = form.Jan8_;
            Covered_all_12_months8_ = form.Covered_all_12_months8_;
            CoveredFeb8 = form.Feb8_;
            CoveredMar8 = form.Mar8_;
            CoveredApr8 = form.Apr8_;
            CoveredMay8 = form.May8_;
            CoveredJun8 = form.Jun8_;
            CoveredJul8 = form.Jul8_;
            CoveredAug8 = form.Aug8_;
            CoveredSep8 = form.Sep8_;
            CoveredOct8 = form.Oct8_;
            CoveredNov8 = form.Nov8_;
            Dec8_ = form.Dec8_;
            CoveredJan9 = form.Jan9_;
            Covered_all_12_months9_ = form.Covered_all_12_months9_;
            CoveredFeb9 = form.Feb9_;
            CoveredMar9 = form.Mar9_;
            CoveredApr9 = form.Apr9_;
            CoveredMay9 = form.May9_;
            CoveredJun9 = form.Jun9_;
            CoveredJul9 = form.Jul9_;
            CoveredAug9 = form.Aug9_;
            CoveredSep9 = form.Sep9_;
            CoveredOct9 = form.Oct9_;
            CoveredNov9 = form.Nov9_;
            Dec9_ = form.Dec9_;
            CoveredJan10 = form.Jan10_;
            Covered_all_12_months10_ = form.Covered_all_12_months10_;
            CoveredFeb10 = form.Feb10_;
            CoveredMar10 = form.Mar10_;
            CoveredApr10 = form.Apr10_;
            // The source member ends in "_1". This value lands in CoveredMay10Variant1, not
            // CoveredMay10.
            CoveredMay10Variant1 = form.May10_1;
            CoveredJun10 = form.Jun10_;
            CoveredJul10 = form.Jul10_;
            CoveredAug10 = form.Aug10_;
            CoveredSep10 = form.Sep10_;
            CoveredOct10 = form.Oct10_;
            CoveredNov10 = form.Nov10_;
            Dec10_ = form.Dec10_;
            CoveredJan11 = form.Jan11_;
            Covered_all_12_months11_ = form.Covered_all_12_months11_;
            CoveredFeb11 = form.Feb11_;
            CoveredMar11 = form.Mar11_;
            CoveredApr11 = form.Apr11_;
            // form.May10_ goes into CoveredMay10, here among row 11's assignments. Keep this
            // pairing and the Variant1 pairing above distinct when editing.
            CoveredMay10 = form.May10_;
            CoveredJun11 = form.Jun11_;
            CoveredJul11 = form.Jul11_;
            CoveredAug11 = form.Aug11_;
            CoveredSep11 = form.Sep11_;
            CoveredOct11 = form.Oct11_;
            CoveredNov11 = form.Nov11_;
            Dec11_ = form.Dec11_;
            // Row 11's own May value comes from form.May11_ after its December flag.
            CoveredMay11 = form.May11_;
            CoveredJan12 = form.Jan12_;
            Covered_all_12_months12_ = form.Covered_all_12_months12_;
            CoveredFeb12 = form.Feb12_;
            CoveredMar12 = form.Mar12_;
            CoveredApr12 = form.Apr12_;
            // form.Jun12_1 goes into CoveredJun12Variant1. The plain form.Jun12_ is copied further
            // down, among row 13's assignments.
            CoveredJun12Variant1 = form.Jun12_1;
            CoveredJul12 = form.Jul12_;
            CoveredAug12 = form.Aug12_;
            CoveredSep12 = form.Sep12_;
            CoveredOct12 = form.Oct12_;
            CoveredNov12 = form.Nov12_;
            Dec12_ = form.Dec12_;
            CoveredMay12 = form.May12_;
            CoveredJan13 = form.Jan13_;
            Covered_all_12_months13_ = form.Covered_all_12_months13_;
            CoveredFeb13 = form.Feb13_;
            // form.Mar13_1 goes into CoveredMar13Variant1. The plain form.Mar13_ is copied among
            // row 14's assignments.
            CoveredMar13Variant1 = form.Mar13_1;
            CoveredApr13 = form.Apr13_;
            // form.Jun12_ goes into CoveredJun12, here in row 13's block. Row 13's own June value
            // follows as CoveredJun13.
            CoveredJun12 = form.Jun12_;
            CoveredJul13 = form.Jul13_;
            CoveredAug13 = form.Aug13_;
            CoveredSep13 = form.Sep13_;
            CoveredOct13 = form.Oct13_;
            CoveredNov13 = form.Nov13_;
            Dec13_ = form.Dec13_;
            CoveredMay13 = form.May13_;
            CoveredJun13 = form.Jun13_;
            CoveredJan14 = form.Jan14_;
            Covered_all_12_months14_ = form.Covered_all_12_months14_;
            CoveredFeb14 = form.Feb14_;
            // form.Mar13_ goes into CoveredMar13, here in row 14's block. Row 14's own March value
            // is copied last in this block as CoveredMar14.
            CoveredMar13 = form.Mar13_;
            CoveredApr14 = form.Apr14_;
            CoveredJul14 = form.Jul14_;
            CoveredAug14 = form.Aug14_;
            CoveredSep14 = form.Sep14_;
            CoveredOct14 = form.Oct14_;
            CoveredNov14 = form.Nov14_;
            Dec14_ = form.Dec14_;
            CoveredMay14 = form.May14_;
            CoveredJun14 = form.Jun14_;
            CoveredMar14 = form.Mar14_;
            // Rows 15 to 18 copy in their declared layout, with May, June and March at the end of
            // each block. Every month of each of these rows is assigned once.
            CoveredJan15 = form.Jan15_;
            Covered_all_12_months15_ = form.Covered_all_12_months15_;
            CoveredFeb15 = form.Feb15_;
            CoveredApr15 = form.Apr15_;
            CoveredJul15 = form.Jul15_;
            CoveredAug15 = form.Aug15_;
            CoveredSep15 = form.Sep15_;
            CoveredOct15 = form.Oct15_;
            CoveredNov15 = form.Nov15_;
            Dec15_ = form.Dec15_;
            CoveredMay15 = form.May15_;
            CoveredJun15 = form.Jun15_;
            CoveredMar15 = form.Mar15_;
            CoveredJan16 = form.Jan16_;
            Covered_all_12_months16_ = form.Covered_all_12_months16_;
            CoveredFeb16 = form.Feb16_;
            CoveredApr16 = form.Apr16_;
            CoveredJul16 = form.Jul16_;
            CoveredAug16 = form.Aug16_;
            CoveredSep16 = form.Sep16_;
            CoveredOct16 = form.Oct16_;
            CoveredNov16 = form.Nov16_;
            Dec16_ = form.Dec16_;
            CoveredMay16 = form.May16_;
            CoveredJun16 = form.Jun16_;
            CoveredMar16 = form.Mar16_;
            CoveredJan17 = form.Jan17_;
            Covered_all_12_months17_ = form.Covered_all_12_months17_;
            CoveredFeb17 = form.Feb17_;
            CoveredApr17 = form.Apr17_;
            CoveredJul17 = form.Jul17_;
            CoveredAug17 = form.Aug17_;
            CoveredSep17 = form.Sep17_;
            CoveredOct17 = form.Oct17_;
            CoveredNov17 = form.Nov17_;
            Dec17_ = form.Dec17_;
            CoveredMay17 = form.May17_;
            CoveredJun17 = form.Jun17_;
            CoveredMar17 = form.Mar17_;
            CoveredJan18 = form.Jan18_;
            Covered_all_12_months18_ = form.Covered_all_12_months18_;
            CoveredFeb18 = form.Feb18_;
            CoveredApr18 = form.Apr18_;
            CoveredJul18 = form.Jul18_;
            CoveredAug18 = form.Aug18_;
            CoveredSep18 = form.Sep18_;
            CoveredOct18 = form.Oct18_;
            CoveredNov18 = form.Nov18_;
            Dec18_ = form.Dec18_;
            CoveredMay18 = form.May18_;
            CoveredJun18 = form.Jun18_;
            CoveredMar18 = form.Mar18_;
            // The SSN/TINs for rows 8 to 18 are copied as strings with no formatting applied.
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
            // The birth dates for rows 7 to 18 are copied as Nullable<DateTime>, so null and any
            // time part carry over unchanged.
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
            // The employee's identity and the EIN are copied as plain strings, exactly as the
            // source holds them.
            Employee_First_name_ = form.Employee_First_name_;
            Employee_Middle_name_ = form.Employee_Middle_name_;
            Employee_Last_name_ = form.Employee_Last_name_;
            Employee_SSN_ = form.Employee_SSN_;
            Employer_EIN_ = form.Employer_EIN_;
            // This is the last assignment. The method returns without any check, so a caller
            // learns nothing about blank or out-of-range values and must inspect the properties
            // itself.
            Plan_start_month_ = form.Plan_start_month_;
        }
    }
}
