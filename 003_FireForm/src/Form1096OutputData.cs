/*
 * Prepares the same summary values as the input data class, but in the layout the output template
 * expects. LoadFromBase copies all twenty summary fields from an IForm1096Summary and must be
 * called before ToFieldData. ToFieldData emits the shared fields with '#'-suffixed names, leaves
 * out Select_Payer and the four separate city, state, country and zip fields, and instead adds one
 * combined field built from them.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm {
    [Serializable]
    class Form1096OutputData {
        public bool? Is1099MiscNec { get; set; }    //7
        public string Email_address { get; set; }    //15     
        public string Employer_Identification_Number { get; set; }    //10
        public string Employers_contact_person { get; set; }    //13
        public string Fax_number { get; set; }    //14
        public decimal? Federal_tax_withheld { get; set; }    //5
        public string FILERS_address_1 { get; set; }    //2\. Address
        public string FILERS_address2 { get; set; }    //3
        public string FILERS_country_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_name1 { get; set; }    //1\. Name
        public string FILERS_name2 { get; set; }    //2\. Name (continued)
        public string Social_security_number { get; set; }    //11
        public string Telephone_number { get; set; }    //12
        public decimal? Total_amount_Form_1096 { get; set; }    //6
        public string Total_number_forms { get; set; }    //4
        public e_1096Type_of_Form? Type_of_Form { get; set; }    //8
        public string Select_Payer { get; set; }
        public string FILERS_city_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_state_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_zip_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_city_state_country_zip { get; set; } //complete string for the filer's city, state, country and zip
        /// <summary>
        /// Produces a new list per call; each name string must match a field in the output
        /// template, and the trailing '#' is what FillFormsData later extends with a slot number.
        /// </summary>
        public List<FieldData> ToFieldData() {
            List<FieldData> tmp = new List<FieldData>();
            tmp.Add(new FieldDataBool { Name = "1099Misc_NEC#", Value = this.Is1099MiscNec });
            tmp.Add(new FieldDataString { Name = "Email_address#", Value = this.Email_address });
            tmp.Add(new FieldDataString { Name = "Employer_Identification_Number#", Value = this.Employer_Identification_Number });
            tmp.Add(new FieldDataString { Name = "Employers_contact_person#", Value = this.Employers_contact_person });
            tmp.Add(new FieldDataString { Name = "Fax_number#", Value = this.Fax_number });
            tmp.Add(new FieldDataDecimal { Name = "Federal_tax_withheld#", Value = this.Federal_tax_withheld });
            tmp.Add(new FieldDataString { Name = "FILERS_address_1#", Value = this.FILERS_address_1 });
            tmp.Add(new FieldDataString { Name = "FILERS_address2#", Value = this.FILERS_address2 });
            tmp.Add(new FieldDataString { Name = "FILERS_name1#", Value = this.FILERS_name1 });
            tmp.Add(new FieldDataString { Name = "FILERS_name2#", Value = this.FILERS_name2 });
            tmp.Add(new FieldDataString { Name = "Social_security_number#", Value = this.Social_security_number });
            tmp.Add(new FieldDataString { Name = "Telephone_number#", Value = this.Telephone_number });
            tmp.Add(new FieldDataDecimal { Name = "Total_amount_Form_1096#", Value = Total_amount_Form_1096 });
            tmp.Add(new FieldDataString { Name = "Total_number_forms#", Value = this.Total_number_forms });
            // A null Type_of_Form prints via ToString as an empty string and so takes the else
            // branch, which also yields an empty value; only a member named exactly NoSelection
            // reaches this branch.
            if (StripLeadingUnderscore(this.Type_of_Form.ToString()).Equals("NoSelection"))
            {
                tmp.Add(new FieldDataString { Name = "Type_of_Form#", Value = "" });
            }
            else
            {
                tmp.Add(new FieldDataString { Name = "Type_of_Form#", Value = StripLeadingUnderscore(this.Type_of_Form.ToString()) });
            }
            // The placeholder order puts zip ({3}) before country ({2}), so if Extension.Format
            // fills them as string.Format does, City, ST, Country and 12345 become "City, ST 12345
            // Country", and null parts leave gaps while the comma and spaces stay.
            tmp.Add(new FieldDataString { Name = "FILERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.FILERS_city_, this.FILERS_state_, this.FILERS_country_, this.FILERS_zip_ }) });
            return tmp;
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, because an enum member whose
        /// shown name starts with a digit needs that prefix to be a valid C# identifier; strings
        /// shorter than two characters are returned untouched.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 &&
                value[0] == '_' &&
                Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies the twenty summary values one by one; assignment order does not matter since none
        /// reads another, and a null argument throws a NullReferenceException on the first access.
        /// </summary>
        public void LoadFromBase(IForm1096Summary form)
        {
            this.FILERS_address_1 = form.FILERS_address_1;
            this.FILERS_name1 = form.FILERS_name1;
            this.FILERS_name2 = form.FILERS_name2;
            this.FILERS_address2 = form.FILERS_address2;
            this.Employers_contact_person = form.Employers_contact_person;
            this.Telephone_number = form.Telephone_number;
            this.Email_address = form.Email_address;
            this.Fax_number = form.Fax_number;
            this.Employer_Identification_Number = form.Employer_Identification_Number;
            this.Social_security_number = form.Social_security_number;
            this.Total_number_forms = form.Total_number_forms;
            this.Federal_tax_withheld = form.Federal_tax_withheld;
            this.Total_amount_Form_1096 = form.Total_amount_Form_1096;
            this.Is1099MiscNec = form.Is1099MiscNec;
            this.Type_of_Form = form.Type_of_Form;
            this.Select_Payer = form.Select_Payer;
            this.FILERS_city_ = form.FILERS_city_;
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_ = form.FILERS_country_;
            this.FILERS_zip_ = form.FILERS_zip_;
        }
    }
}
