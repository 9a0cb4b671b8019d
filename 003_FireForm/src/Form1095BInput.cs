/*
 * Holds the values for one filled-in form as flat nullable properties and turns them into a list
 * of named PDF field values. LoadFromBase copies values from an IForm1095B object into the
 * matching properties, renaming as it goes (form.Jan1_ becomes January1, form.SSN_TIN_ becomes
 * SsnTin, form.May10_1 becomes May10Alt). ToFieldData then wraps each property in a FieldDataBool,
 * FieldDataDate or FieldDataString that carries the target field name. The two methods share only
 * the instance's properties. ToFieldData reports whatever those properties hold when it is called,
 * nulls included, whether they were filled by LoadFromBase or set directly.
 */
using System.Collections.Generic;

using System;

using PDFGenerate;

namespace FireForm
{
/// <summary>
/// Lets runtime serializers that honor SerializableAttribute persist instances. With
/// auto-properties those serializers work on the compiler-generated backing fields, so renaming a
/// property or changing its type changes what they write and what they expect to read back.
/// </summary>
[Serializable]
class Form1095BInput {
	/// <summary>
	/// April check boxes for rows 1 to 18, numbered in step with the Covered_* row groups. Like
	/// every month group, they are declared in string order: 1, then 10 to 18, then 2 to 9.
	/// ToFieldData emits them in that same order, as fields "Apr1_#", "Apr10_#" and so on. A true,
	/// false and null value each reach FieldDataBool as they are.
	/// </summary>
	public bool? April1{ get; set; }
	public bool? April10{ get; set; }
	public bool? April11{ get; set; }
	public bool? April12{ get; set; }
	public bool? April13{ get; set; }
	public bool? April14{ get; set; }
	public bool? April15{ get; set; }
	public bool? April16{ get; set; }
	public bool? April17{ get; set; }
	public bool? April18{ get; set; }
	public bool? April2{ get; set; }
	public bool? April3{ get; set; }
	public bool? April4{ get; set; }
	public bool? April5{ get; set; }
	public bool? April6{ get; set; }
	public bool? April7{ get; set; }
	public bool? April8{ get; set; }
	public bool? April9{ get; set; }
	/// <summary>
	/// August row check boxes 1 to 18. Here the property is named August3 while the emitted field
	/// is "Aug3_#" and the source member in LoadFromBase is form.Aug3_. A rename therefore has to
	/// be made in all three places, or that row stops round-tripping.
	/// </summary>
	public bool? August1{ get; set; }
	public bool? August10{ get; set; }
	public bool? August11{ get; set; }
	public bool? August12{ get; set; }
	public bool? August13{ get; set; }
	public bool? August14{ get; set; }
	public bool? August15{ get; set; }
	public bool? August16{ get; set; }
	public bool? August17{ get; set; }
	public bool? August18{ get; set; }
	public bool? August2{ get; set; }
	public bool? August3{ get; set; }
	public bool? August4{ get; set; }
	public bool? August5{ get; set; }
	public bool? August6{ get; set; }
	public bool? August7{ get; set; }
	public bool? August8{ get; set; }
	public bool? August9{ get; set; }
	/// <summary>
	/// Single flag with no row number. ToFieldData emits it as "Corrected_#", and LoadFromBase
	/// copies it from form.Corrected_ near the end of that method, next to Void_.
	/// </summary>
	public bool? Corrected_{ get; set; }
	/// <summary>
	/// One flag per covered row, 1 to 18. The property name and the emitted field name differ only
	/// by the "#" that ToFieldData appends after the trailing underscore: Covered_all_12_months5_
	/// becomes "Covered_all_12_months5_#". The month check boxes of the same row are separate
	/// properties, and nothing here keeps the two consistent.
	/// </summary>
	public bool? Covered_all_12_months1_{ get; set; }
	public bool? Covered_all_12_months10_{ get; set; }
	public bool? Covered_all_12_months11_{ get; set; }
	public bool? Covered_all_12_months12_{ get; set; }
	public bool? Covered_all_12_months13_{ get; set; }
	public bool? Covered_all_12_months14_{ get; set; }
	public bool? Covered_all_12_months15_{ get; set; }
	public bool? Covered_all_12_months16_{ get; set; }
	public bool? Covered_all_12_months17_{ get; set; }
	public bool? Covered_all_12_months18_{ get; set; }
	public bool? Covered_all_12_months2_{ get; set; }
	public bool? Covered_all_12_months3_{ get; set; }
	public bool? Covered_all_12_months4_{ get; set; }
	public bool? Covered_all_12_months5_{ get; set; }
	public bool? Covered_all_12_months6_{ get; set; }
	public bool? Covered_all_12_months7_{ get; set; }
	public bool? Covered_all_12_months8_{ get; set; }
	public bool? Covered_all_12_months9_{ get; set; }
	/// <summary>
	/// Birth date per covered row. These are DateTime? values and go into FieldDataDate entries, so
	/// any date formatting happens outside this class. A null stays null, rather than becoming
	/// DateTime.MinValue or an empty string.
	/// </summary>
	public DateTime? Covered_DOB1_{ get; set; }
	public DateTime? Covered_DOB10_{ get; set; }
	public DateTime? Covered_DOB11_{ get; set; }
	public DateTime? Covered_DOB12_{ get; set; }
	public DateTime? Covered_DOB13_{ get; set; }
	public DateTime? Covered_DOB14_{ get; set; }
	public DateTime? Covered_DOB15_{ get; set; }
	public DateTime? Covered_DOB16_{ get; set; }
	public DateTime? Covered_DOB17_{ get; set; }
	public DateTime? Covered_DOB18_{ get; set; }
	public DateTime? Covered_DOB2_{ get; set; }
	public DateTime? Covered_DOB3_{ get; set; }
	public DateTime? Covered_DOB4_{ get; set; }
	public DateTime? Covered_DOB5_{ get; set; }
	public DateTime? Covered_DOB6_{ get; set; }
	public DateTime? Covered_DOB7_{ get; set; }
	public DateTime? Covered_DOB8_{ get; set; }
	public DateTime? Covered_DOB9_{ get; set; }
	/// <summary>
	/// First name per covered row, 1 to 18. Strings are copied by reference in both methods and are
	/// never trimmed, checked for length or validated. A null and an empty string both pass through
	/// to FieldDataString as given.
	/// </summary>
	public string Covered_FirstName1_{ get; set; }
	public string Covered_FirstName10_{ get; set; }
	public string Covered_FirstName11_{ get; set; }
	public string Covered_FirstName12_{ get; set; }
	public string Covered_FirstName13_{ get; set; }
	public string Covered_FirstName14_{ get; set; }
	public string Covered_FirstName15_{ get; set; }
	public string Covered_FirstName16_{ get; set; }
	public string Covered_FirstName17_{ get; set; }
	public string Covered_FirstName18_{ get; set; }
	public string Covered_FirstName2_{ get; set; }
	public string Covered_FirstName3_{ get; set; }
	public string Covered_FirstName4_{ get; set; }
	public string Covered_FirstName5_{ get; set; }
	public string Covered_FirstName6_{ get; set; }
	public string Covered_FirstName7_{ get; set; }
	public string Covered_FirstName8_{ get; set; }
	public string Covered_FirstName9_{ get; set; }
	/// <summary>
	/// Last name per covered row. In LoadFromBase these are assigned in a scattered order: rows 1
	/// to 3 are set last, after rows 4 to 18.
	/// </summary>
	public string Covered_LastName1_{ get; set; }
	public string Covered_LastName10_{ get; set; }
	public string Covered_LastName11_{ get; set; }
	public string Covered_LastName12_{ get; set; }
	public string Covered_LastName13_{ get; set; }
	public string Covered_LastName14_{ get; set; }
	public string Covered_LastName15_{ get; set; }
	public string Covered_LastName16_{ get; set; }
	public string Covered_LastName17_{ get; set; }
	public string Covered_LastName18_{ get; set; }
	public string Covered_LastName2_{ get; set; }
	public string Covered_LastName3_{ get; set; }
	public string Covered_LastName4_{ get; set; }
	public string Covered_LastName5_{ get; set; }
	public string Covered_LastName6_{ get; set; }
	public string Covered_LastName7_{ get; set; }
	public string Covered_LastName8_{ get; set; }
	public string Covered_LastName9_{ get; set; }
	/// <summary>
	/// Middle initial per covered row. It is held as a full string, so nothing here limits it to
	/// one character.
	/// </summary>
	public string Covered_MiddleInitial1_{ get; set; }
	public string Covered_MiddleInitial10_{ get; set; }
	public string Covered_MiddleInitial11_{ get; set; }
	public string Covered_MiddleInitial12_{ get; set; }
	public string Covered_MiddleInitial13_{ get; set; }
	public string Covered_MiddleInitial14_{ get; set; }
	public string Covered_MiddleInitial15_{ get; set; }
	public string Covered_MiddleInitial16_{ get; set; }
	public string Covered_MiddleInitial17_{ get; set; }
	public string Covered_MiddleInitial18_{ get; set; }
	public string Covered_MiddleInitial2_{ get; set; }
	public string Covered_MiddleInitial3_{ get; set; }
	public string Covered_MiddleInitial4_{ get; set; }
	public string Covered_MiddleInitial5_{ get; set; }
	public string Covered_MiddleInitial6_{ get; set; }
	public string Covered_MiddleInitial7_{ get; set; }
	public string Covered_MiddleInitial8_{ get; set; }
	public string Covered_MiddleInitial9_{ get; set; }
	/// <summary>
	/// Tax id text per covered row. It is kept exactly as supplied: no digits are extracted and no
	/// dashes are inserted or removed before ToFieldData emits "Covered_SSN_TINn_#".
	/// </summary>
	public string Covered_SSN_TIN1_{ get; set; }
	public string Covered_SSN_TIN10_{ get; set; }
	public string Covered_SSN_TIN11_{ get; set; }
	public string Covered_SSN_TIN12_{ get; set; }
	public string Covered_SSN_TIN13_{ get; set; }
	public string Covered_SSN_TIN14_{ get; set; }
	public string Covered_SSN_TIN15_{ get; set; }
	public string Covered_SSN_TIN16_{ get; set; }
	public string Covered_SSN_TIN17_{ get; set; }
	public string Covered_SSN_TIN18_{ get; set; }
	public string Covered_SSN_TIN2_{ get; set; }
	public string Covered_SSN_TIN3_{ get; set; }
	public string Covered_SSN_TIN4_{ get; set; }
	public string Covered_SSN_TIN5_{ get; set; }
	public string Covered_SSN_TIN6_{ get; set; }
	public string Covered_SSN_TIN7_{ get; set; }
	public string Covered_SSN_TIN8_{ get; set; }
	public string Covered_SSN_TIN9_{ get; set; }
	/// <summary>
	/// Suffix per covered row, 1 to 18. LoadFromBase copies all eighteen in one unbroken run in
	/// numeric order.
	/// </summary>
	public string Covered_Suffix1_{ get; set; }
	public string Covered_Suffix10_{ get; set; }
	public string Covered_Suffix11_{ get; set; }
	public string Covered_Suffix12_{ get; set; }
	public string Covered_Suffix13_{ get; set; }
	public string Covered_Suffix14_{ get; set; }
	public string Covered_Suffix15_{ get; set; }
	public string Covered_Suffix16_{ get; set; }
	public string Covered_Suffix17_{ get; set; }
	public string Covered_Suffix18_{ get; set; }
	public string Covered_Suffix2_{ get; set; }
	public string Covered_Suffix3_{ get; set; }
	public string Covered_Suffix4_{ get; set; }
	public string Covered_Suffix5_{ get; set; }
	public string Covered_Suffix6_{ get; set; }
	public string Covered_Suffix7_{ get; set; }
	public string Covered_Suffix8_{ get; set; }
	public string Covered_Suffix9_{ get; set; }
	/// <summary>
	/// Birth dates of the two individual blocks. Every property of the second block ends in "_2_"
	/// (or in "2" for SsnTin2), and ToFieldData keeps that suffix in the field name, so
	/// Date_of_birth_2_ becomes "Date_of_birth_2_#".
	/// </summary>
	public DateTime? Date_of_birth_{ get; set; }
	public DateTime? Date_of_birth_2_{ get; set; }
	/// <summary>
	/// December check boxes. Unlike the other months, the property keeps a trailing underscore
	/// (Dec1_), so the emitted name "Dec1_#" matches the property name plus "#".
	/// </summary>
	public bool? Dec1_{ get; set; }
	public bool? Dec10_{ get; set; }
	public bool? Dec11_{ get; set; }
	public bool? Dec12_{ get; set; }
	public bool? Dec13_{ get; set; }
	public bool? Dec14_{ get; set; }
	public bool? Dec15_{ get; set; }
	public bool? Dec16_{ get; set; }
	public bool? Dec17_{ get; set; }
	public bool? Dec18_{ get; set; }
	public bool? Dec2_{ get; set; }
	public bool? Dec3_{ get; set; }
	public bool? Dec4_{ get; set; }
	public bool? Dec5_{ get; set; }
	public bool? Dec6_{ get; set; }
	public bool? Dec7_{ get; set; }
	public bool? Dec8_{ get; set; }
	public bool? Dec9_{ get; set; }
	/// <summary>
	/// Address and id strings for the Employer block. Each one maps to a field of the same name
	/// with "#" appended, and LoadFromBase copies each from the same-named member of form.
	/// </summary>
	public string Employer_City_town_{ get; set; }
	public string Employer_Country_code_{ get; set; }
	public string Employer_ID_EIN_{ get; set; }
	public string Employer_State_province_{ get; set; }
	public string Employer_Street_address1_{ get; set; }
	public string Employer_Street_address2_{ get; set; }
	public string Employer_ZIP_code_{ get; set; }
	/// <summary>
	/// The two name lines of the Employer block, emitted as "Employer1_#" and "Employer2_#".
	/// </summary>
	public string Employer1_{ get; set; }
	public string Employer2_{ get; set; }
	/// <summary>
	/// February row check boxes 1 to 18. They are emitted as "Feb1_#" and so on, and loaded from
	/// form.Feb1_ and so on.
	/// </summary>
	public bool? February1{ get; set; }
	public bool? February10{ get; set; }
	public bool? February11{ get; set; }
	public bool? February12{ get; set; }
	public bool? February13{ get; set; }
	public bool? February14{ get; set; }
	public bool? February15{ get; set; }
	public bool? February16{ get; set; }
	public bool? February17{ get; set; }
	public bool? February18{ get; set; }
	public bool? February2{ get; set; }
	public bool? February3{ get; set; }
	public bool? February4{ get; set; }
	public bool? February5{ get; set; }
	public bool? February6{ get; set; }
	public bool? February7{ get; set; }
	public bool? February8{ get; set; }
	public bool? February9{ get; set; }
	/// <summary>
	/// First names of the two individual blocks. First_name_ is loaded with Middle_name_ and
	/// Last_name_, and the "_2_" variants are loaded together at the very end of LoadFromBase.
	/// </summary>
	public string First_name_{ get; set; }
	public string First_name_2_{ get; set; }
	/// <summary>
	/// Issuer block strings: two name lines, two street lines, city, state, country, postal code,
	/// telephone and EIN. ToFieldData emits all ten under their own names plus "#".
	/// </summary>
	public string Issuer_City_town_{ get; set; }
	public string Issuer_Country_code_{ get; set; }
	public string Issuer_EIN_{ get; set; }
	public string Issuer_Name1_{ get; set; }
	public string Issuer_Name2_{ get; set; }
	public string Issuer_State_province_{ get; set; }
	public string Issuer_Street_address1_{ get; set; }
	public string Issuer_Street_address2_{ get; set; }
	public string Issuer_Telephone_{ get; set; }
	public string Issuer_Zipcode_{ get; set; }
	/// <summary>
	/// January row check boxes 1 to 18. In LoadFromBase rows 1 to 6 are copied in one run and rows
	/// 7 to 18 in a later run.
	/// </summary>
	public bool? January1{ get; set; }
	public bool? January10{ get; set; }
	public bool? January11{ get; set; }
	public bool? January12{ get; set; }
	public bool? January13{ get; set; }
	public bool? January14{ get; set; }
	public bool? January15{ get; set; }
	public bool? January16{ get; set; }
	public bool? January17{ get; set; }
	public bool? January18{ get; set; }
	public bool? January2{ get; set; }
	public bool? January3{ get; set; }
	public bool? January4{ get; set; }
	public bool? January5{ get; set; }
	public bool? January6{ get; set; }
	public bool? January7{ get; set; }
	public bool? January8{ get; set; }
	public bool? January9{ get; set; }
	/// <summary>
	/// July row check boxes 1 to 18, emitted as "Jul1_#" and so on.
	/// </summary>
	public bool? July1{ get; set; }
	public bool? July10{ get; set; }
	public bool? July11{ get; set; }
	public bool? July12{ get; set; }
	public bool? July13{ get; set; }
	public bool? July14{ get; set; }
	public bool? July15{ get; set; }
	public bool? July16{ get; set; }
	public bool? July17{ get; set; }
	public bool? July18{ get; set; }
	public bool? July2{ get; set; }
	public bool? July3{ get; set; }
	public bool? July4{ get; set; }
	public bool? July5{ get; set; }
	public bool? July6{ get; set; }
	public bool? July7{ get; set; }
	public bool? July8{ get; set; }
	public bool? July9{ get; set; }
	/// <summary>
	/// June row check boxes 1 to 18. In LoadFromBase, June2 and June12 are not in the two June
	/// runs; they are assigned further down, next to October11 and October12.
	/// </summary>
	public bool? June1{ get; set; }
	public bool? June10{ get; set; }
	public bool? June11{ get; set; }
	public bool? June12{ get; set; }
	public bool? June13{ get; set; }
	public bool? June14{ get; set; }
	public bool? June15{ get; set; }
	public bool? June16{ get; set; }
	public bool? June17{ get; set; }
	public bool? June18{ get; set; }
	public bool? June2{ get; set; }
	public bool? June3{ get; set; }
	public bool? June4{ get; set; }
	public bool? June5{ get; set; }
	public bool? June6{ get; set; }
	public bool? June7{ get; set; }
	public bool? June8{ get; set; }
	public bool? June9{ get; set; }
	/// <summary>
	/// Last names of the two individual blocks.
	/// </summary>
	public string Last_name_{ get; set; }
	public string Last_name_2_{ get; set; }
	/// <summary>
	/// March row check boxes 1 to 18. March13Alt, declared between March13 and March14, is a second
	/// March 13 value.
	/// </summary>
	public bool? March1{ get; set; }
	public bool? March10{ get; set; }
	public bool? March11{ get; set; }
	public bool? March12{ get; set; }
	public bool? March13{ get; set; }
	/// <summary>
	/// Extra check box beside March13. ToFieldData writes it to "Mar13_1", the only March name
	/// without the "_#" ending, and LoadFromBase fills it from form.Mar13_1. It is independent of
	/// March13, so setting one never changes the other.
	/// </summary>
	public bool? March13Alt{ get; set; }
	public bool? March14{ get; set; }
	public bool? March15{ get; set; }
	public bool? March16{ get; set; }
	public bool? March17{ get; set; }
	public bool? March18{ get; set; }
	public bool? March2{ get; set; }
	public bool? March3{ get; set; }
	public bool? March4{ get; set; }
	public bool? March5{ get; set; }
	public bool? March6{ get; set; }
	public bool? March7{ get; set; }
	public bool? March8{ get; set; }
	public bool? March9{ get; set; }
	/// <summary>
	/// May row check boxes 1 to 18, plus May10Alt.
	/// </summary>
	public bool? May1{ get; set; }
	public bool? May10{ get; set; }
	/// <summary>
	/// Extra check box beside May10, handled like March13Alt. It is emitted as "May10_1" with no
	/// "_#" and loaded from form.May10_1, at the very start of LoadFromBase.
	/// </summary>
	public bool? May10Alt{ get; set; }
	public bool? May11{ get; set; }
	public bool? May12{ get; set; }
	public bool? May13{ get; set; }
	public bool? May14{ get; set; }
	public bool? May15{ get; set; }
	public bool? May16{ get; set; }
	public bool? May17{ get; set; }
	public bool? May18{ get; set; }
	public bool? May2{ get; set; }
	public bool? May3{ get; set; }
	public bool? May4{ get; set; }
	public bool? May5{ get; set; }
	public bool? May6{ get; set; }
	public bool? May7{ get; set; }
	public bool? May8{ get; set; }
	public bool? May9{ get; set; }
	/// <summary>
	/// Middle names of the two individual blocks. Unlike Covered_MiddleInitialn_, these are named
	/// as full middle names.
	/// </summary>
	public string Middle_name_{ get; set; }
	public string Middle_name_2_{ get; set; }
	/// <summary>
	/// November row check boxes 1 to 18, emitted as "Nov1_#" and so on.
	/// </summary>
	public bool? November1{ get; set; }
	public bool? November10{ get; set; }
	public bool? November11{ get; set; }
	public bool? November12{ get; set; }
	public bool? November13{ get; set; }
	public bool? November14{ get; set; }
	public bool? November15{ get; set; }
	public bool? November16{ get; set; }
	public bool? November17{ get; set; }
	public bool? November18{ get; set; }
	public bool? November2{ get; set; }
	public bool? November3{ get; set; }
	public bool? November4{ get; set; }
	public bool? November5{ get; set; }
	public bool? November6{ get; set; }
	public bool? November7{ get; set; }
	public bool? November8{ get; set; }
	public bool? November9{ get; set; }
	/// <summary>
	/// October row check boxes 1 to 18. LoadFromBase copies them in four separate places: rows 3 to
	/// 6, rows 7 to 10, rows 1 and 2 followed by 13 to 18, and finally rows 11 and 12.
	/// </summary>
	public bool? October1{ get; set; }
	public bool? October10{ get; set; }
	public bool? October11{ get; set; }
	public bool? October12{ get; set; }
	public bool? October13{ get; set; }
	public bool? October14{ get; set; }
	public bool? October15{ get; set; }
	public bool? October16{ get; set; }
	public bool? October17{ get; set; }
	public bool? October18{ get; set; }
	public bool? October2{ get; set; }
	public bool? October3{ get; set; }
	public bool? October4{ get; set; }
	public bool? October5{ get; set; }
	public bool? October6{ get; set; }
	public bool? October7{ get; set; }
	public bool? October8{ get; set; }
	public bool? October9{ get; set; }
	/// <summary>
	/// A free string, not an enum or a bool. Whatever text it holds is passed to FieldDataString
	/// unchanged.
	/// </summary>
	public string Origin_health_cover_{ get; set; }
	/// <summary>
	/// Address strings for the Responsible block. They have no name or id properties of their own
	/// in this class.
	/// </summary>
	public string Responsible_City_town_{ get; set; }
	public string Responsible_Country_code_{ get; set; }
	public string Responsible_State_province_{ get; set; }
	public string Responsible_Street_address1_{ get; set; }
	public string Responsible_Street_address2_{ get; set; }
	public string Responsible_Zipcode_{ get; set; }
	/// <summary>
	/// These two selections are held as strings, not flags. Whatever the string value means to the
	/// PDF field is decided outside this class; ToFieldData passes it through as
	/// "Select_ALE_Payer_#".
	/// </summary>
	public string Select_ALE_Payer_{ get; set; }
	public string Select_Responsible_ind_receipient_{ get; set; }
	/// <summary>
	/// September row check boxes 1 to 18, emitted as "Sep1_#" and so on.
	/// </summary>
	public bool? September1{ get; set; }
	public bool? September10{ get; set; }
	public bool? September11{ get; set; }
	public bool? September12{ get; set; }
	public bool? September13{ get; set; }
	public bool? September14{ get; set; }
	public bool? September15{ get; set; }
	public bool? September16{ get; set; }
	public bool? September17{ get; set; }
	public bool? September18{ get; set; }
	public bool? September2{ get; set; }
	public bool? September3{ get; set; }
	public bool? September4{ get; set; }
	public bool? September5{ get; set; }
	public bool? September6{ get; set; }
	public bool? September7{ get; set; }
	public bool? September8{ get; set; }
	public bool? September9{ get; set; }
	/// <summary>
	/// Tax ids of the two individual blocks. These are the only properties whose names drop the
	/// underscores: SsnTin is loaded from form.SSN_TIN_ and emitted as "SSN_TIN_#", and SsnTin2
	/// goes through form.SSN_TIN_2_ and "SSN_TIN_2_#".
	/// </summary>
	public string SsnTin{ get; set; }
	public string SsnTin2{ get; set; }
	/// <summary>
	/// Single flag, emitted as "Void_#". Nothing in this class stops Void_ and Corrected_ from both
	/// being true.
	/// </summary>
	public bool? Void_{ get; set; }

