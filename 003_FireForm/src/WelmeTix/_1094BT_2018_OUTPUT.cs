/*
 * Stores one transmittal's values for the OUTPUT template and exposes them as PDFGenerate field
 * entries. LoadFromBase is called with an I1094BTransmittal before ToFieldData, whose list the
 * print class sends through FillFormsData. Entry names end in '#', the marker after which
 * FillFormsData adds a slot number. The values are passed through as received.
 */
using System;
using System.Collections.Generic;
using FireForm;
namespace WelmeTix
{
    [Serializable]
    class _1094BT_2018_OUTPUT
    {
        public  string City_town_ { get; set; }
        public  string Contact_name_ { get; set; }
        public  string Country_code_ { get; set; }
        /// <summary>
        /// Nullable, so a transmittal lacking a date yields null in the FieldDataDate entry instead
        /// of DateTime's default.
        /// </summary>
        public  DateTime? Date_ { get; set; }
        public  string Employer_identification_number_ { get; set; }
        public  string Filers_name1_ { get; set; }
        public  string Signature_ { get; set; }
        public  string State_province_ { get; set; }
        public  string Street_address1_ { get; set; }
        public  string telephone_number_ { get; set; }
        public  string Title_ { get; set; }
        public  string Total_number_Forms_ { get; set; }
        public  string Zipcode_ { get; set; }
        public  string Select_Filler_Payer_ { get; set; }
        public  string Filers_name2_ { get; set; }
        public  string Street_address2_ { get; set; }

        /// <summary>
        /// Returns a freshly built list in a fixed order starting with City_town_#. Date_ goes in
        /// as FieldDataDate and the other entries as FieldDataString, with values unchanged, nulls
        /// included. In slot 1, FillFormsData turns 'Zipcode_#' into 'Zipcode_#1'.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            return new List<PDFGenerate.FieldData>
    {
     new PDFGenerate.FieldDataString(){ Name="City_town_#", Value=City_town_ },         new PDFGenerate.FieldDataString(){ Name="Contact_name_#", Value=Contact_name_ },         new PDFGenerate.FieldDataString(){ Name="Country_code_#", Value=Country_code_ },         new PDFGenerate.FieldDataDate(){ Name="Date_#", Value=Date_ },         new PDFGenerate.FieldDataString(){ Name="Employer_identification_number_#", Value=Employer_identification_number_ },         new PDFGenerate.FieldDataString(){ Name="Filers_name1_#", Value=Filers_name1_ },         new PDFGenerate.FieldDataString(){ Name="Signature_#", Value=Signature_ },         new PDFGenerate.FieldDataString(){ Name="State_province_#", Value=State_province_ },         new PDFGenerate.FieldDataString(){ Name="Street_address1_#", Value=Street_address1_ },         new PDFGenerate.FieldDataString(){ Name="telephone_number_#", Value=telephone_number_ },         new PDFGenerate.FieldDataString(){ Name="Title_#", Value=Title_ },         new PDFGenerate.FieldDataString(){ Name="Total_number_Forms_#", Value=Total_number_Forms_ },         new PDFGenerate.FieldDataString(){ Name="Zipcode_#", Value=Zipcode_ } 
    };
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
                /// Copies sixteen values from form into properties with the same names. If form is
                /// null, the first read throws NullReferenceException and no property is set.
                /// </summary>
                public void LoadFromBase(I1094BTransmittal form)
                {
                    this.Filers_name1_ = form.Filers_name1_;
                    this.Employer_identification_number_ = form.Employer_identification_number_;
                    this.telephone_number_ = form.telephone_number_;
                    this.Street_address1_ = form.Street_address1_;
                    this.City_town_ = form.City_town_;
                    this.State_province_ = form.State_province_;
                    this.Country_code_ = form.Country_code_;
                    this.Zipcode_ = form.Zipcode_;
                    this.Total_number_Forms_ = form.Total_number_Forms_;
                    this.Signature_ = form.Signature_;
                    this.Title_ = form.Title_;
                    this.Date_ = form.Date_;
                    this.Contact_name_ = form.Contact_name_;
                    this.Select_Filler_Payer_ = form.Select_Filler_Payer_;
                    this.Filers_name2_ = form.Filers_name2_;
                    this.Street_address2_ = form.Street_address2_;
                }
    }
}
