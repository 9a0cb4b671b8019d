/*
 * Carries one transmittal's values for the INPUT template and turns them into PDFGenerate field
 * entries. The print class first calls LoadFromBase with an I1094BTransmittal, then ToFieldData,
 * and passes the list to FillFormsData. Each entry name ends in '#', where the slot number is
 * appended later. Values are held and passed on without any formatting or validation here.
 */
using System;
using System.Collections.Generic;
using FireForm;
namespace WelmeTix
{
    [Serializable]
    class _1094BT_2018_INPUT
    {
        public  string City_town_ { get; set; }
        public  string Contact_name_ { get; set; }
        public  string Country_code_ { get; set; }
        /// <summary>
        /// Nullable date, so a transmittal without one produces a FieldDataDate entry whose Value
        /// is null.
        /// </summary>
        public  DateTime? Date_ { get; set; }
        public  string Employer_identification_number_ { get; set; }
        public  string Filers_name1_ { get; set; }
        public  string Filers_name2_ { get; set; }
        public  string Select_Filler_Payer_ { get; set; }
        public  string Signature_ { get; set; }
        public  string State_province_ { get; set; }
        public  string Street_address1_ { get; set; }
        public  string Street_address2_ { get; set; }
        public  string telephone_number_ { get; set; }
        public  string Title_ { get; set; }
        public  string Total_number_Forms_ { get; set; }
        public  string Zipcode_ { get; set; }

        /// <summary>
        /// Emits one entry for each of the sixteen properties, in the order they are declared.
        /// Date_ becomes a FieldDataDate and the rest become FieldDataString, with null values
        /// passed on unchanged. Each name is the property name plus '#', so Street_address2_
        /// becomes 'Street_address2_#' here and 'Street_address2_#1' in slot 1. A new list is built
        /// on each call.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            return new List<PDFGenerate.FieldData>
    {
     new PDFGenerate.FieldDataString(){ Name="City_town_#", Value=City_town_ },         new PDFGenerate.FieldDataString(){ Name="Contact_name_#", Value=Contact_name_ },         new PDFGenerate.FieldDataString(){ Name="Country_code_#", Value=Country_code_ },         new PDFGenerate.FieldDataDate(){ Name="Date_#", Value=Date_ },         new PDFGenerate.FieldDataString(){ Name="Employer_identification_number_#", Value=Employer_identification_number_ },         new PDFGenerate.FieldDataString(){ Name="Filers_name1_#", Value=Filers_name1_ },         new PDFGenerate.FieldDataString(){ Name="Filers_name2_#", Value=Filers_name2_ },         new PDFGenerate.FieldDataString(){ Name="Select_Filler_Payer_#", Value=Select_Filler_Payer_ },         new PDFGenerate.FieldDataString(){ Name="Signature_#", Value=Signature_ },         new PDFGenerate.FieldDataString(){ Name="State_province_#", Value=State_province_ },         new PDFGenerate.FieldDataString(){ Name="Street_address1_#", Value=Street_address1_ },         new PDFGenerate.FieldDataString(){ Name="Street_address2_#", Value=Street_address2_ },         new PDFGenerate.FieldDataString(){ Name="telephone_number_#", Value=telephone_number_ },         new PDFGenerate.FieldDataString(){ Name="Title_#", Value=Title_ },         new PDFGenerate.FieldDataString(){ Name="Total_number_Forms_#", Value=Total_number_Forms_ },         new PDFGenerate.FieldDataString(){ Name="Zipcode_#", Value=Zipcode_ } 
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
                /// Takes all sixteen values from form, one assignment per property with a matching
                /// name, without converting anything. A null form fails with NullReferenceException
                /// before anything is assigned.
                /// </summary>
                public void LoadFromBase(I1094BTransmittal form)
                {
                    this.Select_Filler_Payer_ = form.Select_Filler_Payer_;
                    this.Filers_name1_ = form.Filers_name1_;
                    this.Filers_name2_ = form.Filers_name2_;
                    this.Employer_identification_number_ = form.Employer_identification_number_;
                    this.telephone_number_ = form.telephone_number_;
                    this.Street_address1_ = form.Street_address1_;
                    this.Street_address2_ = form.Street_address2_;
                    this.City_town_ = form.City_town_;
                    this.State_province_ = form.State_province_;
                    this.Country_code_ = form.Country_code_;
                    this.Zipcode_ = form.Zipcode_;
                    this.Total_number_Forms_ = form.Total_number_Forms_;
                    this.Signature_ = form.Signature_;
                    this.Title_ = form.Title_;
                    this.Date_ = form.Date_;
                    this.Contact_name_ = form.Contact_name_;
                }
    }
}