    /// <summary>
    /// Builds the field list by adding exactly one entry per property of the class, in declaration
    /// order. Bool properties become FieldDataBool, DateTime properties FieldDataDate, and string
    /// properties FieldDataString. Each entry's Name is the PDF field name and its Value is the
    /// property value as it stands, so null values are included rather than skipped. Adding a
    /// property therefore also needs a matching Add here, or that value never leaves the object.
    /// </summary>
    public List<FieldData> ToFieldData() {
		// A new list is built on every call, so a caller may change the returned list without
		// affecting this instance. Because the values are read at call time, later property
		// changes are not reflected in a list that was already returned.
		var res = new List<FieldData>();
		// Field names are month abbreviations plus the row number plus "_#". For example, April3 =
		// true yields an entry named "Apr3_#" with Value true, and an unset April3 yields "Apr3_#"
		// with Value null.
		res.Add(new FieldDataBool() { Name ="Apr1_#", Value = April1});
		res.Add(new FieldDataBool() { Name ="Apr10_#", Value = April10});
		res.Add(new FieldDataBool() { Name ="Apr11_#", Value = April11});
		res.Add(new FieldDataBool() { Name ="Apr12_#", Value = April12});
		res.Add(new FieldDataBool() { Name ="Apr13_#", Value = April13});
		res.Add(new FieldDataBool() { Name ="Apr14_#", Value = April14});
		res.Add(new FieldDataBool() { Name ="Apr15_#", Value = April15});
		res.Add(new FieldDataBool() { Name ="Apr16_#", Value = April16});
		res.Add(new FieldDataBool() { Name ="Apr17_#", Value = April17});
		res.Add(new FieldDataBool() { Name ="Apr18_#", Value = April18});
		res.Add(new FieldDataBool() { Name ="Apr2_#", Value = April2});
		res.Add(new FieldDataBool() { Name ="Apr3_#", Value = April3});
		res.Add(new FieldDataBool() { Name ="Apr4_#", Value = April4});
		res.Add(new FieldDataBool() { Name ="Apr5_#", Value = April5});
		res.Add(new FieldDataBool() { Name ="Apr6_#", Value = April6});
		res.Add(new FieldDataBool() { Name ="Apr7_#", Value = April7});
		res.Add(new FieldDataBool() { Name ="Apr8_#", Value = April8});
		res.Add(new FieldDataBool() { Name ="Apr9_#", Value = April9});
		// August rows. The names are abbreviated to "Aug" even though the properties spell out the
		// month.
		res.Add(new FieldDataBool() { Name ="Aug1_#", Value = August1});
		res.Add(new FieldDataBool() { Name ="Aug10_#", Value = August10});
		res.Add(new FieldDataBool() { Name ="Aug11_#", Value = August11});
		res.Add(new FieldDataBool() { Name ="Aug12_#", Value = August12});
		res.Add(new FieldDataBool() { Name ="Aug13_#", Value = August13});
		res.Add(new FieldDataBool() { Name ="Aug14_#", Value = August14});
		res.Add(new FieldDataBool() { Name ="Aug15_#", Value = August15});
		res.Add(new FieldDataBool() { Name ="Aug16_#", Value = August16});
		res.Add(new FieldDataBool() { Name ="Aug17_#", Value = August17});
		res.Add(new FieldDataBool() { Name ="Aug18_#", Value = August18});
		res.Add(new FieldDataBool() { Name ="Aug2_#", Value = August2});
		res.Add(new FieldDataBool() { Name ="Aug3_#", Value = August3});
		res.Add(new FieldDataBool() { Name ="Aug4_#", Value = August4});
		res.Add(new FieldDataBool() { Name ="Aug5_#", Value = August5});
		res.Add(new FieldDataBool() { Name ="Aug6_#", Value = August6});
		res.Add(new FieldDataBool() { Name ="Aug7_#", Value = August7});
		res.Add(new FieldDataBool() { Name ="Aug8_#", Value = August8});
		res.Add(new FieldDataBool() { Name ="Aug9_#", Value = August9});
		// The flag entries sit between the August and the covered-row groups because they follow
		// the property declaration order, not the order of the form.
		res.Add(new FieldDataBool() { Name ="Corrected_#", Value = Corrected_});
		// Covered-row flags. The field name is the property name with "#" appended, so
		// Covered_all_12_months10_ becomes "Covered_all_12_months10_#".
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months1_#", Value = Covered_all_12_months1_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months10_#", Value = Covered_all_12_months10_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months11_#", Value = Covered_all_12_months11_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months12_#", Value = Covered_all_12_months12_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months13_#", Value = Covered_all_12_months13_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months14_#", Value = Covered_all_12_months14_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months15_#", Value = Covered_all_12_months15_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months16_#", Value = Covered_all_12_months16_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months17_#", Value = Covered_all_12_months17_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months18_#", Value = Covered_all_12_months18_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months2_#", Value = Covered_all_12_months2_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months3_#", Value = Covered_all_12_months3_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months4_#", Value = Covered_all_12_months4_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months5_#", Value = Covered_all_12_months5_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months6_#", Value = Covered_all_12_months6_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months7_#", Value = Covered_all_12_months7_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months8_#", Value = Covered_all_12_months8_});
		res.Add(new FieldDataBool() { Name ="Covered_all_12_months9_#", Value = Covered_all_12_months9_});
		// Date entries use FieldDataDate, so the DateTime? reaches it without being turned into
		// text here.
		res.Add(new FieldDataDate() { Name ="Covered_DOB1_#", Value = Covered_DOB1_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB10_#", Value = Covered_DOB10_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB11_#", Value = Covered_DOB11_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB12_#", Value = Covered_DOB12_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB13_#", Value = Covered_DOB13_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB14_#", Value = Covered_DOB14_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB15_#", Value = Covered_DOB15_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB16_#", Value = Covered_DOB16_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB17_#", Value = Covered_DOB17_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB18_#", Value = Covered_DOB18_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB2_#", Value = Covered_DOB2_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB3_#", Value = Covered_DOB3_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB4_#", Value = Covered_DOB4_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB5_#", Value = Covered_DOB5_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB6_#", Value = Covered_DOB6_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB7_#", Value = Covered_DOB7_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB8_#", Value = Covered_DOB8_});
		res.Add(new FieldDataDate() { Name ="Covered_DOB9_#", Value = Covered_DOB9_});
		// Covered first names. From here on, each covered-row group follows the same
		// property-name-plus-"#" rule, in the 1, 10 to 18, 2 to 9 order.
		res.Add(new FieldDataString() { Name ="Covered_FirstName1_#", Value = Covered_FirstName1_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName10_#", Value = Covered_FirstName10_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName11_#", Value = Covered_FirstName11_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName12_#", Value = Covered_FirstName12_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName13_#", Value = Covered_FirstName13_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName14_#", Value = Covered_FirstName14_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName15_#", Value = Covered_FirstName15_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName16_#", Value = Covered_FirstName16_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName17_#", Value = Covered_FirstName17_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName18_#", Value = Covered_FirstName18_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName2_#", Value = Covered_FirstName2_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName3_#", Value = Covered_FirstName3_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName4_#", Value = Covered_FirstName4_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName5_#", Value = Covered_FirstName5_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName6_#", Value = Covered_FirstName6_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName7_#", Value = Covered_FirstName7_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName8_#", Value = Covered_FirstName8_});
		res.Add(new FieldDataString() { Name ="Covered_FirstName9_#", Value = Covered_FirstName9_});
		res.Add(new FieldDataString() { Name ="Covered_LastName1_#", Value = Covered_LastName1_});
		res.Add(new FieldDataString() { Name ="Covered_LastName10_#", Value = Covered_LastName10_});
		res.Add(new FieldDataString() { Name ="Covered_LastName11_#", Value = Covered_LastName11_});
		res.Add(new FieldDataString() { Name ="Covered_LastName12_#", Value = Covered_LastName12_});
		res.Add(new FieldDataString() { Name ="Covered_LastName13_#", Value = Covered_LastName13_});
		res.Add(new FieldDataString() { Name ="Covered_LastName14_#", Value = Covered_LastName14_});
		res.Add(new FieldDataString() { Name ="Covered_LastName15_#", Value = Covered_LastName15_});
		res.Add(new FieldDataString() { Name ="Covered_LastName16_#", Value = Covered_LastName16_});
		res.Add(new FieldDataString() { Name ="Covered_LastName17_#", Value = Covered_LastName17_});
		res.Add(new FieldDataString() { Name ="Covered_LastName18_#", Value = Covered_LastName18_});
		res.Add(new FieldDataString() { Name ="Covered_LastName2_#", Value = Covered_LastName2_});
		res.Add(new FieldDataString() { Name ="Covered_LastName3_#", Value = Covered_LastName3_});
		res.Add(new FieldDataString() { Name ="Covered_LastName4_#", Value = Covered_LastName4_});
		res.Add(new FieldDataString() { Name ="Covered_LastName5_#", Value = Covered_LastName5_});
		res.Add(new FieldDataString() { Name ="Covered_LastName6_#", Value = Covered_LastName6_});
		res.Add(new FieldDataString() { Name ="Covered_LastName7_#", Value = Covered_LastName7_});
		res.Add(new FieldDataString() { Name ="Covered_LastName8_#", Value = Covered_LastName8_});
		res.Add(new FieldDataString() { Name ="Covered_LastName9_#", Value = Covered_LastName9_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial1_#", Value = Covered_MiddleInitial1_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial10_#", Value = Covered_MiddleInitial10_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial11_#", Value = Covered_MiddleInitial11_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial12_#", Value = Covered_MiddleInitial12_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial13_#", Value = Covered_MiddleInitial13_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial14_#", Value = Covered_MiddleInitial14_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial15_#", Value = Covered_MiddleInitial15_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial16_#", Value = Covered_MiddleInitial16_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial17_#", Value = Covered_MiddleInitial17_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial18_#", Value = Covered_MiddleInitial18_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial2_#", Value = Covered_MiddleInitial2_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial3_#", Value = Covered_MiddleInitial3_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial4_#", Value = Covered_MiddleInitial4_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial5_#", Value = Covered_MiddleInitial5_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial6_#", Value = Covered_MiddleInitial6_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial7_#", Value = Covered_MiddleInitial7_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial8_#", Value = Covered_MiddleInitial8_});
		res.Add(new FieldDataString() { Name ="Covered_MiddleInitial9_#", Value = Covered_MiddleInitial9_});
		// Covered tax ids, passed through as raw strings.
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN1_#", Value = Covered_SSN_TIN1_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN10_#", Value = Covered_SSN_TIN10_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN11_#", Value = Covered_SSN_TIN11_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN12_#", Value = Covered_SSN_TIN12_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN13_#", Value = Covered_SSN_TIN13_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN14_#", Value = Covered_SSN_TIN14_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN15_#", Value = Covered_SSN_TIN15_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN16_#", Value = Covered_SSN_TIN16_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN17_#", Value = Covered_SSN_TIN17_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN18_#", Value = Covered_SSN_TIN18_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN2_#", Value = Covered_SSN_TIN2_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN3_#", Value = Covered_SSN_TIN3_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN4_#", Value = Covered_SSN_TIN4_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN5_#", Value = Covered_SSN_TIN5_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN6_#", Value = Covered_SSN_TIN6_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN7_#", Value = Covered_SSN_TIN7_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN8_#", Value = Covered_SSN_TIN8_});
		res.Add(new FieldDataString() { Name ="Covered_SSN_TIN9_#", Value = Covered_SSN_TIN9_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix1_#", Value = Covered_Suffix1_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix10_#", Value = Covered_Suffix10_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix11_#", Value = Covered_Suffix11_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix12_#", Value = Covered_Suffix12_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix13_#", Value = Covered_Suffix13_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix14_#", Value = Covered_Suffix14_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix15_#", Value = Covered_Suffix15_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix16_#", Value = Covered_Suffix16_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix17_#", Value = Covered_Suffix17_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix18_#", Value = Covered_Suffix18_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix2_#", Value = Covered_Suffix2_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix3_#", Value = Covered_Suffix3_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix4_#", Value = Covered_Suffix4_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix5_#", Value = Covered_Suffix5_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix6_#", Value = Covered_Suffix6_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix7_#", Value = Covered_Suffix7_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix8_#", Value = Covered_Suffix8_});
		res.Add(new FieldDataString() { Name ="Covered_Suffix9_#", Value = Covered_Suffix9_});
		// Birth dates of the two individual blocks, again as FieldDataDate.
		res.Add(new FieldDataDate() { Name ="Date_of_birth_#", Value = Date_of_birth_});
		res.Add(new FieldDataDate() { Name ="Date_of_birth_2_#", Value = Date_of_birth_2_});
		// December rows. These are the only month entries whose name equals the property name plus
		// "#", because the Dec properties already end in an underscore.
		res.Add(new FieldDataBool() { Name ="Dec1_#", Value = Dec1_});
		res.Add(new FieldDataBool() { Name ="Dec10_#", Value = Dec10_});
		res.Add(new FieldDataBool() { Name ="Dec11_#", Value = Dec11_});
		res.Add(new FieldDataBool() { Name ="Dec12_#", Value = Dec12_});
		res.Add(new FieldDataBool() { Name ="Dec13_#", Value = Dec13_});
		res.Add(new FieldDataBool() { Name ="Dec14_#", Value = Dec14_});
		res.Add(new FieldDataBool() { Name ="Dec15_#", Value = Dec15_});
		res.Add(new FieldDataBool() { Name ="Dec16_#", Value = Dec16_});
		res.Add(new FieldDataBool() { Name ="Dec17_#", Value = Dec17_});
		res.Add(new FieldDataBool() { Name ="Dec18_#", Value = Dec18_});
		res.Add(new FieldDataBool() { Name ="Dec2_#", Value = Dec2_});
		res.Add(new FieldDataBool() { Name ="Dec3_#", Value = Dec3_});
		res.Add(new FieldDataBool() { Name ="Dec4_#", Value = Dec4_});
		res.Add(new FieldDataBool() { Name ="Dec5_#", Value = Dec5_});
		res.Add(new FieldDataBool() { Name ="Dec6_#", Value = Dec6_});
		res.Add(new FieldDataBool() { Name ="Dec7_#", Value = Dec7_});
		res.Add(new FieldDataBool() { Name ="Dec8_#", Value = Dec8_});
		res.Add(new FieldDataBool() { Name ="Dec9_#", Value = Dec9_});
		// Employer block strings, emitted one to one under the property name plus "#".
		res.Add(new FieldDataString() { Name ="Employer_City_town_#", Value = Employer_City_town_});
		res.Add(new FieldDataString() { Name ="Employer_Country_code_#", Value = Employer_Country_code_});
		res.Add(new FieldDataString() { Name ="Employer_ID_EIN_#", Value = Employer_ID_EIN_});
		res.Add(new FieldDataString() { Name ="Employer_State_province_#", Value = Employer_State_province_});
		res.Add(new FieldDataString() { Name ="Employer_Street_address1_#", Value = Employer_Street_address1_});
		res.Add(new FieldDataString() { Name ="Employer_Street_address2_#", Value = Employer_Street_address2_});
		res.Add(new FieldDataString() { Name ="Employer_ZIP_code_#", Value = Employer_ZIP_code_});
		res.Add(new FieldDataString() { Name ="Employer1_#", Value = Employer1_});
		res.Add(new FieldDataString() { Name ="Employer2_#", Value = Employer2_});
		// February rows, abbreviated to "Feb".
		res.Add(new FieldDataBool() { Name ="Feb1_#", Value = February1});
		res.Add(new FieldDataBool() { Name ="Feb10_#", Value = February10});
		res.Add(new FieldDataBool() { Name ="Feb11_#", Value = February11});
		res.Add(new FieldDataBool() { Name ="Feb12_#", Value = February12});
		res.Add(new FieldDataBool() { Name ="Feb13_#", Value = February13});
		res.Add(new FieldDataBool() { Name ="Feb14_#", Value = February14});
		res.Add(new FieldDataBool() { Name ="Feb15_#", Value = February15});
		res.Add(new FieldDataBool() { Name ="Feb16_#", Value = February16});
		res.Add(new FieldDataBool() { Name ="Feb17_#", Value = February17});
		res.Add(new FieldDataBool() { Name ="Feb18_#", Value = February18});
		res.Add(new FieldDataBool() { Name ="Feb2_#", Value = February2});
		res.Add(new FieldDataBool() { Name ="Feb3_#", Value = February3});
		res.Add(new FieldDataBool() { Name ="Feb4_#", Value = February4});
		res.Add(new FieldDataBool() { Name ="Feb5_#", Value = February5});
		res.Add(new FieldDataBool() { Name ="Feb6_#", Value = February6});
		res.Add(new FieldDataBool() { Name ="Feb7_#", Value = February7});
		res.Add(new FieldDataBool() { Name ="Feb8_#", Value = February8});
		res.Add(new FieldDataBool() { Name ="Feb9_#", Value = February9});
		// Names of the individual blocks and the Issuer strings follow the property-name-plus-"#"
		// rule.
		res.Add(new FieldDataString() { Name ="First_name_#", Value = First_name_});
		res.Add(new FieldDataString() { Name ="First_name_2_#", Value = First_name_2_});
		res.Add(new FieldDataString() { Name ="Issuer_City_town_#", Value = Issuer_City_town_});
		res.Add(new FieldDataString() { Name ="Issuer_Country_code_#", Value = Issuer_Country_code_});
		res.Add(new FieldDataString() { Name ="Issuer_EIN_#", Value = Issuer_EIN_});
		res.Add(new FieldDataString() { Name ="Issuer_Name1_#", Value = Issuer_Name1_});
		res.Add(new FieldDataString() { Name ="Issuer_Name2_#", Value = Issuer_Name2_});
		res.Add(new FieldDataString() { Name ="Issuer_State_province_#", Value = Issuer_State_province_});
		res.Add(new FieldDataString() { Name ="Issuer_Street_address1_#", Value = Issuer_Street_address1_});
		res.Add(new FieldDataString() { Name ="Issuer_Street_address2_#", Value = Issuer_Street_address2_});
		res.Add(new FieldDataString() { Name ="Issuer_Telephone_#", Value = Issuer_Telephone_});
		res.Add(new FieldDataString() { Name ="Issuer_Zipcode_#", Value = Issuer_Zipcode_});
		// January rows, abbreviated to "Jan".
		res.Add(new FieldDataBool() { Name ="Jan1_#", Value = January1});
		res.Add(new FieldDataBool() { Name ="Jan10_#", Value = January10});
		res.Add(new FieldDataBool() { Name ="Jan11_#", Value = January11});
		res.Add(new FieldDataBool() { Name ="Jan12_#", Value = January12});
		res.Add(new FieldDataBool() { Name ="Jan13_#", Value = January13});
		res.Add(new FieldDataBool() { Name ="Jan14_#", Value = January14});
		res.Add(new FieldDataBool() { Name ="Jan15_#", Value = January15});
		res.Add(new FieldDataBool() { Name ="Jan16_#", Value = January16});
		res.Add(new FieldDataBool() { Name ="Jan17_#", Value = January17});
		res.Add(new FieldDataBool() { Name ="Jan18_#", Value = January18});
		res.Add(new FieldDataBool() { Name ="Jan2_#", Value = January2});
		res.Add(new FieldDataBool() { Name ="Jan3_#", Value = January3});
		res.Add(new FieldDataBool() { Name ="Jan4_#", Value = January4});
		res.Add(new FieldDataBool() { Name ="Jan5_#", Value = January5});
		res.Add(new FieldDataBool() { Name ="Jan6_#", Value = January6});
		res.Add(new FieldDataBool() { Name ="Jan7_#", Value = January7});
		res.Add(new FieldDataBool() { Name ="Jan8_#", Value = January8});
		res.Add(new FieldDataBool() { Name ="Jan9_#", Value = January9});
		// July rows. They come before June because the entries follow the declaration order, which
		// is alphabetical by month name.
		res.Add(new FieldDataBool() { Name ="Jul1_#", Value = July1});
		res.Add(new FieldDataBool() { Name ="Jul10_#", Value = July10});
		res.Add(new FieldDataBool() { Name ="Jul11_#", Value = July11});
		res.Add(new FieldDataBool() { Name ="Jul12_#", Value = July12});
		res.Add(new FieldDataBool() { Name ="Jul13_#", Value = July13});
		res.Add(new FieldDataBool() { Name ="Jul14_#", Value = July14});
		res.Add(new FieldDataBool() { Name ="Jul15_#", Value = July15});
		res.Add(new FieldDataBool() { Name ="Jul16_#", Value = July16});
		res.Add(new FieldDataBool() { Name ="Jul17_#", Value = July17});
		res.Add(new FieldDataBool() { Name ="Jul18_#", Value = July18});
		res.Add(new FieldDataBool() { Name ="Jul2_#", Value = July2});
		res.Add(new FieldDataBool() { Name ="Jul3_#", Value = July3});
		res.Add(new FieldDataBool() { Name ="Jul4_#", Value = July4});
		res.Add(new FieldDataBool() { Name ="Jul5_#", Value = July5});
		res.Add(new FieldDataBool() { Name ="Jul6_#", Value = July6});
		res.Add(new FieldDataBool() { Name ="Jul7_#", Value = July7});
		res.Add(new FieldDataBool() { Name ="Jul8_#", Value = July8});
		res.Add(new FieldDataBool() { Name ="Jul9_#", Value = July9});
		// June rows, abbreviated to "Jun".
		res.Add(new FieldDataBool() { Name ="Jun1_#", Value = June1});
		res.Add(new FieldDataBool() { Name ="Jun10_#", Value = June10});
		res.Add(new FieldDataBool() { Name ="Jun11_#", Value = June11});
		res.Add(new FieldDataBool() { Name ="Jun12_#", Value = June12});
		res.Add(new FieldDataBool() { Name ="Jun13_#", Value = June13});
		res.Add(new FieldDataBool() { Name ="Jun14_#", Value = June14});
		res.Add(new FieldDataBool() { Name ="Jun15_#", Value = June15});
		res.Add(new FieldDataBool() { Name ="Jun16_#", Value = June16});
		res.Add(new FieldDataBool() { Name ="Jun17_#", Value = June17});
		res.Add(new FieldDataBool() { Name ="Jun18_#", Value = June18});
		res.Add(new FieldDataBool() { Name ="Jun2_#", Value = June2});
		res.Add(new FieldDataBool() { Name ="Jun3_#", Value = June3});
		res.Add(new FieldDataBool() { Name ="Jun4_#", Value = June4});
		res.Add(new FieldDataBool() { Name ="Jun5_#", Value = June5});
		res.Add(new FieldDataBool() { Name ="Jun6_#", Value = June6});
		res.Add(new FieldDataBool() { Name ="Jun7_#", Value = June7});
		res.Add(new FieldDataBool() { Name ="Jun8_#", Value = June8});
		res.Add(new FieldDataBool() { Name ="Jun9_#", Value = June9});
		// Last names of the two individual blocks.
		res.Add(new FieldDataString() { Name ="Last_name_#", Value = Last_name_});
		res.Add(new FieldDataString() { Name ="Last_name_2_#", Value = Last_name_2_});
		// March rows, abbreviated to "Mar".
		res.Add(new FieldDataBool() { Name ="Mar1_#", Value = March1});
		res.Add(new FieldDataBool() { Name ="Mar10_#", Value = March10});
		res.Add(new FieldDataBool() { Name ="Mar11_#", Value = March11});
		res.Add(new FieldDataBool() { Name ="Mar12_#", Value = March12});
		// The regular March 13 entry. The next line adds the separate Alt entry under a name that
		// has no "_#".
		res.Add(new FieldDataBool() { Name ="Mar13_#", Value = March13});
		// The name "Mar13_1" breaks the "_#" pattern, so a bulk rename of "_#" names would not
		// reach it. It carries March13Alt, never March13.
		res.Add(new FieldDataBool() { Name ="Mar13_1", Value = March13Alt});
		res.Add(new FieldDataBool() { Name ="Mar14_#", Value = March14});
		res.Add(new FieldDataBool() { Name ="Mar15_#", Value = March15});
		res.Add(new FieldDataBool() { Name ="Mar16_#", Value = March16});
		res.Add(new FieldDataBool() { Name ="Mar17_#", Value = March17});
		res.Add(new FieldDataBool() { Name ="Mar18_#", Value = March18});
		res.Add(new FieldDataBool() { Name ="Mar2_#", Value = March2});
		res.Add(new FieldDataBool() { Name ="Mar3_#", Value = March3});
		res.Add(new FieldDataBool() { Name ="Mar4_#", Value = March4});
		res.Add(new FieldDataBool() { Name ="Mar5_#", Value = March5});
		res.Add(new FieldDataBool() { Name ="Mar6_#", Value = March6});
		res.Add(new FieldDataBool() { Name ="Mar7_#", Value = March7});
		res.Add(new FieldDataBool() { Name ="Mar8_#", Value = March8});
		res.Add(new FieldDataBool() { Name ="Mar9_#", Value = March9});
		// May rows. May10Alt follows directly after May10, as March13Alt follows March13.
		res.Add(new FieldDataBool() { Name ="May1_#", Value = May1});
		res.Add(new FieldDataBool() { Name ="May10_#", Value = May10});
		// The second non-"_#" name, "May10_1". It carries May10Alt.
		res.Add(new FieldDataBool() { Name ="May10_1", Value = May10Alt});
		res.Add(new FieldDataBool() { Name ="May11_#", Value = May11});
		res.Add(new FieldDataBool() { Name ="May12_#", Value = May12});
		res.Add(new FieldDataBool() { Name ="May13_#", Value = May13});
		res.Add(new FieldDataBool() { Name ="May14_#", Value = May14});
		res.Add(new FieldDataBool() { Name ="May15_#", Value = May15});
		res.Add(new FieldDataBool() { Name ="May16_#", Value = May16});
		res.Add(new FieldDataBool() { Name ="May17_#", Value = May17});
		res.Add(new FieldDataBool() { Name ="May18_#", Value = May18});
		res.Add(new FieldDataBool() { Name ="May2_#", Value = May2});
		res.Add(new FieldDataBool() { Name ="May3_#", Value = May3});
		res.Add(new FieldDataBool() { Name ="May4_#", Value = May4});
		res.Add(new FieldDataBool() { Name ="May5_#", Value = May5});
		res.Add(new FieldDataBool() { Name ="May6_#", Value = May6});
		res.Add(new FieldDataBool() { Name ="May7_#", Value = May7});
		res.Add(new FieldDataBool() { Name ="May8_#", Value = May8});
		res.Add(new FieldDataBool() { Name ="May9_#", Value = May9});
		// Middle names of the two individual blocks.
		res.Add(new FieldDataString() { Name ="Middle_name_#", Value = Middle_name_});
		res.Add(new FieldDataString() { Name ="Middle_name_2_#", Value = Middle_name_2_});
		// November rows, abbreviated to "Nov".
		res.Add(new FieldDataBool() { Name ="Nov1_#", Value = November1});
		res.Add(new FieldDataBool() { Name ="Nov10_#", Value = November10});
		res.Add(new FieldDataBool() { Name ="Nov11_#", Value = November11});
		res.Add(new FieldDataBool() { Name ="Nov12_#", Value = November12});
		res.Add(new FieldDataBool() { Name ="Nov13_#", Value = November13});
		res.Add(new FieldDataBool() { Name ="Nov14_#", Value = November14});
		res.Add(new FieldDataBool() { Name ="Nov15_#", Value = November15});
		res.Add(new FieldDataBool() { Name ="Nov16_#", Value = November16});
		res.Add(new FieldDataBool() { Name ="Nov17_#", Value = November17});
		res.Add(new FieldDataBool() { Name ="Nov18_#", Value = November18});
		res.Add(new FieldDataBool() { Name ="Nov2_#", Value = November2});
		res.Add(new FieldDataBool() { Name ="Nov3_#", Value = November3});
		res.Add(new FieldDataBool() { Name ="Nov4_#", Value = November4});
		res.Add(new FieldDataBool() { Name ="Nov5_#", Value = November5});
		res.Add(new FieldDataBool() { Name ="Nov6_#", Value = November6});
		res.Add(new FieldDataBool() { Name ="Nov7_#", Value = November7});
		res.Add(new FieldDataBool() { Name ="Nov8_#", Value = November8});
		res.Add(new FieldDataBool() { Name ="Nov9_#", Value = November9});
		// October rows, abbreviated to "Oct".
		res.Add(new FieldDataBool() { Name ="Oct1_#", Value = October1});
		res.Add(new FieldDataBool() { Name ="Oct10_#", Value = October10});
		res.Add(new FieldDataBool() { Name ="Oct11_#", Value = October11});
		res.Add(new FieldDataBool() { Name ="Oct12_#", Value = October12});
		res.Add(new FieldDataBool() { Name ="Oct13_#", Value = October13});
		res.Add(new FieldDataBool() { Name ="Oct14_#", Value = October14});
		res.Add(new FieldDataBool() { Name ="Oct15_#", Value = October15});
		res.Add(new FieldDataBool() { Name ="Oct16_#", Value = October16});
		res.Add(new FieldDataBool() { Name ="Oct17_#", Value = October17});
		res.Add(new FieldDataBool() { Name ="Oct18_#", Value = October18});
		res.Add(new FieldDataBool() { Name ="Oct2_#", Value = October2});
		res.Add(new FieldDataBool() { Name ="Oct3_#", Value = October3});
		res.Add(new FieldDataBool() { Name ="Oct4_#", Value = October4});
		res.Add(new FieldDataBool() { Name ="Oct5_#", Value = October5});
		res.Add(new FieldDataBool() { Name ="Oct6_#", Value = October6});
		res.Add(new FieldDataBool() { Name ="Oct7_#", Value = October7});
		res.Add(new FieldDataBool() { Name ="Oct8_#", Value = October8});
		res.Add(new FieldDataBool() { Name ="Oct9_#", Value = October9});
		// Origin text and the Responsible block strings, each under the property name plus "#".
		res.Add(new FieldDataString() { Name ="Origin_health_cover_#", Value = Origin_health_cover_});
		res.Add(new FieldDataString() { Name ="Responsible_City_town_#", Value = Responsible_City_town_});
		res.Add(new FieldDataString() { Name ="Responsible_Country_code_#", Value = Responsible_Country_code_});
		res.Add(new FieldDataString() { Name ="Responsible_State_province_#", Value = Responsible_State_province_});
		res.Add(new FieldDataString() { Name ="Responsible_Street_address1_#", Value = Responsible_Street_address1_});
		res.Add(new FieldDataString() { Name ="Responsible_Street_address2_#", Value = Responsible_Street_address2_});
		res.Add(new FieldDataString() { Name ="Responsible_Zipcode_#", Value = Responsible_Zipcode_});
		// The two selection strings are sent as text entries, not as check boxes.
		res.Add(new FieldDataString() { Name ="Select_ALE_Payer_#", Value = Select_ALE_Payer_});
		res.Add(new FieldDataString() { Name ="Select_Responsible_ind_receipient_#", Value = Select_Responsible_ind_receipient_});
		// September rows, abbreviated to "Sep".
		res.Add(new FieldDataBool() { Name ="Sep1_#", Value = September1});
		res.Add(new FieldDataBool() { Name ="Sep10_#", Value = September10});
		res.Add(new FieldDataBool() { Name ="Sep11_#", Value = September11});
		res.Add(new FieldDataBool() { Name ="Sep12_#", Value = September12});
		res.Add(new FieldDataBool() { Name ="Sep13_#", Value = September13});
		res.Add(new FieldDataBool() { Name ="Sep14_#", Value = September14});
		res.Add(new FieldDataBool() { Name ="Sep15_#", Value = September15});
		res.Add(new FieldDataBool() { Name ="Sep16_#", Value = September16});
		res.Add(new FieldDataBool() { Name ="Sep17_#", Value = September17});
		res.Add(new FieldDataBool() { Name ="Sep18_#", Value = September18});
		res.Add(new FieldDataBool() { Name ="Sep2_#", Value = September2});
		res.Add(new FieldDataBool() { Name ="Sep3_#", Value = September3});
		res.Add(new FieldDataBool() { Name ="Sep4_#", Value = September4});
		res.Add(new FieldDataBool() { Name ="Sep5_#", Value = September5});
		res.Add(new FieldDataBool() { Name ="Sep6_#", Value = September6});
		res.Add(new FieldDataBool() { Name ="Sep7_#", Value = September7});
		res.Add(new FieldDataBool() { Name ="Sep8_#", Value = September8});
		res.Add(new FieldDataBool() { Name ="Sep9_#", Value = September9});
		// The field names keep the underscored form "SSN_TIN_#" even though the properties are
		// named SsnTin and SsnTin2.
		res.Add(new FieldDataString() { Name ="SSN_TIN_#", Value = SsnTin});
		res.Add(new FieldDataString() { Name ="SSN_TIN_2_#", Value = SsnTin2});
		// The last entry. Void_ is emitted after every other property because it is declared last.
		res.Add(new FieldDataBool() { Name ="Void_#", Value = Void_});
		// The caller gets the whole list at once; nothing is written to a PDF by this method
		// itself.
		return res;
	}

/// <summary>
/// Removes one leading underscore only when a digit follows it. For example, "_5" returns "5" and
/// "_12" returns "12", while "_a", "a_1" and "_" (length 1) come back unchanged. It returns the
/// same string instance when nothing is stripped. A null value is not allowed, because the Length
/// check reads a member of value.
/// </summary>
string StripLeadingUnderscore(string value)
	{
		// The length test comes first, so value[1] is only read when the string has at least two
		// characters; this keeps "_" from indexing past its end. Only value[0] is compared, so
		// "__5" keeps both of its underscores.
		if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
		{
			// Substring(1) drops exactly one character. Only the single underscore at position 0
			// is removed, and the rest of the string is kept as it is.
			return value.Substring(1);
		}
		// Every string that fails any of the three conditions is returned as passed in.
		return value;
	}
	/// <summary>
	/// Copies each property from the given form, one assignment per property, renaming from the
	/// form's member names (Jan1_, Apr7_, SSN_TIN_, Mar13_1) to this class's names (January1,
	/// April7, SsnTin, March13Alt). Each statement reads one member of form and writes one property
	/// here, and no statement reads a property that another writes. So within this class the order
	/// of the lines does not change the result, and every earlier value is overwritten, including
	/// by null.
	/// </summary>
	public void LoadFromBase(IForm1095B form){
		// The first access to form. If form is null, this line throws NullReferenceException
		// before any property has been changed, so the instance keeps its previous values.
		May10Alt = form.May10_1;
		March13Alt = form.Mar13_1;
		// Address and name strings for the Responsible, Employer and Issuer blocks are copied one
		// to one under identical member names.
		Responsible_Street_address1_ = form.Responsible_Street_address1_;
		Responsible_Street_address2_ = form.Responsible_Street_address2_;
		Responsible_City_town_ = form.Responsible_City_town_;
		Employer1_ = form.Employer1_;
		Employer2_ = form.Employer2_;
		Employer_Street_address1_ = form.Employer_Street_address1_;
		Employer_Street_address2_ = form.Employer_Street_address2_;
		Employer_City_town_ = form.Employer_City_town_;
		Issuer_Name1_ = form.Issuer_Name1_;
		Issuer_Name2_ = form.Issuer_Name2_;
		Issuer_Street_address1_ = form.Issuer_Street_address1_;
		Issuer_Street_address2_ = form.Issuer_Street_address2_;
		Issuer_City_town_ = form.Issuer_City_town_;
		Responsible_State_province_ = form.Responsible_State_province_;
		Responsible_Country_code_ = form.Responsible_Country_code_;
		Responsible_Zipcode_ = form.Responsible_Zipcode_;
		Employer_ID_EIN_ = form.Employer_ID_EIN_;
		Employer_State_province_ = form.Employer_State_province_;
		Employer_Country_code_ = form.Employer_Country_code_;
		Employer_ZIP_code_ = form.Employer_ZIP_code_;
		Issuer_EIN_ = form.Issuer_EIN_;
		Issuer_Telephone_ = form.Issuer_Telephone_;
		Issuer_State_province_ = form.Issuer_State_province_;
		Issuer_Country_code_ = form.Issuer_Country_code_;
		Issuer_Zipcode_ = form.Issuer_Zipcode_;
		// The two selection strings are copied as strings, with no mapping of their values.
		Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
		Select_ALE_Payer_ = form.Select_ALE_Payer_;
		// Covered birth dates for rows 1 to 5. Row 6 is assigned much later, next to
		// Covered_SSN_TIN6_.
		Covered_DOB1_ = form.Covered_DOB1_;
		Covered_DOB2_ = form.Covered_DOB2_;
		Covered_DOB3_ = form.Covered_DOB3_;
		Covered_DOB4_ = form.Covered_DOB4_;
		Covered_DOB5_ = form.Covered_DOB5_;
		// Covered-row flags 1, 2, 3, 5 and 6. Row 4 is assigned near the end, after October12.
		Covered_all_12_months1_ = form.Covered_all_12_months1_;
		Covered_all_12_months2_ = form.Covered_all_12_months2_;
		Covered_all_12_months3_ = form.Covered_all_12_months3_;
		Covered_all_12_months5_ = form.Covered_all_12_months5_;
		Covered_all_12_months6_ = form.Covered_all_12_months6_;
		// The first run of month check boxes covers rows 1 to 6 for each month, with the
		// exceptions noted at June and October.
		January1 = form.Jan1_;
		January2 = form.Jan2_;
		January3 = form.Jan3_;
		January4 = form.Jan4_;
		January5 = form.Jan5_;
		January6 = form.Jan6_;
		February1 = form.Feb1_;
		February2 = form.Feb2_;
		February3 = form.Feb3_;
		February4 = form.Feb4_;
		February5 = form.Feb5_;
		February6 = form.Feb6_;
		March1 = form.Mar1_;
		March2 = form.Mar2_;
		March3 = form.Mar3_;
		March4 = form.Mar4_;
		March5 = form.Mar5_;
		March6 = form.Mar6_;
		April1 = form.Apr1_;
		April2 = form.Apr2_;
		April3 = form.Apr3_;
		April4 = form.Apr4_;
		April5 = form.Apr5_;
		April6 = form.Apr6_;
		May1 = form.May1_;
		May2 = form.May2_;
		May3 = form.May3_;
		May4 = form.May4_;
		May5 = form.May5_;
		May6 = form.May6_;
		// June row 2 is not part of this run; June2 is copied later, together with June12.
		June1 = form.Jun1_;
		June3 = form.Jun3_;
		June4 = form.Jun4_;
		June5 = form.Jun5_;
		June6 = form.Jun6_;
		July1 = form.Jul1_;
		July2 = form.Jul2_;
		July3 = form.Jul3_;
		July4 = form.Jul4_;
		July5 = form.Jul5_;
		July6 = form.Jul6_;
		August1 = form.Aug1_;
		August2 = form.Aug2_;
		August3 = form.Aug3_;
		August4 = form.Aug4_;
		August5 = form.Aug5_;
		August6 = form.Aug6_;
		September1 = form.Sep1_;
		September2 = form.Sep2_;
		September3 = form.Sep3_;
		September4 = form.Sep4_;
		September5 = form.Sep5_;
		September6 = form.Sep6_;
		// October rows 1 and 2 are copied later, between October10 and October13.
		October3 = form.Oct3_;
		October4 = form.Oct4_;
		October5 = form.Oct5_;
		October6 = form.Oct6_;
		November1 = form.Nov1_;
		November2 = form.Nov2_;
		November3 = form.Nov3_;
		November4 = form.Nov4_;
		November5 = form.Nov5_;
		November6 = form.Nov6_;
		// December uses the same underscored member names on both sides, Dec1_ to Dec1_, unlike
		// the other months.
		Dec1_ = form.Dec1_;
		Dec2_ = form.Dec2_;
		Dec3_ = form.Dec3_;
		Dec4_ = form.Dec4_;
		Dec5_ = form.Dec5_;
		Dec6_ = form.Dec6_;
		// Covered birth dates for rows 7 to 18. Covered_SSN_TIN18_ is assigned inside this run,
		// the only tax id that is not copied with the other covered name fields.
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
		// The row 18 tax id is copied here; tax ids for the other rows are copied in the
		// covered-name section further down.
		Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
		Covered_DOB18_ = form.Covered_DOB18_;
		// Covered-row flags 7 to 18 in numeric order.
		Covered_all_12_months7_ = form.Covered_all_12_months7_;
		Covered_all_12_months8_ = form.Covered_all_12_months8_;
		Covered_all_12_months9_ = form.Covered_all_12_months9_;
		Covered_all_12_months10_ = form.Covered_all_12_months10_;
		Covered_all_12_months11_ = form.Covered_all_12_months11_;
		Covered_all_12_months12_ = form.Covered_all_12_months12_;
		Covered_all_12_months13_ = form.Covered_all_12_months13_;
		Covered_all_12_months14_ = form.Covered_all_12_months14_;
		Covered_all_12_months15_ = form.Covered_all_12_months15_;
		Covered_all_12_months16_ = form.Covered_all_12_months16_;
		Covered_all_12_months17_ = form.Covered_all_12_months17_;
		Covered_all_12_months18_ = form.Covered_all_12_months18_;
		// The second run of month check boxes covers rows 7 to 18, again with the June and October
		// exceptions.
		January7 = form.Jan7_;
		January8 = form.Jan8_;
		January9 = form.Jan9_;
		January10 = form.Jan10_;
		January11 = form.Jan11_;
		January12 = form.Jan12_;
		January13 = form.Jan13_;
		January14 = form.Jan14_;
		January15 = form.Jan15_;
		January16 = form.Jan16_;
		January17 = form.Jan17_;
		January18 = form.Jan18_;
		February7 = form.Feb7_;
		February8 = form.Feb8_;
		February9 = form.Feb9_;
		February10 = form.Feb10_;
		February11 = form.Feb11_;
		February12 = form.Feb12_;
		February13 = form.Feb13_;
		February14 = form.Feb14_;
		February15 = form.Feb15_;
		February16 = form.Feb16_;
		February17 = form.Feb17_;
		February18 = form.Feb18_;
		March7 = form.Mar7_;
		March8 = form.Mar8_;
		March9 = form.Mar9_;
		March10 = form.Mar10_;
		March11 = form.Mar11_;
		March12 = form.Mar12_;
		March13 = form.Mar13_;
		March14 = form.Mar14_;
		March15 = form.Mar15_;
		March16 = form.Mar16_;
		March17 = form.Mar17_;
		March18 = form.Mar18_;
		April7 = form.Apr7_;
		April8 = form.Apr8_;
		April9 = form.Apr9_;
		April10 = form.Apr10_;
		April11 = form.Apr11_;
		April12 = form.Apr12_;
		April13 = form.Apr13_;
		April14 = form.Apr14_;
		April15 = form.Apr15_;
		April16 = form.Apr16_;
		April17 = form.Apr17_;
		April18 = form.Apr18_;
		May7 = form.May7_;
		May8 = form.May8_;
		May9 = form.May9_;
		May10 = form.May10_;
		May11 = form.May11_;
		May12 = form.May12_;
		May13 = form.May13_;
		May14 = form.May14_;
		May15 = form.May15_;
		May16 = form.May16_;
		May17 = form.May17_;
		May18 = form.May18_;
		// June rows 7 to 11 and 13 to 18 are copied here; row 12 is assigned further down with
		// June2.
		June7 = form.Jun7_;
		June8 = form.Jun8_;
		June9 = form.Jun9_;
		June10 = form.Jun10_;
		June11 = form.Jun11_;
		June13 = form.Jun13_;
		June14 = form.Jun14_;
		June15 = form.Jun15_;
		June16 = form.Jun16_;
		June17 = form.Jun17_;
		June18 = form.Jun18_;
		July7 = form.Jul7_;
		July8 = form.Jul8_;
		July9 = form.Jul9_;
		July10 = form.Jul10_;
		July11 = form.Jul11_;
		July12 = form.Jul12_;
		July13 = form.Jul13_;
		July14 = form.Jul14_;
		July15 = form.Jul15_;
		July16 = form.Jul16_;
		July17 = form.Jul17_;
		July18 = form.Jul18_;
		August7 = form.Aug7_;
		August8 = form.Aug8_;
		August9 = form.Aug9_;
		August10 = form.Aug10_;
		August11 = form.Aug11_;
		August12 = form.Aug12_;
		August13 = form.Aug13_;
		August14 = form.Aug14_;
		August15 = form.Aug15_;
		August16 = form.Aug16_;
		August17 = form.Aug17_;
		August18 = form.Aug18_;
		September7 = form.Sep7_;
		September8 = form.Sep8_;
		September9 = form.Sep9_;
		September10 = form.Sep10_;
		September11 = form.Sep11_;
		September12 = form.Sep12_;
		September13 = form.Sep13_;
		September14 = form.Sep14_;
		September15 = form.Sep15_;
		September16 = form.Sep16_;
		September17 = form.Sep17_;
		September18 = form.Sep18_;
		// October rows 7 to 10, then 1 and 2, then 13 to 18. Rows 11 and 12 are assigned after
		// Corrected_.
		October7 = form.Oct7_;
		October8 = form.Oct8_;
		October9 = form.Oct9_;
		October10 = form.Oct10_;
		October1 = form.Oct1_;
		October2 = form.Oct2_;
		October13 = form.Oct13_;
		October14 = form.Oct14_;
		October15 = form.Oct15_;
		October16 = form.Oct16_;
		October17 = form.Oct17_;
		October18 = form.Oct18_;
		November7 = form.Nov7_;
		November8 = form.Nov8_;
		November9 = form.Nov9_;
		November10 = form.Nov10_;
		November11 = form.Nov11_;
		November12 = form.Nov12_;
		November13 = form.Nov13_;
		November14 = form.Nov14_;
		November15 = form.Nov15_;
		November16 = form.Nov16_;
		November17 = form.Nov17_;
		November18 = form.Nov18_;
		// The December rows 7 to 18 finish the second month run.
		Dec7_ = form.Dec7_;
		Dec8_ = form.Dec8_;
		Dec9_ = form.Dec9_;
		Dec10_ = form.Dec10_;
		Dec11_ = form.Dec11_;
		Dec12_ = form.Dec12_;
		Dec13_ = form.Dec13_;
		Dec14_ = form.Dec14_;
		Dec15_ = form.Dec15_;
		Dec16_ = form.Dec16_;
		Dec17_ = form.Dec17_;
		Dec18_ = form.Dec18_;
		// The first individual block: names, tax id and birth date.
		First_name_ = form.First_name_;
		Middle_name_ = form.Middle_name_;
		Last_name_ = form.Last_name_;
		// The form exposes the tax id as SSN_TIN_, while this class stores it in SsnTin.
		SsnTin = form.SSN_TIN_;
		Date_of_birth_ = form.Date_of_birth_;
		// Origin text and the Void_ and Corrected_ flags are copied as they are.
		Origin_health_cover_ = form.Origin_health_cover_;
		Void_ = form.Void_;
		Corrected_ = form.Corrected_;
		// These values were not part of the runs above: October11 and 12, covered flag row 4, and
		// June2 and June12.
		October11 = form.Oct11_;
		October12 = form.Oct12_;
		Covered_all_12_months4_ = form.Covered_all_12_months4_;
		June2 = form.Jun2_;
		June12 = form.Jun12_;
		// Row 6 tax id and birth date. The covered name, initial and tax id assignments below run
		// through the rows out of order.
		Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
		Covered_DOB6_ = form.Covered_DOB6_;
		// Covered first names, middle initials, last names and tax ids for rows 1 to 18. The four
		// members of a row are not always next to each other. For example, last names and tax ids
		// for rows 1 to 3 come after row 18.
		Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
		Covered_FirstName1_ = form.Covered_FirstName1_;
		Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
		Covered_FirstName2_ = form.Covered_FirstName2_;
		Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
		Covered_FirstName3_ = form.Covered_FirstName3_;
		Covered_LastName4_ = form.Covered_LastName4_;
		Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
		Covered_FirstName4_ = form.Covered_FirstName4_;
		Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
		Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
		Covered_FirstName5_ = form.Covered_FirstName5_;
		Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
		Covered_LastName5_ = form.Covered_LastName5_;
		Covered_FirstName6_ = form.Covered_FirstName6_;
		Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
		Covered_LastName6_ = form.Covered_LastName6_;
		Covered_LastName7_ = form.Covered_LastName7_;
		Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
		Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
		Covered_FirstName7_ = form.Covered_FirstName7_;
		Covered_LastName8_ = form.Covered_LastName8_;
		Covered_FirstName8_ = form.Covered_FirstName8_;
		Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
		Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
		Covered_LastName9_ = form.Covered_LastName9_;
		Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
		Covered_FirstName9_ = form.Covered_FirstName9_;
		Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
		Covered_LastName10_ = form.Covered_LastName10_;
		Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
		Covered_FirstName10_ = form.Covered_FirstName10_;
		Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
		Covered_LastName11_ = form.Covered_LastName11_;
		Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
		Covered_FirstName11_ = form.Covered_FirstName11_;
		Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
		Covered_LastName12_ = form.Covered_LastName12_;
		Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
		Covered_FirstName12_ = form.Covered_FirstName12_;
		Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
		Covered_LastName13_ = form.Covered_LastName13_;
		Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
		Covered_FirstName13_ = form.Covered_FirstName13_;
		Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
		Covered_LastName14_ = form.Covered_LastName14_;
		Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
		Covered_FirstName14_ = form.Covered_FirstName14_;
		Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
		Covered_LastName15_ = form.Covered_LastName15_;
		Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
		Covered_FirstName15_ = form.Covered_FirstName15_;
		Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
		Covered_FirstName16_ = form.Covered_FirstName16_;
		Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
		Covered_LastName16_ = form.Covered_LastName16_;
		Covered_LastName17_ = form.Covered_LastName17_;
		Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
		Covered_FirstName17_ = form.Covered_FirstName17_;
		Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
		// Covered_SSN_TIN16_ is copied after row 17's members rather than with the rest of row 16.
		Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
		Covered_FirstName18_ = form.Covered_FirstName18_;
		Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
		Covered_LastName18_ = form.Covered_LastName18_;
		// Last names and tax ids for rows 1, 2 and 3 are assigned here, completing those rows.
		Covered_LastName1_ = form.Covered_LastName1_;
		Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
		Covered_LastName2_ = form.Covered_LastName2_;
		Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
		Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
		Covered_LastName3_ = form.Covered_LastName3_;
		// Covered suffixes for rows 1 to 18, in numeric order.
		Covered_Suffix1_ = form.Covered_Suffix1_;
		Covered_Suffix2_ = form.Covered_Suffix2_;
		Covered_Suffix3_ = form.Covered_Suffix3_;
		Covered_Suffix4_ = form.Covered_Suffix4_;
		Covered_Suffix5_ = form.Covered_Suffix5_;
		Covered_Suffix6_ = form.Covered_Suffix6_;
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
		// The second individual block. Its members on form end in "_2_", and SSN_TIN_2_ goes into
		// SsnTin2.
		First_name_2_ = form.First_name_2_;
		Middle_name_2_ = form.Middle_name_2_;
		Last_name_2_ = form.Last_name_2_;
		SsnTin2 = form.SSN_TIN_2_;
		// The last assignment. After this line, every property of the class has been assigned from
		// form exactly once.
		Date_of_birth_2_ = form.Date_of_birth_2_;

	}

}
}
