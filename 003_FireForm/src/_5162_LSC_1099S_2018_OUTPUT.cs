/*
 * Holds one real-estate-sale form in the shape the three-slot template needs and turns it into
 * named field values. LoadFromBase copies the values from an IForm1099RealEstateSale. ToFieldData
 * then emits one FieldData per box, each name ending in '#', and the printer's FillFormsData
 * appends the slot number to that '#'. The city, state, country and ZIP parts of each party are
 * joined into one line only at that point. The calls must come in that order, because a new
 * instance yields only null values.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    [Serializable]
    internal class _5162_LSC_1099S_2018_OUTPUT
    {
        public string Account_number_ { get; set; }
        public string Address_legal_description_ { get; set; }
        public decimal? Buyers_realestate_tax_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_closing_ { get; set; }
        public string FILERS_address1_ { get; set; }
        public string FILERS_address2_ { get; set; }
        public string FILERS_city_state_country_zip { get; set; }
        public string FILERS_federal_ID_no_ { get; set; }
        public string FILERS_Name1_ { get; set; }
        public string FILERS_Name2_ { get; set; }
        public string FILERS_telephone_number_ { get; set; }
        public decimal? Gross_proceeds_ { get; set; }
        /// <summary>
        /// Nullable flags pass null through to FieldDataBool when a box was never set, so unset and
        /// false stay distinct.
        /// </summary>
        public bool? transferor_foreign_person_ { get; set; }
        public bool? transferor_received_property_ { get; set; }
        public string TRANSFERORS_Address_ { get; set; }
        public string TRANSFERORS_city_state_country_zip { get; set; }
        public string TRANSFERORS_Name1_ { get; set; }
        public string TRANSFERORS_Name2_ { get; set; }
        public string TRANSFERORS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        public string FILERS_city_ { get; set; }
        public string FILERS_state_ { get; set; }
        public string FILERS_country_code_ { get; set; }
        public string FILERS_ZIP_code_ { get; set; }
        public string TRANSFERORS_state_ { get; set; }
        public string TRANSFERORS_city_ { get; set; }
        public string TRANSFERORS_country_ { get; set; }
        public string TRANSFERORS_ZIP_ { get; set; }
        public string Select_Payer_Creditor_ { get; set; }
        public string Select_Recipient_Debtor_ { get; set; }

        /// <summary>
        /// Every name ends with '#' so that FillFormsData can append the slot number; a name
        /// without '#' would be written with the same name in every slot of a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The last two entries build one address line per party. Placeholders {0}, {1}, {3},
            // {2} take city, state, ZIP, then country. If Extension.Format fills them as
            // string.Format does, then "Austin", "TX", "US", "78701" gives "Austin, TX 78701 US".
            return new List<FieldData>()
            {
                new FieldDataString(){Name="Account_number_#",Value=Account_number_},
                new FieldDataString(){Name="Address_legal_description_#",Value=Address_legal_description_},
                new FieldDataDecimal(){Name="Buyers_realestate_tax_#",Value=Buyers_realestate_tax_},
                new FieldDataBool(){Name="CORRECTED_#",Value=CORRECTED_},
                new FieldDataDate(){Name="Date_closing_#",Value=Date_closing_},
                new FieldDataString(){Name="FILERS_address1_#",Value=FILERS_address1_},
                new FieldDataString(){Name="FILERS_address2_#",Value=FILERS_address2_},
                new FieldDataString(){Name="FILERS_federal_ID_no_#",Value=FILERS_federal_ID_no_},
                new FieldDataString(){Name="FILERS_Name1_#",Value=FILERS_Name1_},
                new FieldDataString(){Name="FILERS_Name2_#",Value=FILERS_Name2_},
                new FieldDataString(){Name="FILERS_telephone_number_#",Value=FILERS_telephone_number_},
                new FieldDataDecimal(){Name="Gross_proceeds_#",Value=Gross_proceeds_},
                new FieldDataBool(){Name="transferor_foreign_person_#",Value=transferor_foreign_person_},
                new FieldDataBool(){Name="transferor_received_property_#",Value=transferor_received_property_},
                new FieldDataString(){Name="TRANSFERORS_Address_#",Value=TRANSFERORS_Address_},
                new FieldDataString(){Name="TRANSFERORS_Name1_#",Value=TRANSFERORS_Name1_},
                new FieldDataString(){Name="TRANSFERORS_Name2_#",Value=TRANSFERORS_Name2_},
                new FieldDataString(){Name="TRANSFERORS_TIN_#",Value=TRANSFERORS_TIN_},
                new FieldDataBool(){Name="VOID_#",Value=VOID_},
                new FieldDataString(){Name="FILERS_city_state_country_zip#", Value=Extension.Format("{0}, {1} {3} {2}", new object[]{FILERS_city_, FILERS_state_, FILERS_country_code_, FILERS_ZIP_code_})},
                new FieldDataString(){Name="TRANSFERORS_city_state_country_zip#", Value=Extension.Format("{0}, {1} {3} {2}", new object[]{TRANSFERORS_city_, TRANSFERORS_state_, TRANSFERORS_country_, TRANSFERORS_ZIP_})},
            };
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it. For example, "_1099"
        /// becomes "1099", while "_abc" and "_" come back unchanged. value must not be null,
        /// because its Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value one to one from the interface and overwrites earlier contents, nulls
        /// included, with no parsing or trimming. The address parts stay separate here until
        /// ToFieldData joins them. form must not be null, since its members are read directly.
        /// </summary>
        public void LoadFromBase(IForm1099RealEstateSale form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Date_closing_ = form.Date_closing_;
            this.FILERS_Name1_ = form.FILERS_Name1_;
            this.FILERS_Name2_ = form.FILERS_Name2_;
            this.FILERS_address1_ = form.FILERS_address1_;
            this.Gross_proceeds_ = form.Gross_proceeds_;
            this.FILERS_address2_ = form.FILERS_address2_;
            this.FILERS_telephone_number_ = form.FILERS_telephone_number_;
            this.FILERS_federal_ID_no_ = form.FILERS_federal_ID_no_;
            this.TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            this.TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            this.TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            this.transferor_received_property_ = form.transferor_received_property_;
            this.TRANSFERORS_Address_ = form.TRANSFERORS_Address_;
            this.transferor_foreign_person_ = form.transferor_foreign_person_;
            this.Account_number_ = form.Account_number_;
            this.Buyers_realestate_tax_ = form.Buyers_realestate_tax_;
            this.Address_legal_description_ = form.Address_legal_description_;
            this.FILERS_city_ = form.FILERS_city_;
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_code_ = form.FILERS_country_code_;
            this.FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            this.TRANSFERORS_state_ = form.TRANSFERORS_state_;
            this.TRANSFERORS_city_ = form.TRANSFERORS_city_;
            this.TRANSFERORS_country_ = form.TRANSFERORS_country_;
            this.TRANSFERORS_ZIP_ = form.TRANSFERORS_ZIP_;
            this.Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            this.Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
        }
    }
}
