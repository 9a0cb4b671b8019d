/*
 * Holds one form record as flat nullable properties and turns it into named field values for
 * PDFGenerate. LoadFromBase copies values from an IForm1095C into these properties. ToFieldData
 * then reads them back and wraps each one in a typed FieldData object under a hard-coded field
 * name ending in #. The properties are the only shared state, so ToFieldData reflects whatever was
 * last assigned; called before any loading, its directly copied fields carry default nulls. The
 * data covers employer and employee identity and addresses, monthly coverage codes, contribution
 * amounts and section codes, and covered-person rows numbered 1 to 18, each with name parts, an ID
 * string, a birth date and month flags. ToFieldData emits rows 1 to 6 field by field, then adds
 * composed fields that join address, name and city-line parts with spaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Every member is an auto-implemented property with a public getter and setter, so nothing
    /// checks or normalizes a value on assignment, and a string may be null, empty or any length.
    /// The Serializable attribute marks the type for runtime serializers that require it. Each
    /// property type here is a string or a nullable bool, DateTime, decimal or long.
    /// </summary>
    [Serializable]
    internal class Form1095CLandscapeOutput
    {
        /// <summary>
        /// C# identifiers cannot start with a digit, hence the leading underscore. ToFieldData
        /// emits this value under the literal name 12months_Offer_Coverage_#, which drops the
        /// underscore, while LoadFromBase copies it from the member of the same name on IForm1095C.
        /// </summary>
        public string _12months_Offer_Coverage_
        {
            get;
            set;
        }

        /// <summary>
        /// Read twice by ToFieldData: once as its own ALE_City_Town_# field and once as the first
        /// part of the ALE_city_state_country_zip1_# line, so a value set here shows up in both
        /// places.
        /// </summary>
        public string ALE_City_Town_
        {
            get;
            set;
        }

        /// <summary>
        /// Appears as the ALE_Country_# field and as the last of the four parts of the combined ALE
        /// city line, where it follows the ZIP value rather than the state.
        /// </summary>
        public string ALE_Country_
        {
            get;
            set;
        }

        /// <summary>
        /// The ALE_Name# field that ToFieldData emits is joined from ALE_Last_name1_ and
        /// ALE_Last_name2_, not taken from this property. LoadFromBase does not assign it either,
        /// so it keeps whatever a caller set.
        /// </summary>
        public string ALE_Name
        {
            get;
            set;
        }

        /// <summary>
        /// Second part of the combined ALE city line, between the city and the ZIP value, besides
        /// being emitted as its own ALE_State_province_# field.
        /// </summary>
        public string ALE_State_province_
        {
            get;
            set;
        }

        /// <summary>
        /// The ALE_Street_Addresses# field is composed from ALE_Street_address1_ and
        /// ALE_Street_address2_, and LoadFromBase leaves this property as it was.
        /// </summary>
        public string ALE_Street_Addresses
        {
            get;
            set;
        }

        /// <summary>
        /// Third part of the combined ALE city line, ahead of the country, as well as its own
        /// ALE_ZIP_Foreign_# field.
        /// </summary>
        public string ALE_ZIP_Foreign_
        {
            get;
            set;
        }

        /// <summary>
        /// One of twelve monthly coverage strings, Jan through Dec, with September spelled Sept.
        /// Each is copied by LoadFromBase and emitted verbatim as a FieldDataString named after the
        /// month with _Coverage_# appended.
        /// </summary>
        public string Apr_Coverage_
        {
            get;
            set;
        }

        /// <summary>
        /// The digit is the covered-person row, matching Covered_FirstName1_ and the other row-1
        /// members. For rows 1 to 6, each of the twelve months has such a flag, and ToFieldData
        /// wraps each one in a FieldDataBool. Being nullable, a flag can be true, false or unset,
        /// and this class passes a null through as is rather than turning it into false.
        /// </summary>
        public bool? Apr1_
        {
            get;
            set;
        }

        public bool? Apr2_
        {
            get;
            set;
        }

        public bool? Apr3_
        {
            get;
            set;
        }

        public bool? Apr4_
        {
            get;
            set;
        }

        public bool? Apr5_
        {
            get;
            set;
        }

        public bool? Apr6_
        {
            get;
            set;
        }

        public string Aug_Coverage_
        {
            get;
            set;
        }

        public bool? Aug1_
        {
            get;
            set;
        }

        public bool? Aug2_
        {
            get;
            set;
        }

        public bool? Aug3_
        {
            get;
            set;
        }

        public bool? Aug4_
        {
            get;
            set;
        }

        public bool? Aug5_
        {
            get;
            set;
        }

        public bool? Aug6_
        {
            get;
            set;
        }

        /// <summary>
        /// A tri-state flag emitted as Corrected_#. LoadFromBase copies it right after Void_, as
        /// its second assignment.
        /// </summary>
        public bool? Corrected_
        {
            get;
            set;
        }

        /// <summary>
        /// Whole-year flag for covered-person row 1, kept beside the twelve month flags of the same
        /// row; rows 1 to 6 reach ToFieldData's list as Covered_all_12_months followed by the row
        /// digit and _#. Nothing here ties it to the month flags, so setting it to true leaves
        /// Jan1_ to Dec1_ unchanged.
        /// </summary>
        public bool? Covered_all_12_months1_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months2_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months3_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months4_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months5_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months6_
        {
            get;
            set;
        }

        /// <summary>
        /// Birth date of row 1, wrapped in a FieldDataDate. How the date and any time part are
        /// printed is up to that type, since this class hands the DateTime? over unchanged.
        /// </summary>
        public DateTime? Covered_DOB1_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB2_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB3_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB4_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB5_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB6_
        {
            get;
            set;
        }

        /// <summary>
        /// Row 1's name parts are first name, middle initial, last name and suffix, all sharing the
        /// row index with Covered_SSN_TIN1_, Covered_DOB1_ and the row-1 flags. ToFieldData emits
        /// each part as its own field rather than joining them.
        /// </summary>
        public string Covered_FirstName1_
        {
            get;
            set;
        }

        public string Covered_FirstName2_
        {
            get;
            set;
        }

        public string Covered_FirstName3_
        {
            get;
            set;
        }

        public string Covered_FirstName4_
        {
            get;
            set;
        }

        public string Covered_FirstName5_
        {
            get;
            set;
        }

        public string Covered_FirstName6_
        {
            get;
            set;
        }

        /// <summary>
        /// A single flag for the whole record, not tied to any row. LoadFromBase copies it between
        /// Feb1_ and Mar1_; that position changes nothing, because each assignment there writes a
        /// different property.
        /// </summary>
        public bool? Covered_individuals_
        {
            get;
            set;
        }

        public string Covered_LastName1_
        {
            get;
            set;
        }

        public string Covered_LastName2_
        {
            get;
            set;
        }

        public string Covered_LastName3_
        {
            get;
            set;
        }

        public string Covered_LastName4_
        {
            get;
            set;
        }

        public string Covered_LastName5_
        {
            get;
            set;
        }

        public string Covered_LastName6_
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as string, so nothing limits it to one character; whatever is stored goes into the
        /// matching Covered_MiddleInitial field as is.
        /// </summary>
        public string Covered_MiddleInitial1_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial2_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial3_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial4_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial5_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial6_
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to its field exactly as stored: this class adds no dashes, masking or checks to
        /// identifier strings, and the same holds for Employee_SSN_ and Employer_EIN_.
        /// </summary>
        public string Covered_SSN_TIN1_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN2_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN3_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN4_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN5_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN6_
        {
            get;
            set;
        }

        /// <summary>
        /// Suffix of row 1, emitted as its own field; no step here joins it to the other name parts
        /// of the row.
        /// </summary>
        public string Covered_Suffix1_
        {
            get;
            set;
        }

        public string Covered_Suffix2_
        {
            get;
            set;
        }

        public string Covered_Suffix3_
        {
            get;
            set;
        }

        public string Covered_Suffix4_
        {
            get;
            set;
        }

        public string Covered_Suffix5_
        {
            get;
            set;
        }

        public string Covered_Suffix6_
        {
            get;
            set;
        }

        public string Dec_Coverage_
        {
            get;
            set;
        }

        public bool? Dec1_
        {
            get;
            set;
        }

        public bool? Dec2_
        {
            get;
            set;
        }

        public bool? Dec3_
        {
            get;
            set;
        }

        public bool? Dec4_
        {
            get;
            set;
        }

        public bool? Dec5_
        {
            get;
            set;
        }

        public bool? Dec6_
        {
            get;
            set;
        }

        /// <summary>
        /// The lowercase town matches the literal field name Employee_City_town_#. The value is
        /// also the first part of the Employee_city_state_country_zip1_# line.
        /// </summary>
        public string Employee_City_town_
        {
            get;
            set;
        }

        /// <summary>
        /// One of thirteen contribution amounts: a whole-year figure plus one per month, with
        /// September spelled Sept. Each is a nullable decimal handed to a FieldDataDecimal, so any
        /// rounding or currency formatting is left to that type and is not done here.
        /// </summary>
        public decimal? Employee_Contr_12Months_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Apr_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Aug_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Dec_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Feb_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Jan_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Jul_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Jun_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Mar_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_May_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Nov_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Oct_
        {
            get;
            set;
        }

        public decimal? Employee_Contr_Sept_
        {
            get;
            set;
        }

        /// <summary>
        /// Last part of the Employee_city_state_country_zip1_# line, after the ZIP code, and also
        /// emitted as its own Employee_Country_# field.
        /// </summary>
        public string Employee_Country_
        {
            get;
            set;
        }

        /// <summary>
        /// Emitted alone and as the first part of Employee_First_Middle_Last_#, which orders the
        /// parts first, middle, last.
        /// </summary>
        public string Employee_First_name_
        {
            get;
            set;
        }

        /// <summary>
        /// Last part of Employee_First_Middle_Last_#, although LoadFromBase copies it before the
        /// first name; the copy order has no bearing on the output order.
        /// </summary>
        public string Employee_Last_name_
        {
            get;
            set;
        }

        /// <summary>
        /// Middle part of Employee_First_Middle_Last_#. There is no length check, so any string
        /// stored here appears there whole.
        /// </summary>
        public string Employee_Middle_name_
        {
            get;
            set;
        }

        public string Employee_SSN_
        {
            get;
            set;
        }

        /// <summary>
        /// Second part of the employee city line, between the city and the ZIP code.
        /// </summary>
        public string Employee_State_Province_
        {
            get;
            set;
        }

        /// <summary>
        /// The Employee_Street_Addresses# field that ToFieldData emits is composed from
        /// Employee_Street_address1_ and Employee_Street_address2_. This property is neither read
        /// there nor set by LoadFromBase.
        /// </summary>
        public string Employee_Street_Addresses
        {
            get;
            set;
        }

        /// <summary>
        /// Copied by LoadFromBase and emitted as Employee_Tel_number_# exactly as stored; this
        /// class adds, removes or groups no characters.
        /// </summary>
        public string Employee_Tel_number_
        {
            get;
            set;
        }

        /// <summary>
        /// Third part of the employee city line, placed before the country.
        /// </summary>
        public string Employee_ZIP_Foreign_Code_
        {
            get;
            set;
        }

        public string Employer_EIN_
        {
            get;
            set;
        }

        public string Feb_Coverage_
        {
            get;
            set;
        }

        public bool? Feb1_
        {
            get;
            set;
        }

        public bool? Feb2_
        {
            get;
            set;
        }

        public bool? Feb3_
        {
            get;
            set;
        }

        public bool? Feb4_
        {
            get;
            set;
        }

        public bool? Feb5_
        {
            get;
            set;
        }

        public bool? Feb6_
        {
            get;
            set;
        }

        public string Jan_Coverage_
        {
            get;
            set;
        }

        public bool? Jan1_
        {
            get;
            set;
        }

        public bool? Jan2_
        {
            get;
            set;
        }

        public bool? Jan3_
        {
            get;
            set;
        }

        public bool? Jan4_
        {
            get;
            set;
        }

        public bool? Jan5_
        {
            get;
            set;
        }

        public bool? Jan6_
        {
            get;
            set;
        }

        public string Jul_Coverage_
        {
            get;
            set;
        }

        public bool? Jul1_
        {
            get;
            set;
        }

        public bool? Jul2_
        {
            get;
            set;
        }

        public bool? Jul3_
        {
            get;
            set;
        }

        public bool? Jul4_
        {
            get;
            set;
        }

        public bool? Jul5_
        {
            get;
            set;
        }

        public bool? Jul6_
        {
            get;
            set;
        }

        public string Jun_Coverage_
        {
            get;
            set;
        }

        public bool? Jun1_
        {
            get;
            set;
        }

        public bool? Jun2_
        {
            get;
            set;
        }

        public bool? Jun3_
        {
            get;
            set;
        }

        public bool? Jun4_
        {
            get;
            set;
        }

        public bool? Jun5_
        {
            get;
            set;
        }

        public bool? Jun6_
        {
            get;
            set;
        }

        public string Mar_Coverage_
        {
            get;
            set;
        }

        public bool? Mar1_
        {
            get;
            set;
        }

        public bool? Mar2_
        {
            get;
            set;
        }

        public bool? Mar3_
        {
            get;
            set;
        }

        public bool? Mar4_
        {
            get;
            set;
        }

        public bool? Mar5_
        {
            get;
            set;
        }

        public bool? Mar6_
        {
            get;
            set;
        }

        public string May_Coverage_
        {
            get;
            set;
        }

        public bool? May1_
        {
            get;
            set;
        }

        public bool? May2_
        {
            get;
            set;
        }

        public bool? May3_
        {
            get;
            set;
        }

        public bool? May4_
        {
            get;
            set;
        }

        public bool? May5_
        {
            get;
            set;
        }

        public bool? May6_
        {
            get;
            set;
        }

        public string Nov_Coverage_
        {
            get;
            set;
        }

        public bool? Nov1_
        {
            get;
            set;
        }

        public bool? Nov2_
        {
            get;
            set;
        }

        public bool? Nov3_
        {
            get;
            set;
        }

        public bool? Nov4_
        {
            get;
            set;
        }

        public bool? Nov5_
        {
            get;
            set;
        }

        public bool? Nov6_
        {
            get;
            set;
        }

        public string Oct_Coverage_
        {
            get;
            set;
        }

        public bool? Oct1_
        {
            get;
            set;
        }

        public bool? Oct2_
        {
            get;
            set;
        }

        public bool? Oct3_
        {
            get;
            set;
        }

        public bool? Oct4_
        {
            get;
            set;
        }

        public bool? Oct5_
        {
            get;
            set;
        }

        public bool? Oct6_
        {
            get;
            set;
        }

        /// <summary>
        /// The Plan_start_month_fmt_# field is produced from Plan_start_month_ with the D2 format,
        /// not read from this property, and LoadFromBase does not assign this one.
        /// </summary>
        public string Plan_start_month_fmt_
        {
            get;
            set;
        }

        /// <summary>
        /// The property and the field name Safe_Habor_Other_Relieve_# in ToFieldData are linked
        /// only by that string literal. Renaming the property therefore does not rename the field,
        /// and editing the literal changes the emitted name on its own.
        /// </summary>
        public string Safe_Habor_Other_Relieve_
        {
            get;
            set;
        }

        /// <summary>
        /// One of twelve monthly strings named Section_4980H plus the month, with September spelled
        /// Sept. Each is copied by LoadFromBase and emitted unchanged as a FieldDataString.
        /// </summary>
        public string Section_4980H_Apr_
        {
            get;
            set;
        }

        public string Section_4980H_Aug_
        {
            get;
            set;
        }

        public string Section_4980H_Dec_
        {
            get;
            set;
        }

        public string Section_4980H_Feb_
        {
            get;
            set;
        }

        public string Section_4980H_Jan_
        {
            get;
            set;
        }

        public string Section_4980H_Jul_
        {
            get;
            set;
        }

        public string Section_4980H_Jun_
        {
            get;
            set;
        }

        public string Section_4980H_Mar_
        {
            get;
            set;
        }

        public string Section_4980H_May_
        {
            get;
            set;
        }

        public string Section_4980H_Nov_
        {
            get;
            set;
        }

        public string Section_4980H_Oct_
        {
            get;
            set;
        }

        public string Section_4980H_Sept_
        {
            get;
            set;
        }

        /// <summary>
        /// The month flags use Sep while the coverage, contribution and section-code properties use
        /// Sept. The field names in ToFieldData follow the same split, so Sep1_# sits beside
        /// Sept_Coverage_#.
        /// </summary>
        public bool? Sep1_
        {
            get;
            set;
        }

        public bool? Sep2_
        {
            get;
            set;
        }

        public bool? Sep3_
        {
            get;
            set;
        }

        public bool? Sep4_
        {
            get;
            set;
        }

        public bool? Sep5_
        {
            get;
            set;
        }

        public bool? Sep6_
        {
            get;
            set;
        }

        public string Sept_Coverage_
        {
            get;
            set;
        }

        /// <summary>
        /// Tri-state flag emitted as Void_#; it is the first value LoadFromBase reads from the
        /// source form.
        /// </summary>
        public bool? Void_
        {
            get;
            set;
        }

        /// <summary>
        /// Becomes the {0} part of the Employee_Street_Addresses# field, with
        /// Employee_Street_address2_ as {1} after a single space; neither street line is emitted on
        /// its own.
        /// </summary>
        public string Employee_Street_address1_
        {
            get;
            set;
        }

        /// <summary>
        /// Second street line, placed as {1} after one space in the composed employee street field.
        /// </summary>
        public string Employee_Street_address2_
        {
            get;
            set;
        }

        public string Select_Employee_recipient_
        {
            get;
            set;
        }

        public string Select_ALE_Payer_
        {
            get;
            set;
        }

        /// <summary>
        /// First of the two parts joined with a space into ALE_Street_Addresses#;
        /// ALE_Street_address2_ follows it.
        /// </summary>
        public string ALE_Street_address1_
        {
            get;
            set;
        }

        /// <summary>
        /// Second part of the ALE street field, the {1} placeholder after the space.
        /// </summary>
        public string ALE_Street_address2_
        {
            get;
            set;
        }

        /// <summary>
        /// ALE_Last_name1_ and ALE_Last_name2_ are joined as {0} {1} to build the ALE_Name# field,
        /// and they are its only inputs.
        /// </summary>
        public string ALE_Last_name1_
        {
            get;
            set;
        }

        /// <summary>
        /// Second part of ALE_Name#, placed after one space.
        /// </summary>
        public string ALE_Last_name2_
        {
            get;
            set;
        }

        /// <summary>
        /// Name parts for covered-person rows 7 to 18 are declared in per-row groups of first name,
        /// middle initial and last name. Their suffixes, ID strings and birth dates are grouped by
        /// kind further down, and LoadFromBase copies each one from the source member of the same
        /// name.
        /// </summary>
        public string Covered_FirstName7_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial7_
        {
            get;
            set;
        }

        public string Covered_LastName7_
        {
            get;
            set;
        }

        public string Covered_LastName8_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial8_
        {
            get;
            set;
        }

        public string Covered_FirstName8_
        {
            get;
            set;
        }

        public string Covered_LastName9_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial9_
        {
            get;
            set;
        }

        public string Covered_FirstName9_
        {
            get;
            set;
        }

        public string Covered_LastName10_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial10_
        {
            get;
            set;
        }

        public string Covered_FirstName10_
        {
            get;
            set;
        }

        public string Covered_LastName11_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial11_
        {
            get;
            set;
        }

        public string Covered_FirstName11_
        {
            get;
            set;
        }

        public string Covered_LastName12_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial12_
        {
            get;
            set;
        }

        public string Covered_FirstName12_
        {
            get;
            set;
        }

        public string Covered_LastName13_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial13_
        {
            get;
            set;
        }

        public string Covered_FirstName13_
        {
            get;
            set;
        }

        public string Covered_LastName14_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial14_
        {
            get;
            set;
        }

        public string Covered_FirstName14_
        {
            get;
            set;
        }

        public string Covered_LastName15_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial15_
        {
            get;
            set;
        }

        public string Covered_FirstName15_
        {
            get;
            set;
        }

        public string Covered_LastName16_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial16_
        {
            get;
            set;
        }

        public string Covered_FirstName16_
        {
            get;
            set;
        }

        public string Covered_LastName17_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial17_
        {
            get;
            set;
        }

        public string Covered_FirstName17_
        {
            get;
            set;
        }

        public string Covered_LastName18_
        {
            get;
            set;
        }

        public string Covered_MiddleInitial18_
        {
            get;
            set;
        }

        public string Covered_FirstName18_
        {
            get;
            set;
        }

        /// <summary>
        /// Suffixes for rows 7 to 18, copied one for one by LoadFromBase after the name parts of
        /// those rows.
        /// </summary>
        public string Covered_Suffix7_
        {
            get;
            set;
        }

        public string Covered_Suffix8_
        {
            get;
            set;
        }

        public string Covered_Suffix9_
        {
            get;
            set;
        }

        public string Covered_Suffix10_
        {
            get;
            set;
        }

        public string Covered_Suffix11_
        {
            get;
            set;
        }

        public string Covered_Suffix12_
        {
            get;
            set;
        }

        public string Covered_Suffix13_
        {
            get;
            set;
        }

        public string Covered_Suffix14_
        {
            get;
            set;
        }

        public string Covered_Suffix15_
        {
            get;
            set;
        }

        public string Covered_Suffix16_
        {
            get;
            set;
        }

        public string Covered_Suffix17_
        {
            get;
            set;
        }

        public string Covered_Suffix18_
        {
            get;
            set;
        }

        /// <summary>
        /// Row 7's ID string sits here beside its flags. The ID strings of rows 8 to 18 are
        /// declared later in a single group, with row 9 before row 8.
        /// </summary>
        public string Covered_SSN_TIN7_
        {
            get;
            set;
        }

        /// <summary>
        /// Rows 7 onward each pair a whole-year flag with a run of month flags. Within a row the
        /// months are not always declared in calendar order, which has no effect on how the
        /// properties behave.
        /// </summary>
        public bool? Covered_all_12_months7_
        {
            get;
            set;
        }

        /// <summary>
        /// Month flags for row 7, declared in calendar order from January. Like those of rows 1 to
        /// 6 they are nullable and are copied from same-named members by LoadFromBase.
        /// </summary>
        public bool? Jan7_
        {
            get;
            set;
        }

        public bool? Feb7_
        {
            get;
            set;
        }

        public bool? Mar7_
        {
            get;
            set;
        }

        public bool? Apr7_
        {
            get;
            set;
        }

        public bool? May7_
        {
            get;
            set;
        }

        public bool? Jun7_
        {
            get;
            set;
        }

        public bool? Jul7_
        {
            get;
            set;
        }

        public bool? Aug7_
        {
            get;
            set;
        }

        public bool? Sep7_
        {
            get;
            set;
        }

        public bool? Oct7_
        {
            get;
            set;
        }

        public bool? Nov7_
        {
            get;
            set;
        }

        public bool? Dec7_
        {
            get;
            set;
        }

        /// <summary>
        /// Row 8's group opens with January before the whole-year flag, the reverse of row 7.
        /// Declaration order does not matter, because LoadFromBase names each property explicitly.
        /// </summary>
        public bool? Jan8_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months8_
        {
            get;
            set;
        }

        public bool? Feb8_
        {
            get;
            set;
        }

        public bool? Mar8_
        {
            get;
            set;
        }

        public bool? Apr8_
        {
            get;
            set;
        }

        public bool? May8_
        {
            get;
            set;
        }

        public bool? Jun8_
        {
            get;
            set;
        }

        public bool? Jul8_
        {
            get;
            set;
        }

        public bool? Aug8_
        {
            get;
            set;
        }

        public bool? Sep8_
        {
            get;
            set;
        }

        public bool? Oct8_
        {
            get;
            set;
        }

        public bool? Nov8_
        {
            get;
            set;
        }

        public bool? Dec8_
        {
            get;
            set;
        }

        public bool? Jan9_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months9_
        {
            get;
            set;
        }

        public bool? Feb9_
        {
            get;
            set;
        }

        public bool? Mar9_
        {
            get;
            set;
        }

        public bool? Apr9_
        {
            get;
            set;
        }

        public bool? May9_
        {
            get;
            set;
        }

        public bool? Jun9_
        {
            get;
            set;
        }

        public bool? Jul9_
        {
            get;
            set;
        }

        public bool? Aug9_
        {
            get;
            set;
        }

        public bool? Sep9_
        {
            get;
            set;
        }

        public bool? Oct9_
        {
            get;
            set;
        }

        public bool? Nov9_
        {
            get;
            set;
        }

        public bool? Dec9_
        {
            get;
            set;
        }

        public bool? Jan10_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months10_
        {
            get;
            set;
        }

        public bool? Feb10_
        {
            get;
            set;
        }

        public bool? Mar10_
        {
            get;
            set;
        }

        public bool? Apr10_
        {
            get;
            set;
        }

        /// <summary>
        /// Declared among row 10's month flags. LoadFromBase fills it from the source member
        /// May10_1, while the property May10_ is filled from the source member May10_.
        /// </summary>
        public bool? May10Secondary
        {
            get;
            set;
        }

        public bool? Jun10_
        {
            get;
            set;
        }

        public bool? Jul10_
        {
            get;
            set;
        }

        public bool? Aug10_
        {
            get;
            set;
        }

        public bool? Sep10_
        {
            get;
            set;
        }

        public bool? Oct10_
        {
            get;
            set;
        }

        public bool? Nov10_
        {
            get;
            set;
        }

        public bool? Dec10_
        {
            get;
            set;
        }

        public bool? Jan11_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months11_
        {
            get;
            set;
        }

        public bool? Feb11_
        {
            get;
            set;
        }

        public bool? Mar11_
        {
            get;
            set;
        }

        public bool? Apr11_
        {
            get;
            set;
        }

        /// <summary>
        /// Filled by LoadFromBase from the source member of the same name; May10Secondary receives
        /// the source member May10_1 instead.
        /// </summary>
        public bool? May10_
        {
            get;
            set;
        }

        public bool? Jun11_
        {
            get;
            set;
        }

        public bool? Jul11_
        {
            get;
            set;
        }

        public bool? Aug11_
        {
            get;
            set;
        }

        public bool? Sep11_
        {
            get;
            set;
        }

        public bool? Oct11_
        {
            get;
            set;
        }

        public bool? Nov11_
        {
            get;
            set;
        }

        public bool? Dec11_
        {
            get;
            set;
        }

        /// <summary>
        /// Declared after December in row 11's group; LoadFromBase copies it from the same-named
        /// source member.
        /// </summary>
        public bool? May11_
        {
            get;
            set;
        }

        public bool? Jan12_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months12_
        {
            get;
            set;
        }

        public bool? Feb12_
        {
            get;
            set;
        }

        public bool? Mar12_
        {
            get;
            set;
        }

        public bool? Apr12_
        {
            get;
            set;
        }

        /// <summary>
        /// LoadFromBase fills it from the source member Jun12_1. The property Jun12_, declared in
        /// the next row's group, is filled from the source member Jun12_.
        /// </summary>
        public bool? Jun12Secondary
        {
            get;
            set;
        }

        public bool? Jul12_
        {
            get;
            set;
        }

        public bool? Aug12_
        {
            get;
            set;
        }

        public bool? Sep12_
        {
            get;
            set;
        }

        public bool? Oct12_
        {
            get;
            set;
        }

        public bool? Nov12_
        {
            get;
            set;
        }

        public bool? Dec12_
        {
            get;
            set;
        }

        public bool? May12_
        {
            get;
            set;
        }

        public bool? Jan13_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months13_
        {
            get;
            set;
        }

        public bool? Feb13_
        {
            get;
            set;
        }

        /// <summary>
        /// LoadFromBase fills it from the source member Mar13_1. The property Mar13_, declared
        /// among row 14's flags, takes the source member Mar13_.
        /// </summary>
        public bool? Mar13Secondary
        {
            get;
            set;
        }

        public bool? Apr13_
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from the source member Jun12_; Jun12Secondary is the property that receives
        /// Jun12_1.
        /// </summary>
        public bool? Jun12_
        {
            get;
            set;
        }

        public bool? Jul13_
        {
            get;
            set;
        }

        public bool? Aug13_
        {
            get;
            set;
        }

        public bool? Sep13_
        {
            get;
            set;
        }

        public bool? Oct13_
        {
            get;
            set;
        }

        public bool? Nov13_
        {
            get;
            set;
        }

        public bool? Dec13_
        {
            get;
            set;
        }

        public bool? May13_
        {
            get;
            set;
        }

        public bool? Jun13_
        {
            get;
            set;
        }

        public bool? Jan14_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months14_
        {
            get;
            set;
        }

        public bool? Feb14_
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from the source member Mar13_; Mar13Secondary is the property that receives
        /// Mar13_1.
        /// </summary>
        public bool? Mar13_
        {
            get;
            set;
        }

        public bool? Apr14_
        {
            get;
            set;
        }

        public bool? Jul14_
        {
            get;
            set;
        }

        public bool? Aug14_
        {
            get;
            set;
        }

        public bool? Sep14_
        {
            get;
            set;
        }

        public bool? Oct14_
        {
            get;
            set;
        }

        public bool? Nov14_
        {
            get;
            set;
        }

        public bool? Dec14_
        {
            get;
            set;
        }

        public bool? May14_
        {
            get;
            set;
        }

        public bool? Jun14_
        {
            get;
            set;
        }

        /// <summary>
        /// Declared at the end of row 14's group, after June. As with every flag here, its position
        /// in the class has no effect on its value.
        /// </summary>
        public bool? Mar14_
        {
            get;
            set;
        }

        /// <summary>
        /// Rows 15 to 18 declare their flags in one shared pattern: January, the whole-year flag,
        /// February, April, July through December, then May, June and March.
        /// </summary>
        public bool? Jan15_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months15_
        {
            get;
            set;
        }

        public bool? Feb15_
        {
            get;
            set;
        }

        public bool? Apr15_
        {
            get;
            set;
        }

        public bool? Jul15_
        {
            get;
            set;
        }

        public bool? Aug15_
        {
            get;
            set;
        }

        public bool? Sep15_
        {
            get;
            set;
        }

        public bool? Oct15_
        {
            get;
            set;
        }

        public bool? Nov15_
        {
            get;
            set;
        }

        public bool? Dec15_
        {
            get;
            set;
        }

        public bool? May15_
        {
            get;
            set;
        }

        public bool? Jun15_
        {
            get;
            set;
        }

        public bool? Mar15_
        {
            get;
            set;
        }

        public bool? Jan16_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months16_
        {
            get;
            set;
        }

        public bool? Feb16_
        {
            get;
            set;
        }

        public bool? Apr16_
        {
            get;
            set;
        }

        public bool? Jul16_
        {
            get;
            set;
        }

        public bool? Aug16_
        {
            get;
            set;
        }

        public bool? Sep16_
        {
            get;
            set;
        }

        public bool? Oct16_
        {
            get;
            set;
        }

        public bool? Nov16_
        {
            get;
            set;
        }

        public bool? Dec16_
        {
            get;
            set;
        }

        public bool? May16_
        {
            get;
            set;
        }

        public bool? Jun16_
        {
            get;
            set;
        }

        public bool? Mar16_
        {
            get;
            set;
        }

        public bool? Jan17_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months17_
        {
            get;
            set;
        }

        public bool? Feb17_
        {
            get;
            set;
        }

        public bool? Apr17_
        {
            get;
            set;
        }

        public bool? Jul17_
        {
            get;
            set;
        }

        public bool? Aug17_
        {
            get;
            set;
        }

        public bool? Sep17_
        {
            get;
            set;
        }

        public bool? Oct17_
        {
            get;
            set;
        }

        public bool? Nov17_
        {
            get;
            set;
        }

        public bool? Dec17_
        {
            get;
            set;
        }

        public bool? May17_
        {
            get;
            set;
        }

        public bool? Jun17_
        {
            get;
            set;
        }

        public bool? Mar17_
        {
            get;
            set;
        }

        public bool? Jan18_
        {
            get;
            set;
        }

        public bool? Covered_all_12_months18_
        {
            get;
            set;
        }

        public bool? Feb18_
        {
            get;
            set;
        }

        public bool? Apr18_
        {
            get;
            set;
        }

        public bool? Jul18_
        {
            get;
            set;
        }

        public bool? Aug18_
        {
            get;
            set;
        }

        public bool? Sep18_
        {
            get;
            set;
        }

        public bool? Oct18_
        {
            get;
            set;
        }

        public bool? Nov18_
        {
            get;
            set;
        }

        public bool? Dec18_
        {
            get;
            set;
        }

        public bool? May18_
        {
            get;
            set;
        }

        public bool? Jun18_
        {
            get;
            set;
        }

        public bool? Mar18_
        {
            get;
            set;
        }

        /// <summary>
        /// ID strings for rows 8 to 18. Row 9 is declared before row 8, and LoadFromBase copies
        /// them in that same order; this has no effect on the result, because each assignment
        /// writes its own property.
        /// </summary>
        public string Covered_SSN_TIN9_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN8_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN10_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN11_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN12_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN13_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN14_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN15_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN16_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN17_
        {
            get;
            set;
        }

        public string Covered_SSN_TIN18_
        {
            get;
            set;
        }

        /// <summary>
        /// Birth dates for rows 7 to 18, nullable like those of rows 1 to 6 and copied by
        /// LoadFromBase from same-named members.
        /// </summary>
        public DateTime? Covered_DOB7_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB8_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB9_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB10_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB11_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB12_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB13_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB14_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB15_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB16_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB17_
        {
            get;
            set;
        }

        public DateTime? Covered_DOB18_
        {
            get;
            set;
        }

        /// <summary>
        /// The numeric plan start month. ToFieldData does not emit it directly but formats it with
        /// {0:D2} into the Plan_start_month_fmt_# field. The D2 specifier pads an integer with
        /// leading zeros to at least two digits, so 3 becomes 03 and 11 stays 11.
        /// </summary>
        public long? Plan_start_month_
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a new list of named field values from the properties as they are at call time, in
        /// a fixed order. First come the simple fields, each wrapped in the FieldData subtype
        /// matching its property type: string to FieldDataString, bool? to FieldDataBool, DateTime?
        /// to FieldDataDate and decimal? to FieldDataDecimal. Then seven composed or formatted
        /// fields built through Extension.Format. The method must run after LoadFromBase or any
        /// other assignments meant to appear in the output.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // A fresh list on each call. Nothing is stored on the instance, so two calls give two
            // independent lists, with equal contents if no property changed in between.
            List<FieldData> fieldData = new List<FieldData>();
            // The field name drops the property's leading underscore. Every field name in this
            // method is a literal, so renaming a property never changes what name is emitted.
            fieldData.Add(new FieldDataString { Name = "12months_Offer_Coverage_#", Value = _12months_Offer_Coverage_ });
            fieldData.Add(new FieldDataString { Name = "ALE_City_Town_#", Value = ALE_City_Town_ });
            fieldData.Add(new FieldDataString { Name = "ALE_Country_#", Value = ALE_Country_ });
            fieldData.Add(new FieldDataString { Name = "ALE_State_province_#", Value = ALE_State_province_ });
            fieldData.Add(new FieldDataString { Name = "ALE_ZIP_Foreign_#", Value = ALE_ZIP_Foreign_ });
            fieldData.Add(new FieldDataString { Name = "Apr_Coverage_#", Value = Apr_Coverage_ });
            // Month flags go out one month at a time, six rows per month, each as a FieldDataBool
            // whose Value may be null.
            fieldData.Add(new FieldDataBool { Name = "Apr1_#", Value = Apr1_ });
            fieldData.Add(new FieldDataBool { Name = "Apr2_#", Value = Apr2_ });
            fieldData.Add(new FieldDataBool { Name = "Apr3_#", Value = Apr3_ });
            fieldData.Add(new FieldDataBool { Name = "Apr4_#", Value = Apr4_ });
            fieldData.Add(new FieldDataBool { Name = "Apr5_#", Value = Apr5_ });
            fieldData.Add(new FieldDataBool { Name = "Apr6_#", Value = Apr6_ });
            fieldData.Add(new FieldDataString { Name = "Aug_Coverage_#", Value = Aug_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Aug1_#", Value = Aug1_ });
            fieldData.Add(new FieldDataBool { Name = "Aug2_#", Value = Aug2_ });
            fieldData.Add(new FieldDataBool { Name = "Aug3_#", Value = Aug3_ });
            fieldData.Add(new FieldDataBool { Name = "Aug4_#", Value = Aug4_ });
            fieldData.Add(new FieldDataBool { Name = "Aug5_#", Value = Aug5_ });
            fieldData.Add(new FieldDataBool { Name = "Aug6_#", Value = Aug6_ });
            // The simple fields are added in roughly alphabetical order of their names, which is
            // why related flags such as Corrected_# and Void_# end up far apart in the list.
            fieldData.Add(new FieldDataBool { Name = "Corrected_#", Value = Corrected_ });
            fieldData.Add(new FieldDataBool { Name = "Covered_all_12_months1_#", Value = Covered_all_12_months1_ });
            fieldData.Add(new FieldDataBool { Name = "Covered_all_12_months2_#", Value = Covered_all_12_months2_ });
            fieldData.Add(new FieldDataBool { Name = "Covered_all_12_months3_#", Value = Covered_all_12_months3_ });
            fieldData.Add(new FieldDataBool { Name = "Covered_all_12_months4_#", Value = Covered_all_12_months4_ });
            fieldData.Add(new FieldDataBool { Name = "Covered_all_12_months5_#", Value = Covered_all_12_months5_ });
            fieldData.Add(new FieldDataBool { Name = "Covered_all_12_months6_#", Value = Covered_all_12_months6_ });
            // Dates go through FieldDataDate, so that type decides the printed format; rows 1 to 6
            // only, in row order.
            fieldData.Add(new FieldDataDate { Name = "Covered_DOB1_#", Value = Covered_DOB1_ });
            fieldData.Add(new FieldDataDate { Name = "Covered_DOB2_#", Value = Covered_DOB2_ });
            fieldData.Add(new FieldDataDate { Name = "Covered_DOB3_#", Value = Covered_DOB3_ });
            fieldData.Add(new FieldDataDate { Name = "Covered_DOB4_#", Value = Covered_DOB4_ });
            fieldData.Add(new FieldDataDate { Name = "Covered_DOB5_#", Value = Covered_DOB5_ });
            fieldData.Add(new FieldDataDate { Name = "Covered_DOB6_#", Value = Covered_DOB6_ });
            fieldData.Add(new FieldDataString { Name = "Covered_FirstName1_#", Value = Covered_FirstName1_ });
            fieldData.Add(new FieldDataString { Name = "Covered_FirstName2_#", Value = Covered_FirstName2_ });
            fieldData.Add(new FieldDataString { Name = "Covered_FirstName3_#", Value = Covered_FirstName3_ });
            fieldData.Add(new FieldDataString { Name = "Covered_FirstName4_#", Value = Covered_FirstName4_ });
            fieldData.Add(new FieldDataString { Name = "Covered_FirstName5_#", Value = Covered_FirstName5_ });
            fieldData.Add(new FieldDataString { Name = "Covered_FirstName6_#", Value = Covered_FirstName6_ });
            // Placed among the row name fields by its alphabetical position only; it belongs to no
            // row.
            fieldData.Add(new FieldDataBool { Name = "Covered_individuals_#", Value = Covered_individuals_ });
            fieldData.Add(new FieldDataString { Name = "Covered_LastName1_#", Value = Covered_LastName1_ });
            fieldData.Add(new FieldDataString { Name = "Covered_LastName2_#", Value = Covered_LastName2_ });
            fieldData.Add(new FieldDataString { Name = "Covered_LastName3_#", Value = Covered_LastName3_ });
            fieldData.Add(new FieldDataString { Name = "Covered_LastName4_#", Value = Covered_LastName4_ });
            fieldData.Add(new FieldDataString { Name = "Covered_LastName5_#", Value = Covered_LastName5_ });
            fieldData.Add(new FieldDataString { Name = "Covered_LastName6_#", Value = Covered_LastName6_ });
            fieldData.Add(new FieldDataString { Name = "Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_ });
            fieldData.Add(new FieldDataString { Name = "Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_ });
            fieldData.Add(new FieldDataString { Name = "Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_ });
            fieldData.Add(new FieldDataString { Name = "Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_ });
            fieldData.Add(new FieldDataString { Name = "Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_ });
            fieldData.Add(new FieldDataString { Name = "Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_ });
            // ID strings are emitted exactly as stored, with no formatting or masking added by
            // this method.
            fieldData.Add(new FieldDataString { Name = "Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_ });
            fieldData.Add(new FieldDataString { Name = "Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_ });
            fieldData.Add(new FieldDataString { Name = "Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_ });
            fieldData.Add(new FieldDataString { Name = "Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_ });
            fieldData.Add(new FieldDataString { Name = "Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_ });
            fieldData.Add(new FieldDataString { Name = "Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_ });
            fieldData.Add(new FieldDataString { Name = "Covered_Suffix1_#", Value = Covered_Suffix1_ });
            fieldData.Add(new FieldDataString { Name = "Covered_Suffix2_#", Value = Covered_Suffix2_ });
            fieldData.Add(new FieldDataString { Name = "Covered_Suffix3_#", Value = Covered_Suffix3_ });
            fieldData.Add(new FieldDataString { Name = "Covered_Suffix4_#", Value = Covered_Suffix4_ });
            fieldData.Add(new FieldDataString { Name = "Covered_Suffix5_#", Value = Covered_Suffix5_ });
            fieldData.Add(new FieldDataString { Name = "Covered_Suffix6_#", Value = Covered_Suffix6_ });
            fieldData.Add(new FieldDataString { Name = "Dec_Coverage_#", Value = Dec_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Dec1_#", Value = Dec1_ });
            fieldData.Add(new FieldDataBool { Name = "Dec2_#", Value = Dec2_ });
            fieldData.Add(new FieldDataBool { Name = "Dec3_#", Value = Dec3_ });
            fieldData.Add(new FieldDataBool { Name = "Dec4_#", Value = Dec4_ });
            fieldData.Add(new FieldDataBool { Name = "Dec5_#", Value = Dec5_ });
            fieldData.Add(new FieldDataBool { Name = "Dec6_#", Value = Dec6_ });
            fieldData.Add(new FieldDataString { Name = "Employee_City_town_#", Value = Employee_City_town_ });
            // Contribution amounts go out whole-year first, then the months in alphabetical rather
            // than calendar order (Apr, Aug, Dec, Feb and so on). Each keeps its null when unset.
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_12Months_#", Value = Employee_Contr_12Months_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Apr_#", Value = Employee_Contr_Apr_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Aug_#", Value = Employee_Contr_Aug_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Dec_#", Value = Employee_Contr_Dec_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Feb_#", Value = Employee_Contr_Feb_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Jan_#", Value = Employee_Contr_Jan_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Jul_#", Value = Employee_Contr_Jul_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Jun_#", Value = Employee_Contr_Jun_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Mar_#", Value = Employee_Contr_Mar_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_May_#", Value = Employee_Contr_May_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Nov_#", Value = Employee_Contr_Nov_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Oct_#", Value = Employee_Contr_Oct_ });
            fieldData.Add(new FieldDataDecimal { Name = "Employee_Contr_Sept_#", Value = Employee_Contr_Sept_ });
            fieldData.Add(new FieldDataString { Name = "Employee_Country_#", Value = Employee_Country_ });
            fieldData.Add(new FieldDataString { Name = "Employee_First_name_#", Value = Employee_First_name_ });
            fieldData.Add(new FieldDataString { Name = "Employee_Last_name_#", Value = Employee_Last_name_ });
            fieldData.Add(new FieldDataString { Name = "Employee_Middle_name_#", Value = Employee_Middle_name_ });
            // Employee_SSN_ and, a few lines down, Employer_EIN_ go out unchanged as strings.
            fieldData.Add(new FieldDataString { Name = "Employee_SSN_#", Value = Employee_SSN_ });
            fieldData.Add(new FieldDataString { Name = "Employee_State_Province_#", Value = Employee_State_Province_ });
            fieldData.Add(new FieldDataString { Name = "Employee_Tel_number_#", Value = Employee_Tel_number_ });
            fieldData.Add(new FieldDataString { Name = "Employee_ZIP_Foreign_Code_#", Value = Employee_ZIP_Foreign_Code_ });
            fieldData.Add(new FieldDataString { Name = "Employer_EIN_#", Value = Employer_EIN_ });
            fieldData.Add(new FieldDataString { Name = "Feb_Coverage_#", Value = Feb_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Feb1_#", Value = Feb1_ });
            fieldData.Add(new FieldDataBool { Name = "Feb2_#", Value = Feb2_ });
            fieldData.Add(new FieldDataBool { Name = "Feb3_#", Value = Feb3_ });
            fieldData.Add(new FieldDataBool { Name = "Feb4_#", Value = Feb4_ });
            fieldData.Add(new FieldDataBool { Name = "Feb5_#", Value = Feb5_ });
            fieldData.Add(new FieldDataBool { Name = "Feb6_#", Value = Feb6_ });
            fieldData.Add(new FieldDataString { Name = "Jan_Coverage_#", Value = Jan_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Jan1_#", Value = Jan1_ });
            fieldData.Add(new FieldDataBool { Name = "Jan2_#", Value = Jan2_ });
            fieldData.Add(new FieldDataBool { Name = "Jan3_#", Value = Jan3_ });
            fieldData.Add(new FieldDataBool { Name = "Jan4_#", Value = Jan4_ });
            fieldData.Add(new FieldDataBool { Name = "Jan5_#", Value = Jan5_ });
            fieldData.Add(new FieldDataBool { Name = "Jan6_#", Value = Jan6_ });
            fieldData.Add(new FieldDataString { Name = "Jul_Coverage_#", Value = Jul_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Jul1_#", Value = Jul1_ });
            fieldData.Add(new FieldDataBool { Name = "Jul2_#", Value = Jul2_ });
            fieldData.Add(new FieldDataBool { Name = "Jul3_#", Value = Jul3_ });
            fieldData.Add(new FieldDataBool { Name = "Jul4_#", Value = Jul4_ });
            fieldData.Add(new FieldDataBool { Name = "Jul5_#", Value = Jul5_ });
            fieldData.Add(new FieldDataBool { Name = "Jul6_#", Value = Jul6_ });
            fieldData.Add(new FieldDataString { Name = "Jun_Coverage_#", Value = Jun_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Jun1_#", Value = Jun1_ });
            fieldData.Add(new FieldDataBool { Name = "Jun2_#", Value = Jun2_ });
            fieldData.Add(new FieldDataBool { Name = "Jun3_#", Value = Jun3_ });
            fieldData.Add(new FieldDataBool { Name = "Jun4_#", Value = Jun4_ });
            fieldData.Add(new FieldDataBool { Name = "Jun5_#", Value = Jun5_ });
            fieldData.Add(new FieldDataBool { Name = "Jun6_#", Value = Jun6_ });
            fieldData.Add(new FieldDataString { Name = "Mar_Coverage_#", Value = Mar_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Mar1_#", Value = Mar1_ });
            fieldData.Add(new FieldDataBool { Name = "Mar2_#", Value = Mar2_ });
            fieldData.Add(new FieldDataBool { Name = "Mar3_#", Value = Mar3_ });
            fieldData.Add(new FieldDataBool { Name = "Mar4_#", Value = Mar4_ });
            fieldData.Add(new FieldDataBool { Name = "Mar5_#", Value = Mar5_ });
            fieldData.Add(new FieldDataBool { Name = "Mar6_#", Value = Mar6_ });
            fieldData.Add(new FieldDataString { Name = "May_Coverage_#", Value = May_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "May1_#", Value = May1_ });
            fieldData.Add(new FieldDataBool { Name = "May2_#", Value = May2_ });
            fieldData.Add(new FieldDataBool { Name = "May3_#", Value = May3_ });
            fieldData.Add(new FieldDataBool { Name = "May4_#", Value = May4_ });
            fieldData.Add(new FieldDataBool { Name = "May5_#", Value = May5_ });
            fieldData.Add(new FieldDataBool { Name = "May6_#", Value = May6_ });
            fieldData.Add(new FieldDataString { Name = "Nov_Coverage_#", Value = Nov_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Nov1_#", Value = Nov1_ });
            fieldData.Add(new FieldDataBool { Name = "Nov2_#", Value = Nov2_ });
            fieldData.Add(new FieldDataBool { Name = "Nov3_#", Value = Nov3_ });
            fieldData.Add(new FieldDataBool { Name = "Nov4_#", Value = Nov4_ });
            fieldData.Add(new FieldDataBool { Name = "Nov5_#", Value = Nov5_ });
            fieldData.Add(new FieldDataBool { Name = "Nov6_#", Value = Nov6_ });
            fieldData.Add(new FieldDataString { Name = "Oct_Coverage_#", Value = Oct_Coverage_ });
            fieldData.Add(new FieldDataBool { Name = "Oct1_#", Value = Oct1_ });
            fieldData.Add(new FieldDataBool { Name = "Oct2_#", Value = Oct2_ });
            fieldData.Add(new FieldDataBool { Name = "Oct3_#", Value = Oct3_ });
            fieldData.Add(new FieldDataBool { Name = "Oct4_#", Value = Oct4_ });
            fieldData.Add(new FieldDataBool { Name = "Oct5_#", Value = Oct5_ });
            fieldData.Add(new FieldDataBool { Name = "Oct6_#", Value = Oct6_ });
            fieldData.Add(new FieldDataString { Name = "Safe_Habor_Other_Relieve_#", Value = Safe_Habor_Other_Relieve_ });
            // The twelve section-code strings, again in alphabetical month order, followed by the
            // September row flags under the Sep spelling.
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Apr_#", Value = Section_4980H_Apr_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Aug_#", Value = Section_4980H_Aug_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Dec_#", Value = Section_4980H_Dec_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Feb_#", Value = Section_4980H_Feb_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Jan_#", Value = Section_4980H_Jan_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Jul_#", Value = Section_4980H_Jul_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Jun_#", Value = Section_4980H_Jun_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Mar_#", Value = Section_4980H_Mar_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_May_#", Value = Section_4980H_May_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Nov_#", Value = Section_4980H_Nov_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Oct_#", Value = Section_4980H_Oct_ });
            fieldData.Add(new FieldDataString { Name = "Section_4980H_Sept_#", Value = Section_4980H_Sept_ });
            // The September row flags use Sep in their field names, while the coverage field just
            // after them uses Sept.
            fieldData.Add(new FieldDataBool { Name = "Sep1_#", Value = Sep1_ });
            fieldData.Add(new FieldDataBool { Name = "Sep2_#", Value = Sep2_ });
            fieldData.Add(new FieldDataBool { Name = "Sep3_#", Value = Sep3_ });
            fieldData.Add(new FieldDataBool { Name = "Sep4_#", Value = Sep4_ });
            fieldData.Add(new FieldDataBool { Name = "Sep5_#", Value = Sep5_ });
            fieldData.Add(new FieldDataBool { Name = "Sep6_#", Value = Sep6_ });
            fieldData.Add(new FieldDataString { Name = "Sept_Coverage_#", Value = Sept_Coverage_ });
            // Void_# is the last field copied one for one from a single property; everything after
            // it is formatted or composed from several properties.
            fieldData.Add(new FieldDataBool { Name = "Void_#", Value = Void_ });
            // Plan_start_month_ is formatted with the D2 specifier, padding to two digits (5 gives
            // 05). The Plan_start_month_fmt_ property plays no part in this field.
            fieldData.Add(new FieldDataString { Name = "Plan_start_month_fmt_#", Value = Extension.Format("{0:D2}", new object[] { Plan_start_month_ }) });
            // Street lines one and two are joined with a single space between them, {0} then {1}.
            // The separate address-line properties have no fields of their own in this list.
            fieldData.Add(new FieldDataString { Name = "Employee_Street_Addresses#", Value = Extension.Format("{0} {1}", new object[] { Employee_Street_address1_, Employee_Street_address2_ }) });
            // The ALE_Name# field is joined from the two ALE_Last_name parts in order, with one
            // space between them.
            fieldData.Add(new FieldDataString { Name = "ALE_Name#", Value = Extension.Format("{0} {1}", new object[] { ALE_Last_name1_, ALE_Last_name2_ }) });
            // The two ALE street parts are joined the same way as the employee's, line one then
            // line two.
            fieldData.Add(new FieldDataString { Name = "ALE_Street_Addresses#", Value = Extension.Format("{0} {1}", new object[] { ALE_Street_address1_, ALE_Street_address2_ }) });
            // City, state, ZIP and country are joined with single spaces in that order, so with
            // city C, state S, ZIP Z and country K the pattern reads C S Z K. Each part was also
            // emitted separately above.
            fieldData.Add(new FieldDataString { Name = "ALE_city_state_country_zip1_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { ALE_City_Town_, ALE_State_province_, ALE_ZIP_Foreign_, ALE_Country_ }) });
            // The same four-part pattern for the employee, filled from Employee_City_town_,
            // Employee_State_Province_, Employee_ZIP_Foreign_Code_ and Employee_Country_.
            fieldData.Add(new FieldDataString { Name = "Employee_city_state_country_zip1_#", Value = Extension.Format("{0} {1} {2} {3}", new object[] { Employee_City_town_, Employee_State_Province_, Employee_ZIP_Foreign_Code_, Employee_Country_ }) });
            // The employee's name is joined first, middle, last, although the separate name fields
            // were added above in first, last, middle order.
            fieldData.Add(new FieldDataString { Name = "Employee_First_Middle_Last_#", Value = Extension.Format("{0} {1} {2}", new object[] { Employee_First_name_, Employee_Middle_name_, Employee_Last_name_ }) });

            // The caller receives the list; the instance keeps no reference to it.
            return fieldData;
        }

        private string StripLeadingUnderscore(string value)
        {
            if(value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies values from an IForm1095C into the matching properties, one assignment per
        /// property, overwriting previous values even with null. The four display properties
        /// ALE_Name, ALE_Street_Addresses, Employee_Street_Addresses and Plan_start_month_fmt_ are
        /// not assigned; ToFieldData builds those fields from their parts instead. Each statement
        /// writes a distinct property, so the scattered statement order does not affect the
        /// resulting state of this object.
        /// </summary>
        public void LoadFromBase(IForm1095C form)
        {
            // Reading form.Void_ is the first use of form, so a null argument fails here with
            // NullReferenceException and leaves every property unchanged.
            this.Void_ = form.Void_;
            this.Corrected_ = form.Corrected_;
            // The city-line parts of the employee and then of the ALE are copied well before the
            // street lines. ToFieldData combines each group only when it is called, so this order
            // has no effect.
            this.Employee_City_town_ = form.Employee_City_town_;
            this.Employee_State_Province_ = form.Employee_State_Province_;
            this.Employee_Country_ = form.Employee_Country_;
            this.Employee_ZIP_Foreign_Code_ = form.Employee_ZIP_Foreign_Code_;
            this.ALE_City_Town_ = form.ALE_City_Town_;
            this.ALE_State_province_ = form.ALE_State_province_;
            this.ALE_Country_ = form.ALE_Country_;
            this.ALE_ZIP_Foreign_ = form.ALE_ZIP_Foreign_;
            // Monthly coverage strings, whole-year value first, copied unchanged.
            this._12months_Offer_Coverage_ = form._12months_Offer_Coverage_;
            this.Jan_Coverage_ = form.Jan_Coverage_;
            this.Feb_Coverage_ = form.Feb_Coverage_;
            this.Mar_Coverage_ = form.Mar_Coverage_;
            this.Apr_Coverage_ = form.Apr_Coverage_;
            this.May_Coverage_ = form.May_Coverage_;
            this.Jun_Coverage_ = form.Jun_Coverage_;
            this.Jul_Coverage_ = form.Jul_Coverage_;
            this.Aug_Coverage_ = form.Aug_Coverage_;
            this.Sept_Coverage_ = form.Sept_Coverage_;
            this.Oct_Coverage_ = form.Oct_Coverage_;
            this.Nov_Coverage_ = form.Nov_Coverage_;
            this.Dec_Coverage_ = form.Dec_Coverage_;
            // Thirteen contribution amounts, copied as nullable decimals with no rounding.
            this.Employee_Contr_12Months_ = form.Employee_Contr_12Months_;
            this.Employee_Contr_Jan_ = form.Employee_Contr_Jan_;
            this.Employee_Contr_Feb_ = form.Employee_Contr_Feb_;
            this.Employee_Contr_Mar_ = form.Employee_Contr_Mar_;
            this.Employee_Contr_Apr_ = form.Employee_Contr_Apr_;
            this.Employee_Contr_May_ = form.Employee_Contr_May_;
            this.Employee_Contr_Jun_ = form.Employee_Contr_Jun_;
            this.Employee_Contr_Jul_ = form.Employee_Contr_Jul_;
            this.Employee_Contr_Aug_ = form.Employee_Contr_Aug_;
            this.Employee_Contr_Sept_ = form.Employee_Contr_Sept_;
            this.Employee_Contr_Oct_ = form.Employee_Contr_Oct_;
            this.Employee_Contr_Nov_ = form.Employee_Contr_Nov_;
            this.Employee_Contr_Dec_ = form.Employee_Contr_Dec_;
            // Safe_Habor_Other_Relieve_, followed by the twelve monthly section-code strings.
            this.Safe_Habor_Other_Relieve_ = form.Safe_Habor_Other_Relieve_;
            this.Section_4980H_Jan_ = form.Section_4980H_Jan_;
            this.Section_4980H_Feb_ = form.Section_4980H_Feb_;
            this.Section_4980H_Mar_ = form.Section_4980H_Mar_;
            this.Section_4980H_Apr_ = form.Section_4980H_Apr_;
            this.Section_4980H_May_ = form.Section_4980H_May_;
            this.Section_4980H_Jun_ = form.Section_4980H_Jun_;
            this.Section_4980H_Jul_ = form.Section_4980H_Jul_;
            this.Section_4980H_Aug_ = form.Section_4980H_Aug_;
            this.Section_4980H_Sept_ = form.Section_4980H_Sept_;
            this.Section_4980H_Oct_ = form.Section_4980H_Oct_;
            this.Section_4980H_Nov_ = form.Section_4980H_Nov_;
            this.Section_4980H_Dec_ = form.Section_4980H_Dec_;
            // Row 1 is copied as a unit: ID string, birth date, whole-year flag and then the month
            // flags, with Covered_individuals_ placed between February and March.
            this.Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            this.Covered_DOB1_ = form.Covered_DOB1_;
            this.Covered_all_12_months1_ = form.Covered_all_12_months1_;
            this.Jan1_ = form.Jan1_;
            this.Feb1_ = form.Feb1_;
            this.Covered_individuals_ = form.Covered_individuals_;
            this.Mar1_ = form.Mar1_;
            this.Apr1_ = form.Apr1_;
            this.May1_ = form.May1_;
            this.Jun1_ = form.Jun1_;
            this.Jul1_ = form.Jul1_;
            this.Aug1_ = form.Aug1_;
            this.Sep1_ = form.Sep1_;
            this.Oct1_ = form.Oct1_;
            this.Nov1_ = form.Nov1_;
            this.Dec1_ = form.Dec1_;
            this.Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
            this.Covered_DOB2_ = form.Covered_DOB2_;
            this.Covered_all_12_months2_ = form.Covered_all_12_months2_;
            this.Jan2_ = form.Jan2_;
            this.Feb2_ = form.Feb2_;
            this.Mar2_ = form.Mar2_;
            this.Apr2_ = form.Apr2_;
            this.May2_ = form.May2_;
            this.Jun2_ = form.Jun2_;
            this.Jul2_ = form.Jul2_;
            this.Aug2_ = form.Aug2_;
            this.Sep2_ = form.Sep2_;
            this.Oct2_ = form.Oct2_;
            this.Nov2_ = form.Nov2_;
            this.Dec2_ = form.Dec2_;
            // Row 3's month flags are copied from December back to January; the order does not
            // matter, because every target is a separate property.
            this.Dec3_ = form.Dec3_;
            this.Nov3_ = form.Nov3_;
            this.Oct3_ = form.Oct3_;
            this.Sep3_ = form.Sep3_;
            this.Aug3_ = form.Aug3_;
            this.Jul3_ = form.Jul3_;
            this.Jun3_ = form.Jun3_;
            this.May3_ = form.May3_;
            this.Apr3_ = form.Apr3_;
            this.Mar3_ = form.Mar3_;
            this.Feb3_ = form.Feb3_;
            this.Jan3_ = form.Jan3_;
            // Whole-year flags for rows 3 to 6 are copied together here, apart from their month
            // flags.
            this.Covered_all_12_months3_ = form.Covered_all_12_months3_;
            this.Covered_all_12_months4_ = form.Covered_all_12_months4_;
            this.Covered_all_12_months5_ = form.Covered_all_12_months5_;
            this.Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // Rows 4 to 6 are copied in a zigzag: each month's three flags run 6, 5, 4 or 4, 5, 6
            // in turn, and together they cover all twelve months of those rows.
            this.Jan6_ = form.Jan6_;
            this.Jan5_ = form.Jan5_;
            this.Jan4_ = form.Jan4_;
            this.Feb4_ = form.Feb4_;
            this.Feb5_ = form.Feb5_;
            this.Feb6_ = form.Feb6_;
            this.Mar6_ = form.Mar6_;
            this.Mar5_ = form.Mar5_;
            this.Mar4_ = form.Mar4_;
            this.Apr4_ = form.Apr4_;
            this.Apr5_ = form.Apr5_;
            this.Apr6_ = form.Apr6_;
            this.May6_ = form.May6_;
            this.May5_ = form.May5_;
            this.May4_ = form.May4_;
            this.Jun4_ = form.Jun4_;
            this.Jun5_ = form.Jun5_;
            this.Jun6_ = form.Jun6_;
            this.Jul6_ = form.Jul6_;
            this.Jul5_ = form.Jul5_;
            this.Jul4_ = form.Jul4_;
            this.Aug4_ = form.Aug4_;
            this.Aug5_ = form.Aug5_;
            this.Aug6_ = form.Aug6_;
            this.Sep6_ = form.Sep6_;
            this.Sep5_ = form.Sep5_;
            this.Sep4_ = form.Sep4_;
            this.Oct4_ = form.Oct4_;
            this.Oct5_ = form.Oct5_;
            this.Oct6_ = form.Oct6_;
            this.Nov6_ = form.Nov6_;
            this.Nov5_ = form.Nov5_;
            this.Nov4_ = form.Nov4_;
            this.Dec4_ = form.Dec4_;
            this.Dec5_ = form.Dec5_;
            this.Dec6_ = form.Dec6_;
            // ID strings of rows 3 to 6, with row 5 before row 4, and then their birth dates.
            this.Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            this.Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            this.Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            this.Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            this.Covered_DOB3_ = form.Covered_DOB3_;
            this.Covered_DOB4_ = form.Covered_DOB4_;
            this.Covered_DOB5_ = form.Covered_DOB5_;
            this.Covered_DOB6_ = form.Covered_DOB6_;
            this.Employee_Tel_number_ = form.Employee_Tel_number_;
            // Name parts of rows 1 to 6 follow in no fixed pattern. Across this run, each first
            // name, middle initial, last name and suffix of those rows is copied once.
            this.Covered_FirstName1_ = form.Covered_FirstName1_;
            this.Covered_LastName1_ = form.Covered_LastName1_;
            this.Covered_Suffix1_ = form.Covered_Suffix1_;
            this.Covered_FirstName2_ = form.Covered_FirstName2_;
            this.Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
            this.Covered_FirstName3_ = form.Covered_FirstName3_;
            this.Covered_LastName4_ = form.Covered_LastName4_;
            this.Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
            this.Covered_FirstName4_ = form.Covered_FirstName4_;
            this.Covered_LastName5_ = form.Covered_LastName5_;
            this.Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
            this.Covered_FirstName6_ = form.Covered_FirstName6_;
            this.Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
            this.Covered_LastName6_ = form.Covered_LastName6_;
            this.Covered_LastName2_ = form.Covered_LastName2_;
            this.Covered_LastName3_ = form.Covered_LastName3_;
            this.Covered_Suffix2_ = form.Covered_Suffix2_;
            this.Covered_Suffix3_ = form.Covered_Suffix3_;
            this.Covered_Suffix4_ = form.Covered_Suffix4_;
            this.Covered_Suffix5_ = form.Covered_Suffix5_;
            this.Covered_Suffix6_ = form.Covered_Suffix6_;
            this.Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
            this.Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
            this.Covered_FirstName5_ = form.Covered_FirstName5_;
            // Employee name parts, then the employer and employee identifiers, copied as plain
            // strings.
            this.Employee_Last_name_ = form.Employee_Last_name_;
            this.Employee_First_name_ = form.Employee_First_name_;
            this.Employee_Middle_name_ = form.Employee_Middle_name_;
            this.Employer_EIN_ = form.Employer_EIN_;
            this.Employee_SSN_ = form.Employee_SSN_;
            // Only the street address parts are copied; ToFieldData joins them when it builds its
            // output.
            this.Employee_Street_address1_ = form.Employee_Street_address1_;
            this.Employee_Street_address2_ = form.Employee_Street_address2_;
            this.Select_Employee_recipient_ = form.Select_Employee_recipient_;
            this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // ALE street and name parts, which ToFieldData joins into ALE_Street_Addresses# and
            // ALE_Name#.
            this.ALE_Street_address1_ = form.ALE_Street_address1_;
            this.ALE_Street_address2_ = form.ALE_Street_address2_;
            this.ALE_Last_name1_ = form.ALE_Last_name1_;
            this.ALE_Last_name2_ = form.ALE_Last_name2_;
            // Name parts of rows 7 to 18, three per row; row 7 goes first, middle, last, and from
            // row 8 on the order is last, middle, first.
            this.Covered_FirstName7_ = form.Covered_FirstName7_;
            this.Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
            this.Covered_LastName7_ = form.Covered_LastName7_;
            this.Covered_LastName8_ = form.Covered_LastName8_;
            this.Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
            this.Covered_FirstName8_ = form.Covered_FirstName8_;
            this.Covered_LastName9_ = form.Covered_LastName9_;
            this.Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
            this.Covered_FirstName9_ = form.Covered_FirstName9_;
            this.Covered_LastName10_ = form.Covered_LastName10_;
            this.Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
            this.Covered_FirstName10_ = form.Covered_FirstName10_;
            this.Covered_LastName11_ = form.Covered_LastName11_;
            this.Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
            this.Covered_FirstName11_ = form.Covered_FirstName11_;
            this.Covered_LastName12_ = form.Covered_LastName12_;
            this.Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
            this.Covered_FirstName12_ = form.Covered_FirstName12_;
            this.Covered_LastName13_ = form.Covered_LastName13_;
            this.Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
            this.Covered_FirstName13_ = form.Covered_FirstName13_;
            this.Covered_LastName14_ = form.Covered_LastName14_;
            this.Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
            this.Covered_FirstName14_ = form.Covered_FirstName14_;
            this.Covered_LastName15_ = form.Covered_LastName15_;
            this.Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
            this.Covered_FirstName15_ = form.Covered_FirstName15_;
            this.Covered_LastName16_ = form.Covered_LastName16_;
            this.Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
            this.Covered_FirstName16_ = form.Covered_FirstName16_;
            this.Covered_LastName17_ = form.Covered_LastName17_;
            this.Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
            this.Covered_FirstName17_ = form.Covered_FirstName17_;
            this.Covered_LastName18_ = form.Covered_LastName18_;
            this.Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
            this.Covered_FirstName18_ = form.Covered_FirstName18_;
            // Suffixes for rows 7 to 18, in row order.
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
            // From here each of rows 7 to 18 gets its whole-year flag and month flags. The ID
            // strings of rows 8 to 18 and the birth dates of rows 7 to 18 come afterwards in
            // separate runs.
            this.Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            this.Covered_all_12_months7_ = form.Covered_all_12_months7_;
            this.Jan7_ = form.Jan7_;
            this.Feb7_ = form.Feb7_;
            this.Mar7_ = form.Mar7_;
            this.Apr7_ = form.Apr7_;
            this.May7_ = form.May7_;
            this.Jun7_ = form.Jun7_;
            this.Jul7_ = form.Jul7_;
            this.Aug7_ = form.Aug7_;
            this.Sep7_ = form.Sep7_;
            this.Oct7_ = form.Oct7_;
            this.Nov7_ = form.Nov7_;
            this.Dec7_ = form.Dec7_;
            this.Jan8_ = form.Jan8_;
            this.Covered_all_12_months8_ = form.Covered_all_12_months8_;
            this.Feb8_ = form.Feb8_;
            this.Mar8_ = form.Mar8_;
            this.Apr8_ = form.Apr8_;
            this.May8_ = form.May8_;
            this.Jun8_ = form.Jun8_;
            this.Jul8_ = form.Jul8_;
            this.Aug8_ = form.Aug8_;
            this.Sep8_ = form.Sep8_;
            this.Oct8_ = form.Oct8_;
            this.Nov8_ = form.Nov8_;
            this.Dec8_ = form.Dec8_;
            this.Jan9_ = form.Jan9_;
            this.Covered_all_12_months9_ = form.Covered_all_12_months9_;
            this.Feb9_ = form.Feb9_;
            this.Mar9_ = form.Mar9_;
            this.Apr9_ = form.Apr9_;
            this.May9_ = form.May9_;
            this.Jun9_ = form.Jun9_;
            this.Jul9_ = form.Jul9_;
            this.Aug9_ = form.Aug9_;
            this.Sep9_ = form.Sep9_;
            this.Oct9_ = form.Oct9_;
            this.Nov9_ = form.Nov9_;
            this.Dec9_ = form.Dec9_;
            this.Jan10_ = form.Jan10_;
            this.Covered_all_12_months10_ = form.Covered_all_12_months10_;
            this.Feb10_ = form.Feb10_;
            this.Mar10_ = form.Mar10_;
            this.Apr10_ = form.Apr10_;
            // Source and target names differ here: the source member May10_1 goes to
            // May10Secondary.
            this.May10Secondary = form.May10_1;
            this.Jun10_ = form.Jun10_;
            this.Jul10_ = form.Jul10_;
            this.Aug10_ = form.Aug10_;
            this.Sep10_ = form.Sep10_;
            this.Oct10_ = form.Oct10_;
            this.Nov10_ = form.Nov10_;
            this.Dec10_ = form.Dec10_;
            this.Jan11_ = form.Jan11_;
            this.Covered_all_12_months11_ = form.Covered_all_12_months11_;
            this.Feb11_ = form.Feb11_;
            this.Mar11_ = form.Mar11_;
            this.Apr11_ = form.Apr11_;
            // The source member May10_ goes to the property May10_, copied in the middle of row
            // 11's flags; May11_ is copied after December.
            this.May10_ = form.May10_;
            this.Jun11_ = form.Jun11_;
            this.Jul11_ = form.Jul11_;
            this.Aug11_ = form.Aug11_;
            this.Sep11_ = form.Sep11_;
            this.Oct11_ = form.Oct11_;
            this.Nov11_ = form.Nov11_;
            this.Dec11_ = form.Dec11_;
            this.May11_ = form.May11_;
            this.Jan12_ = form.Jan12_;
            this.Covered_all_12_months12_ = form.Covered_all_12_months12_;
            this.Feb12_ = form.Feb12_;
            this.Mar12_ = form.Mar12_;
            this.Apr12_ = form.Apr12_;
            // The source member Jun12_1 goes to Jun12Secondary; the source member Jun12_ is copied
            // further down.
            this.Jun12Secondary = form.Jun12_1;
            this.Jul12_ = form.Jul12_;
            this.Aug12_ = form.Aug12_;
            this.Sep12_ = form.Sep12_;
            this.Oct12_ = form.Oct12_;
            this.Nov12_ = form.Nov12_;
            this.Dec12_ = form.Dec12_;
            this.May12_ = form.May12_;
            this.Jan13_ = form.Jan13_;
            this.Covered_all_12_months13_ = form.Covered_all_12_months13_;
            this.Feb13_ = form.Feb13_;
            // The source member Mar13_1 goes to Mar13Secondary; Mar13_ is copied later, among row
            // 14's flags.
            this.Mar13Secondary = form.Mar13_1;
            this.Apr13_ = form.Apr13_;
            // Jun12_ is copied here, among row 13's flags, from the source member of the same
            // name.
            this.Jun12_ = form.Jun12_;
            this.Jul13_ = form.Jul13_;
            this.Aug13_ = form.Aug13_;
            this.Sep13_ = form.Sep13_;
            this.Oct13_ = form.Oct13_;
            this.Nov13_ = form.Nov13_;
            this.Dec13_ = form.Dec13_;
            this.May13_ = form.May13_;
            this.Jun13_ = form.Jun13_;
            this.Jan14_ = form.Jan14_;
            this.Covered_all_12_months14_ = form.Covered_all_12_months14_;
            this.Feb14_ = form.Feb14_;
            // Mar13_ is copied here among row 14's flags; Mar14_ comes at the end of this row.
            this.Mar13_ = form.Mar13_;
            this.Apr14_ = form.Apr14_;
            this.Jul14_ = form.Jul14_;
            this.Aug14_ = form.Aug14_;
            this.Sep14_ = form.Sep14_;
            this.Oct14_ = form.Oct14_;
            this.Nov14_ = form.Nov14_;
            this.Dec14_ = form.Dec14_;
            this.May14_ = form.May14_;
            this.Jun14_ = form.Jun14_;
            this.Mar14_ = form.Mar14_;
            // Rows 15 to 18 are copied in the same month pattern as their declarations: January,
            // the whole-year flag, February, April, July through December, then May, June and
            // March.
            this.Jan15_ = form.Jan15_;
            this.Covered_all_12_months15_ = form.Covered_all_12_months15_;
            this.Feb15_ = form.Feb15_;
            this.Apr15_ = form.Apr15_;
            this.Jul15_ = form.Jul15_;
            this.Aug15_ = form.Aug15_;
            this.Sep15_ = form.Sep15_;
            this.Oct15_ = form.Oct15_;
            this.Nov15_ = form.Nov15_;
            this.Dec15_ = form.Dec15_;
            this.May15_ = form.May15_;
            this.Jun15_ = form.Jun15_;
            this.Mar15_ = form.Mar15_;
            this.Jan16_ = form.Jan16_;
            this.Covered_all_12_months16_ = form.Covered_all_12_months16_;
            this.Feb16_ = form.Feb16_;
            this.Apr16_ = form.Apr16_;
            this.Jul16_ = form.Jul16_;
            this.Aug16_ = form.Aug16_;
            this.Sep16_ = form.Sep16_;
            this.Oct16_ = form.Oct16_;
            this.Nov16_ = form.Nov16_;
            this.Dec16_ = form.Dec16_;
            this.May16_ = form.May16_;
            this.Jun16_ = form.Jun16_;
            this.Mar16_ = form.Mar16_;
            this.Jan17_ = form.Jan17_;
            this.Covered_all_12_months17_ = form.Covered_all_12_months17_;
            this.Feb17_ = form.Feb17_;
            this.Apr17_ = form.Apr17_;
            this.Jul17_ = form.Jul17_;
            this.Aug17_ = form.Aug17_;
            this.Sep17_ = form.Sep17_;
            this.Oct17_ = form.Oct17_;
            this.Nov17_ = form.Nov17_;
            this.Dec17_ = form.Dec17_;
            this.May17_ = form.May17_;
            this.Jun17_ = form.Jun17_;
            this.Mar17_ = form.Mar17_;
            this.Jan18_ = form.Jan18_;
            this.Covered_all_12_months18_ = form.Covered_all_12_months18_;
            this.Feb18_ = form.Feb18_;
            this.Apr18_ = form.Apr18_;
            this.Jul18_ = form.Jul18_;
            this.Aug18_ = form.Aug18_;
            this.Sep18_ = form.Sep18_;
            this.Oct18_ = form.Oct18_;
            this.Nov18_ = form.Nov18_;
            this.Dec18_ = form.Dec18_;
            this.May18_ = form.May18_;
            this.Jun18_ = form.Jun18_;
            this.Mar18_ = form.Mar18_;
            // ID strings for rows 8 to 18, with row 9 first.
            this.Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            this.Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            this.Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            this.Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            this.Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            this.Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            this.Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            this.Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            this.Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            this.Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            this.Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            // Birth dates for rows 7 to 18, in row order.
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
            this.Covered_DOB18_ = form.Covered_DOB18_;
            // The plan start month is copied as a raw nullable number; the two-digit text is
            // produced only when ToFieldData formats it.
            this.Plan_start_month_ = form.Plan_start_month_;
        }
    }
}
