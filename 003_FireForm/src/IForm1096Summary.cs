/*
 * Declares IForm1096Summary, a property-only summary contract under the same three base
 * interfaces: filer name and address, contact details, identifiers, totals and a form-type choice.
 */
namespace FireForm
{
	using System;

	public interface IForm1096Summary : ITaxForm, IForm,ITaxYear2018
	{
		System.Nullable<bool> Is1099MiscNec { get; set; }
		string Email_address { get; set; }
		string Employer_Identification_Number { get; set; }
		string Employers_contact_person { get; set; }
		string Fax_number { get; set; }
		System.Nullable<decimal> Federal_tax_withheld { get; set; }
		string FILERS_address_1 { get; set; }
		string FILERS_address2 { get; set; }
		string FILERS_city_ { get; set; }
		string FILERS_country_ { get; set; }
		string FILERS_name1 { get; set; }
		string FILERS_name2 { get; set; }
		string FILERS_state_ { get; set; }
		string FILERS_zip_ { get; set; }
		string Select_Payer { get; set; }
		string Social_security_number { get; set; }
		string Telephone_number { get; set; }
		System.Nullable<decimal> Total_amount_Form_1096 { get; set; }
		/// <summary>
		/// Kept as a string, unlike the decimal amount, so the count is neither summed nor checked
		/// here.
		/// </summary>
		string Total_number_forms { get; set; }
		/// <summary>
		/// Nullable enum, so no form type is selected until one is assigned.
		/// </summary>
		System.Nullable<e_1096Type_of_Form> Type_of_Form { get; set; }

	}
}
