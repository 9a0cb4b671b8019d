/*
 * Declares the read-write fields an implementing transmittal object must carry besides the three
 * base interfaces; every member is a string except the date.
 */
#region USING
using System;

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    public interface I1094BTransmittal : ITaxForm, IForm, ITaxYear2018
    {
        string City_town_ { get; set; }
        string Contact_name_ { get; set; }
        string Country_code_ { get; set; }
        DateTime? Date_ { get; set; }
        string Employer_identification_number_ { get; set; }
        string Filers_name1_ { get; set; }
        string Filers_name2_ { get; set; }
        string Select_Filler_Payer_ { get; set; }
        string Signature_ { get; set; }
        string State_province_ { get; set; }
        string Street_address1_ { get; set; }
        string Street_address2_ { get; set; }
        string telephone_number_ { get; set; }
        string Title_ { get; set; }
        /// <summary>
        /// The form count is text, so its type neither parses nor range-checks it.
        /// </summary>
        string Total_number_Forms_ { get; set; }
        string Zipcode_ { get; set; }
    }
}
