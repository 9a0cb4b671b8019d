/*
 * Turns 1099-DIV records into filled PDF pages from an embedded template, either sent to a printer
 * or returned as an in-memory PDF stream. The data class copies an I_1099_DIV record with
 * LoadFromBase and then turns it into named FieldData values with ToFieldData. The printer class
 * runs those values through FillFormsData, which groups them into pages and adds a per-slot suffix
 * to each field name. It then gives each page to Generate and either renders the saved files with
 * Render or reads the saved PDF back into memory.
 */
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;

namespace FireForm
{
    /// <summary>
    /// Base class that represents Copy1_FrViewing with data fields
    /// </summary>
    [Serializable]
    class L1099DIV_Copy1_FrVwing
    {

        /// <summary>
        /// Each property holds the value of the I_1099_DIV member of the same name. The separate
        /// city, state, country and postal code parts are the ones ToFieldData uses to build the
        /// combined address lines.
        /// </summary>
        public string Account_number_ { get; set; }
        public decimal? bond_Interest_dividends_ { get; set; }
        public decimal? capital_gain_distr_ { get; set; }
        public decimal? Cash_liquidation_distributions_ { get; set; }
        public decimal? Collectibles_gain_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Exempt_Interest_dividends_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }
        public decimal? Foreign_tax_paid_ { get; set; }
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Noncash_liquidation_distributions_ { get; set; }
        public decimal? Nondividend_distributions_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public decimal? Qualified_dividends_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Section_1202_gain_ { get; set; }
        public decimal? Section_199A_dividends_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? Total_ordinary_dividends_ { get; set; }
        public decimal? Urecap_Sec_1250_ { get; set; }
        public bool? VOID_ { get; set; }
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
        /// Produces one flat field list for a single form. Each name ends in "#", so FillFormsData
        /// can append the slot number on the page, for example "VOID_#" becomes "VOID_#1". Null
        /// values are passed along unchanged. Both address lines are built by interpolating their
        /// parts. City "Austin", state "TX", postal code "78701" and country "US" give "Austin, TX
        /// 78701 US". If every part is null, the result is a comma followed by three spaces, not an
        /// empty value.
        /// </summary>
        public List<FieldData> ToFieldData()
        {

            return new List<FieldData>
            {
                new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataDecimal { Name = "bond_Interest_dividends_#", Value = bond_Interest_dividends_ },
                new FieldDataDecimal { Name = "capital_gain_distr_#", Value = capital_gain_distr_ },
                new FieldDataDecimal { Name = "Cash_liquidation_distributions_#", Value = Cash_liquidation_distributions_ },
                new FieldDataDecimal { Name = "Collectibles_gain_#", Value = Collectibles_gain_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDecimal { Name = "Exempt_Interest_dividends_#", Value = Exempt_Interest_dividends_ },
                new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
                new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
                new FieldDataString { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
                new FieldDataDecimal { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
                new FieldDataDecimal { Name = "Investment_expenses_#", Value = Investment_expenses_ },
                new FieldDataDecimal { Name = "Noncash_liquidation_distributions_#", Value = Noncash_liquidation_distributions_ },
                new FieldDataDecimal { Name = "Nondividend_distributions_#", Value = Nondividend_distributions_ },
                new FieldDataString { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
                new FieldDataString { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
                new FieldDataString { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
                new FieldDataString { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
                new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
                new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
                new FieldDataDecimal { Name = "Qualified_dividends_#", Value = Qualified_dividends_ },
                new FieldDataString { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
                new FieldDataString { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
                new FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
                new FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
                new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
                new FieldDataDecimal { Name = "Section_1202_gain_#", Value = Section_1202_gain_ },
                new FieldDataDecimal { Name = "Section_199A_dividends_#", Value = Section_199A_dividends_ },
                new FieldDataString { Name = "State_a1_#", Value = State_a1_ },
                new FieldDataString { Name = "State_b1_#", Value = State_b1_ },
                new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_ },
                new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_ },
                new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
                new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
                new FieldDataDecimal { Name = "Total_ordinary_dividends_#", Value = Total_ordinary_dividends_ },
                new FieldDataDecimal { Name = "Urecap_Sec_1250_#", Value = Urecap_Sec_1250_ },
                new FieldDataBool { Name = "VOID_#", Value = VOID_ },
                new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = $"{PAYERS_city_}, {PAYERS_state_} {PAYERS_postal_code_} {PAYERS_country_}"},
                new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = $"{RECIPIENTS_city_}, {RECIPIENTS_state_} {RECIPIENTS_postal_code_} {RECIPIENTS_country_}"},
            };
        }

        /// <summary>
        /// Removes the underscore only when a digit follows it, so "_2nd_TIN_not_" becomes
        /// "2nd_TIN_not_" while "_abc" and "_" are returned unchanged. The value must not be null,
        /// because Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1); // Remove the leading underscore
            return value; // No change needed
        }


        /// <summary>
        /// Initialize AcroForm data object from DataModel object
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            // Copies every member one-to-one with no conversion or validation, so nulls and empty
            // strings carry straight through to the PDF fields. The form argument must not be
            // null.
            VOID_ = form.VOID_ ;
			CORRECTED_ = form.CORRECTED_ ;
			PAYERS_name_1_ = form.PAYERS_name_1_ ;
			Total_ordinary_dividends_ = form.Total_ordinary_dividends_ ;
			PAYERS_name_2_ = form.PAYERS_name_2_ ;
			PAYERS_street_address_1_ = form.PAYERS_street_address_1_ ;
			PAYERS_street_address_2_ = form.PAYERS_street_address_2_ ;
			Qualified_dividends_ = form.Qualified_dividends_ ;
			PAYERS_telephone_no_ = form.PAYERS_telephone_no_ ;
			capital_gain_distr_ = form.capital_gain_distr_ ;
			PAYERS_TIN_ = form.PAYERS_TIN_ ;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_ ;
			Section_1202_gain_ = form.Section_1202_gain_ ;
			Collectibles_gain_ = form.Collectibles_gain_ ;
			RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_ ;
			Nondividend_distributions_ = form.Nondividend_distributions_ ;
			Federal_tax_withheld_ = form.Federal_tax_withheld_ ;
			RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_ ;
			RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_ ;
			RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_ ;
			Foreign_tax_paid_ = form.Foreign_tax_paid_ ;
			Investment_expenses_ = form.Investment_expenses_ ;
			Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_ ;
			Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_ ;
			FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_ ;
			Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_ ;
			bond_Interest_dividends_ = form.bond_Interest_dividends_ ;
			Account_number_ = form.Account_number_ ;
			State_a1_ = form.State_a1_ ;
			State_identification_a_ = form.State_identification_a_ ;
			State_tax_withheld_a_ = form.State_tax_withheld_a_ ;
			State_b1_ = form.State_b1_ ;
			State_identification_b_ = form.State_identification_b_ ;
			State_tax_withheld_b_ = form.State_tax_withheld_b_ ;
			Urecap_Sec_1250_ = form.Urecap_Sec_1250_ ;
			Section_199A_dividends_ = form.Section_199A_dividends_ ;
			Foreign_country_USPossession_ = form.Foreign_country_USPossession_ ;
			PAYERS_city_ = form.PAYERS_city_ ;
			PAYERS_state_ = form.PAYERS_state_ ;
			PAYERS_country_ = form.PAYERS_country_ ;
			PAYERS_postal_code_ = form.PAYERS_postal_code_ ;
			RECIPIENTS_city_ = form.RECIPIENTS_city_ ;
			RECIPIENTS_state_ = form.RECIPIENTS_state_ ;
			RECIPIENTS_country_ = form.RECIPIENTS_country_ ;
			RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_ ;
			_2nd_TIN_not_ = form._2nd_TIN_not_ ;
			Select_Payer_ = form.Select_Payer_ ;
			Select_Recipient_ = form.Select_Recipient_ ;
        }
		
    }

    /// <summary>
    /// The attribute records the form year and reuses FORMS_PER_PAGE, so the page capacity is
    /// declared in one place.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class PrintL1099DIV_Copy1_FrVwing
    {
        /// <summary>
        /// This must match a manifest resource name of the executing assembly exactly. Both Print
        /// and PrintToPDF open the template by this name.
        /// </summary>
        public const string RESOURCE_NAME = "L1099DIV-Copy1-FrVwing.pdf";
        /// <summary>
        /// With one form per page, FillFormsData appends "1" to every field name and starts a new
        /// page for each record, whichever FormKind is chosen.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts each record to field data and groups the fields into pages. It fills one
        /// template page per group, saves the result to temporary files and sends them to the
        /// printer through Render. The template stream stays open for the whole generation and
        /// printing, and is disposed when the using block ends.
        /// </summary>
        public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            // Holds one field list per input record, in input order, so pages follow the order of
            // the forms list.
            List<List<FieldData>> transformed = new List<List<FieldData>>();
            foreach (I_1099_DIV form in forms)
            {
                L1099DIV_Copy1_FrVwing targetForm = new L1099DIV_Copy1_FrVwing();
                targetForm.LoadFromBase(form);
                transformed.Add(targetForm.ToFieldData());
            }
            // OneRecipientPerPage selects the mode in which every record starts a fresh page. Any
            // other FormKind packs records into shared pages.
            var formData = FillFormsData(transformed, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for PrePrintedForm output, and IsDraft is passed
                // through as given.
                var generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> data in formData)
                {
                    generator.ApplyDataToPage(data);
                }
                // SaveToFiles returns the names of the files that Render prints. The offsets from
                // the parameters are passed to Render unchanged.
                var tempFileNames = generator.SaveToFiles();
                var renderer = new Render(tempFileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this type, and writes
        /// each one to the console. This helps confirm the exact string RESOURCE_NAME must use.
        /// </summary>
        public List<String> GetListOfResources()
        {
            List<string> ret = new List<string>();
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                ret.Add(name);
                Console.WriteLine(name);
            }
            return ret;
        }

        /// <summary>
        /// To print form fill with data
        /// </summary>
        /// <param name="forms">Forms to be filled in PDF</param>
        /// <param name="parameters">Print parameters</param>
        public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
        {

            // Builds page data exactly as Print does, so both methods fill the template
            // identically and differ only in where the output goes.
            List<List<FieldData>> baseData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                L1099DIV_Copy1_FrVwing targetForm  = new L1099DIV_Copy1_FrVwing();
                targetForm.LoadFromBase(form);
                baseData.Add(targetForm.ToFieldData());
            }

            var formData = FillFormsData(baseData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // This first stream is replaced further down by one wrapping the saved file's bytes.
            MemoryStream stream = new MemoryStream();
            var assembly = Assembly.GetExecutingAssembly();
            using (var fileStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(fileStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> data in formData)
                {
                    generator.ApplyDataToPage(data);
                }
                
                // Generate writes to a path rather than a stream, so the PDF goes through a
                // temporary file first.
                string tempFileName =  Path.GetTempFileName();
                generator.Save(tempFileName);

                    // Reading the whole file into memory lets the temporary file be deleted before
                    // returning. Position is reset so the caller reads from the first byte. The
                    // caller owns the returned stream and must dispose it.
                    stream = new MemoryStream(File.ReadAllBytes(tempFileName));
                    stream.Position = 0;

                    // Delete the temporary file
                    File.Delete(tempFileName);

                        // Returning inside the using block disposes the template stream but leaves
                        // the returned MemoryStream open.
                        return stream;
            }
            
        }

        /// <summary>
        /// Build fields list for each of PDF form. Need to use this types of transformations because in one PDF file can be more than one forms. In case of current 
        /// one form per page the only seting need to be configured is FORMS_PER_PAGE.
        /// </summary>
        /// <param name="data">Data to be filled in PDF form</param>
        /// <param name="numberOfFormsPerPage">How many same type forms per page</param>
        /// <param name="sameRecipientPerPage">Should be created new page when new recipient</param>
        /// <returns>List of fields for page</returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data,  int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // The result holds one field list per PDF page. Field names are changed only on the
            // copies that Clone returns, never on the input items. Empty input gives an empty list
            // in both modes.
            List<List<FieldData>> ret = new List<List<FieldData>>();
            // In per-recipient mode every record gets its own page, and its fields are repeated
            // for each slot. With two slots, record A produces "VOID_#1" and "VOID_#2", both
            // carrying A's values.
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> key in data)
                {
                    List<FieldData> pageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData fieldData in key)
                        {
                            FieldData newFieldData = fieldData.Clone();
                            // Names without "#" are added unchanged. Every field from ToFieldData
                            // contains "#", so all of them get a slot suffix.
                            if (newFieldData.Name.Contains("#"))
                            {
                                newFieldData.Name = newFieldData.Name + i;
                            }
                            pageData.Add(newFieldData);
                        }
                    }
                    ret.Add(pageData);
                }
            }
            else
            {
                // This counter is the 1-based slot for the current record on the page being built.
                int tempNumberOfFormsPerPage = 1;
                List<FieldData> pageData = new List<FieldData>();
                foreach (List<FieldData> key in data)
                {
                    foreach (FieldData fieldData in key)
                    {
                        FieldData newFieldData = fieldData.Clone();
                        if (newFieldData.Name.Contains("#"))
                        {
                            newFieldData.Name = newFieldData.Name + tempNumberOfFormsPerPage;
                        }
                        pageData.Add(newFieldData);
                    }

                    // After a record fills the last slot, the page is flushed. The counter is set
                    // to 0 here, and the increment below brings it back to 1. Tracing two slots
                    // with records A, B and C: A takes slot 1, B takes slot 2 and the page [A, B]
                    // is flushed, then C takes slot 1 on a new page.
                    if (tempNumberOfFormsPerPage >= numberOfFormsPerPage)
                    {
                        ret.Add(pageData);
                        tempNumberOfFormsPerPage = 0;
                        pageData = new List<FieldData>();
                    }
                    tempNumberOfFormsPerPage++;
                }
                // This adds a final page that was only partly filled, such as the one holding C in
                // the trace above. The empty slots on that page have no fields at all.
                if (pageData.Count > 0)
                    ret.Add(pageData);
            }

            return ret;
        }
    }
}
