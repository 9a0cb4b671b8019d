/*
 * Carries one filer's 2018 summary values as settable, mostly nullable properties; through
 * IForm1096Summary it is the source that both the input and output data classes copy from in
 * LoadFromBase.
 */
using PDFGenerate;
using PDFRender;

namespace FireForm {
    [ImportFieldName(Name = "1096")]
    [Form(Year = 2018, Name = "1096")]  
    public class Form1096 : SerializableRoot, IForm1096Summary, ITaxForm, IForm, ITaxYear2018  {
        public bool? Is1099MiscNec { get; set; }    //7
        public string Email_address { get; set; }    //15
        public string Employer_Identification_Number { get; set; }    //10
        public string Employers_contact_person { get; set; }    //13
        public string Fax_number { get; set; }    //14
        public decimal? Federal_tax_withheld { get; set; }    //5
        public string FILERS_address_1 { get; set; }    //2\. Address
        public string FILERS_address2 { get; set; }    //3
        /// <summary>
        /// City, state, country and zip stay separate here; only the output data class joins them
        /// into one line when it builds field data.
        /// </summary>
        public string FILERS_city_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_country_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_name1 { get; set; }    //1\. Name
        public string FILERS_name2 { get; set; }    //2\. Name (continued)
        public string FILERS_state_ { get; set; }    //4\. City, state, country, zip code
        public string FILERS_zip_ { get; set; }    //4\. City, state, country, zip code
        public string Select_Payer { get; set; }
        public string Social_security_number { get; set; }    //11
        public string Telephone_number { get; set; }    //12
        public decimal? Total_amount_Form_1096 { get; set; }    //6
        public string Total_number_forms { get; set; }    //4
        /// <summary>
        /// A null value here reaches the data classes as an empty Type_of_Form field.
        /// </summary>
        public e_1096Type_of_Form? Type_of_Form { get; set; }    //8
        
        public Form1096() {
         }
     }
}
