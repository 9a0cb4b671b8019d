/*
 * Holds one 1095-C return as flat, nullable properties, one per PDF form field, and turns it into
 * the list of named FieldData values that the PDFGenerate library takes. Data comes in through
 * LoadFromBase, which copies values property by property from an IForm1095C. Data goes out through
 * ToFieldData, which wraps each value in the FieldData subclass that matches its type. It also
 * appends a few text fields built by joining split parts, such as two address lines or three name
 * parts. The two methods share nothing but these properties. Every property starts null, so
 * ToFieldData returns only nulls and joined spaces unless LoadFromBase ran or the properties were
 * set directly.
 */
namespace FireForm
{
    using System;
    using PDFGenerate;
    using System.Collections.Generic;

    /// <summary>
    /// Flat view for 1095-C IRS 2018
    /// </summary>
    [Serializable]
    class Form1095C2018Data
    {
         /// <summary>
         /// A C# identifier cannot begin with a digit, so this property has a leading underscore,
         /// while ToFieldData writes it under a name that begins with "12". StripLeadingUnderscore
         /// turns a name of this shape back into the form that starts with a digit. LoadFromBase
         /// copies the value from the form property of the same name, and ToFieldData passes the
         /// string on unchanged.
         /// </summary>
         public String _12months_Offer_Coverage_ { get; set; }
         /// <summary>
         /// The ALE city, country, state and ZIP are each written under their own field name.
         /// ToFieldData also joins them into "ALE_city_state_country_zip1_#", so a change to any of
         /// the four shows up in two fields of the output.
         /// </summary>
         public String ALE_City_Town_ { get; set; }
         public String ALE_Country_ { get; set; }
         public String ALE_Name { get; set; }
         public String ALE_State_province_ { get; set; }
         public String ALE_Street_Addresses { get; set; }
         public String ALE_ZIP_Foreign_ { get; set; }
         /// <summary>
         /// Each month has one coverage string named {Month}_Coverage_ and eighteen Boolean? row
         /// flags named {Month}1_ to {Month}18_. Here the month is Apr. ToFieldData writes the
         /// string as a FieldDataString under the same name with "#" added, and does not check or
         /// trim it.
         /// </summary>
         public String Apr_Coverage_ { get; set; }
         /// <summary>
         /// Row flags are Boolean?, so three states reach the output: true, false and null for a
         /// value never set. ToFieldData hands the nullable value to FieldDataBool as it is. The
         /// row number matches the number in the Covered_ properties of the same slot, for example
         /// Apr3_ and Covered_FirstName3_.
         /// </summary>
         public Boolean? Apr1_ { get; set; }
         /// <summary>
         /// Apr10_ through Apr18_ are declared between Apr1_ and Apr2_. ToFieldData adds them in
         /// this same order, so the field list is not in numeric row order. A consumer that needs
         /// row order has to sort by the number itself.
         /// </summary>
         public Boolean? Apr10_ { get; set; }
         public Boolean? Apr11_ { get; set; }
         public Boolean? Apr12_ { get; set; }
         public Boolean? Apr13_ { get; set; }
         public Boolean? Apr14_ { get; set; }
         public Boolean? Apr15_ { get; set; }
         public Boolean? Apr16_ { get; set; }
         public Boolean? Apr17_ { get; set; }
         public Boolean? Apr18_ { get; set; }
         public Boolean? Apr2_ { get; set; }
         public Boolean? Apr3_ { get; set; }
         public Boolean? Apr4_ { get; set; }
         public Boolean? Apr5_ { get; set; }
         public Boolean? Apr6_ { get; set; }
         public Boolean? Apr7_ { get; set; }
         public Boolean? Apr8_ { get; set; }
         public Boolean? Apr9_ { get; set; }
         /// <summary>
         /// The August coverage string. It follows the same pattern as every other month: copied by
         /// LoadFromBase, written by ToFieldData under "Aug_Coverage_#".
         /// </summary>
         public String Aug_Coverage_ { get; set; }
         public Boolean? Aug1_ { get; set; }
         public Boolean? Aug10_ { get; set; }
         public Boolean? Aug11_ { get; set; }
         public Boolean? Aug12_ { get; set; }
         public Boolean? Aug13_ { get; set; }
         public Boolean? Aug14_ { get; set; }
         public Boolean? Aug15_ { get; set; }
         public Boolean? Aug16_ { get; set; }
         public Boolean? Aug17_ { get; set; }
         public Boolean? Aug18_ { get; set; }
         public Boolean? Aug2_ { get; set; }
         public Boolean? Aug3_ { get; set; }
         public Boolean? Aug4_ { get; set; }
         public Boolean? Aug5_ { get; set; }
         public Boolean? Aug6_ { get; set; }
         public Boolean? Aug7_ { get; set; }
         public Boolean? Aug8_ { get; set; }
         public Boolean? Aug9_ { get; set; }
         /// <summary>
         /// Corrected_ is a single nullable flag for the whole return, not a per-row value.
         /// LoadFromBase copies it second, right after Void_.
         /// </summary>
         public Boolean? Corrected_ { get; set; }
         /// <summary>
         /// One nullable flag per covered row, numbered 1 to 18 like the other Covered_ properties.
         /// It is stored next to the twelve month flags of the same row, for example Jan5_ to Dec5_
         /// for row 5. No code here keeps the two in agreement: setting this flag does not set the
         /// month flags, and the reverse.
         /// </summary>
         public Boolean? Covered_all_12_months1_ { get; set; }
         public Boolean? Covered_all_12_months10_ { get; set; }
         public Boolean? Covered_all_12_months11_ { get; set; }
         public Boolean? Covered_all_12_months12_ { get; set; }
         public Boolean? Covered_all_12_months13_ { get; set; }
         public Boolean? Covered_all_12_months14_ { get; set; }
         public Boolean? Covered_all_12_months15_ { get; set; }
         public Boolean? Covered_all_12_months16_ { get; set; }
         public Boolean? Covered_all_12_months17_ { get; set; }
         public Boolean? Covered_all_12_months18_ { get; set; }
         public Boolean? Covered_all_12_months2_ { get; set; }
         public Boolean? Covered_all_12_months3_ { get; set; }
         public Boolean? Covered_all_12_months4_ { get; set; }
         public Boolean? Covered_all_12_months5_ { get; set; }
         public Boolean? Covered_all_12_months6_ { get; set; }
         public Boolean? Covered_all_12_months7_ { get; set; }
         public Boolean? Covered_all_12_months8_ { get; set; }
         public Boolean? Covered_all_12_months9_ { get; set; }
         /// <summary>
         /// Dates of birth are DateTime?, not strings. ToFieldData passes them to FieldDataDate as
         /// they are, so how a date, or a time of day left in the value, shows up in the PDF is
         /// decided by FieldDataDate and not here.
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
         /// First names for covered rows 1 to 18. Together with MiddleInitial, LastName, Suffix,
         /// SSN_TIN, DOB and the row flags, they make up one row of the covered-individuals table.
         /// The first name is written as its own field; no name joining is done for covered rows.
         /// </summary>
         public String Covered_FirstName1_ { get; set; }
         public String Covered_FirstName10_ { get; set; }
         public String Covered_FirstName11_ { get; set; }
         public String Covered_FirstName12_ { get; set; }
         public String Covered_FirstName13_ { get; set; }
         public String Covered_FirstName14_ { get; set; }
         public String Covered_FirstName15_ { get; set; }
         public String Covered_FirstName16_ { get; set; }
         public String Covered_FirstName17_ { get; set; }
         public String Covered_FirstName18_ { get; set; }
         public String Covered_FirstName2_ { get; set; }
         public String Covered_FirstName3_ { get; set; }
         public String Covered_FirstName4_ { get; set; }
         public String Covered_FirstName5_ { get; set; }
         public String Covered_FirstName6_ { get; set; }
         public String Covered_FirstName7_ { get; set; }
         public String Covered_FirstName8_ { get; set; }
         public String Covered_FirstName9_ { get; set; }
         /// <summary>
         /// A single nullable flag, written as "Covered_individuals_#". Nothing in this class ties
         /// it to whether any Covered_ row has data.
         /// </summary>
         public Boolean? Covered_individuals_ { get; set; }
         /// <summary>
         /// Last names for covered rows 1 to 18. Each one is copied and written as an independent
         /// string, with no trimming.
         /// </summary>
         public String Covered_LastName1_ { get; set; }
         public String Covered_LastName10_ { get; set; }
         public String Covered_LastName11_ { get; set; }
         public String Covered_LastName12_ { get; set; }
         public String Covered_LastName13_ { get; set; }
         public String Covered_LastName14_ { get; set; }
         public String Covered_LastName15_ { get; set; }
         public String Covered_LastName16_ { get; set; }
         public String Covered_LastName17_ { get; set; }
         public String Covered_LastName18_ { get; set; }
         public String Covered_LastName2_ { get; set; }
         public String Covered_LastName3_ { get; set; }
         public String Covered_LastName4_ { get; set; }
         public String Covered_LastName5_ { get; set; }
         public String Covered_LastName6_ { get; set; }
         public String Covered_LastName7_ { get; set; }
         public String Covered_LastName8_ { get; set; }
         public String Covered_LastName9_ { get; set; }
         /// <summary>
         /// Middle initials are strings, not chars. Nothing here limits them to one character, so
         /// whatever the source holds is passed on at full length.
         /// </summary>
         public String Covered_MiddleInitial1_ { get; set; }
         public String Covered_MiddleInitial10_ { get; set; }
         public String Covered_MiddleInitial11_ { get; set; }
         public String Covered_MiddleInitial12_ { get; set; }
         public String Covered_MiddleInitial13_ { get; set; }
         public String Covered_MiddleInitial14_ { get; set; }
         public String Covered_MiddleInitial15_ { get; set; }
         public String Covered_MiddleInitial16_ { get; set; }
         public String Covered_MiddleInitial17_ { get; set; }
         public String Covered_MiddleInitial18_ { get; set; }
         public String Covered_MiddleInitial2_ { get; set; }
         public String Covered_MiddleInitial3_ { get; set; }
         public String Covered_MiddleInitial4_ { get; set; }
         public String Covered_MiddleInitial5_ { get; set; }
         public String Covered_MiddleInitial6_ { get; set; }
         public String Covered_MiddleInitial7_ { get; set; }
         public String Covered_MiddleInitial8_ { get; set; }
         public String Covered_MiddleInitial9_ { get; set; }
         /// <summary>
         /// Taxpayer numbers are kept as strings, so leading zeros and any dashes in the source
         /// value are kept. No format check or masking happens in this class; ToFieldData writes
         /// them as plain FieldDataString values.
         /// </summary>
         public String Covered_SSN_TIN1_ { get; set; }
         public String Covered_SSN_TIN10_ { get; set; }
         public String Covered_SSN_TIN11_ { get; set; }
         public String Covered_SSN_TIN12_ { get; set; }
         public String Covered_SSN_TIN13_ { get; set; }
         public String Covered_SSN_TIN14_ { get; set; }
         public String Covered_SSN_TIN15_ { get; set; }
         public String Covered_SSN_TIN16_ { get; set; }
         public String Covered_SSN_TIN17_ { get; set; }
         public String Covered_SSN_TIN18_ { get; set; }
         public String Covered_SSN_TIN2_ { get; set; }
         public String Covered_SSN_TIN3_ { get; set; }
         public String Covered_SSN_TIN4_ { get; set; }
         public String Covered_SSN_TIN5_ { get; set; }
         public String Covered_SSN_TIN6_ { get; set; }
         public String Covered_SSN_TIN7_ { get; set; }
         public String Covered_SSN_TIN8_ { get; set; }
         public String Covered_SSN_TIN9_ { get; set; }
         /// <summary>
         /// Name suffixes for covered rows 1 to 18. They are written as their own fields and never
         /// appended to the name parts.
         /// </summary>
         public String Covered_Suffix1_ { get; set; }
         public String Covered_Suffix10_ { get; set; }
         public String Covered_Suffix11_ { get; set; }
         public String Covered_Suffix12_ { get; set; }
         public String Covered_Suffix13_ { get; set; }
         public String Covered_Suffix14_ { get; set; }
         public String Covered_Suffix15_ { get; set; }
         public String Covered_Suffix16_ { get; set; }
         public String Covered_Suffix17_ { get; set; }
         public String Covered_Suffix18_ { get; set; }
         public String Covered_Suffix2_ { get; set; }
         public String Covered_Suffix3_ { get; set; }
         public String Covered_Suffix4_ { get; set; }
         public String Covered_Suffix5_ { get; set; }
         public String Covered_Suffix6_ { get; set; }
         public String Covered_Suffix7_ { get; set; }
         public String Covered_Suffix8_ { get; set; }
         public String Covered_Suffix9_ { get; set; }
         /// <summary>
         /// The December coverage string. It comes last among the months in calendar order, but in
         /// property order and in ToFieldData it comes before the Employee_ fields.
         /// </summary>
         public String Dec_Coverage_ { get; set; }
         public Boolean? Dec1_ { get; set; }
         public Boolean? Dec10_ { get; set; }
         public Boolean? Dec11_ { get; set; }
         public Boolean? Dec12_ { get; set; }
         public Boolean? Dec13_ { get; set; }
         public Boolean? Dec14_ { get; set; }
         public Boolean? Dec15_ { get; set; }
         public Boolean? Dec16_ { get; set; }
         public Boolean? Dec17_ { get; set; }
         public Boolean? Dec18_ { get; set; }
         public Boolean? Dec2_ { get; set; }
         public Boolean? Dec3_ { get; set; }
         public Boolean? Dec4_ { get; set; }
         public Boolean? Dec5_ { get; set; }
         public Boolean? Dec6_ { get; set; }
         public Boolean? Dec7_ { get; set; }
         public Boolean? Dec8_ { get; set; }
         public Boolean? Dec9_ { get; set; }
         /// <summary>
         /// The employee city, state, country and ZIP are each written under their own name.
         /// ToFieldData also joins them, in the order city, state, ZIP, country, into
         /// "Employee_city_state_country_zip1_#".
         /// </summary>
         public String Employee_City_town_ { get; set; }
         /// <summary>
         /// Employee contribution amounts are decimal?, so a value such as 104.25 keeps its exact
         /// cents rather than being held as a binary fraction. There is one value for the 12-month
         /// column and one for each month; September is spelled "Sept". FieldDataDecimal receives
         /// the nullable value as it is, null included.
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
         public String Employee_Country_ { get; set; }
         /// <summary>
         /// The employee first, middle and last name are written separately and also joined into
         /// "Employee_First_Middle_Last_#" by ToFieldData. An edit to one part changes both
         /// outputs.
         /// </summary>
         public String Employee_First_name_ { get; set; }
         public String Employee_Last_name_ { get; set; }
         public String Employee_Middle_name_ { get; set; }
         /// <summary>
         /// Kept as a string and written as it is. This class does no formatting or masking of the
         /// number.
         /// </summary>
         public String Employee_SSN_ { get; set; }
         public String Employee_State_Province_ { get; set; }
         /// <summary>
         /// The employee street address has two sources: this property, and the two split lines
         /// Employee_Street_address1_ and Employee_Street_address2_. The field
         /// "Employee_Street_Addresses#" is built from the split lines.
         /// </summary>
         public String Employee_Street_Addresses { get; set; }
         /// <summary>
         /// Copied and written unchanged as a string. No digits are checked or reformatted.
         /// </summary>
         public String Employee_Tel_number_ { get; set; }
         public String Employee_ZIP_Foreign_Code_ { get; set; }
         /// <summary>
         /// Kept as a string so its exact characters, including any leading zeros, pass through to
         /// the output.
         /// </summary>
         public String Employer_EIN_ { get; set; }
         public String Feb_Coverage_ { get; set; }
         public Boolean? Feb1_ { get; set; }
         public Boolean? Feb10_ { get; set; }
         public Boolean? Feb11_ { get; set; }
         public Boolean? Feb12_ { get; set; }
         public Boolean? Feb13_ { get; set; }
         public Boolean? Feb14_ { get; set; }
         public Boolean? Feb15_ { get; set; }
         public Boolean? Feb16_ { get; set; }
         public Boolean? Feb17_ { get; set; }
         public Boolean? Feb18_ { get; set; }
         public Boolean? Feb2_ { get; set; }
         public Boolean? Feb3_ { get; set; }
         public Boolean? Feb4_ { get; set; }
         public Boolean? Feb5_ { get; set; }
         public Boolean? Feb6_ { get; set; }
         public Boolean? Feb7_ { get; set; }
         public Boolean? Feb8_ { get; set; }
         public Boolean? Feb9_ { get; set; }
         public String Jan_Coverage_ { get; set; }
         public Boolean? Jan1_ { get; set; }
         public Boolean? Jan10_ { get; set; }
         public Boolean? Jan11_ { get; set; }
         public Boolean? Jan12_ { get; set; }
         public Boolean? Jan13_ { get; set; }
         public Boolean? Jan14_ { get; set; }
         public Boolean? Jan15_ { get; set; }
         public Boolean? Jan16_ { get; set; }
         public Boolean? Jan17_ { get; set; }
         public Boolean? Jan18_ { get; set; }
         public Boolean? Jan2_ { get; set; }
         public Boolean? Jan3_ { get; set; }
         public Boolean? Jan4_ { get; set; }
         public Boolean? Jan5_ { get; set; }
         public Boolean? Jan6_ { get; set; }
         public Boolean? Jan7_ { get; set; }
         public Boolean? Jan8_ { get; set; }
         public Boolean? Jan9_ { get; set; }
         public String Jul_Coverage_ { get; set; }
         public Boolean? Jul1_ { get; set; }
         public Boolean? Jul10_ { get; set; }
         public Boolean? Jul11_ { get; set; }
         public Boolean? Jul12_ { get; set; }
         public Boolean? Jul13_ { get; set; }
         public Boolean? Jul14_ { get; set; }
         public Boolean? Jul15_ { get; set; }
         public Boolean? Jul16_ { get; set; }
         public Boolean? Jul17_ { get; set; }
         public Boolean? Jul18_ { get; set; }
         public Boolean? Jul2_ { get; set; }
         public Boolean? Jul3_ { get; set; }
         public Boolean? Jul4_ { get; set; }
         public Boolean? Jul5_ { get; set; }
         public Boolean? Jul6_ { get; set; }
         public Boolean? Jul7_ { get; set; }
         public Boolean? Jul8_ { get; set; }
         public Boolean? Jul9_ { get; set; }
         public String Jun_Coverage_ { get; set; }
         public Boolean? Jun1_ { get; set; }
         public Boolean? Jun10_ { get; set; }
         public Boolean? Jun11_ { get; set; }
         public Boolean? Jun12_ { get; set; }
         /// <summary>
         /// A second June flag next to Jun12_. ToFieldData writes it under the literal name
         /// "Jun12_1", which has no "#" at the end, unlike the regular row flags. LoadFromBase
         /// copies it from the form property that has the same name, so the two June values never
         /// mix.
         /// </summary>
         public Boolean? Jun12_1 { get; set; }
         public Boolean? Jun13_ { get; set; }
         public Boolean? Jun14_ { get; set; }
         public Boolean? Jun15_ { get; set; }
         public Boolean? Jun16_ { get; set; }
         public Boolean? Jun17_ { get; set; }
         public Boolean? Jun18_ { get; set; }
         public Boolean? Jun2_ { get; set; }
         public Boolean? Jun3_ { get; set; }
         public Boolean? Jun4_ { get; set; }
         public Boolean? Jun5_ { get; set; }
         public Boolean? Jun6_ { get; set; }
         public Boolean? Jun7_ { get; set; }
         public Boolean? Jun8_ { get; set; }
         public Boolean? Jun9_ { get; set; }
         public String Mar_Coverage_ { get; set; }
         public Boolean? Mar1_ { get; set; }
         public Boolean? Mar10_ { get; set; }
         public Boolean? Mar11_ { get; set; }
         public Boolean? Mar12_ { get; set; }
         public Boolean? Mar13_ { get; set; }
         /// <summary>
         /// A second March flag next to Mar13_. ToFieldData writes it under the literal name
         /// "Mar13_1", without "#". LoadFromBase reads it from form.Mar13_1, and reads Mar13_ from
         /// form.Mar13_.
         /// </summary>
         public Boolean? Mar13_1 { get; set; }
         public Boolean? Mar14_ { get; set; }
         public Boolean? Mar15_ { get; set; }
         public Boolean? Mar16_ { get; set; }
         public Boolean? Mar17_ { get; set; }
         public Boolean? Mar18_ { get; set; }
         public Boolean? Mar2_ { get; set; }
         public Boolean? Mar3_ { get; set; }
         public Boolean? Mar4_ { get; set; }
         public Boolean? Mar5_ { get; set; }
         public Boolean? Mar6_ { get; set; }
         public Boolean? Mar7_ { get; set; }
         public Boolean? Mar8_ { get; set; }
         public Boolean? Mar9_ { get; set; }
         public String May_Coverage_ { get; set; }
         public Boolean? May1_ { get; set; }
         public Boolean? May10_ { get; set; }
         /// <summary>
         /// A second May flag next to May10_. ToFieldData writes it under the literal name
         /// "May10_1", without "#". Like the other two suffixed flags, it is copied from the form
         /// property of identical name.
         /// </summary>
         public Boolean? May10_1 { get; set; }
         public Boolean? May11_ { get; set; }
         public Boolean? May12_ { get; set; }
         public Boolean? May13_ { get; set; }
         public Boolean? May14_ { get; set; }
         public Boolean? May15_ { get; set; }
         public Boolean? May16_ { get; set; }
         public Boolean? May17_ { get; set; }
         public Boolean? May18_ { get; set; }
         public Boolean? May2_ { get; set; }
         public Boolean? May3_ { get; set; }
         public Boolean? May4_ { get; set; }
         public Boolean? May5_ { get; set; }
         public Boolean? May6_ { get; set; }
         public Boolean? May7_ { get; set; }
         public Boolean? May8_ { get; set; }
         public Boolean? May9_ { get; set; }
         public String Nov_Coverage_ { get; set; }
         public Boolean? Nov1_ { get; set; }
         public Boolean? Nov10_ { get; set; }
         public Boolean? Nov11_ { get; set; }
         public Boolean? Nov12_ { get; set; }
         public Boolean? Nov13_ { get; set; }
         public Boolean? Nov14_ { get; set; }
         public Boolean? Nov15_ { get; set; }
         public Boolean? Nov16_ { get; set; }
         public Boolean? Nov17_ { get; set; }
         public Boolean? Nov18_ { get; set; }
         public Boolean? Nov2_ { get; set; }
         public Boolean? Nov3_ { get; set; }
         public Boolean? Nov4_ { get; set; }
         public Boolean? Nov5_ { get; set; }
         public Boolean? Nov6_ { get; set; }
         public Boolean? Nov7_ { get; set; }
         public Boolean? Nov8_ { get; set; }
         public Boolean? Nov9_ { get; set; }
         public String Oct_Coverage_ { get; set; }
         public Boolean? Oct1_ { get; set; }
         public Boolean? Oct10_ { get; set; }
         public Boolean? Oct11_ { get; set; }
         public Boolean? Oct12_ { get; set; }
         public Boolean? Oct13_ { get; set; }
         public Boolean? Oct14_ { get; set; }
         public Boolean? Oct15_ { get; set; }
         public Boolean? Oct16_ { get; set; }
         public Boolean? Oct17_ { get; set; }
         public Boolean? Oct18_ { get; set; }
         public Boolean? Oct2_ { get; set; }
         public Boolean? Oct3_ { get; set; }
         public Boolean? Oct4_ { get; set; }
         public Boolean? Oct5_ { get; set; }
         public Boolean? Oct6_ { get; set; }
         public Boolean? Oct7_ { get; set; }
         public Boolean? Oct8_ { get; set; }
         public Boolean? Oct9_ { get; set; }
         /// <summary>
         /// The field "Plan_start_month_fmt_#" is written by ToFieldData from the numeric
         /// Plan_start_month_, padded to two digits. That output does not depend on this string
         /// property.
         /// </summary>
         public String Plan_start_month_fmt_ { get; set; }
         /// <summary>
         /// A single string written as it is under "Safe_Habor_Other_Relieve_#". The per-month
         /// values of the same kind are held separately in the Section_4980H_ properties.
         /// </summary>
         public String Safe_Habor_Other_Relieve_ { get; set; }
         /// <summary>
         /// There are twelve Section_4980H_ strings, one per month, with September spelled "Sept".
         /// Unlike the coverage strings and contributions, this group has no 12-month value. Each
         /// string is copied and written unchanged.
         /// </summary>
         public String Section_4980H_Apr_ { get; set; }
         public String Section_4980H_Aug_ { get; set; }
         public String Section_4980H_Dec_ { get; set; }
         public String Section_4980H_Feb_ { get; set; }
         public String Section_4980H_Jan_ { get; set; }
         public String Section_4980H_Jul_ { get; set; }
         public String Section_4980H_Jun_ { get; set; }
         public String Section_4980H_Mar_ { get; set; }
         public String Section_4980H_May_ { get; set; }
         public String Section_4980H_Nov_ { get; set; }
         public String Section_4980H_Oct_ { get; set; }
         public String Section_4980H_Sept_ { get; set; }
         /// <summary>
         /// September row flags use "Sep", while the coverage string, the 4980H code and the
         /// contribution for that month use "Sept". ToFieldData builds field names from these exact
         /// spellings, so renaming either one changes which PDF field is filled.
         /// </summary>
         public Boolean? Sep1_ { get; set; }
         public Boolean? Sep10_ { get; set; }
         public Boolean? Sep11_ { get; set; }
         public Boolean? Sep12_ { get; set; }
         public Boolean? Sep13_ { get; set; }
         public Boolean? Sep14_ { get; set; }
         public Boolean? Sep15_ { get; set; }
         public Boolean? Sep16_ { get; set; }
         public Boolean? Sep17_ { get; set; }
         public Boolean? Sep18_ { get; set; }
         public Boolean? Sep2_ { get; set; }
         public Boolean? Sep3_ { get; set; }
         public Boolean? Sep4_ { get; set; }
         public Boolean? Sep5_ { get; set; }
         public Boolean? Sep6_ { get; set; }
         public Boolean? Sep7_ { get; set; }
         public Boolean? Sep8_ { get; set; }
         public Boolean? Sep9_ { get; set; }
         /// <summary>
         /// The September coverage string. Its property and field name use "Sept", while the
         /// September row flags use "Sep".
         /// </summary>
         public String Sept_Coverage_ { get; set; }
         /// <summary>
         /// A single nullable flag for the whole return. LoadFromBase copies it first, and
         /// ToFieldData writes it as the last plain field, just before the joined text fields.
         /// </summary>
         public Boolean? Void_ { get; set; }
         /// <summary>
         /// The first and second street lines of the employee address. ToFieldData joins them with
         /// one space into "Employee_Street_Addresses#".
         /// </summary>
         public String Employee_Street_address1_ { get; set; }
         public String Employee_Street_address2_ { get; set; }
         public String Select_Employee_recipient_ { get; set; }
         public String Select_ALE_Payer_ { get; set; }
         /// <summary>
         /// The ALE street address as two lines. ToFieldData joins them with one space into
         /// "ALE_Street_Addresses#".
         /// </summary>
         public String ALE_Street_address1_ { get; set; }
         public String ALE_Street_address2_ { get; set; }
         /// <summary>
         /// The two parts of the ALE name. ToFieldData joins them, part 1 then part 2, with one
         /// space into "ALE_Name#".
         /// </summary>
         public String ALE_Last_name1_ { get; set; }
         public String ALE_Last_name2_ { get; set; }
         /// <summary>
         /// Kept as a number rather than text so that ToFieldData can pad it. A value of 7 becomes
         /// "07" in "Plan_start_month_fmt_#". LoadFromBase copies the raw long? without any range
         /// check, so values outside 1 to 12 pass through.
         /// </summary>
         public long? Plan_start_month_ { get; set; }

