/*
 * Holds a flat, serializable snapshot of form values as nullable flags, strings and nullable
 * dates. LoadFromBase fills the snapshot in one pass from an IForm1095B, reading each source
 * property once and writing it to a property of the same or a slightly different name here. The
 * values fall into a few groups: address and identity strings, and a set of entries numbered 1 to
 * 18. Each numbered entry has names, a suffix, an identifier, a date, a Covered_all_12_months flag
 * and a Jan–Dec grid of flags. Two named persons complete the set. ToFieldData is the outward
 * method toward the PDFGenerate FieldData list, and it returns a new, empty list on each call.
 * StripLeadingUnderscore is a private string helper that works on its argument alone.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Serializers that honor this attribute, such as BinaryFormatter, write the object's fields,
	/// which here are the compiler-generated backing fields of the auto-properties; renaming a
	/// property renames its backing field and so changes the serialized shape.
	/// </summary>
	[Serializable]
	internal class Form1095BPrintBacker
	{
		/// <summary>
		/// Creates a new List&lt;FieldData&gt; and returns it without adding any entries, so every
		/// call yields a separate empty list and reads none of the properties set by LoadFromBase;
		/// a caller may add to the returned list without affecting later calls.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> list = new List<FieldData>();
			return list;
		}

		/// <summary>
		/// Returns the input with its first character removed only when it starts with an
		/// underscore followed directly by a digit; any other input comes back as the same string
		/// instance. For example "_7" gives "7" and "_12" gives "12", while "_A", "__3", "_" and
		/// "7" are returned unchanged. At most one underscore is removed. A null argument throws
		/// NullReferenceException at the Length check, since nothing tests for null first.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// The length test comes first and || short-circuits, so value[0] and value[1] are read
			// only when the string has at least two characters; an index test placed first would
			// throw IndexOutOfRangeException on "" or "_". char.IsDigit accepts any Unicode
			// decimal digit, not only ASCII 0–9, so other scripts' digits after the underscore
			// also trigger stripping.
			bool flag = value.Length < 2 || value[0] != '_' || !char.IsDigit(value[1]);
			string result;
			if (flag)
			{
				// flag being true means the pattern did not match, so the original reference is
				// returned untouched.
				result = value;
			}
			else
			{
				// Substring(1) drops exactly the leading underscore; given the length check, the
				// result has at least one character and starts with the digit.
				result = value.Substring(1);
			}
			return result;
		}

		/// <summary>
		/// Overwrites this object's properties from form, one assignment per property, in the same
		/// order as the property declarations below; any value set earlier on this instance is
		/// replaced, including by null where the source yields null. A null form throws
		/// NullReferenceException at the first read, before anything here changes. An exception
		/// from a later source getter leaves the earlier properties updated and the rest as they
		/// were. A new property needs both a declaration and a line here to be loaded.
		/// </summary>
		public void LoadFromBase(IForm1095B form)
		{
			// Source May10_1 feeds May10Box1, which is a separate property from May10 (set from
			// May10_ further down); the two are never combined here.
			this.May10Box1 = form.May10_1;
			// Likewise Mar13_1 goes to Mar13Box1, distinct from Mar13, which is read from Mar13_.
			this.Mar13Box1 = form.Mar13_1;
			// Address and identity strings are copied by matching name, with the trailing
			// underscore kept on both sides.
			this.Responsible_Street_address1_ = form.Responsible_Street_address1_;
			this.Responsible_Street_address2_ = form.Responsible_Street_address2_;
			this.Responsible_City_town_ = form.Responsible_City_town_;
			this.Employer1_ = form.Employer1_;
			this.Employer2_ = form.Employer2_;
			this.Employer_Street_address1_ = form.Employer_Street_address1_;
			this.Employer_Street_address2_ = form.Employer_Street_address2_;
			this.Employer_City_town_ = form.Employer_City_town_;
			this.Issuer_Name1_ = form.Issuer_Name1_;
			this.Issuer_Name2_ = form.Issuer_Name2_;
			this.Issuer_Street_address1_ = form.Issuer_Street_address1_;
			this.Issuer_Street_address2_ = form.Issuer_Street_address2_;
			this.Issuer_City_town_ = form.Issuer_City_town_;
			this.Responsible_State_province_ = form.Responsible_State_province_;
			this.Responsible_Country_code_ = form.Responsible_Country_code_;
			this.Responsible_Zipcode_ = form.Responsible_Zipcode_;
			this.Employer_ID_EIN_ = form.Employer_ID_EIN_;
			this.Employer_State_province_ = form.Employer_State_province_;
			this.Employer_Country_code_ = form.Employer_Country_code_;
			this.Employer_ZIP_code_ = form.Employer_ZIP_code_;
			this.Issuer_EIN_ = form.Issuer_EIN_;
			this.Issuer_Telephone_ = form.Issuer_Telephone_;
			this.Issuer_State_province_ = form.Issuer_State_province_;
			this.Issuer_Country_code_ = form.Issuer_Country_code_;
			this.Issuer_Zipcode_ = form.Issuer_Zipcode_;
			// The two Select_ values are strings copied as given, with no check against a set of
			// allowed choices.
			this.Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
			this.Select_ALE_Payer_ = form.Select_ALE_Payer_;
			// Dates for numbers 1–5 are copied here; 6 is copied near the end of the method and
			// 7–18 follow the first month block.
			this.Covered_DOB1_ = form.Covered_DOB1_;
			this.Covered_DOB2_ = form.Covered_DOB2_;
			this.Covered_DOB3_ = form.Covered_DOB3_;
			this.Covered_DOB4_ = form.Covered_DOB4_;
			this.Covered_DOB5_ = form.Covered_DOB5_;
			// Covered_all_12_months for 1, 2, 3, 5 and 6; number 4 is assigned later, alongside
			// Jun2.
			this.Covered_all_12_months1_ = form.Covered_all_12_months1_;
			this.Covered_all_12_months2_ = form.Covered_all_12_months2_;
			this.Covered_all_12_months3_ = form.Covered_all_12_months3_;
			this.Covered_all_12_months5_ = form.Covered_all_12_months5_;
			this.Covered_all_12_months6_ = form.Covered_all_12_months6_;
			// For Jan through Nov the target name drops the source's trailing underscore (Jan1_ to
			// Jan1), while December keeps it on both sides (Dec1_ to Dec1_), so a search for a
			// December flag must include the underscore.
			this.Jan1 = form.Jan1_;
			this.Jan2 = form.Jan2_;
			this.Jan3 = form.Jan3_;
			this.Jan4 = form.Jan4_;
			this.Jan5 = form.Jan5_;
			this.Jan6 = form.Jan6_;
			this.Feb1 = form.Feb1_;
			this.Feb2 = form.Feb2_;
			this.Feb3 = form.Feb3_;
			this.Feb4 = form.Feb4_;
			this.Feb5 = form.Feb5_;
			this.Feb6 = form.Feb6_;
			this.Mar1 = form.Mar1_;
			this.Mar2 = form.Mar2_;
			this.Mar3 = form.Mar3_;
			this.Mar4 = form.Mar4_;
			this.Mar5 = form.Mar5_;
			this.Mar6 = form.Mar6_;
			this.Apr1 = form.Apr1_;
			this.Apr2 = form.Apr2_;
			this.Apr3 = form.Apr3_;
			this.Apr4 = form.Apr4_;
			this.Apr5 = form.Apr5_;
			this.Apr6 = form.Apr6_;
			this.May1 = form.May1_;
			this.May2 = form.May2_;
			this.May3 = form.May3_;
			this.May4 = form.May4_;
			this.May5 = form.May5_;
			this.May6 = form.May6_;
			this.Jun1 = form.Jun1_;
			// Jun2 is not in this run; it is assigned later next to Jun12, so each June flag 1–18
			// is still set once.
			this.Jun3 = form.Jun3_;
			this.Jun4 = form.Jun4_;
			this.Jun5 = form.Jun5_;
			this.Jun6 = form.Jun6_;
			this.Jul1 = form.Jul1_;
			this.Jul2 = form.Jul2_;
			this.Jul3 = form.Jul3_;
			this.Jul4 = form.Jul4_;
			this.Jul5 = form.Jul5_;
			this.Jul6 = form.Jul6_;
			this.Aug1 = form.Aug1_;
			this.Aug2 = form.Aug2_;
			this.Aug3 = form.Aug3_;
			this.Aug4 = form.Aug4_;
			this.Aug5 = form.Aug5_;
			this.Aug6 = form.Aug6_;
			this.Sep1 = form.Sep1_;
			this.Sep2 = form.Sep2_;
			this.Sep3 = form.Sep3_;
			this.Sep4 = form.Sep4_;
			this.Sep5 = form.Sep5_;
			this.Sep6 = form.Sep6_;
			// Oct3–Oct6 are the only October flags in this first run; Oct1 and Oct2 are assigned
			// inside the 7–18 block below and Oct11/Oct12 near the end.
			this.Oct3 = form.Oct3_;
			this.Oct4 = form.Oct4_;
			this.Oct5 = form.Oct5_;
			this.Oct6 = form.Oct6_;
			this.Nov1 = form.Nov1_;
			this.Nov2 = form.Nov2_;
			this.Nov3 = form.Nov3_;
			this.Nov4 = form.Nov4_;
			this.Nov5 = form.Nov5_;
			this.Nov6 = form.Nov6_;
			this.Dec1_ = form.Dec1_;
			this.Dec2_ = form.Dec2_;
			this.Dec3_ = form.Dec3_;
			this.Dec4_ = form.Dec4_;
			this.Dec5_ = form.Dec5_;
			this.Dec6_ = form.Dec6_;
			// From here the same families continue for numbers 7 to 18: dates, the
			// Covered_all_12_months flags, then each month's flags 7–18.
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
			// Covered_SSN_TIN18_ is a string placed among the date assignments; the other SSN_TIN
			// values are copied in the covered-name block further down.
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
			this.Jan7 = form.Jan7_;
			this.Jan8 = form.Jan8_;
			this.Jan9 = form.Jan9_;
			this.Jan10 = form.Jan10_;
			this.Jan11 = form.Jan11_;
			this.Jan12 = form.Jan12_;
			this.Jan13 = form.Jan13_;
			this.Jan14 = form.Jan14_;
			this.Jan15 = form.Jan15_;
			this.Jan16 = form.Jan16_;
			this.Jan17 = form.Jan17_;
			this.Jan18 = form.Jan18_;
			this.Feb7 = form.Feb7_;
			this.Feb8 = form.Feb8_;
			this.Feb9 = form.Feb9_;
			this.Feb10 = form.Feb10_;
			this.Feb11 = form.Feb11_;
			this.Feb12 = form.Feb12_;
			this.Feb13 = form.Feb13_;
			this.Feb14 = form.Feb14_;
			this.Feb15 = form.Feb15_;
			this.Feb16 = form.Feb16_;
			this.Feb17 = form.Feb17_;
			this.Feb18 = form.Feb18_;
			this.Mar7 = form.Mar7_;
			this.Mar8 = form.Mar8_;
			this.Mar9 = form.Mar9_;
			this.Mar10 = form.Mar10_;
			this.Mar11 = form.Mar11_;
			this.Mar12 = form.Mar12_;
			// Mar13 here is independent of Mar13Box1 set at the top; each holds whatever its own
			// source property returned.
			this.Mar13 = form.Mar13_;
			this.Mar14 = form.Mar14_;
			this.Mar15 = form.Mar15_;
			this.Mar16 = form.Mar16_;
			this.Mar17 = form.Mar17_;
			this.Mar18 = form.Mar18_;
			this.Apr7 = form.Apr7_;
			this.Apr8 = form.Apr8_;
			this.Apr9 = form.Apr9_;
			this.Apr10 = form.Apr10_;
			this.Apr11 = form.Apr11_;
			this.Apr12 = form.Apr12_;
			this.Apr13 = form.Apr13_;
			this.Apr14 = form.Apr14_;
			this.Apr15 = form.Apr15_;
			this.Apr16 = form.Apr16_;
			this.Apr17 = form.Apr17_;
			this.Apr18 = form.Apr18_;
			this.May7 = form.May7_;
			this.May8 = form.May8_;
			this.May9 = form.May9_;
			// May10 is likewise independent of May10Box1.
			this.May10 = form.May10_;
			this.May11 = form.May11_;
			this.May12 = form.May12_;
			this.May13 = form.May13_;
			this.May14 = form.May14_;
			this.May15 = form.May15_;
			this.May16 = form.May16_;
			this.May17 = form.May17_;
			this.May18 = form.May18_;
			this.Jun7 = form.Jun7_;
			this.Jun8 = form.Jun8_;
			this.Jun9 = form.Jun9_;
			this.Jun10 = form.Jun10_;
			this.Jun11 = form.Jun11_;
			// Jun12 is left out of this run and assigned later next to Jun2.
			this.Jun13 = form.Jun13_;
			this.Jun14 = form.Jun14_;
			this.Jun15 = form.Jun15_;
			this.Jun16 = form.Jun16_;
			this.Jun17 = form.Jun17_;
			this.Jun18 = form.Jun18_;
			this.Jul7 = form.Jul7_;
			this.Jul8 = form.Jul8_;
			this.Jul9 = form.Jul9_;
			this.Jul10 = form.Jul10_;
			this.Jul11 = form.Jul11_;
			this.Jul12 = form.Jul12_;
			this.Jul13 = form.Jul13_;
			this.Jul14 = form.Jul14_;
			this.Jul15 = form.Jul15_;
			this.Jul16 = form.Jul16_;
			this.Jul17 = form.Jul17_;
			this.Jul18 = form.Jul18_;
			this.Aug7 = form.Aug7_;
			this.Aug8 = form.Aug8_;
			this.Aug9 = form.Aug9_;
			this.Aug10 = form.Aug10_;
			this.Aug11 = form.Aug11_;
			this.Aug12 = form.Aug12_;
			this.Aug13 = form.Aug13_;
			this.Aug14 = form.Aug14_;
			this.Aug15 = form.Aug15_;
			this.Aug16 = form.Aug16_;
			this.Aug17 = form.Aug17_;
			this.Aug18 = form.Aug18_;
			this.Sep7 = form.Sep7_;
			this.Sep8 = form.Sep8_;
			this.Sep9 = form.Sep9_;
			this.Sep10 = form.Sep10_;
			this.Sep11 = form.Sep11_;
			this.Sep12 = form.Sep12_;
			this.Sep13 = form.Sep13_;
			this.Sep14 = form.Sep14_;
			this.Sep15 = form.Sep15_;
			this.Sep16 = form.Sep16_;
			this.Sep17 = form.Sep17_;
			this.Sep18 = form.Sep18_;
			this.Oct7 = form.Oct7_;
			this.Oct8 = form.Oct8_;
			this.Oct9 = form.Oct9_;
			this.Oct10 = form.Oct10_;
			// Oct1 and Oct2 stand where Oct11 and Oct12 would fall in sequence; the targets are
			// plain auto-properties, so the order of these assignments changes no result on this
			// side.
			this.Oct1 = form.Oct1_;
			this.Oct2 = form.Oct2_;
			this.Oct13 = form.Oct13_;
			this.Oct14 = form.Oct14_;
			this.Oct15 = form.Oct15_;
			this.Oct16 = form.Oct16_;
			this.Oct17 = form.Oct17_;
			this.Oct18 = form.Oct18_;
			this.Nov7 = form.Nov7_;
			this.Nov8 = form.Nov8_;
			this.Nov9 = form.Nov9_;
			this.Nov10 = form.Nov10_;
			this.Nov11 = form.Nov11_;
			this.Nov12 = form.Nov12_;
			this.Nov13 = form.Nov13_;
			this.Nov14 = form.Nov14_;
			this.Nov15 = form.Nov15_;
			this.Nov16 = form.Nov16_;
			this.Nov17 = form.Nov17_;
			this.Nov18 = form.Nov18_;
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
			// The first named person: names, identifier and birth date, then the
			// Origin_health_cover_ string and the Void_ and Corrected_ flags.
			this.First_name_ = form.First_name_;
			this.Middle_name_ = form.Middle_name_;
			this.Last_name_ = form.Last_name_;
			// Source SSN_TIN_ maps to SsnTin, the one name in this group whose spelling differs
			// between the two types.
			this.SsnTin = form.SSN_TIN_;
			this.Date_of_birth_ = form.Date_of_birth_;
			this.Origin_health_cover_ = form.Origin_health_cover_;
			this.Void_ = form.Void_;
			this.Corrected_ = form.Corrected_;
			// Assignments for the properties left out of their sequences above: Oct11, Oct12,
			// Covered_all_12_months4_, Jun2, Jun12, then Covered_SSN_TIN6_ and Covered_DOB6_.
			this.Oct11 = form.Oct11_;
			this.Oct12 = form.Oct12_;
			this.Covered_all_12_months4_ = form.Covered_all_12_months4_;
			this.Jun2 = form.Jun2_;
			this.Jun12 = form.Jun12_;
			this.Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
			this.Covered_DOB6_ = form.Covered_DOB6_;
			// Covered names and identifiers run by number, with the field order varying inside
			// each number; numbers 1–3 get MiddleInitial and FirstName here and LastName and
			// SSN_TIN at the end.
			this.Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
			this.Covered_FirstName1_ = form.Covered_FirstName1_;
			this.Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
			this.Covered_FirstName2_ = form.Covered_FirstName2_;
			this.Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
			this.Covered_FirstName3_ = form.Covered_FirstName3_;
			this.Covered_LastName4_ = form.Covered_LastName4_;
			this.Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
			this.Covered_FirstName4_ = form.Covered_FirstName4_;
			this.Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
			this.Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
			this.Covered_FirstName5_ = form.Covered_FirstName5_;
			this.Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
			this.Covered_LastName5_ = form.Covered_LastName5_;
			this.Covered_FirstName6_ = form.Covered_FirstName6_;
			this.Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
			this.Covered_LastName6_ = form.Covered_LastName6_;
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
			// Last names and identifiers for numbers 1–3, which complete those entries.
			this.Covered_LastName1_ = form.Covered_LastName1_;
			this.Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
			this.Covered_LastName2_ = form.Covered_LastName2_;
			this.Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
			this.Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
			this.Covered_LastName3_ = form.Covered_LastName3_;
			// Suffix strings for all 18 entries, in numeric order.
			this.Covered_Suffix1_ = form.Covered_Suffix1_;
			this.Covered_Suffix2_ = form.Covered_Suffix2_;
			this.Covered_Suffix3_ = form.Covered_Suffix3_;
			this.Covered_Suffix4_ = form.Covered_Suffix4_;
			this.Covered_Suffix5_ = form.Covered_Suffix5_;
			this.Covered_Suffix6_ = form.Covered_Suffix6_;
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
			// A second named person with the same five fields as the first; Origin_health_cover_,
			// Void_ and Corrected_ have no second counterpart.
			this.First_name_2_ = form.First_name_2_;
			this.Middle_name_2_ = form.Middle_name_2_;
			this.Last_name_2_ = form.Last_name_2_;
			// SSN_TIN_2_ maps to SsnTin2, following the same renaming as SsnTin.
			this.SsnTin2 = form.SSN_TIN_2_;
			this.Date_of_birth_2_ = form.Date_of_birth_2_;
		}

		/// <summary>
		/// Set only from form.May10_1; null means either the source gave null or LoadFromBase has
		/// not run, since the class assigns no default.
		/// </summary>
		public bool? May10Box1 { get; set; }

		/// <summary>
		/// Set only from form.Mar13_1, never from Mar13_.
		/// </summary>
		public bool? Mar13Box1 { get; set; }

		/// <summary>
		/// String properties accept null and empty strings alike; nothing here trims or validates
		/// them.
		/// </summary>
		public string Responsible_Street_address1_ { get; set; }

		public string Responsible_Street_address2_ { get; set; }

		public string Responsible_City_town_ { get; set; }

		public string Employer1_ { get; set; }

		public string Employer2_ { get; set; }

		public string Employer_Street_address1_ { get; set; }

		public string Employer_Street_address2_ { get; set; }

		public string Employer_City_town_ { get; set; }

		public string Issuer_Name1_ { get; set; }

		public string Issuer_Name2_ { get; set; }

		public string Issuer_Street_address1_ { get; set; }

		public string Issuer_Street_address2_ { get; set; }

		public string Issuer_City_town_ { get; set; }

		public string Responsible_State_province_ { get; set; }

		public string Responsible_Country_code_ { get; set; }

		public string Responsible_Zipcode_ { get; set; }

		public string Employer_ID_EIN_ { get; set; }

		public string Employer_State_province_ { get; set; }

		public string Employer_Country_code_ { get; set; }

		public string Employer_ZIP_code_ { get; set; }

		public string Issuer_EIN_ { get; set; }

		public string Issuer_Telephone_ { get; set; }

		public string Issuer_State_province_ { get; set; }

		public string Issuer_Country_code_ { get; set; }

		public string Issuer_Zipcode_ { get; set; }

		/// <summary>
		/// Stored as received; any string the source supplies ends up here.
		/// </summary>
		public string Select_Responsible_ind_receipient_ { get; set; }

		public string Select_ALE_Payer_ { get; set; }

		/// <summary>
		/// Nullable dates keep the full DateTime value, including time of day and Kind; nothing
		/// here truncates to a date.
		/// </summary>
		public DateTime? Covered_DOB1_ { get; set; }

		public DateTime? Covered_DOB2_ { get; set; }

		public DateTime? Covered_DOB3_ { get; set; }

		public DateTime? Covered_DOB4_ { get; set; }

		public DateTime? Covered_DOB5_ { get; set; }

		/// <summary>
		/// Flags for numbers 1–3, 5 and 6; Covered_all_12_months4_ is declared further down.
		/// </summary>
		public bool? Covered_all_12_months1_ { get; set; }

		public bool? Covered_all_12_months2_ { get; set; }

		public bool? Covered_all_12_months3_ { get; set; }

		public bool? Covered_all_12_months5_ { get; set; }

		public bool? Covered_all_12_months6_ { get; set; }

		/// <summary>
		/// One bool? per month and number: the name is a month abbreviation plus a number 1–18, and
		/// across this class every month has all eighteen numbers. Null stays distinct from false.
		/// </summary>
		public bool? Jan1 { get; set; }

		public bool? Jan2 { get; set; }

		public bool? Jan3 { get; set; }

		public bool? Jan4 { get; set; }

		public bool? Jan5 { get; set; }

		public bool? Jan6 { get; set; }

		public bool? Feb1 { get; set; }

		public bool? Feb2 { get; set; }

		public bool? Feb3 { get; set; }

		public bool? Feb4 { get; set; }

		public bool? Feb5 { get; set; }

		public bool? Feb6 { get; set; }

		public bool? Mar1 { get; set; }

		public bool? Mar2 { get; set; }

		public bool? Mar3 { get; set; }

		public bool? Mar4 { get; set; }

		public bool? Mar5 { get; set; }

		public bool? Mar6 { get; set; }

		public bool? Apr1 { get; set; }

		public bool? Apr2 { get; set; }

		public bool? Apr3 { get; set; }

		public bool? Apr4 { get; set; }

		public bool? Apr5 { get; set; }

		public bool? Apr6 { get; set; }

		public bool? May1 { get; set; }

		public bool? May2 { get; set; }

		public bool? May3 { get; set; }

		public bool? May4 { get; set; }

		public bool? May5 { get; set; }

		public bool? May6 { get; set; }

		public bool? Jun1 { get; set; }

		public bool? Jun3 { get; set; }

		public bool? Jun4 { get; set; }

		public bool? Jun5 { get; set; }

		public bool? Jun6 { get; set; }

		public bool? Jul1 { get; set; }

		public bool? Jul2 { get; set; }

		public bool? Jul3 { get; set; }

		public bool? Jul4 { get; set; }

		public bool? Jul5 { get; set; }

		public bool? Jul6 { get; set; }

		public bool? Aug1 { get; set; }

		public bool? Aug2 { get; set; }

		public bool? Aug3 { get; set; }

		public bool? Aug4 { get; set; }

		public bool? Aug5 { get; set; }

		public bool? Aug6 { get; set; }

		public bool? Sep1 { get; set; }

		public bool? Sep2 { get; set; }

		public bool? Sep3 { get; set; }

		public bool? Sep4 { get; set; }

		public bool? Sep5 { get; set; }

		public bool? Sep6 { get; set; }

		public bool? Oct3 { get; set; }

		public bool? Oct4 { get; set; }

		public bool? Oct5 { get; set; }

		public bool? Oct6 { get; set; }

		public bool? Nov1 { get; set; }

		public bool? Nov2 { get; set; }

		public bool? Nov3 { get; set; }

		public bool? Nov4 { get; set; }

		public bool? Nov5 { get; set; }

		public bool? Nov6 { get; set; }

		/// <summary>
		/// December flags carry a trailing underscore, unlike Jan–Nov.
		/// </summary>
		public bool? Dec1_ { get; set; }

		public bool? Dec2_ { get; set; }

		public bool? Dec3_ { get; set; }

		public bool? Dec4_ { get; set; }

		public bool? Dec5_ { get; set; }

		public bool? Dec6_ { get; set; }

		/// <summary>
		/// Dates for numbers 7–18; Covered_DOB6_ is declared later.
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
		/// The only SSN_TIN string declared among the dates.
		/// </summary>
		public string Covered_SSN_TIN18_ { get; set; }

		public DateTime? Covered_DOB18_ { get; set; }

		/// <summary>
		/// Flags for numbers 7–18.
		/// </summary>
		public bool? Covered_all_12_months7_ { get; set; }

		public bool? Covered_all_12_months8_ { get; set; }

		public bool? Covered_all_12_months9_ { get; set; }

		public bool? Covered_all_12_months10_ { get; set; }

		public bool? Covered_all_12_months11_ { get; set; }

		public bool? Covered_all_12_months12_ { get; set; }

		public bool? Covered_all_12_months13_ { get; set; }

		public bool? Covered_all_12_months14_ { get; set; }

		public bool? Covered_all_12_months15_ { get; set; }

		public bool? Covered_all_12_months16_ { get; set; }

		public bool? Covered_all_12_months17_ { get; set; }

		public bool? Covered_all_12_months18_ { get; set; }

		/// <summary>
		/// Month flags for numbers 7–18, twelve per month.
		/// </summary>
		public bool? Jan7 { get; set; }

		public bool? Jan8 { get; set; }

		public bool? Jan9 { get; set; }

		public bool? Jan10 { get; set; }

		public bool? Jan11 { get; set; }

		public bool? Jan12 { get; set; }

		public bool? Jan13 { get; set; }

		public bool? Jan14 { get; set; }

		public bool? Jan15 { get; set; }

		public bool? Jan16 { get; set; }

		public bool? Jan17 { get; set; }

		public bool? Jan18 { get; set; }

		public bool? Feb7 { get; set; }

		public bool? Feb8 { get; set; }

		public bool? Feb9 { get; set; }

		public bool? Feb10 { get; set; }

		public bool? Feb11 { get; set; }

		public bool? Feb12 { get; set; }

		public bool? Feb13 { get; set; }

		public bool? Feb14 { get; set; }

		public bool? Feb15 { get; set; }

		public bool? Feb16 { get; set; }

		public bool? Feb17 { get; set; }

		public bool? Feb18 { get; set; }

		public bool? Mar7 { get; set; }

		public bool? Mar8 { get; set; }

		public bool? Mar9 { get; set; }

		public bool? Mar10 { get; set; }

		public bool? Mar11 { get; set; }

		public bool? Mar12 { get; set; }

		/// <summary>
		/// Set from Mar13_ and not linked to Mar13Box1.
		/// </summary>
		public bool? Mar13 { get; set; }

		public bool? Mar14 { get; set; }

		public bool? Mar15 { get; set; }

		public bool? Mar16 { get; set; }

		public bool? Mar17 { get; set; }

		public bool? Mar18 { get; set; }

		public bool? Apr7 { get; set; }

		public bool? Apr8 { get; set; }

		public bool? Apr9 { get; set; }

		public bool? Apr10 { get; set; }

		public bool? Apr11 { get; set; }

		public bool? Apr12 { get; set; }

		public bool? Apr13 { get; set; }

		public bool? Apr14 { get; set; }

		public bool? Apr15 { get; set; }

		public bool? Apr16 { get; set; }

		public bool? Apr17 { get; set; }

		public bool? Apr18 { get; set; }

		public bool? May7 { get; set; }

		public bool? May8 { get; set; }

		public bool? May9 { get; set; }

		/// <summary>
		/// Set from May10_ and not linked to May10Box1.
		/// </summary>
		public bool? May10 { get; set; }

		public bool? May11 { get; set; }

		public bool? May12 { get; set; }

		public bool? May13 { get; set; }

		public bool? May14 { get; set; }

		public bool? May15 { get; set; }

		public bool? May16 { get; set; }

		public bool? May17 { get; set; }

		public bool? May18 { get; set; }

		public bool? Jun7 { get; set; }

		public bool? Jun8 { get; set; }

		public bool? Jun9 { get; set; }

		public bool? Jun10 { get; set; }

		public bool? Jun11 { get; set; }

		public bool? Jun13 { get; set; }

		public bool? Jun14 { get; set; }

		public bool? Jun15 { get; set; }

		public bool? Jun16 { get; set; }

		public bool? Jun17 { get; set; }

		public bool? Jun18 { get; set; }

		public bool? Jul7 { get; set; }

		public bool? Jul8 { get; set; }

		public bool? Jul9 { get; set; }

		public bool? Jul10 { get; set; }

		public bool? Jul11 { get; set; }

		public bool? Jul12 { get; set; }

		public bool? Jul13 { get; set; }

		public bool? Jul14 { get; set; }

		public bool? Jul15 { get; set; }

		public bool? Jul16 { get; set; }

		public bool? Jul17 { get; set; }

		public bool? Jul18 { get; set; }

		public bool? Aug7 { get; set; }

		public bool? Aug8 { get; set; }

		public bool? Aug9 { get; set; }

		public bool? Aug10 { get; set; }

		public bool? Aug11 { get; set; }

		public bool? Aug12 { get; set; }

		public bool? Aug13 { get; set; }

		public bool? Aug14 { get; set; }

		public bool? Aug15 { get; set; }

		public bool? Aug16 { get; set; }

		public bool? Aug17 { get; set; }

		public bool? Aug18 { get; set; }

		public bool? Sep7 { get; set; }

		public bool? Sep8 { get; set; }

		public bool? Sep9 { get; set; }

		public bool? Sep10 { get; set; }

		public bool? Sep11 { get; set; }

		public bool? Sep12 { get; set; }

		public bool? Sep13 { get; set; }

		public bool? Sep14 { get; set; }

		public bool? Sep15 { get; set; }

		public bool? Sep16 { get; set; }

		public bool? Sep17 { get; set; }

		public bool? Sep18 { get; set; }

		public bool? Oct7 { get; set; }

		public bool? Oct8 { get; set; }

		public bool? Oct9 { get; set; }

		public bool? Oct10 { get; set; }

		/// <summary>
		/// Oct1 and Oct2 are declared between Oct10 and Oct13, matching where LoadFromBase assigns
		/// them.
		/// </summary>
		public bool? Oct1 { get; set; }

		public bool? Oct2 { get; set; }

		public bool? Oct13 { get; set; }

		public bool? Oct14 { get; set; }

		public bool? Oct15 { get; set; }

		public bool? Oct16 { get; set; }

		public bool? Oct17 { get; set; }

		public bool? Oct18 { get; set; }

		public bool? Nov7 { get; set; }

		public bool? Nov8 { get; set; }

		public bool? Nov9 { get; set; }

		public bool? Nov10 { get; set; }

		public bool? Nov11 { get; set; }

		public bool? Nov12 { get; set; }

		public bool? Nov13 { get; set; }

		public bool? Nov14 { get; set; }

		public bool? Nov15 { get; set; }

		public bool? Nov16 { get; set; }

		public bool? Nov17 { get; set; }

		public bool? Nov18 { get; set; }

		public bool? Dec7_ { get; set; }

		public bool? Dec8_ { get; set; }

		public bool? Dec9_ { get; set; }

		public bool? Dec10_ { get; set; }

		public bool? Dec11_ { get; set; }

		public bool? Dec12_ { get; set; }

		public bool? Dec13_ { get; set; }

		public bool? Dec14_ { get; set; }

		public bool? Dec15_ { get; set; }

		public bool? Dec16_ { get; set; }

		public bool? Dec17_ { get; set; }

		public bool? Dec18_ { get; set; }

		/// <summary>
		/// The first named person's fields, filled from source names ending in a single underscore.
		/// </summary>
		public string First_name_ { get; set; }

		public string Middle_name_ { get; set; }

		public string Last_name_ { get; set; }

		/// <summary>
		/// Filled from form.SSN_TIN_.
		/// </summary>
		public string SsnTin { get; set; }

		public DateTime? Date_of_birth_ { get; set; }

		public string Origin_health_cover_ { get; set; }

		/// <summary>
		/// Void_ and Corrected_ are separate nullable flags copied straight across; nothing here
		/// checks them against each other.
		/// </summary>
		public bool? Void_ { get; set; }

		public bool? Corrected_ { get; set; }

		/// <summary>
		/// Oct11, Oct12 and the properties that follow are declared out of numeric order, matching
		/// the late assignments in LoadFromBase.
		/// </summary>
		public bool? Oct11 { get; set; }

		public bool? Oct12 { get; set; }

		public bool? Covered_all_12_months4_ { get; set; }

		public bool? Jun2 { get; set; }

		public bool? Jun12 { get; set; }

		public string Covered_SSN_TIN6_ { get; set; }

		public DateTime? Covered_DOB6_ { get; set; }

		/// <summary>
		/// Covered name fields are strings per number; nothing here ties a name to its date or
		/// month flags.
		/// </summary>
		public string Covered_MiddleInitial1_ { get; set; }

		public string Covered_FirstName1_ { get; set; }

		public string Covered_MiddleInitial2_ { get; set; }

		public string Covered_FirstName2_ { get; set; }

		public string Covered_MiddleInitial3_ { get; set; }

		public string Covered_FirstName3_ { get; set; }

		public string Covered_LastName4_ { get; set; }

		public string Covered_MiddleInitial4_ { get; set; }

		public string Covered_FirstName4_ { get; set; }

		public string Covered_SSN_TIN4_ { get; set; }

		public string Covered_SSN_TIN5_ { get; set; }

		public string Covered_FirstName5_ { get; set; }

		public string Covered_MiddleInitial5_ { get; set; }

		public string Covered_LastName5_ { get; set; }

		public string Covered_FirstName6_ { get; set; }

		public string Covered_MiddleInitial6_ { get; set; }

		public string Covered_LastName6_ { get; set; }

		public string Covered_LastName7_ { get; set; }

		public string Covered_SSN_TIN7_ { get; set; }

		public string Covered_MiddleInitial7_ { get; set; }

		public string Covered_FirstName7_ { get; set; }

		public string Covered_LastName8_ { get; set; }

		public string Covered_FirstName8_ { get; set; }

		public string Covered_SSN_TIN8_ { get; set; }

		public string Covered_MiddleInitial8_ { get; set; }

		public string Covered_LastName9_ { get; set; }

		public string Covered_MiddleInitial9_ { get; set; }

		public string Covered_FirstName9_ { get; set; }

		public string Covered_SSN_TIN9_ { get; set; }

		public string Covered_LastName10_ { get; set; }

		public string Covered_MiddleInitial10_ { get; set; }

		public string Covered_FirstName10_ { get; set; }

		public string Covered_SSN_TIN10_ { get; set; }

		public string Covered_LastName11_ { get; set; }

		public string Covered_MiddleInitial11_ { get; set; }

		public string Covered_FirstName11_ { get; set; }

		public string Covered_SSN_TIN11_ { get; set; }

		public string Covered_LastName12_ { get; set; }

		public string Covered_MiddleInitial12_ { get; set; }

		public string Covered_FirstName12_ { get; set; }

		public string Covered_SSN_TIN12_ { get; set; }

		public string Covered_LastName13_ { get; set; }

		public string Covered_MiddleInitial13_ { get; set; }

		public string Covered_FirstName13_ { get; set; }

		public string Covered_SSN_TIN13_ { get; set; }

		public string Covered_LastName14_ { get; set; }

		public string Covered_MiddleInitial14_ { get; set; }

		public string Covered_FirstName14_ { get; set; }

		public string Covered_SSN_TIN14_ { get; set; }

		public string Covered_LastName15_ { get; set; }

		public string Covered_MiddleInitial15_ { get; set; }

		public string Covered_FirstName15_ { get; set; }

		public string Covered_SSN_TIN15_ { get; set; }

		public string Covered_FirstName16_ { get; set; }

		public string Covered_MiddleInitial16_ { get; set; }

		public string Covered_LastName16_ { get; set; }

		public string Covered_LastName17_ { get; set; }

		public string Covered_MiddleInitial17_ { get; set; }

		public string Covered_FirstName17_ { get; set; }

		public string Covered_SSN_TIN17_ { get; set; }

		public string Covered_SSN_TIN16_ { get; set; }

		public string Covered_FirstName18_ { get; set; }

		public string Covered_MiddleInitial18_ { get; set; }

		public string Covered_LastName18_ { get; set; }

		public string Covered_LastName1_ { get; set; }

		public string Covered_SSN_TIN1_ { get; set; }

		public string Covered_LastName2_ { get; set; }

		public string Covered_SSN_TIN2_ { get; set; }

		public string Covered_SSN_TIN3_ { get; set; }

		public string Covered_LastName3_ { get; set; }

		/// <summary>
		/// Suffix strings for numbers 1–18.
		/// </summary>
		public string Covered_Suffix1_ { get; set; }

		public string Covered_Suffix2_ { get; set; }

		public string Covered_Suffix3_ { get; set; }

		public string Covered_Suffix4_ { get; set; }

		public string Covered_Suffix5_ { get; set; }

		public string Covered_Suffix6_ { get; set; }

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
		/// The second named person, filled from source names ending in _2_.
		/// </summary>
		public string First_name_2_ { get; set; }

		public string Middle_name_2_ { get; set; }

		public string Last_name_2_ { get; set; }

		/// <summary>
		/// Filled from form.SSN_TIN_2_.
		/// </summary>
		public string SsnTin2 { get; set; }

		/// <summary>
		/// The last property both declared and assigned; a property added after it also needs a
		/// line at the end of LoadFromBase.
		/// </summary>
		public DateTime? Date_of_birth_2_ { get; set; }
	}
}
