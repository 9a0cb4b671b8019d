/*
 * Fills a one-form-per-page PDF template with 1099-R retirement distribution data and either sends
 * it to a printer or returns it as an in-memory PDF. Each incoming IForm1099Retirement is copied
 * into a Lrd1Form1099R2018Variation, which turns its values into a list of named FieldData entries
 * whose names end in '#'. FillFormsData then groups those lists into pages and appends a per-page
 * form number to every '#' name so each value lands in a numbered template field. Print and
 * PrintToPDF share that preparation; Print saves the filled pages to files and renders them to the
 * printer, while PrintToPDF saves one temporary file and hands back its bytes in a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Drawing.Printing;
using iTextSharp.text.pdf;

namespace FireForm
{
    /// <summary>
    /// Flat holder for one 1099-R record in the shape the 2018 template expects: each property name
    /// matches a template field name minus its trailing '#', and every value is nullable so an
    /// unset box stays distinguishable from zero or false.
    /// </summary>
    [Serializable]
    class Lrd1Form1099R2018Variation
    {
        /// <summary>
        /// Declared as long? but emitted through FieldDataInt in ToFieldData, so the two types must
        /// stay compatible if either changes.
        /// </summary>
        public long? _1styear_desig_RothContrib_
        {
            get;
            set;
        }
        public string Account_number_
        {
            get;
            set;
        }
        public decimal? Amt_allocable_IRR_
        {
            get;
            set;
        }
        public decimal? Capital_gain_
        {
            get;
            set;
        }
        /// <summary>
        /// VOID_ and CORRECTED_ are tri-state: null means the value was never set, which is kept
        /// apart from an explicit false.
        /// </summary>
        public bool? CORRECTED_
        {
            get;
            set;
        }
        /// <summary>
        /// Emitted as FieldDataDate, so the date is passed through as a value rather than being
        /// formatted here.
        /// </summary>
        public DateTime? Date_of_PMT_
        {
            get;
            set;
        }
        public string Distribution_codes1_
        {
            get;
            set;
        }
        public string Distribution_codes2_
        {
            get;
            set;
        }
        public decimal? Employee_contributions_
        {
            get;
            set;
        }
        public bool? FATCA_filiing_requirement_
        {
            get;
            set;
        }
        public decimal? Federal_income_
        {
            get;
            set;
        }
        public decimal? Gross_distribution_
        {
            get;
            set;
        }
        public bool? IRA_SEP_Simple_
        {
            get;
            set;
        }
        public decimal? local_distribution_a_
        {
            get;
            set;
        }
        public decimal? local_distribution_b_
        {
            get;
            set;
        }
        public decimal? Local_tax_withheld_a_
        {
            get;
            set;
        }
        public decimal? Local_tax_withheld_b_
        {
            get;
            set;
        }
        public string name_of_locality_a_
        {
            get;
            set;
        }
        public string name_of_locality_b_
        {
            get;
            set;
        }
        public decimal? Net_unrealized_appreciation_
        {
            get;
            set;
        }
        public decimal? Other_
        {
            get;
            set;
        }
        public string Other_percentage_
        {
            get;
            set;
        }
        /// <summary>
        /// ToFieldData does not read this property or its RECIPIENTS counterpart; the combined
        /// address lines it emits are rebuilt from the separate city, state, country and postal
        /// parts.
        /// </summary>
        public string PAYERS_city_state_country_zip
        {
            get;
            set;
        }
        public string PAYERS_name1_
        {
            get;
            set;
        }
        public string PAYERS_name2_
        {
            get;
            set;
        }
        public string PAYERS_street_address_
        {
            get;
            set;
        }
        public string PAYERS_telephone_no_
        {
            get;
            set;
        }
        public string PAYERS_TIN_
        {
            get;
            set;
        }
        public long? Percentage_of_distribution_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_state_country_zip
        {
            get;
            set;
        }
        public string RECIPIENTS_name1_
        {
            get;
            set;
        }
        public string RECIPIENTS_name2_
        {
            get;
            set;
        }
        public string RECIPIENTS_street_address1_
        {
            get;
            set;
        }
        public string RECIPIENTS_street_address2_
        {
            get;
            set;
        }
        public string RECIPIENTS_TIN_
        {
            get;
            set;
        }
        public decimal? State_distribution_a_
        {
            get;
            set;
        }
        public decimal? State_distribution_b_
        {
            get;
            set;
        }
        public string State_ID_a_
        {
            get;
            set;
        }
        public string State_ID_b_
        {
            get;
            set;
        }
        public string State_No_a_
        {
            get;
            set;
        }
        public string State_No_b_
        {
            get;
            set;
        }
        public decimal? State_tax_withheld_a_
        {
            get;
            set;
        }
        public decimal? State_tax_withheld_b_
        {
            get;
            set;
        }
        public decimal? Taxable_amount_
        {
            get;
            set;
        }
        public bool? Taxable_amount_notDetermined_
        {
            get;
            set;
        }
        public bool? Total_distribution_
        {
            get;
            set;
        }
        public decimal? Total_employee_contributions_
        {
            get;
            set;
        }
        public bool? VOID_
        {
            get;
            set;
        }
        /// <summary>
        /// These address parts, and the RECIPIENTS ones below, feed only the two combined address
        /// fields at the end of ToFieldData.
        /// </summary>
        public string PAYERS_city_
        {
            get;
            set;
        }
        public string PAYERS_state_
        {
            get;
            set;
        }
        public string PAYERS_country_
        {
            get;
            set;
        }
        public string PAYERS_postal_code_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_
        {
            get;
            set;
        }
        public string RECIPIENTS_state_
        {
            get;
            set;
        }
        public string RECIPIENTS_country_
        {
            get;
            set;
        }
        public string RECIPIENTS_ZIP_
        {
            get;
            set;
        }
        /// <summary>
        /// The four Select_ values are copied in by LoadFromBase but are not part of the list
        /// ToFieldData returns.
        /// </summary>
        public string Select_Recipient_
        {
            get;
            set;
        }
        public string Select_Payer_
        {
            get;
            set;
        }
        public string Select_State_a_
        {
            get;
            set;
        }
        public string Select_State_b_
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a fresh list on each call, one entry per template field, with each name ending in
        /// '#' so FillFormsData can append the form's slot number on the page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The FieldData subclass chosen for each entry must match the property's type
            // (decimal, bool, string, date, int); an entry whose Name lacks '#' would not be
            // numbered and so could not match a numbered template field.
            return new List<FieldData>()
            {
                new FieldDataInt { Name="1styear_desig_RothContrib_#", Value = _1styear_desig_RothContrib_ },
                new FieldDataString { Name="Account_number_#", Value = Account_number_ },
                new FieldDataDecimal { Name="Amt_allocable_IRR_#", Value = Amt_allocable_IRR_ },
                new FieldDataDecimal { Name="Capital_gain_#", Value = Capital_gain_ },
                new FieldDataBool { Name="CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDate { Name="Date_of_PMT_#", Value = Date_of_PMT_ },
                new FieldDataString { Name="Distribution_codes1_#", Value = Distribution_codes1_ },
                new FieldDataString { Name="Distribution_codes2_#", Value = Distribution_codes2_ },
                new FieldDataDecimal { Name="Employee_contributions_#", Value = Employee_contributions_ },
                new FieldDataBool { Name="FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
                new FieldDataDecimal { Name="Federal_income_#", Value = Federal_income_ },
                new FieldDataDecimal { Name="Gross_distribution_#", Value = Gross_distribution_ },
                new FieldDataBool { Name="IRA_SEP_Simple_#", Value = IRA_SEP_Simple_ },
                new FieldDataDecimal { Name="local_distribution_a_#", Value = local_distribution_a_ },
                new FieldDataDecimal { Name="local_distribution_b_#", Value = local_distribution_b_ },
                new FieldDataDecimal { Name="Local_tax_withheld_a_#", Value = Local_tax_withheld_a_ },
                new FieldDataDecimal { Name="Local_tax_withheld_b_#", Value = Local_tax_withheld_b_ },
                new FieldDataString { Name="name_of_locality_a_#", Value = name_of_locality_a_ },
                new FieldDataString { Name="name_of_locality_b_#", Value = name_of_locality_b_ },
                new FieldDataDecimal { Name="Net_unrealized_appreciation_#", Value = Net_unrealized_appreciation_ },
                new FieldDataDecimal { Name="Other_#", Value = Other_ },
                new FieldDataString { Name="Other_percentage_#", Value = Other_percentage_ },
                new FieldDataString { Name="PAYERS_name1_#", Value = PAYERS_name1_ },
                new FieldDataString { Name="PAYERS_name2_#", Value = PAYERS_name2_ },
                new FieldDataString { Name="PAYERS_street_address_#", Value = PAYERS_street_address_ },
                new FieldDataString { Name="PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
                new FieldDataString { Name="PAYERS_TIN_#", Value = PAYERS_TIN_ },
                new FieldDataInt { Name="Percentage_of_distribution_#", Value = Percentage_of_distribution_ },
                new FieldDataString { Name="RECIPIENTS_name1_#", Value = RECIPIENTS_name1_ },
                new FieldDataString { Name="RECIPIENTS_name2_#", Value = RECIPIENTS_name2_ },
                new FieldDataString { Name="RECIPIENTS_street_address1_#", Value = RECIPIENTS_street_address1_ },
                new FieldDataString { Name="RECIPIENTS_street_address2_#", Value = RECIPIENTS_street_address2_ },
                new FieldDataString { Name="RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
                new FieldDataDecimal { Name="State_distribution_a_#", Value = State_distribution_a_ },
                new FieldDataDecimal { Name="State_distribution_b_#", Value = State_distribution_b_ },
                new FieldDataString { Name="State_ID_a_#", Value = State_ID_a_ },
                new FieldDataString { Name="State_ID_b_#", Value = State_ID_b_ },
                new FieldDataString { Name="State_No_a_#", Value = State_No_a_ },
                new FieldDataString { Name="State_No_b_#", Value = State_No_b_ },
                new FieldDataDecimal { Name="State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
                new FieldDataDecimal { Name="State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
                new FieldDataDecimal { Name="Taxable_amount_#", Value = Taxable_amount_ },
                new FieldDataBool { Name="Taxable_amount_notDetermined_#", Value = Taxable_amount_notDetermined_ },
                new FieldDataBool { Name="Total_distribution_#", Value = Total_distribution_ },
                new FieldDataDecimal { Name="Total_employee_contributions_#", Value = Total_employee_contributions_ },
                new FieldDataBool { Name="VOID_#", Value = VOID_ },
                new FieldDataString { Name="PAYERS_city_state_country_zip#", 
                    Value = "{0}, {1} {3} {2}".Format(PAYERS_city_,PAYERS_state_,PAYERS_country_,PAYERS_postal_code_)},
                new FieldDataString { Name="RECIPIENTS_city_state_country_zip#", 
                    Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_,RECIPIENTS_state_,RECIPIENTS_country_,RECIPIENTS_ZIP_)},
            };
        }

        /// <summary>
        /// Turns a property-style name back into a template name when it starts with an underscore
        /// followed by a digit: "_1styear_desig_RothContrib_" becomes "1styear_desig_RothContrib_",
        /// while "_a" or "VOID_" come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test keeps value[1] in range for one-character input; value must not be
            // null, because Length is read first.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Copies every matching property from the shared form interface one by one; each
        /// assignment is independent, so their order has no effect, and form must not be null.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            // Only the separate address parts are copied, not any pre-combined address string,
            // because ToFieldData builds the combined lines itself.
            VOID_= form.VOID_
;
            CORRECTED_= form.CORRECTED_
;
            PAYERS_name1_= form.PAYERS_name1_
;
            PAYERS_name2_= form.PAYERS_name2_
;
            PAYERS_street_address_= form.PAYERS_street_address_
;
            Taxable_amount_= form.Taxable_amount_
;
            PAYERS_telephone_no_= form.PAYERS_telephone_no_
;
            Taxable_amount_notDetermined_= form.Taxable_amount_notDetermined_
;
            Total_distribution_= form.Total_distribution_
;
            PAYERS_TIN_= form.PAYERS_TIN_
;
            RECIPIENTS_TIN_= form.RECIPIENTS_TIN_
;
            IRA_SEP_Simple_= form.IRA_SEP_Simple_
;
            RECIPIENTS_name1_= form.RECIPIENTS_name1_
;
            RECIPIENTS_name2_= form.RECIPIENTS_name2_
;
            RECIPIENTS_street_address1_= form.RECIPIENTS_street_address1_
;
            RECIPIENTS_street_address2_= form.RECIPIENTS_street_address2_
;
            Distribution_codes2_= form.Distribution_codes2_
;
            Other_= form.Other_
;
            Distribution_codes1_= form.Distribution_codes1_
;
            Other_percentage_= form.Other_percentage_
;
            Gross_distribution_= form.Gross_distribution_
;
            Percentage_of_distribution_= form.Percentage_of_distribution_
;
            _1styear_desig_RothContrib_= form._1styear_desig_RothContrib_
;
            FATCA_filiing_requirement_= form.FATCA_filiing_requirement_
;
            Amt_allocable_IRR_= form.Amt_allocable_IRR_
;
            Account_number_= form.Account_number_
;
            Date_of_PMT_= form.Date_of_PMT_
;
            Capital_gain_= form.Capital_gain_
;
            Federal_income_= form.Federal_income_
;
            Employee_contributions_= form.Employee_contributions_
;
            Net_unrealized_appreciation_= form.Net_unrealized_appreciation_
;
            Total_employee_contributions_= form.Total_employee_contributions_
;
            State_tax_withheld_a_= form.State_tax_withheld_a_
;
            State_No_a_= form.State_No_a_
;
            State_tax_withheld_b_= form.State_tax_withheld_b_
;
            State_ID_a_= form.State_ID_a_
;
            State_ID_b_= form.State_ID_b_
;
            State_No_b_= form.State_No_b_
;
            Local_tax_withheld_a_= form.Local_tax_withheld_a_
;
            Local_tax_withheld_b_= form.Local_tax_withheld_b_
;
            name_of_locality_a_= form.name_of_locality_a_
;
            name_of_locality_b_= form.name_of_locality_b_
;
            State_distribution_a_= form.State_distribution_a_
;
            State_distribution_b_= form.State_distribution_b_
;
            local_distribution_a_= form.local_distribution_a_
;
            local_distribution_b_= form.local_distribution_b_
;
            PAYERS_city_= form.PAYERS_city_
;
            PAYERS_state_= form.PAYERS_state_
;
            PAYERS_country_= form.PAYERS_country_
;
            PAYERS_postal_code_= form.PAYERS_postal_code_
;
            RECIPIENTS_city_= form.RECIPIENTS_city_
;
            RECIPIENTS_state_= form.RECIPIENTS_state_
;
            RECIPIENTS_country_= form.RECIPIENTS_country_
;
            RECIPIENTS_ZIP_= form.RECIPIENTS_ZIP_
;
            Select_Recipient_= form.Select_Recipient_
;
            Select_Payer_= form.Select_Payer_
;
            Select_State_a_= form.Select_State_a_
;
            Select_State_b_= form.Select_State_b_
;
        }
    }

    /// <summary>
    /// FormsPerPage here and FORMS_PER_PAGE below both state one form per page; both must stay
    /// equal to the number of numbered field sets in the template.
    /// </summary>
    [FormVariation (Year=2018, FormsPerPage=1)]
    public class Print_JALDEDEX_1099R_2018_FrVwng
    {
        /// <summary>
        /// Must equal the manifest resource name exactly, including any namespace prefix the build
        /// adds; GetListOfResources prints the real names if lookup fails.
        /// </summary>
        public const string RESOURCE_NAME = "JALDEDEX-1099R-2018-FrVwng.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of slots per page; with 1, every field name ends
        /// in "#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints the given forms: converts each record to template fields, lays them out on pages,
        /// fills the embedded template, saves the result to files and sends those files to the
        /// renderer.
        /// </summary>
        public void Print(
            List<IForm1099Retirement> forms,
            PrintParameters parameters)
        {
            // One inner list per input form, in input order; an empty forms list yields no pages.
            List<List<FieldData>> valuesCol = new List<List<FieldData>>();
            foreach (IForm1099Retirement form in forms)
            {
                Lrd1Form1099R2018Variation specializedForm = new Lrd1Form1099R2018Variation();
                specializedForm.LoadFromBase(form);
                valuesCol.Add(specializedForm.ToFieldData());
            }

            // A OneRecipientPerPage request makes FillFormsData repeat each recipient's data in
            // every slot of its own page instead of packing different recipients together.
            List<List<FieldData>> data = FillFormsData(
                valuesCol, 
                FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has that name, so the
            // resource name must match the embedded PDF.
            using (Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and whether the target is preprinted stock are handed to the
                // generator together with the template stream.
                var gen = new Generate(
                    formStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                // Each entry of data is one page's worth of numbered fields, applied in order.
                foreach (List<FieldData> formData in data)
                    gen.ApplyDataToPage(formData);

                // The generator returns the file names it saved, and those names are what the
                // renderer prints.
                List<string> fileNames = gen.SaveToFiles();

                // The preprinted offsets are given to the renderer, so alignment on preprinted
                // stock is adjusted at print time, not while filling fields.
                var renderer = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        /// <summary>
        /// Lists every manifest resource name in this class's assembly and echoes each to the
        /// console, which helps check that RESOURCE_NAME matches an embedded file.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> namesList = new List<string>();
            var assembly = GetType().Assembly;
            // Names are returned exactly as stored, including the namespace prefix the build adds.
            string[] fileNames = assembly.GetManifestResourceNames();
            foreach (string name in fileNames)
            {
                namesList.Add(name);
                Console.WriteLine(name);
            }
            return namesList;
        }

        /// <summary>
        /// Same preparation as Print, but returns the filled PDF as a stream instead of printing;
        /// the caller owns and must dispose the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Retirement> forms,
            PrintParameters parameters)
        {
            // Identical to the conversion in Print; a change to how records become fields must be
            // made in both methods.
            List<List<FieldData>> valuesCol = new List<List<FieldData>>();
            foreach (IForm1099Retirement form in forms)
            {
                Lrd1Form1099R2018Variation specializedForm = new Lrd1Form1099R2018Variation();
                specializedForm.LoadFromBase(form);
                valuesCol.Add(specializedForm.ToFieldData());
            }

            // Pages are grouped the same way as in Print, so a printed copy and the returned PDF
            // carry the same layout.
            List<List<FieldData>> data = FillFormsData(
                valuesCol,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            
            // The template stream is disposed when this block ends; the returned stream does not
            // depend on it because its bytes are read from the saved file.
            using (Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var gen = new Generate(
                    formStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> formData in data)
                    gen.ApplyDataToPage(formData);

                // Path.GetTempFileName creates an empty file with a unique name, which Save then
                // writes the filled PDF into.
                string tempFileName = Path.GetTempFileName();
                gen.Save(tempFileName);

                // The whole file is read into memory so the temporary file can be deleted before
                // returning; the stream is positioned at the start for the caller.
                MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tempFileName));
                memoryStream.Position = 0;
                // If Save or the read throws, execution never reaches this line and the temporary
                // file stays on disk.
                File.Delete(tempFileName);
                return memoryStream;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists by appending the form's slot number to
        /// every name containing '#'; for example, with two slots per page and forms A, B, C, page
        /// one holds A's fields as "...#1" and B's as "...#2", and page two holds C's as "...#1".
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(
        List<List<PDFGenerate.FieldData>> data,
        int numberOfFormsPerPage,
        bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> output = new List<List<PDFGenerate.FieldData>>();
            // In this mode each form gets its own page, and its fields are repeated once per slot,
            // numbered 1 to numberOfFormsPerPage; with one slot it matches a single copy.
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> formData in data)
                {
                    List<PDFGenerate.FieldData> outputFormData = new List<PDFGenerate.FieldData>();
                    // The slot loop sits outside the field loop, so the output keeps all slot-1
                    // fields before all slot-2 fields.
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (PDFGenerate.FieldData fieldData in formData)
                        {
                            // Fields are cloned before renaming, so the numbered names go on the
                            // copies added to the output while the entries in data keep their
                            // names ending in '#'.
                            PDFGenerate.FieldData outputField = fieldData.Clone();
                            // Only names containing '#' get a number; any other name is copied as
                            // is to every slot.
                            if (outputField.Name.Contains("#"))
                                outputField.Name = outputField.Name + i;
                            outputFormData.Add(outputField);
                        }
                    }
                    output.Add(outputFormData);
                }
            }
            else
            {
                // The slot counter starts at 1 and is incremented after each form, so the first
                // form on every page uses "#1".
                int pageFormNumber = 1;
                List<PDFGenerate.FieldData> outputFormData = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> formData in data)
                {
                    foreach (PDFGenerate.FieldData fieldData in formData)
                    {
                        PDFGenerate.FieldData outputField = fieldData.Clone();
                        if (outputField.Name.Contains("#"))
                            outputField.Name = outputField.Name + pageFormNumber;
                        outputFormData.Add(outputField);
                    }
                    // When the last slot on a page is filled, the page is stored and a new list
                    // started; the counter is reset to 0 so the increment just below makes the
                    // next form slot 1.
                    if (pageFormNumber >= numberOfFormsPerPage)
                    {
                        output.Add(outputFormData);
                        pageFormNumber = 0;
                        outputFormData = new List<PDFGenerate.FieldData>();
                    }
                    ++pageFormNumber;
                }
                // Adds a page that is only partly filled, such as form C in the three-form
                // example; with one slot per page the list is always empty here, so no blank page
                // is added.
                if (outputFormData.Count > 0)
                    output.Add(outputFormData);
            }
            return output;
        }
    }
}
