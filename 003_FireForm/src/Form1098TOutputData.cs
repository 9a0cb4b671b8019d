/*
 * Holds one 1098-T record as nullable values and turns it into a flat list of named PDF field
 * values. LoadFromBase copies the record from an I1098TForm, and ToFieldData then emits one
 * FieldData per printable value. Each field name ends in '#', the marker that FillFormsData in the
 * print classes looks for before appending a form slot number. The city, state, ZIP and country
 * parts are not emitted one by one; ToFieldData joins them into one address line each for filer
 * and student. Call LoadFromBase before ToFieldData, since on a fresh instance every property
 * stays null unless set directly.
 */
using System;
using System.Collections.Generic;
using FieldData = PDFGenerate.FieldData;
using FieldDataBool = PDFGenerate.FieldDataBool;
using FieldDataString = PDFGenerate.FieldDataString;
using FieldDataDecimal = PDFGenerate.FieldDataDecimal;

namespace FireForm
{
    /// <summary>
    /// Marked Serializable, so the backing fields of all these auto-properties take part in binary
    /// serialization. There is no explicit constructor, so every property starts as null.
    /// </summary>
    [Serializable]
    class Form1098TOutputData
    {

       
       /// <summary>
       /// Amounts are decimal? so that an unset amount stays null and is handed to FieldDataDecimal
       /// as null rather than as zero.
       /// </summary>
       public decimal? Adjustments_prior_year_ {get; set;}
       public decimal? Adjustments_scholarships_ {get; set;}
       /// <summary>
       /// Checkbox states are bool? for the same reason: null marks a box that was never set, which
       /// is distinct from false.
       /// </summary>
       public bool? changed_reporting_ {get; set;}
       public decimal? contract_reimb_refund_ {get; set;}
       public bool? CORRECTED_ {get; set;}
       public string FILERS_address_1_ {get; set;}
       public string FILERS_address_2_ {get; set;}
       public string FILERS_city_state_country_zip_ {get; set;}
       public string FILERS_employer_ID_no_ {get; set;}
       public string FILERS_Name1_ {get; set;}
       public string FILERS_Name2_ {get; set;}
       public string FILERS_telephone_number_ {get; set;}
       public bool? graduate_student_ {get; set;}
       public bool? half_time_student_ {get; set;}
       public bool? includes_amounts_ {get; set;}
       public decimal? Payments_received_ {get; set;}
       public decimal? Scholarships_grants_ {get; set;}
       public string Service_Provider_Acct_No_ {get; set;}
       public string STUDENTS_address_1_ {get; set;}
       public string STUDENTS_address_2_ {get; set;}
       public string STUDENTS_city_state_country_zip_ {get; set;}
       public string STUDENTS_Name1_ {get; set;}
       public string STUDENTS_Name2_ {get; set;}
       public string STUDENTS_TIN_ {get; set;}
       /// <summary>
       /// Select_Payer_Filer_, Select_Recipient_Student_, VOID_ and TIN_verification_ are filled by
       /// LoadFromBase but have no entry in ToFieldData, so changing them does not change the field
       /// list.
       /// </summary>
       public string Select_Payer_Filer_ {get; set;}
       public string Select_Recipient_Student_ {get; set;}
       /// <summary>
       /// These separate address parts are the inputs to the two combined address strings that
       /// ToFieldData builds.
       /// </summary>
       public string FILERS_state_ {get; set;}
       public string FILERS_country_code_ {get; set;}
       public string FILERS_ZIP_code_ {get; set;}
       public string FILERS_city_ {get; set;}
       public string STUDENTS_city_ {get; set;}
       public string STUDENTS_state_ {get; set;}
       public string STUDENTS_country_ {get; set;}
       public string STUDENTS_ZIP_ {get; set;}
       public bool? VOID_ {get; set;}
       public bool? TIN_verification_ {get; set;}

