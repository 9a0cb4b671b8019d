/*
 * Defines the field layout for a three-slot template and the printer class that fills it.
 * _5158_LGC_1099G_2018_OUTPUT copies an I1099GForm with LoadFromBase and emits typed FieldData
 * entries whose names end in '#'. Print_5158_LGC_1099G_2018_OUTPUT converts each record this way,
 * and FillFormsData either packs up to three recipients per page or repeats one recipient three
 * times, appending slot numbers 1 to 3 to the names. The resulting pages are applied to the
 * embedded template and then printed through Render or returned as a PDF stream. LoadFromBase has
 * to run before ToFieldData, since a fresh instance has every property null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Holds the values for one form on this template: LoadFromBase fills it from an I1099GForm,
    /// and ToFieldData turns it into the name/value list used by the page filler. The nullable
    /// properties let absent amounts and check boxes stay null instead of becoming zero or false.
    /// </summary>
    [Serializable]
    class _5158_LGC_1099G_2018_OUTPUT
    {
        public string Account_number_ { get; set; }
        public decimal? Agriculture_payments_ { get; set; }
        /// <summary>
        /// Held as long? and emitted through FieldDataInt, unlike the other amounts, which are
        /// decimal? and go through FieldDataDecimal.
        /// </summary>
        public long? Box2_amount_taxyear_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Market_gain_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        /// <summary>
        /// LoadFromBase never sets this property or its recipient counterpart; ToFieldData builds
        /// the field of the same name from the separate city, state, country and postal code parts
        /// instead.
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_1_ { get; set; }
        public string RECIPIENTS_address_2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name_1_ { get; set; }
        public string RECIPIENTS_name_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? RTAA_payments_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? StateLocal_Tax_RefundsCredits_ { get; set; }
        public decimal? Taxable_grants_ { get; set; }
        public bool? trade_business_income_ { get; set; }
        public decimal? Unemployment_compensation_ { get; set; }
        public bool? VOID_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        /// <summary>
        /// Copied in LoadFromBase, like Select_Recipient_, but neither appears in the list that
        /// ToFieldData returns.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        /// <summary>
        /// Builds one FieldData per printed field, each typed by its value (string, decimal, int or
        /// bool). Each name ends in '#' so FillFormsData can append the slot number, e.g. 'VOID_#'
        /// becomes 'VOID_#2' for the second form on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The last two entries combine the address parts with the format string '{0}, {1} {3}
            // {2}'. Index 3 (the postal code) is placed before index 2 (the country), giving the
            // order city, state, postal code, country.
            return new List<FieldData>() {
                new FieldDataString() {Name="Account_number_#", Value=Account_number_ },
                new FieldDataDecimal() {Name="Agriculture_payments_#", Value=Agriculture_payments_ },
                new FieldDataInt() {Name="Box2_amount_taxyear_#", Value=Box2_amount_taxyear_ },
                new FieldDataBool() {Name="CORRECTED_#", Value=CORRECTED_ },
                new FieldDataDecimal() {Name="Federal_tax_withheld_#", Value=Federal_tax_withheld_ },
                new FieldDataDecimal() {Name="Market_gain_#", Value=Market_gain_ },
                new FieldDataString() {Name="PAYERS_address1_#", Value=PAYERS_address1_ },
                new FieldDataString() {Name="PAYERS_address2_#", Value=PAYERS_address2_ },
                new FieldDataString() {Name="PAYERS_Name1_#", Value=PAYERS_Name1_ },
                new FieldDataString() {Name="PAYERS_Name2_#", Value=PAYERS_Name2_ },
                new FieldDataString() {Name="PAYERS_telephone_no_#", Value=PAYERS_telephone_no_ },
                new FieldDataString() {Name="PAYERS_TIN_#", Value=PAYERS_TIN_ },
                new FieldDataString() {Name="RECIPIENTS_address_1_#", Value=RECIPIENTS_address_1_ },
                new FieldDataString() {Name="RECIPIENTS_address_2_#", Value=RECIPIENTS_address_2_ },
                new FieldDataString() {Name="RECIPIENTS_name_1_#", Value=RECIPIENTS_name_1_ },
                new FieldDataString() {Name="RECIPIENTS_name_2_#", Value=RECIPIENTS_name_2_ },
                new FieldDataString() {Name="RECIPIENTS_TIN_#", Value=RECIPIENTS_TIN_ },
                new FieldDataDecimal() {Name="RTAA_payments_#", Value=RTAA_payments_ },
                new FieldDataString() {Name="State_a1_#", Value=State_a1_ },
                new FieldDataString() {Name="State_b1_#", Value=State_b1_ },
                new FieldDataString() {Name="State_identification_a_#", Value=State_identification_a_ },
                new FieldDataString() {Name="State_identification_b_#", Value=State_identification_b_ },
                new FieldDataDecimal() {Name="State_tax_withheld_a_#", Value=State_tax_withheld_a_ },
                new FieldDataDecimal() {Name="State_tax_withheld_b_#", Value=State_tax_withheld_b_ },
                new FieldDataDecimal() {Name="StateLocal_Tax_RefundsCredits_#", Value=StateLocal_Tax_RefundsCredits_ },
                new FieldDataDecimal() {Name="Taxable_grants_#", Value=Taxable_grants_ },
                new FieldDataBool() {Name="trade_business_income_#", Value=trade_business_income_ },
                new FieldDataDecimal() {Name="Unemployment_compensation_#", Value=Unemployment_compensation_ },
                new FieldDataBool() {Name="VOID_#", Value=VOID_ },
                new FieldDataString() {Name="PAYERS_city_state_country_zip_#", Value=Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_ }) },
                new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ }) }
            };
        }

        /// <summary>
        /// Copies each matching property from form one to one, with no conversion or checks. A null
        /// form throws NullReferenceException at the first property access.
        /// </summary>
        public void LoadFromBase(I1099GForm form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.PAYERS_address2_ = form.PAYERS_address2_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Box2_amount_taxyear_ = form.Box2_amount_taxyear_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            this.RTAA_payments_ = form.RTAA_payments_;
            this.Taxable_grants_ = form.Taxable_grants_;
            this.Agriculture_payments_ = form.Agriculture_payments_;
            this.trade_business_income_ = form.trade_business_income_;
            this.RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
            this.Market_gain_ = form.Market_gain_;
            this.State_a1_ = form.State_a1_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.Account_number_ = form.Account_number_;
            this.State_b1_ = form.State_b1_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
            this.Unemployment_compensation_ = form.Unemployment_compensation_;
            this.StateLocal_Tax_RefundsCredits_ = form.StateLocal_Tax_RefundsCredits_;
            // Only the split address parts are copied; the combined city_state_country_zip
            // properties stay unset.
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_code_ = form.PAYERS_country_code_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
        }
    }

    /// <summary>
    /// Prints records on the three-slot template. Apart from RESOURCE_NAME, FORMS_PER_PAGE and the
    /// converter class, its steps match those of Print_5158_LGC_1099G_2018_FrVwng.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5158_LGC_1099G_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5158_LGC-1099G-2018-OUTPUT.pdf";
        /// <summary>
        /// With three slots, the names applied to a page carry suffixes 1 to 3, e.g. 'VOID_#1',
        /// 'VOID_#2' and 'VOID_#3'.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
            // Each record gets a fresh converter, filled by LoadFromBase before ToFieldData is
            // read.
            var converted = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var nf = new _5158_LGC_1099G_2018_OUTPUT(); nf.LoadFromBase(f);
                converted.Add(nf.ToFieldData());
            }
            // true repeats each recipient in all three slots of its own page; false packs three
            // different recipients onto each page.
            var data = FillFormsData(converted, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only when PrintType is PrePrintedForm.
            Generate generater = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (var d in data)
                generater.ApplyDataToPage(d);
            // The files from SaveToFiles go to Render together with the pre-printed offsets taken
            // from parameters.
            var files = generater.SaveToFiles();
            Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in this type's assembly and writes each one to the
        /// console; the template loads only if RESOURCE_NAME equals one of them exactly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var ret = new List<string>();
            var asm = GetType().Assembly;
            foreach (var v in asm.GetManifestResourceNames())
            {
                ret.Add(v);
                System.Console.WriteLine(v);
            }
            return ret;
        }

        /// <summary>
        /// Returns the filled PDF instead of printing it. Generate.Save is given a path, so the
        /// bytes pass through a temporary file that is read back and then deleted; the caller owns
        /// the returned MemoryStream.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
            var converted = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var nf = new _5158_LGC_1099G_2018_OUTPUT(); nf.LoadFromBase(f);
                converted.Add(nf.ToFieldData());
            }
            var data = FillFormsData(converted, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            Generate generater = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (var d in data)
                generater.ApplyDataToPage(d);
            // GetTempFileName creates an empty file with a unique name, which Save then writes to.
            string tempFilename = Path.GetTempFileName();
            generater.Save(tempFilename);
            var memory = new MemoryStream(File.ReadAllBytes(tempFilename));
            // Position 0 lets the caller read from the start; the temporary file is deleted once
            // its bytes are in memory.
            memory.Position = 0;  File.Delete(tempFilename);
            return memory;
        }

        /// <summary>
        /// Packs per-recipient field lists into per-page lists and appends the slot number to every
        /// name that contains '#'. Names without '#' are copied unchanged, so on a page of three
        /// they appear three times under one name.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var ret = new List<List<FieldData>>();
            // One-recipient-per-page mode: with 2 recipients and 3 slots, the result has 2 pages,
            // each holding that recipient's fields three times with suffixes 1, 2 and 3.
            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    for (int formIdx = 1; formIdx <= numberOfFormsPerPage; ++formIdx)
                    {
                        foreach (var it in recipient)
                        {
                            // Cloned so that each slot gets its own entry to rename. Renaming the
                            // shared entry instead would stack suffixes across slots, producing
                            // names like 'VOID_#12'.
                            FieldData d = it.Clone();
                            if (d.Name.Contains("#"))
                                d.Name = string.Concat(d.Name, formIdx);
                            page.Add(d);
                        }
                    }
                    ret.Add(page);
                }
            }
            else
            {
                // Packed mode: formIdx is the slot that the next recipient fills, starting at 1.
                int formIdx = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var it in recipient)
                    {
                        FieldData d = it.Clone();
                        if (d.Name.Contains("#"))
                            d.Name = string.Concat(d.Name, formIdx);
                        page.Add(d);
                    }
                    // Closes the page once its last slot is filled; setting formIdx to 0 is offset
                    // by the increment below. Example with 7 recipients and 3 slots: the pages
                    // hold recipients 1-3, then 4-6, then 7 alone in slot 1.
                    if (formIdx >= numberOfFormsPerPage)
                    {
                        ret.Add(page);
                        formIdx = 0;
                        page = new List<FieldData>();
                    }
                    ++formIdx;
                }
                // Adds the last, partly filled page. When the recipient count divides evenly, page
                // is empty here and nothing is added, and an empty data list yields no pages.
                if (page.Count > 0)
                    ret.Add(page);
            }
            return ret;
        }
    }
}