        /// <summary>
        /// Builds a new list on every call and does not change any property. Each entry pairs a
        /// string literal field name with the current value of one property, or with a joined
        /// string. Because the names are literals, renaming a property does not rename its PDF
        /// field; the literal has to be edited too. A new property reaches the output only after an
        /// Add line is written here, and is filled from a form only after an assignment is written
        /// in LoadFromBase.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Entries are added in the order of the Add calls below: plain fields in the order the
            // properties are declared, then the joined text fields. The caller owns the returned
            // list, and later changes to this object do not affect it.
            var fields = new List<FieldData>();
            // The field name starts with "12", without the leading underscore that the C# property
            // needs.
            fields.Add(new FieldDataString { Name = "12months_Offer_Coverage_#", Value = _12months_Offer_Coverage_});
            // The ALE address parts are written one by one here, and written again in joined form
            // near the end of this method.
            fields.Add(new FieldDataString { Name = "ALE_City_Town_#", Value = ALE_City_Town_});
            fields.Add(new FieldDataString { Name = "ALE_Country_#", Value = ALE_Country_});
            fields.Add(new FieldDataString { Name = "ALE_State_province_#", Value = ALE_State_province_});
            fields.Add(new FieldDataString { Name = "ALE_ZIP_Foreign_#", Value = ALE_ZIP_Foreign_});
            // Each month block follows the same pattern: the coverage string first, then the
            // eighteen row flags in the order 1, 10 to 18, 2 to 9. The same pattern repeats for
            // every month below.
            fields.Add(new FieldDataString { Name = "Apr_Coverage_#", Value = Apr_Coverage_});
            // FieldDataBool gets the Boolean? unchanged, so a flag never set reaches the field
            // list as null, not false.
            fields.Add(new FieldDataBool { Name = "Apr1_#", Value = Apr1_});
            fields.Add(new FieldDataBool { Name = "Apr10_#", Value = Apr10_});
            fields.Add(new FieldDataBool { Name = "Apr11_#", Value = Apr11_});
            fields.Add(new FieldDataBool { Name = "Apr12_#", Value = Apr12_});
            fields.Add(new FieldDataBool { Name = "Apr13_#", Value = Apr13_});
            fields.Add(new FieldDataBool { Name = "Apr14_#", Value = Apr14_});
            fields.Add(new FieldDataBool { Name = "Apr15_#", Value = Apr15_});
            fields.Add(new FieldDataBool { Name = "Apr16_#", Value = Apr16_});
            fields.Add(new FieldDataBool { Name = "Apr17_#", Value = Apr17_});
            fields.Add(new FieldDataBool { Name = "Apr18_#", Value = Apr18_});
            fields.Add(new FieldDataBool { Name = "Apr2_#", Value = Apr2_});
            fields.Add(new FieldDataBool { Name = "Apr3_#", Value = Apr3_});
            fields.Add(new FieldDataBool { Name = "Apr4_#", Value = Apr4_});
            fields.Add(new FieldDataBool { Name = "Apr5_#", Value = Apr5_});
            fields.Add(new FieldDataBool { Name = "Apr6_#", Value = Apr6_});
            fields.Add(new FieldDataBool { Name = "Apr7_#", Value = Apr7_});
            fields.Add(new FieldDataBool { Name = "Apr8_#", Value = Apr8_});
            fields.Add(new FieldDataBool { Name = "Apr9_#", Value = Apr9_});
            fields.Add(new FieldDataString { Name = "Aug_Coverage_#", Value = Aug_Coverage_});
            fields.Add(new FieldDataBool { Name = "Aug1_#", Value = Aug1_});
            fields.Add(new FieldDataBool { Name = "Aug10_#", Value = Aug10_});
            fields.Add(new FieldDataBool { Name = "Aug11_#", Value = Aug11_});
            fields.Add(new FieldDataBool { Name = "Aug12_#", Value = Aug12_});
            fields.Add(new FieldDataBool { Name = "Aug13_#", Value = Aug13_});
            fields.Add(new FieldDataBool { Name = "Aug14_#", Value = Aug14_});
            fields.Add(new FieldDataBool { Name = "Aug15_#", Value = Aug15_});
            fields.Add(new FieldDataBool { Name = "Aug16_#", Value = Aug16_});
            fields.Add(new FieldDataBool { Name = "Aug17_#", Value = Aug17_});
            fields.Add(new FieldDataBool { Name = "Aug18_#", Value = Aug18_});
            fields.Add(new FieldDataBool { Name = "Aug2_#", Value = Aug2_});
            fields.Add(new FieldDataBool { Name = "Aug3_#", Value = Aug3_});
            fields.Add(new FieldDataBool { Name = "Aug4_#", Value = Aug4_});
            fields.Add(new FieldDataBool { Name = "Aug5_#", Value = Aug5_});
            fields.Add(new FieldDataBool { Name = "Aug6_#", Value = Aug6_});
            fields.Add(new FieldDataBool { Name = "Aug7_#", Value = Aug7_});
            fields.Add(new FieldDataBool { Name = "Aug8_#", Value = Aug8_});
            fields.Add(new FieldDataBool { Name = "Aug9_#", Value = Aug9_});
            // Corrected_ sits between the August flags and the covered-row flags, because the
            // property list is in name order.
            fields.Add(new FieldDataBool { Name = "Corrected_#", Value = Corrected_});
            // Covered_all_12_months rows, in the same 1, 10 to 18, 2 to 9 order as the month
            // flags.
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months1_#", Value = Covered_all_12_months1_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months10_#", Value = Covered_all_12_months10_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months11_#", Value = Covered_all_12_months11_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months12_#", Value = Covered_all_12_months12_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months13_#", Value = Covered_all_12_months13_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months14_#", Value = Covered_all_12_months14_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months15_#", Value = Covered_all_12_months15_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months16_#", Value = Covered_all_12_months16_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months17_#", Value = Covered_all_12_months17_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months18_#", Value = Covered_all_12_months18_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months2_#", Value = Covered_all_12_months2_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months3_#", Value = Covered_all_12_months3_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months4_#", Value = Covered_all_12_months4_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months5_#", Value = Covered_all_12_months5_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months6_#", Value = Covered_all_12_months6_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months7_#", Value = Covered_all_12_months7_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months8_#", Value = Covered_all_12_months8_});
            fields.Add(new FieldDataBool { Name = "Covered_all_12_months9_#", Value = Covered_all_12_months9_});
            // Dates go into FieldDataDate as DateTime? values; no text conversion happens in this
            // method.
            fields.Add(new FieldDataDate { Name = "Covered_DOB1_#", Value = Covered_DOB1_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB10_#", Value = Covered_DOB10_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB11_#", Value = Covered_DOB11_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB12_#", Value = Covered_DOB12_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB13_#", Value = Covered_DOB13_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB14_#", Value = Covered_DOB14_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB15_#", Value = Covered_DOB15_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB16_#", Value = Covered_DOB16_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB17_#", Value = Covered_DOB17_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB18_#", Value = Covered_DOB18_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB2_#", Value = Covered_DOB2_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB3_#", Value = Covered_DOB3_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB4_#", Value = Covered_DOB4_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB5_#", Value = Covered_DOB5_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB6_#", Value = Covered_DOB6_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB7_#", Value = Covered_DOB7_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB8_#", Value = Covered_DOB8_});
            fields.Add(new FieldDataDate { Name = "Covered_DOB9_#", Value = Covered_DOB9_});
            // First names, then after them last names, middle initials, taxpayer numbers and
            // suffixes, each group covering rows 1 to 18 in the same order as above.
            fields.Add(new FieldDataString { Name = "Covered_FirstName1_#", Value = Covered_FirstName1_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName10_#", Value = Covered_FirstName10_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName11_#", Value = Covered_FirstName11_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName12_#", Value = Covered_FirstName12_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName13_#", Value = Covered_FirstName13_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName14_#", Value = Covered_FirstName14_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName15_#", Value = Covered_FirstName15_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName16_#", Value = Covered_FirstName16_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName17_#", Value = Covered_FirstName17_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName18_#", Value = Covered_FirstName18_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName2_#", Value = Covered_FirstName2_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName3_#", Value = Covered_FirstName3_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName4_#", Value = Covered_FirstName4_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName5_#", Value = Covered_FirstName5_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName6_#", Value = Covered_FirstName6_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName7_#", Value = Covered_FirstName7_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName8_#", Value = Covered_FirstName8_});
            fields.Add(new FieldDataString { Name = "Covered_FirstName9_#", Value = Covered_FirstName9_});
            // A single flag placed between the first names and the last names, following the
            // property name order.
            fields.Add(new FieldDataBool { Name = "Covered_individuals_#", Value = Covered_individuals_});
            fields.Add(new FieldDataString { Name = "Covered_LastName1_#", Value = Covered_LastName1_});
            fields.Add(new FieldDataString { Name = "Covered_LastName10_#", Value = Covered_LastName10_});
            fields.Add(new FieldDataString { Name = "Covered_LastName11_#", Value = Covered_LastName11_});
            fields.Add(new FieldDataString { Name = "Covered_LastName12_#", Value = Covered_LastName12_});
            fields.Add(new FieldDataString { Name = "Covered_LastName13_#", Value = Covered_LastName13_});
            fields.Add(new FieldDataString { Name = "Covered_LastName14_#", Value = Covered_LastName14_});
            fields.Add(new FieldDataString { Name = "Covered_LastName15_#", Value = Covered_LastName15_});
            fields.Add(new FieldDataString { Name = "Covered_LastName16_#", Value = Covered_LastName16_});
            fields.Add(new FieldDataString { Name = "Covered_LastName17_#", Value = Covered_LastName17_});
            fields.Add(new FieldDataString { Name = "Covered_LastName18_#", Value = Covered_LastName18_});
            fields.Add(new FieldDataString { Name = "Covered_LastName2_#", Value = Covered_LastName2_});
            fields.Add(new FieldDataString { Name = "Covered_LastName3_#", Value = Covered_LastName3_});
            fields.Add(new FieldDataString { Name = "Covered_LastName4_#", Value = Covered_LastName4_});
            fields.Add(new FieldDataString { Name = "Covered_LastName5_#", Value = Covered_LastName5_});
            fields.Add(new FieldDataString { Name = "Covered_LastName6_#", Value = Covered_LastName6_});
            fields.Add(new FieldDataString { Name = "Covered_LastName7_#", Value = Covered_LastName7_});
            fields.Add(new FieldDataString { Name = "Covered_LastName8_#", Value = Covered_LastName8_});
            fields.Add(new FieldDataString { Name = "Covered_LastName9_#", Value = Covered_LastName9_});
            // Middle initials are written as FieldDataString, at whatever length they have.
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial10_#", Value = Covered_MiddleInitial10_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial11_#", Value = Covered_MiddleInitial11_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial12_#", Value = Covered_MiddleInitial12_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial13_#", Value = Covered_MiddleInitial13_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial14_#", Value = Covered_MiddleInitial14_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial15_#", Value = Covered_MiddleInitial15_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial16_#", Value = Covered_MiddleInitial16_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial17_#", Value = Covered_MiddleInitial17_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial18_#", Value = Covered_MiddleInitial18_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial7_#", Value = Covered_MiddleInitial7_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial8_#", Value = Covered_MiddleInitial8_});
            fields.Add(new FieldDataString { Name = "Covered_MiddleInitial9_#", Value = Covered_MiddleInitial9_});
            // Taxpayer numbers are written as the stored strings, without formatting.
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN10_#", Value = Covered_SSN_TIN10_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN11_#", Value = Covered_SSN_TIN11_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN12_#", Value = Covered_SSN_TIN12_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN13_#", Value = Covered_SSN_TIN13_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN14_#", Value = Covered_SSN_TIN14_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN15_#", Value = Covered_SSN_TIN15_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN16_#", Value = Covered_SSN_TIN16_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN17_#", Value = Covered_SSN_TIN17_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN18_#", Value = Covered_SSN_TIN18_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN7_#", Value = Covered_SSN_TIN7_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN8_#", Value = Covered_SSN_TIN8_});
            fields.Add(new FieldDataString { Name = "Covered_SSN_TIN9_#", Value = Covered_SSN_TIN9_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix1_#", Value = Covered_Suffix1_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix10_#", Value = Covered_Suffix10_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix11_#", Value = Covered_Suffix11_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix12_#", Value = Covered_Suffix12_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix13_#", Value = Covered_Suffix13_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix14_#", Value = Covered_Suffix14_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix15_#", Value = Covered_Suffix15_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix16_#", Value = Covered_Suffix16_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix17_#", Value = Covered_Suffix17_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix18_#", Value = Covered_Suffix18_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix2_#", Value = Covered_Suffix2_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix3_#", Value = Covered_Suffix3_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix4_#", Value = Covered_Suffix4_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix5_#", Value = Covered_Suffix5_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix6_#", Value = Covered_Suffix6_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix7_#", Value = Covered_Suffix7_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix8_#", Value = Covered_Suffix8_});
            fields.Add(new FieldDataString { Name = "Covered_Suffix9_#", Value = Covered_Suffix9_});
            // The December block, again the coverage string followed by eighteen flags.
            fields.Add(new FieldDataString { Name = "Dec_Coverage_#", Value = Dec_Coverage_});
            fields.Add(new FieldDataBool { Name = "Dec1_#", Value = Dec1_});
            fields.Add(new FieldDataBool { Name = "Dec10_#", Value = Dec10_});
            fields.Add(new FieldDataBool { Name = "Dec11_#", Value = Dec11_});
            fields.Add(new FieldDataBool { Name = "Dec12_#", Value = Dec12_});
            fields.Add(new FieldDataBool { Name = "Dec13_#", Value = Dec13_});
            fields.Add(new FieldDataBool { Name = "Dec14_#", Value = Dec14_});
            fields.Add(new FieldDataBool { Name = "Dec15_#", Value = Dec15_});
            fields.Add(new FieldDataBool { Name = "Dec16_#", Value = Dec16_});
            fields.Add(new FieldDataBool { Name = "Dec17_#", Value = Dec17_});
            fields.Add(new FieldDataBool { Name = "Dec18_#", Value = Dec18_});
            fields.Add(new FieldDataBool { Name = "Dec2_#", Value = Dec2_});
            fields.Add(new FieldDataBool { Name = "Dec3_#", Value = Dec3_});
            fields.Add(new FieldDataBool { Name = "Dec4_#", Value = Dec4_});
            fields.Add(new FieldDataBool { Name = "Dec5_#", Value = Dec5_});
            fields.Add(new FieldDataBool { Name = "Dec6_#", Value = Dec6_});
            fields.Add(new FieldDataBool { Name = "Dec7_#", Value = Dec7_});
            fields.Add(new FieldDataBool { Name = "Dec8_#", Value = Dec8_});
            fields.Add(new FieldDataBool { Name = "Dec9_#", Value = Dec9_});
            // The employee city is written on its own here and again inside the joined employee
            // location field.
            fields.Add(new FieldDataString { Name = "Employee_City_town_#", Value = Employee_City_town_});
            // Contributions go into FieldDataDecimal as decimal? values. The 12-month value comes
            // first, then the months in name order (Apr, Aug, Dec, ... Sept), not in calendar
            // order.
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_12Months_#", Value = Employee_Contr_12Months_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Apr_#", Value = Employee_Contr_Apr_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Aug_#", Value = Employee_Contr_Aug_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Dec_#", Value = Employee_Contr_Dec_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Feb_#", Value = Employee_Contr_Feb_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Jan_#", Value = Employee_Contr_Jan_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Jul_#", Value = Employee_Contr_Jul_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Jun_#", Value = Employee_Contr_Jun_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Mar_#", Value = Employee_Contr_Mar_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_May_#", Value = Employee_Contr_May_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Nov_#", Value = Employee_Contr_Nov_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Oct_#", Value = Employee_Contr_Oct_});
            fields.Add(new FieldDataDecimal { Name = "Employee_Contr_Sept_#", Value = Employee_Contr_Sept_});
            // The employee name parts are written separately here. The joined
            // "Employee_First_Middle_Last_#" is added at the end of the list.
            fields.Add(new FieldDataString { Name = "Employee_Country_#", Value = Employee_Country_});
            fields.Add(new FieldDataString { Name = "Employee_First_name_#", Value = Employee_First_name_});
            fields.Add(new FieldDataString { Name = "Employee_Last_name_#", Value = Employee_Last_name_});
            fields.Add(new FieldDataString { Name = "Employee_Middle_name_#", Value = Employee_Middle_name_});
            // The employee number string is written as it was loaded.
            fields.Add(new FieldDataString { Name = "Employee_SSN_#", Value = Employee_SSN_});
            fields.Add(new FieldDataString { Name = "Employee_State_Province_#", Value = Employee_State_Province_});
            fields.Add(new FieldDataString { Name = "Employee_Tel_number_#", Value = Employee_Tel_number_});
            fields.Add(new FieldDataString { Name = "Employee_ZIP_Foreign_Code_#", Value = Employee_ZIP_Foreign_Code_});
            // Written as a plain string field.
            fields.Add(new FieldDataString { Name = "Employer_EIN_#", Value = Employer_EIN_});
            // The February, January, July, June, March, May, November and October blocks follow,
            // in the same name order as the property declarations.
            fields.Add(new FieldDataString { Name = "Feb_Coverage_#", Value = Feb_Coverage_});
            fields.Add(new FieldDataBool { Name = "Feb1_#", Value = Feb1_});
            fields.Add(new FieldDataBool { Name = "Feb10_#", Value = Feb10_});
            fields.Add(new FieldDataBool { Name = "Feb11_#", Value = Feb11_});
            fields.Add(new FieldDataBool { Name = "Feb12_#", Value = Feb12_});
            fields.Add(new FieldDataBool { Name = "Feb13_#", Value = Feb13_});
            fields.Add(new FieldDataBool { Name = "Feb14_#", Value = Feb14_});
            fields.Add(new FieldDataBool { Name = "Feb15_#", Value = Feb15_});
            fields.Add(new FieldDataBool { Name = "Feb16_#", Value = Feb16_});
            fields.Add(new FieldDataBool { Name = "Feb17_#", Value = Feb17_});
            fields.Add(new FieldDataBool { Name = "Feb18_#", Value = Feb18_});
            fields.Add(new FieldDataBool { Name = "Feb2_#", Value = Feb2_});
            fields.Add(new FieldDataBool { Name = "Feb3_#", Value = Feb3_});
            fields.Add(new FieldDataBool { Name = "Feb4_#", Value = Feb4_});
            fields.Add(new FieldDataBool { Name = "Feb5_#", Value = Feb5_});
            fields.Add(new FieldDataBool { Name = "Feb6_#", Value = Feb6_});
            fields.Add(new FieldDataBool { Name = "Feb7_#", Value = Feb7_});
            fields.Add(new FieldDataBool { Name = "Feb8_#", Value = Feb8_});
            fields.Add(new FieldDataBool { Name = "Feb9_#", Value = Feb9_});
            fields.Add(new FieldDataString { Name = "Jan_Coverage_#", Value = Jan_Coverage_});
            fields.Add(new FieldDataBool { Name = "Jan1_#", Value = Jan1_});
            fields.Add(new FieldDataBool { Name = "Jan10_#", Value = Jan10_});
            fields.Add(new FieldDataBool { Name = "Jan11_#", Value = Jan11_});
            fields.Add(new FieldDataBool { Name = "Jan12_#", Value = Jan12_});
            fields.Add(new FieldDataBool { Name = "Jan13_#", Value = Jan13_});
            fields.Add(new FieldDataBool { Name = "Jan14_#", Value = Jan14_});
            fields.Add(new FieldDataBool { Name = "Jan15_#", Value = Jan15_});
            fields.Add(new FieldDataBool { Name = "Jan16_#", Value = Jan16_});
            fields.Add(new FieldDataBool { Name = "Jan17_#", Value = Jan17_});
            fields.Add(new FieldDataBool { Name = "Jan18_#", Value = Jan18_});
            fields.Add(new FieldDataBool { Name = "Jan2_#", Value = Jan2_});
            fields.Add(new FieldDataBool { Name = "Jan3_#", Value = Jan3_});
            fields.Add(new FieldDataBool { Name = "Jan4_#", Value = Jan4_});
            fields.Add(new FieldDataBool { Name = "Jan5_#", Value = Jan5_});
            fields.Add(new FieldDataBool { Name = "Jan6_#", Value = Jan6_});
            fields.Add(new FieldDataBool { Name = "Jan7_#", Value = Jan7_});
            fields.Add(new FieldDataBool { Name = "Jan8_#", Value = Jan8_});
            fields.Add(new FieldDataBool { Name = "Jan9_#", Value = Jan9_});
            fields.Add(new FieldDataString { Name = "Jul_Coverage_#", Value = Jul_Coverage_});
            fields.Add(new FieldDataBool { Name = "Jul1_#", Value = Jul1_});
            fields.Add(new FieldDataBool { Name = "Jul10_#", Value = Jul10_});
            fields.Add(new FieldDataBool { Name = "Jul11_#", Value = Jul11_});
            fields.Add(new FieldDataBool { Name = "Jul12_#", Value = Jul12_});
            fields.Add(new FieldDataBool { Name = "Jul13_#", Value = Jul13_});
            fields.Add(new FieldDataBool { Name = "Jul14_#", Value = Jul14_});
            fields.Add(new FieldDataBool { Name = "Jul15_#", Value = Jul15_});
            fields.Add(new FieldDataBool { Name = "Jul16_#", Value = Jul16_});
            fields.Add(new FieldDataBool { Name = "Jul17_#", Value = Jul17_});
            fields.Add(new FieldDataBool { Name = "Jul18_#", Value = Jul18_});
            fields.Add(new FieldDataBool { Name = "Jul2_#", Value = Jul2_});
            fields.Add(new FieldDataBool { Name = "Jul3_#", Value = Jul3_});
            fields.Add(new FieldDataBool { Name = "Jul4_#", Value = Jul4_});
            fields.Add(new FieldDataBool { Name = "Jul5_#", Value = Jul5_});
            fields.Add(new FieldDataBool { Name = "Jul6_#", Value = Jul6_});
            fields.Add(new FieldDataBool { Name = "Jul7_#", Value = Jul7_});
            fields.Add(new FieldDataBool { Name = "Jul8_#", Value = Jul8_});
            fields.Add(new FieldDataBool { Name = "Jul9_#", Value = Jul9_});
            fields.Add(new FieldDataString { Name = "Jun_Coverage_#", Value = Jun_Coverage_});
            fields.Add(new FieldDataBool { Name = "Jun1_#", Value = Jun1_});
            fields.Add(new FieldDataBool { Name = "Jun10_#", Value = Jun10_});
            fields.Add(new FieldDataBool { Name = "Jun11_#", Value = Jun11_});
            fields.Add(new FieldDataBool { Name = "Jun12_#", Value = Jun12_});
            // The only June entry whose name does not end in "_#". The name is written exactly as
            // "Jun12_1".
            fields.Add(new FieldDataBool { Name = "Jun12_1", Value = Jun12_1});
            fields.Add(new FieldDataBool { Name = "Jun13_#", Value = Jun13_});
            fields.Add(new FieldDataBool { Name = "Jun14_#", Value = Jun14_});
            fields.Add(new FieldDataBool { Name = "Jun15_#", Value = Jun15_});
            fields.Add(new FieldDataBool { Name = "Jun16_#", Value = Jun16_});
            fields.Add(new FieldDataBool { Name = "Jun17_#", Value = Jun17_});
            fields.Add(new FieldDataBool { Name = "Jun18_#", Value = Jun18_});
            fields.Add(new FieldDataBool { Name = "Jun2_#", Value = Jun2_});
            fields.Add(new FieldDataBool { Name = "Jun3_#", Value = Jun3_});
            fields.Add(new FieldDataBool { Name = "Jun4_#", Value = Jun4_});
            fields.Add(new FieldDataBool { Name = "Jun5_#", Value = Jun5_});
            fields.Add(new FieldDataBool { Name = "Jun6_#", Value = Jun6_});
            fields.Add(new FieldDataBool { Name = "Jun7_#", Value = Jun7_});
            fields.Add(new FieldDataBool { Name = "Jun8_#", Value = Jun8_});
            fields.Add(new FieldDataBool { Name = "Jun9_#", Value = Jun9_});
            fields.Add(new FieldDataString { Name = "Mar_Coverage_#", Value = Mar_Coverage_});
            fields.Add(new FieldDataBool { Name = "Mar1_#", Value = Mar1_});
            fields.Add(new FieldDataBool { Name = "Mar10_#", Value = Mar10_});
            fields.Add(new FieldDataBool { Name = "Mar11_#", Value = Mar11_});
            fields.Add(new FieldDataBool { Name = "Mar12_#", Value = Mar12_});
            fields.Add(new FieldDataBool { Name = "Mar13_#", Value = Mar13_});
            // Written under the exact name "Mar13_1", without "#", in the same way as the June and
            // May extras.
            fields.Add(new FieldDataBool { Name = "Mar13_1", Value = Mar13_1});
            fields.Add(new FieldDataBool { Name = "Mar14_#", Value = Mar14_});
            fields.Add(new FieldDataBool { Name = "Mar15_#", Value = Mar15_});
            fields.Add(new FieldDataBool { Name = "Mar16_#", Value = Mar16_});
            fields.Add(new FieldDataBool { Name = "Mar17_#", Value = Mar17_});
            fields.Add(new FieldDataBool { Name = "Mar18_#", Value = Mar18_});
            fields.Add(new FieldDataBool { Name = "Mar2_#", Value = Mar2_});
            fields.Add(new FieldDataBool { Name = "Mar3_#", Value = Mar3_});
            fields.Add(new FieldDataBool { Name = "Mar4_#", Value = Mar4_});
            fields.Add(new FieldDataBool { Name = "Mar5_#", Value = Mar5_});
            fields.Add(new FieldDataBool { Name = "Mar6_#", Value = Mar6_});
            fields.Add(new FieldDataBool { Name = "Mar7_#", Value = Mar7_});
            fields.Add(new FieldDataBool { Name = "Mar8_#", Value = Mar8_});
            fields.Add(new FieldDataBool { Name = "Mar9_#", Value = Mar9_});
            fields.Add(new FieldDataString { Name = "May_Coverage_#", Value = May_Coverage_});
            fields.Add(new FieldDataBool { Name = "May1_#", Value = May1_});
            fields.Add(new FieldDataBool { Name = "May10_#", Value = May10_});
            // Written under the exact name "May10_1", without "#", right after May10_.
            fields.Add(new FieldDataBool { Name = "May10_1", Value = May10_1});
            fields.Add(new FieldDataBool { Name = "May11_#", Value = May11_});
            fields.Add(new FieldDataBool { Name = "May12_#", Value = May12_});
            fields.Add(new FieldDataBool { Name = "May13_#", Value = May13_});
            fields.Add(new FieldDataBool { Name = "May14_#", Value = May14_});
            fields.Add(new FieldDataBool { Name = "May15_#", Value = May15_});
            fields.Add(new FieldDataBool { Name = "May16_#", Value = May16_});
            fields.Add(new FieldDataBool { Name = "May17_#", Value = May17_});
            fields.Add(new FieldDataBool { Name = "May18_#", Value = May18_});
            fields.Add(new FieldDataBool { Name = "May2_#", Value = May2_});
            fields.Add(new FieldDataBool { Name = "May3_#", Value = May3_});
            fields.Add(new FieldDataBool { Name = "May4_#", Value = May4_});
            fields.Add(new FieldDataBool { Name = "May5_#", Value = May5_});
            fields.Add(new FieldDataBool { Name = "May6_#", Value = May6_});
            fields.Add(new FieldDataBool { Name = "May7_#", Value = May7_});
            fields.Add(new FieldDataBool { Name = "May8_#", Value = May8_});
            fields.Add(new FieldDataBool { Name = "May9_#", Value = May9_});
            fields.Add(new FieldDataString { Name = "Nov_Coverage_#", Value = Nov_Coverage_});
            fields.Add(new FieldDataBool { Name = "Nov1_#", Value = Nov1_});
            fields.Add(new FieldDataBool { Name = "Nov10_#", Value = Nov10_});
            fields.Add(new FieldDataBool { Name = "Nov11_#", Value = Nov11_});
            fields.Add(new FieldDataBool { Name = "Nov12_#", Value = Nov12_});
            fields.Add(new FieldDataBool { Name = "Nov13_#", Value = Nov13_});
            fields.Add(new FieldDataBool { Name = "Nov14_#", Value = Nov14_});
            fields.Add(new FieldDataBool { Name = "Nov15_#", Value = Nov15_});
            fields.Add(new FieldDataBool { Name = "Nov16_#", Value = Nov16_});
            fields.Add(new FieldDataBool { Name = "Nov17_#", Value = Nov17_});
            fields.Add(new FieldDataBool { Name = "Nov18_#", Value = Nov18_});
            fields.Add(new FieldDataBool { Name = "Nov2_#", Value = Nov2_});
            fields.Add(new FieldDataBool { Name = "Nov3_#", Value = Nov3_});
            fields.Add(new FieldDataBool { Name = "Nov4_#", Value = Nov4_});
            fields.Add(new FieldDataBool { Name = "Nov5_#", Value = Nov5_});
            fields.Add(new FieldDataBool { Name = "Nov6_#", Value = Nov6_});
            fields.Add(new FieldDataBool { Name = "Nov7_#", Value = Nov7_});
            fields.Add(new FieldDataBool { Name = "Nov8_#", Value = Nov8_});
            fields.Add(new FieldDataBool { Name = "Nov9_#", Value = Nov9_});
            fields.Add(new FieldDataString { Name = "Oct_Coverage_#", Value = Oct_Coverage_});
            fields.Add(new FieldDataBool { Name = "Oct1_#", Value = Oct1_});
            fields.Add(new FieldDataBool { Name = "Oct10_#", Value = Oct10_});
            fields.Add(new FieldDataBool { Name = "Oct11_#", Value = Oct11_});
            fields.Add(new FieldDataBool { Name = "Oct12_#", Value = Oct12_});
            fields.Add(new FieldDataBool { Name = "Oct13_#", Value = Oct13_});
            fields.Add(new FieldDataBool { Name = "Oct14_#", Value = Oct14_});
            fields.Add(new FieldDataBool { Name = "Oct15_#", Value = Oct15_});
            fields.Add(new FieldDataBool { Name = "Oct16_#", Value = Oct16_});
            fields.Add(new FieldDataBool { Name = "Oct17_#", Value = Oct17_});
            fields.Add(new FieldDataBool { Name = "Oct18_#", Value = Oct18_});
            fields.Add(new FieldDataBool { Name = "Oct2_#", Value = Oct2_});
            fields.Add(new FieldDataBool { Name = "Oct3_#", Value = Oct3_});
            fields.Add(new FieldDataBool { Name = "Oct4_#", Value = Oct4_});
            fields.Add(new FieldDataBool { Name = "Oct5_#", Value = Oct5_});
            fields.Add(new FieldDataBool { Name = "Oct6_#", Value = Oct6_});
            fields.Add(new FieldDataBool { Name = "Oct7_#", Value = Oct7_});
            fields.Add(new FieldDataBool { Name = "Oct8_#", Value = Oct8_});
            fields.Add(new FieldDataBool { Name = "Oct9_#", Value = Oct9_});
            // A single string field, added before the twelve Section_4980H_ fields.
            fields.Add(new FieldDataString { Name = "Safe_Habor_Other_Relieve_#", Value = Safe_Habor_Other_Relieve_});
            // Month codes in name order, ending with Sept. No 12-month entry exists in this group.
            fields.Add(new FieldDataString { Name = "Section_4980H_Apr_#", Value = Section_4980H_Apr_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Aug_#", Value = Section_4980H_Aug_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Dec_#", Value = Section_4980H_Dec_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Feb_#", Value = Section_4980H_Feb_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Jan_#", Value = Section_4980H_Jan_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Jul_#", Value = Section_4980H_Jul_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Jun_#", Value = Section_4980H_Jun_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Mar_#", Value = Section_4980H_Mar_});
            fields.Add(new FieldDataString { Name = "Section_4980H_May_#", Value = Section_4980H_May_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Nov_#", Value = Section_4980H_Nov_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Oct_#", Value = Section_4980H_Oct_});
            fields.Add(new FieldDataString { Name = "Section_4980H_Sept_#", Value = Section_4980H_Sept_});
            // September flags use the "Sep" names, added before the "Sept_Coverage_#" string
            // rather than after it.
            fields.Add(new FieldDataBool { Name = "Sep1_#", Value = Sep1_});
            fields.Add(new FieldDataBool { Name = "Sep10_#", Value = Sep10_});
            fields.Add(new FieldDataBool { Name = "Sep11_#", Value = Sep11_});
            fields.Add(new FieldDataBool { Name = "Sep12_#", Value = Sep12_});
            fields.Add(new FieldDataBool { Name = "Sep13_#", Value = Sep13_});
            fields.Add(new FieldDataBool { Name = "Sep14_#", Value = Sep14_});
            fields.Add(new FieldDataBool { Name = "Sep15_#", Value = Sep15_});
            fields.Add(new FieldDataBool { Name = "Sep16_#", Value = Sep16_});
            fields.Add(new FieldDataBool { Name = "Sep17_#", Value = Sep17_});
            fields.Add(new FieldDataBool { Name = "Sep18_#", Value = Sep18_});
            fields.Add(new FieldDataBool { Name = "Sep2_#", Value = Sep2_});
            fields.Add(new FieldDataBool { Name = "Sep3_#", Value = Sep3_});
            fields.Add(new FieldDataBool { Name = "Sep4_#", Value = Sep4_});
            fields.Add(new FieldDataBool { Name = "Sep5_#", Value = Sep5_});
            fields.Add(new FieldDataBool { Name = "Sep6_#", Value = Sep6_});
            fields.Add(new FieldDataBool { Name = "Sep7_#", Value = Sep7_});
            fields.Add(new FieldDataBool { Name = "Sep8_#", Value = Sep8_});
            fields.Add(new FieldDataBool { Name = "Sep9_#", Value = Sep9_});
            fields.Add(new FieldDataString { Name = "Sept_Coverage_#", Value = Sept_Coverage_});
            // The last one-to-one entry. Every Add after this builds its value with String.Format
            // instead of passing a property through.
            fields.Add(new FieldDataBool { Name = "Void_#", Value = Void_});
            // Format "{0:D2}" pads an integer to at least two digits: 3 gives "03", 12 gives "12",
            // 123 gives "123", and -1 gives "-01". A null long? is passed to String.Format as null
            // and formatted as an empty string, so the field gets "" rather than "00".
            fields.Add(new FieldDataString { Name = "Plan_start_month_fmt_#", Value = String.Format("{0:D2}", Plan_start_month_)});
            fields.Add(new FieldDataString { Name = "Employee_Street_Addresses#", Value = String.Format("{0} {1}", Employee_Street_address1_, Employee_Street_address2_)});
            // Joins part 1 and part 2 with one space: "North" and "Supply" give "North Supply". If
            // part 2 is null, the result ends in a space, and "ALE_Name#" is never null even when
            // both parts are.
            fields.Add(new FieldDataString { Name = "ALE_Name#", Value = String.Format("{0} {1}", ALE_Last_name1_, ALE_Last_name2_)});
            // Same joining rule as the employee street: one space between the two lines, and a
            // null line becomes an empty string.
            fields.Add(new FieldDataString { Name = "ALE_Street_Addresses#", Value = String.Format("{0} {1}", ALE_Street_address1_, ALE_Street_address2_)});
            // The parts are joined in the order city, state, ZIP, country, even though the field
            // name lists country before ZIP. With A, B, C and a null country the result is "A B C
            // " with a trailing space; with all four null it is three spaces.
            fields.Add(new FieldDataString { Name = "ALE_city_state_country_zip1_#", Value = String.Format("{0} {1} {2} {3}", ALE_City_Town_, ALE_State_province_, ALE_ZIP_Foreign_, ALE_Country_)});
            // Same order and joining rule as the ALE location: city, state, ZIP, country, one
            // space between each, nulls written as empty strings.
            fields.Add(new FieldDataString { Name = "Employee_city_state_country_zip1_#", Value = String.Format("{0} {1} {2} {3}", Employee_City_town_, Employee_State_Province_, Employee_ZIP_Foreign_Code_, Employee_Country_)});
            // Joins first, middle and last with single spaces. A null middle name leaves two
            // spaces in the middle: "F", null, "L" give "F  L". The suffix-free employee name is
            // built only here; the separate name fields above stay as they are.
            fields.Add(new FieldDataString { Name = "Employee_First_Middle_Last_#", Value = String.Format("{0} {1} {2}", Employee_First_name_, Employee_Middle_name_, Employee_Last_name_)});
            // The list holds new FieldData objects made on this call, so calling again gives a
            // separate list with separate objects.
            return fields;
        }

        /// <summary>
        /// Removes one leading underscore, but only when a digit follows it.
        /// "_12months_Offer_Coverage_" becomes "12months_Offer_Coverage_", while "_Void" and "__12"
        /// stay as they are, because their second character is not a digit. char.IsDigit accepts
        /// any Unicode decimal digit, not only 0 to 9. A null argument throws
        /// NullReferenceException when Length is read.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test comes first, so "" and "_" return unchanged rather than throwing
            // when index 1 is read. The && operator stops at the first false condition, so
            // value[1] is read only when there are at least two characters.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Substring(1) drops just the first character. Any later underscores, such as the
                // one before "Offer", are kept.
                return value.Substring(1);
            }
            // Any other input is returned as the same string instance.
            return value;
        }

        /// <summary>
        /// Copies values one by one from the form into the properties with the same names. Each
        /// assigned property is overwritten, with null when the source is null, so calling it twice
        /// keeps only the second form's data. ALE_Name, ALE_Street_Addresses,
        /// Employee_Street_Addresses and Plan_start_month_fmt_ are not assigned, so they keep
        /// whatever they held before. A null form throws NullReferenceException on the first read,
        /// before any property changes.
        /// </summary>
        public void LoadFromBase(IForm1095C form)
        {
            // Each statement reads one source property and writes one target, and none of them
            // reads a value set here. Reordering the statements does not change the result, unless
            // a getter on the form throws partway through; in that case the properties assigned
            // before the throw keep their new values.
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            // The employee address parts come first, without the street lines, which are copied
            // near the end.
            Employee_City_town_ = form.Employee_City_town_;
            Employee_State_Province_ = form.Employee_State_Province_;
            Employee_Country_ = form.Employee_Country_;
            Employee_ZIP_Foreign_Code_ = form.Employee_ZIP_Foreign_Code_;
            Employee_Tel_number_ = form.Employee_Tel_number_;
            // The ALE city, state and country. The ALE ZIP is copied much later, next to the
            // employee taxpayer numbers.
            ALE_City_Town_ = form.ALE_City_Town_;
            ALE_State_province_ = form.ALE_State_province_;
            ALE_Country_ = form.ALE_Country_;
            // The leading underscore is on both sides here, since the interface property is a C#
            // identifier too.
            _12months_Offer_Coverage_ = form._12months_Offer_Coverage_;
            // Coverage strings for January to December, in calendar order, with September as
            // Sept_Coverage_.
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
            // The safe harbor string and then the twelve monthly 4980H strings, copied without
            // validation.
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
            // Contributions are copied as decimal? values with no rounding or recomputation; in
            // particular, the 12-month value is not derived from the monthly ones.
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
            // The single covered-individuals flag, followed by the name parts, taxpayer numbers
            // and birth dates of rows 1 to 6. The statements are in mixed order, but each one
            // pairs identical names.
            Covered_individuals_ = form.Covered_individuals_;
            Covered_FirstName1_ = form.Covered_FirstName1_;
            Covered_LastName1_ = form.Covered_LastName1_;
            Covered_Suffix1_ = form.Covered_Suffix1_;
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
            // Taxpayer numbers for rows 1 to 6, copied as strings. Rows 7 to 18 are copied further
            // down.
            Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
            Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            // Birth dates for rows 1 to 6. Rows 7 to 18 follow after the row flags.
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_DOB5_ = form.Covered_DOB5_;
            Covered_DOB2_ = form.Covered_DOB2_;
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB6_ = form.Covered_DOB6_;
            // Row flags for rows 1 to 6, grouped roughly by row. Every month and the
            // Covered_all_12_months flag are set for each of these rows.
            Feb2_ = form.Feb2_;
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            Feb1_ = form.Feb1_;
            Nov1_ = form.Nov1_;
            Apr2_ = form.Apr2_;
            Covered_all_12_months2_ = form.Covered_all_12_months2_;
            Jan1_ = form.Jan1_;
            Mar1_ = form.Mar1_;
            Apr1_ = form.Apr1_;
            May1_ = form.May1_;
            Jun1_ = form.Jun1_;
            Jul1_ = form.Jul1_;
            Aug1_ = form.Aug1_;
            Sep1_ = form.Sep1_;
            Oct1_ = form.Oct1_;
            Dec1_ = form.Dec1_;
            Nov2_ = form.Nov2_;
            Jan2_ = form.Jan2_;
            Mar2_ = form.Mar2_;
            May2_ = form.May2_;
            Jun2_ = form.Jun2_;
            Jul2_ = form.Jul2_;
            Aug2_ = form.Aug2_;
            Sep2_ = form.Sep2_;
            Oct2_ = form.Oct2_;
            Dec2_ = form.Dec2_;
            Covered_all_12_months3_ = form.Covered_all_12_months3_;
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            Mar3_ = form.Mar3_;
            Apr3_ = form.Apr3_;
            Feb3_ = form.Feb3_;
            Nov3_ = form.Nov3_;
            Jan3_ = form.Jan3_;
            May3_ = form.May3_;
            Jun3_ = form.Jun3_;
            Jul3_ = form.Jul3_;
            Aug3_ = form.Aug3_;
            Sep3_ = form.Sep3_;
            Oct3_ = form.Oct3_;
            Dec3_ = form.Dec3_;
            Mar4_ = form.Mar4_;
            Apr4_ = form.Apr4_;
            Feb4_ = form.Feb4_;
            Jan4_ = form.Jan4_;
            May4_ = form.May4_;
            Jun4_ = form.Jun4_;
            Jul4_ = form.Jul4_;
            Aug4_ = form.Aug4_;
            Sep4_ = form.Sep4_;
            Oct4_ = form.Oct4_;
            Dec4_ = form.Dec4_;
            Nov4_ = form.Nov4_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;
            Mar5_ = form.Mar5_;
            Apr5_ = form.Apr5_;
            Feb5_ = form.Feb5_;
            Nov5_ = form.Nov5_;
            Jan5_ = form.Jan5_;
            May5_ = form.May5_;
            Jun5_ = form.Jun5_;
            Jul5_ = form.Jul5_;
            Aug5_ = form.Aug5_;
            Sep5_ = form.Sep5_;
            Oct5_ = form.Oct5_;
            Dec5_ = form.Dec5_;
            Mar6_ = form.Mar6_;
            Apr6_ = form.Apr6_;
            Feb6_ = form.Feb6_;
            Nov6_ = form.Nov6_;
            Jan6_ = form.Jan6_;
            May6_ = form.May6_;
            Jun6_ = form.Jun6_;
            Jul6_ = form.Jul6_;
            Aug6_ = form.Aug6_;
            Sep6_ = form.Sep6_;
            Oct6_ = form.Oct6_;
            Dec6_ = form.Dec6_;
            // Taxpayer numbers for rows 7 to 18, in the order 7, 9, 11, 8, 10, 12, then 13 to 18.
            // The order has no effect.
            Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            // Names for rows 7 to 18, with first, middle and last name for each row.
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
            // Suffixes for rows 7 to 18.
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
            // Row flags for rows 7 to 18, one block per row: the all-12-months flag plus the
            // twelve month flags.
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
            Jan10_ = form.Jan10_;
            Covered_all_12_months10_ = form.Covered_all_12_months10_;
            Feb10_ = form.Feb10_;
            Mar10_ = form.Mar10_;
            Apr10_ = form.Apr10_;
            // May10_1 is copied inside the row 10 block, and May10_ inside the row 11 block. Each
            // still reads the form property with its own name, so the two values do not cross.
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
            // Copies May10_. Its place in the row 11 block has no effect on the result, because
            // the assignments do not depend on each other.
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
            // Jun12_1 is copied in the row 12 block, and Jun12_ in the row 13 block. Each takes
            // the source value of the same name.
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
            // Mar13_1 is copied in the row 13 block, and Mar13_ in the row 14 block. Each reads
            // its own same-named source.
            Mar13_1 = form.Mar13_1;
            Apr13_ = form.Apr13_;
            // Copies Jun12_. It sits among the row 13 statements, but it still reads form.Jun12_.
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
            // Copies Mar13_. It sits among the row 14 statements, but it still reads form.Mar13_.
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
            // Birth dates for rows 7 to 18, copied as DateTime? without any date check.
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
            // The employee name parts, the employee number, the employer number and the ALE ZIP,
            // each copied as a string.
            Employee_First_name_ = form.Employee_First_name_;
            Employee_Middle_name_ = form.Employee_Middle_name_;
            Employee_Last_name_ = form.Employee_Last_name_;
            Employee_SSN_ = form.Employee_SSN_;
            Employer_EIN_ = form.Employer_EIN_;
            ALE_ZIP_Foreign_ = form.ALE_ZIP_Foreign_;
            // The split street lines are copied here. The joined address fields are built from
            // them only when ToFieldData runs.
            Employee_Street_address1_ = form.Employee_Street_address1_;
            Employee_Street_address2_ = form.Employee_Street_address2_;
            // The two Select_ strings are copied as they are.
            Select_Employee_recipient_ = form.Select_Employee_recipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            ALE_Street_address1_ = form.ALE_Street_address1_;
            ALE_Street_address2_ = form.ALE_Street_address2_;
            // The two parts of the ALE name. ToFieldData joins them to fill "ALE_Name#".
            ALE_Last_name1_ = form.ALE_Last_name1_;
            ALE_Last_name2_ = form.ALE_Last_name2_;
            // The raw number is copied here. The two-digit text is produced only in ToFieldData,
            // so Plan_start_month_fmt_ stays as it was.
            Plan_start_month_ = form.Plan_start_month_;
        }
    }
}
