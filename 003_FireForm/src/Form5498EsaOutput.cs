/*
 * Maps one Coverdell ESA 5498 record onto the field names of the printed output template. The
 * OUTPUT printer creates one instance per record, calls LoadFromBase to pull values from an
 * IForm5498CoverdellEsa, and then calls ToFieldData. ToFieldData turns the properties into
 * FieldData entries whose '#'-ended names FillFormsData later numbers by slot on a three-form
 * page. The trustee and beneficiary city lines are joined from their parts only when ToFieldData
 * runs.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Every property is a plain auto-property. The bool and decimal ones are nullable, so an
    /// unloaded or unset value reaches ToFieldData as null rather than false or zero.
    /// </summary>
    [Serializable]
    internal class Form5498EsaOutput
    {
        public string Account_number_ { get; set; }
        public string BENEFICIARYS_address_ { get; set; }
        public string BENEFICIARYS_city_state_country_zip { get; set; }
        public string BENEFICIARYS_Name1_ { get; set; }
        public string BENEFICIARYS_Name2_ { get; set; }
        public string BENEFICIARYS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Coverdell_ESA_contributions_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public string TRUSTEES_address1_ { get; set; }
        public string TRUSTEES_address2_ { get; set; }
        public string TRUSTEES_city_state_country_zip_ { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// These four parts, not BENEFICIARYS_city_state_country_zip, feed the beneficiary city
        /// line that ToFieldData builds.
        /// </summary>
        public string BENEFICIARYS_city_ { get; set; }
        public string BENEFICIARYS_state_ { get; set; }
        public string BENEFICIARYS_country_ { get; set; }
        public string BENEFICIARYS_ZIP_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }
        public string Beneficiary_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }

        /// <summary>
        /// Convert form values to PDF field data
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The placeholders take the ZIP (index 3) ahead of the country (index 2). For example,
            // Springfield, IL, US, 62701 gives "Springfield, IL 62701 US".
            var trusteeCityLine = Extension.Format("{0}, {1} {3} {2}", new object[] { TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_ });
            var beneficiaryCityLine = Extension.Format("{0}, {1} {3} {2}", new object[] { BENEFICIARYS_city_, BENEFICIARYS_state_, BENEFICIARYS_country_, BENEFICIARYS_ZIP_ });

            // Besides the text fields, the list carries one bool entry, CORRECTED_#, and the two
            // contribution amounts as decimal entries. Every value is read at call time, so
            // changes made after loading show up in the output.
            return new List<FieldData>
            {
                new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataString { Name = "BENEFICIARYS_address_#", Value = BENEFICIARYS_address_ },
                new FieldDataString { Name = "BENEFICIARYS_Name1_#", Value = BENEFICIARYS_Name1_ },
                new FieldDataString { Name = "BENEFICIARYS_Name2_#", Value = BENEFICIARYS_Name2_ },
                new FieldDataString { Name = "BENEFICIARYS_TIN_#", Value = BENEFICIARYS_TIN_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDecimal { Name = "Coverdell_ESA_contributions_#", Value = Coverdell_ESA_contributions_ },
                new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ },
                new FieldDataString { Name = "TRUSTEES_address1_#", Value = TRUSTEES_address1_ },
                new FieldDataString { Name = "TRUSTEES_address2_#", Value = TRUSTEES_address2_ },
                new FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ },
                new FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ },
                new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ },
                new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ },
                new FieldDataString { Name = "TRUSTEES_city_state_country_zip_#", Value = trusteeCityLine },
                new FieldDataString { Name = "BENEFICIARYS_city_state_country_zip#", Value = beneficiaryCityLine }
            };
        }

        /// <summary>
        /// Copy values from the common form data
        /// </summary>
        public void LoadFromBase(IForm5498CoverdellEsa form)
        {
            // Copies values with no checks, so an empty string or null in the source arrives here
            // unchanged. A null form fails on this first line before anything is assigned.
            CORRECTED_ = form.CORRECTED_;
            Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
            BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
            BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
            BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
            Account_number_ = form.Account_number_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_address1_ = form.TRUSTEES_address1_;
            TRUSTEES_address2_ = form.TRUSTEES_address2_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            VOID_ = form.VOID_;
            BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
            BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
            BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
            BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            Beneficiary_ = form.Beneficiary_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
        }
    }
}
