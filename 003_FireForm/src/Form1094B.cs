/*
 * Holds the values of one 1094-B transmittal as plain auto-properties. The attributes give it the
 * import name and form name "1094-B" and the year 2018, and the implemented interfaces tie it to
 * the transmittal, tax-form and tax-year contracts.
 */
using System;

namespace FireForm
{
	[ImportFieldName(Name = "1094-B")]
	[Form(Year = 2018, Name = "1094-B")]
	public class Form1094B : SerializableRoot, I1094BTransmittal, ITaxForm, IForm, ITaxYear2018
	{
		public string City_town_ { get; set; }
		public string Contact_name_ { get; set; }
		public string Country_code_ { get; set; }
		/// <summary>
		/// Nullable, so a date that is never set stays null.
		/// </summary>
		public DateTime ?Date_ { get; set; }
		public string Employer_identification_number_ { get; set; }
		public string Filers_name1_ { get; set; }
		public string Filers_name2_ { get; set; }
		public string Select_Filler_Payer_ { get; set; }
		public string Signature_ { get; set; }
		public string State_province_ { get; set; }
		public string Street_address1_ { get; set; }
		public string Street_address2_ { get; set; }
		public string telephone_number_ { get; set; }
		public string Title_ { get; set; }
		public string Total_number_Forms_ { get; set; }
		public string Zipcode_ { get; set; }
	}
}
