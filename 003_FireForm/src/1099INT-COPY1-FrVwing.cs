/*
 * Fills a one-form-per-page interest-statement PDF template from I1099IntForm records. Each record
 * is copied into a new _1099INT_COPY1_FrVwing with LoadFromBase, then turned by ToFieldData into a
 * list of named FieldData entries. FillFormsData groups those lists into pages and appends the
 * form's slot number to every field name containing '#'. Print and PrintToPDF both open the
 * template from the executing assembly's manifest resources and apply each page with Generate;
 * Print saves to files and hands them to Render, while PrintToPDF returns the saved PDF as an
 * in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Flat, per-record copy of the form values. ToFieldData reads only these properties, so
    /// LoadFromBase (or direct assignment) must fill them first.
    /// </summary>
    [Serializable]
    internal class _1099INT_COPY1_FrVwing 
    {
        public string Account_number_ { get; set; }
        public decimal? bond_interest_ { get; set; }
        public decimal? Bond_premium_ { get; set; }
        public decimal? Bond_tax_exempt_bond_ { get; set; }
        public decimal? Bond_treasury_obligations_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Early_withdrawal_penalty_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }
        public decimal? Foreign_tax_paid_ { get; set; }
        public decimal? Interest_income_ { get; set; }
        public decimal? Interest_US_Savings_ { get; set; }
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Market_discount_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string Payers_RTN_a_ { get; set; }
        public string Payers_RTN_b_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public string Tax_exempt_credit_CUSIP_ { get; set; }
        public decimal? Tax_exempt_interest_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// Split address parts. ToFieldData builds the payer and recipient city/state/country/zip
        /// template lines from these, not from the combined properties above.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// Builds a new list with one entry per template field, picking FieldDataString,
        /// FieldDataDecimal or FieldDataBool to match the property's type. Nullable values are
        /// passed through unchanged. Every name ends in '#' so FillFormsData can append the slot
        /// number.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address lines at the end use the format "{0}, {1} {3} {2}", which orders
            // them city, state, postal code, country: "Austin", "TX", "US", "78701" gives "Austin,
            // TX 78701 US". Null parts format as empty text, so an all-null address still yields a
            // comma followed by three spaces.
            var list = new List<FieldData>
            {
                new FieldDataString()
                {
                    // Field names must match the template's field names exactly and can differ
                    // from the property names. For example, "Interest_US Savings_#" contains a
                    // space where the property has an underscore. On slot 1 this entry becomes
                    // "Account_number_#1".
                    Name = "Account_number_#",
                    Value = this.Account_number_,
                },
                new FieldDataDecimal()
                {
                    Name = "bond_interest_#",
                    Value = this.bond_interest_,
                },
                new FieldDataDecimal()
                {
                    Name = "Bond_premium_#",
                    Value = this.Bond_premium_,
                },
                new FieldDataDecimal()
                {
                    Name = "Bond_tax_exempt_bond_#",
                    Value = this.Bond_tax_exempt_bond_,
                },
                new FieldDataDecimal()
                {
                    Name = "Bond_treasury_obligations_#",
                    Value = this.Bond_treasury_obligations_,
                },
                new FieldDataBool()
                {
                    Name = "CORRECTED_#",
                    Value = this.CORRECTED_,
                },
                new FieldDataDecimal()
                {
                    Name = "Early_withdrawal_penalty_#",
                    Value = this.Early_withdrawal_penalty_,
                },
                new FieldDataBool()
                {
                    Name = "FATCA_filiing_requirement_#",
                    Value = this.FATCA_filiing_requirement_,
                },
                new FieldDataDecimal()
                {
                    Name = "Federal_tax_withheld_#",
                    Value = this.Federal_tax_withheld_,
                },
                new FieldDataString()
                {
                    Name = "Foreign_country_USPossession_#",
                    Value = this.Foreign_country_USPossession_,
                },
                new FieldDataDecimal()
                {
                    Name = "Foreign_tax_paid_#",
                    Value = this.Foreign_tax_paid_,
                },
                new FieldDataDecimal()
                {
                    Name = "Interest_income_#",
                    Value = this.Interest_income_,
                },
                new FieldDataDecimal()
                {
                    Name = "Interest_US Savings_#",
                    Value = this.Interest_US_Savings_,
                },
                new FieldDataDecimal()
                {
                    Name = "Investment_expenses_#",
                    Value = this.Investment_expenses_,
                },
                new FieldDataDecimal()
                {
                    Name = "Market_discount_#",
                    Value = this.Market_discount_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_name_1_#",
                    Value = this.PAYERS_name_1_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_name_2_#",
                    Value = this.PAYERS_name_2_,
                },
                new FieldDataString()
                {
                    Name = "Payers_RTN_a_#",
                    Value = this.Payers_RTN_a_,
                },
                new FieldDataString()
                {
                    Name = "Payers_RTN_b_#",
                    Value = this.Payers_RTN_b_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_street_address_1_#",
                    Value = this.PAYERS_street_address_1_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_street_address_2_#",
                    Value = this.PAYERS_street_address_2_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_telephone_no_#",
                    Value = this.PAYERS_telephone_no_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_TIN_#",
                    Value = this.PAYERS_TIN_,
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_first_name_#",
                    Value = this.RECIPIENTS_first_name_,
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_last_name_#",
                    Value = this.RECIPIENTS_last_name_,
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_street_address_1_#",
                    Value = this.RECIPIENTS_street_address_1_,
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_street_address_2_#",
                    Value = this.RECIPIENTS_street_address_2_,
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_TIN_#",
                    Value = this.RECIPIENTS_TIN_,
                },
                new FieldDataString()
                {
                    Name = "State_a1_#",
                    Value = this.State_a1_,
                },
                new FieldDataString()
                {
                    Name = "State_b1_#",
                    Value = this.State_b1_,
                },
                new FieldDataString()
                {
                    Name = "State_identification_a_#",
                    Value = this.State_identification_a_,
                },
                new FieldDataString()
                {
                    Name = "State_identification_b_#",
                    Value = this.State_identification_b_,
                },
                new FieldDataDecimal()
                {
                    Name = "State_tax_withheld_a_#",
                    Value = this.State_tax_withheld_a_,
                },
                new FieldDataDecimal()
                {
                    Name = "State_tax_withheld_b_#",
                    Value = this.State_tax_withheld_b_,
                },
                new FieldDataString()
                {
                    Name = "Tax_exempt_credit_CUSIP_#",
                    Value = this.Tax_exempt_credit_CUSIP_,
                },
                new FieldDataDecimal()
                {
                    Name = "Tax_exempt_interest_#",
                    Value = this.Tax_exempt_interest_,
                },
                new FieldDataBool()
                {
                    Name = "VOID_#",
                    Value = this.VOID_,
                },
                new FieldDataString()
                {
                    Name = "PAYERS_city_state_country_zip_#",
                    Value = string.Format("{0}, {1} {3} {2}", this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_),
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_city_state_country_zip_#",
                    Value = string.Format("{0}, {1} {3} {2}", this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_postal_code_),
                },
            };
            return list;
        }

        /// <summary>
        /// Strips the leading underscore from a name when it is followed by a digit.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test keeps value[1] in range. "_2nd_TIN_not_" becomes "2nd_TIN_not_",
            // while "_a", "_" and "2nd" come back unchanged. A null value throws at value.Length.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies every property name-for-name from the interface onto this instance, so the order
        /// of the assignments does not matter. A null form throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void LoadFromBase(I1099IntForm form)
        {

            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Payers_RTN_a_ = form.Payers_RTN_a_;
            Payers_RTN_b_ = form.Payers_RTN_b_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            Interest_income_ = form.Interest_income_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Interest_US_Savings_ = form.Interest_US_Savings_;
            RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Investment_expenses_ = form.Investment_expenses_;
            RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            Foreign_tax_paid_ = form.Foreign_tax_paid_;
            Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Tax_exempt_interest_ = form.Tax_exempt_interest_;
            bond_interest_ = form.bond_interest_;
            Market_discount_ = form.Market_discount_;
            Bond_premium_ = form.Bond_premium_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
            Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
            Account_number_ = form.Account_number_;
            State_a1_ = form.State_a1_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
            State_b1_ = form.State_b1_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            VOID_ = form.VOID_;
            // Only the split city, state, country and postal code parts are copied here;
            // ToFieldData combines them later.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
        }
    }
}

namespace FireForm
{
    /// <summary>
    /// created for 2018 Interest Form
    /// </summary>
    [FormVariation(FormsPerPage = 1, Year = 2018)]
    public class Print_1099INT_COPY1_FrVwing
    {
        /// <summary>
        /// Must equal a manifest resource name of this assembly exactly; GetListOfResources prints
        /// the available names. If no resource matches, GetManifestResourceStream returns null.
        /// </summary>
        public const string RESOURCE_NAME = "1099INT-COPY1-FrVwing.pdf";
        /// <summary>
        /// With one form per page, every field name gets the suffix "1", matching FormsPerPage in
        /// the FormVariation attribute.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts the records, groups them into pages, fills the embedded template page by page,
        /// saves the result to files and sends those files to Render.PrintPdf together with the
        /// pre-printed position and size offsets.
        /// </summary>
        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();

            // A fresh instance per record keeps values from one record out of the next.
            foreach (var item in forms)
            {
                var formCopy = new _1099INT_COPY1_FrVwing();
                formCopy.LoadFromBase(item);
                data.Add(formCopy.ToFieldData());
            }

            // The flag selects the grouping mode in FillFormsData. With FORMS_PER_PAGE equal to 1,
            // both modes give the same result: one page per record, with every field suffixed "1".
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // The template stream stays open while Generate fills and saves pages, and the using
            // block disposes it afterwards.
            using (Stream myStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Passes the draft flag and whether the print type is PrePrintedForm. Both come
                // straight from parameters.
                var x = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var singleData in filledData)
                {
                    // One call per grouped page, in the order FillFormsData produced them.
                    x.ApplyDataToPage(singleData);
                }
                // The saved file paths are the only output passed on to the renderer.
                List<string> files = x.SaveToFiles();

                Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and also writes each name
        /// to the console. This is a way to check the exact text RESOURCE_NAME needs.
        /// </summary>
        public System.Collections.Generic.List<string> GetListOfResources()
        {
            System.Collections.Generic.List<string> t = new System.Collections.Generic.List<string>();
            var x = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in x)
            {
                t.Add(item);
                System.Console.WriteLine(item);
            }
            return t;
        }

        /// <summary>
        /// Does the same preparation and page filling as Print, but returns the PDF instead of
        /// rendering it. The caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                var formCopy = new _1099INT_COPY1_FrVwing();
                formCopy.LoadFromBase(item);
                data.Add(formCopy.ToFieldData());
            }

            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream myStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var x = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var singleData in filledData)
                {
                    x.ApplyDataToPage(singleData);
                }
                // GetTempFileName creates an empty file on disk, and Save writes the PDF into it.
                // The bytes are then read into memory so the file can be deleted before the stream
                // is returned.
                string tempFile = Path.GetTempFileName();
                x.Save(tempFile);

                var result = new MemoryStream(File.ReadAllBytes(tempFile));
                // Rewinds the stream so the caller reads from the first byte.
                result.Position = 0;
                File.Delete(tempFile);
                return result;
            }
        }

        /// <summary>
        /// Returns a list of pages, each a flat list of cloned fields. A name containing '#' gets
        /// the 1-based slot number of its form on the page. Empty data gives an empty list in both
        /// modes.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var ret = new List<List<FieldData>>();
            // Each record gets its own page and fills every slot on it. With 3 forms per page, a
            // record's "VOID_#" appears as "VOID_#1", "VOID_#2" and "VOID_#3".
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var list = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            // Only the result of Clone is renamed, so the same entry in item can
                            // be suffixed again with the next slot number.
                            var c = field.Clone();
                            // A name without '#' is added unchanged, so in this mode it appears
                            // once per slot under the same name.
                            if (c.Name.Contains("#"))
                            {
                                c.Name += i;
                            }
                            list.Add(c);
                        }
                    }
                    ret.Add(list);
                }
            }
            else
            {
                // Records are packed in order into pages of numberOfFormsPerPage, and count is the
                // current slot number, starting at 1. For 7 records at 3 per page, this gives
                // pages of slots 1-3, 1-3 and 1.
                var count = 1;
                var list = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        var c = field.Clone();
                        if (c.Name.Contains("#"))
                        {
                            c.Name += count;
                        }
                        list.Add(c);
                    }
                    // A full page is closed and a new list started. count is set to 0 here and
                    // raised to 1 just below, so the next record takes slot 1.
                    if (count >= numberOfFormsPerPage)
                    {
                        ret.Add(list);
                        count = 0;
                        list = new List<FieldData>();
                    }
                    count++;
                }
                // Adds the last, partly filled page. When the record count divides evenly, list is
                // empty here and no extra page is added.
                if (list.Count > 0)
                {
                    ret.Add(list);
                }
            }
            return ret;
        }
    }
}