    	/// <summary>
    	/// Builds a new list of 24 entries on every call, always in the same order, with the
    	/// FieldData subtype following the property type. Values are read at call time, so later
    	/// changes to this object do not alter a list that was already returned.
    	/// </summary>
    	public List<FieldData> ToFieldData()
	{
		// In the two interpolated address entries a null part becomes empty text. Austin, TX,
		// 78701 and US give "Austin, TX 78701 US", while four null parts give a comma and three
		// spaces, so the Value is never null.
		return new List<FieldData>
		{
			new FieldDataDecimal{Name = "Adjustments_prior_year_#", Value = this.Adjustments_prior_year_},
			new FieldDataDecimal{Name = "Adjustments_scholarships_#", Value = this.Adjustments_scholarships_},
			new FieldDataBool { Name = "changed_reporting_#", Value = this.changed_reporting_},
			new FieldDataDecimal{Name = "contract_reimb_refund_#", Value = this.contract_reimb_refund_},
			new FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_},
			new FieldDataString{Name = "FILERS_address_1_#", Value = this.FILERS_address_1_},
			new FieldDataString{Name = "FILERS_address_2_#", Value = this.FILERS_address_2_},
			new FieldDataString{Name = "FILERS_employer_ID_no_#", Value = this.FILERS_employer_ID_no_},
			new FieldDataString{Name = "FILERS_Name1_#", Value = this.FILERS_Name1_},
			new FieldDataString{Name = "FILERS_Name2_#", Value = this.FILERS_Name2_},
			new FieldDataString{Name = "FILERS_telephone_number_#", Value = this.FILERS_telephone_number_},
			new FieldDataBool { Name = "graduate_student_#", Value = this.graduate_student_},
			new FieldDataBool { Name = "half_time_student_#", Value = this.half_time_student_},
			new FieldDataBool { Name = "includes_amounts_#", Value = this.includes_amounts_},
			new FieldDataDecimal{Name = "Payments_received_#", Value = this.Payments_received_},
			new FieldDataDecimal{Name = "Scholarships_grants_#", Value = this.Scholarships_grants_},
			new FieldDataString{Name = "Service_Provider_Acct_No_#", Value = this.Service_Provider_Acct_No_},
			new FieldDataString{Name = "STUDENTS_address_1_#", Value = this.STUDENTS_address_1_},
			new FieldDataString{Name = "STUDENTS_address_2_#", Value = this.STUDENTS_address_2_},
			new FieldDataString{Name = "STUDENTS_Name1_#", Value = this.STUDENTS_Name1_},
			new FieldDataString{Name = "STUDENTS_Name2_#", Value = this.STUDENTS_Name2_},
			new FieldDataString{Name = "STUDENTS_TIN_#", Value = this.STUDENTS_TIN_},
			new FieldDataString{ Name = "FILERS_city_state_country_zip_#", Value = $"{FILERS_city_}, {FILERS_state_} {FILERS_ZIP_code_} {FILERS_country_code_}"},
			new FieldDataString{ Name = "STUDENTS_city_state_country_zip_#", Value = $"{STUDENTS_city_}, {STUDENTS_state_} {STUDENTS_ZIP_} {STUDENTS_country_}"},


		};
	}

    /// <summary>
    /// Copies each listed value one to one, overwriting what this object held, including with null.
    /// A null form throws NullReferenceException on the first access. The combined address
    /// properties are not assigned here, because ToFieldData builds those lines from the parts.
    /// </summary>
    public void LoadFromBase(I1098TForm form)
        { 
            this.CORRECTED_ = form.CORRECTED_;
            this.Payments_received_ = form.Payments_received_;
            this.FILERS_address_1_ = form.FILERS_address_1_;
            this.FILERS_address_2_ = form.FILERS_address_2_;
            this.FILERS_telephone_number_ = form.FILERS_telephone_number_;
            this.FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
            this.STUDENTS_TIN_ = form.STUDENTS_TIN_;
            this.changed_reporting_ = form.changed_reporting_;
            this.STUDENTS_Name1_ = form.STUDENTS_Name1_;
            this.Adjustments_prior_year_ = form.Adjustments_prior_year_;
            this.Scholarships_grants_ = form.Scholarships_grants_;
            this.STUDENTS_address_1_ = form.STUDENTS_address_1_;
            this.STUDENTS_address_2_ = form.STUDENTS_address_2_;
            this.Adjustments_scholarships_ = form.Adjustments_scholarships_;
            this.includes_amounts_ = form.includes_amounts_;
            this.Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
            this.half_time_student_ = form.half_time_student_;
            this.graduate_student_ = form.graduate_student_;
            this.contract_reimb_refund_ = form.contract_reimb_refund_;
            this.FILERS_Name1_ = form.FILERS_Name1_;
            this.STUDENTS_Name2_ = form.STUDENTS_Name2_;
            this.FILERS_Name2_ = form.FILERS_Name2_;
            this.Select_Payer_Filer_ = form.Select_Payer_Filer_;
            this.Select_Recipient_Student_ = form.Select_Recipient_Student_;
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_code_ = form.FILERS_country_code_;
            this.FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            this.FILERS_city_ = form.FILERS_city_;
            this.STUDENTS_city_ = form.STUDENTS_city_;
            this.STUDENTS_state_ = form.STUDENTS_state_;
            this.STUDENTS_country_ = form.STUDENTS_country_;
            this.STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
            this.VOID_ = form.VOID_;
            this.TIN_verification_ = form.TIN_verification_;
        }    

    }
}
