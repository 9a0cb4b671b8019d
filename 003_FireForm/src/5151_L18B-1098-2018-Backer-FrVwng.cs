/*
 * Turns I1098Form records into filled pages of the PDF template embedded under RESOURCE_NAME, with
 * one form to a page. Print and PrintToPDF first build a _5151_L18B_1098_2018_Backer_FrVwng model
 * for each record through LoadFromBase. ToFieldData turns each model into named FieldData entries.
 * FillFormsData then makes one page per record and adds the slot number 1 after the '#' in each
 * name. The pages go in order to a PDFGenerate.Generate opened over the template stream; Print
 * hands the saved files to PDFRender for printing, while PrintToPDF returns the PDF bytes as an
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
    /// Flat model of one record for this template, filled from an I1098Form by LoadFromBase and
    /// read back as field entries by ToFieldData. The nullable properties keep an unset value apart
    /// from false, zero or a real date, and each value is passed to its typed FieldData entry as it
    /// is.
    /// </summary>
    [Serializable]
    internal class _5151_L18B_1098_2018_Backer_FrVwng
    {
        public string Account_number_ { get; set; }
        public bool? address_securing_property_ { get; set; }
        public string BORROWERS_address1_ { get; set; }
        public string BORROWERS_address2_ { get; set; }
        public string BORROWERS_city_state_country_zip { get; set; }
        public string BORROWERS_name1_ { get; set; }
        public string BORROWERS_name2_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Description_property1_ { get; set; }
        public string Description_property2_ { get; set; }
        public string LENDERS_city_state_country_zip { get; set; }
        public string LENDERS_name1_ { get; set; }
        public string LENDERS_name2_ { get; set; }
        public string LENDERS_street_address_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public decimal? Mortgage_insurance_premiums_ { get; set; }
        public decimal? Mortgage_interest_ { get; set; }
        public DateTime? Mortgage_origination_date_ { get; set; }
        public string Number_properties_ { get; set; }
        public string Other_ { get; set; }
        public decimal? Outstanding_mortgage_ { get; set; }
        public decimal? Points_paid_ { get; set; }
        public decimal? Refund_overpaid_interest_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Recipient_Lender_ { get; set; }
        public string Select_Payer_Borrower_ { get; set; }
        // RAW ADDRESS FIELDS (used for concatenating sub-form fields)
        public string LENDERS_city_ { get; set; }
        /// <summary>
        /// Raw address parts with no field entry of their own; ToFieldData combines each party's
        /// city, state, country and postal code into one joined ..._city_state_country_zip# entry.
        /// </summary>
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        public string LENDERS_state_ { get; set; }
        public string LENDERS_country_ { get; set; }
        public string LENDERS_postal_code_ { get; set; }
   
        /// <summary>
        /// Builds one entry per template field, each name ending in '#' so that FillFormsData can
        /// add the slot number, for example "LENDERS_TIN_#" becoming "LENDERS_TIN_#1". No value is
        /// formatted here except the two joined address lines.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // In the joined address lines, the format string places index 3 (the postal code)
            // ahead of index 2 (the country), so each reads city, state, postal code, country.
            return new List<FieldData>
                {
                    new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                    new FieldDataBool { Name = "address_securing_property_#", Value = address_securing_property_ },
                    new FieldDataString { Name = "BORROWERS_address1_#", Value = BORROWERS_address1_ },
                    new FieldDataString { Name = "BORROWERS_address2_#", Value = BORROWERS_address2_ },
                    new FieldDataString { Name = "BORROWERS_name1_#", Value = BORROWERS_name1_ },
                    new FieldDataString { Name = "BORROWERS_name2_#", Value = BORROWERS_name2_ },
                    new FieldDataString { Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_ },
                    new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                    new FieldDataString { Name = "Description_property1_#", Value = Description_property1_ },
                    new FieldDataString { Name = "Description_property2_#", Value = Description_property2_ },
                    new FieldDataString { Name = "LENDERS_name1_#", Value = LENDERS_name1_ },
                    new FieldDataString { Name = "LENDERS_name2_#", Value = LENDERS_name2_ },
                    new FieldDataString { Name = "LENDERS_street_address_#", Value = LENDERS_street_address_ },
                    new FieldDataString { Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_ },
                    new FieldDataString { Name = "LENDERS_TIN_#", Value = LENDERS_TIN_ },
                    new FieldDataDecimal { Name = "Mortgage_insurance_premiums_#", Value = Mortgage_insurance_premiums_ },
                    new FieldDataDecimal { Name = "Mortgage_interest_#", Value = Mortgage_interest_ },
                    new FieldDataDate { Name = "Mortgage_origination_date_#", Value = Mortgage_origination_date_ },
                    new FieldDataString { Name = "Number_properties_#", Value = Number_properties_ },
                    new FieldDataString { Name = "Other_#", Value = Other_ },
                    new FieldDataDecimal { Name = "Outstanding_mortgage_#", Value = Outstanding_mortgage_ },
                    new FieldDataDecimal { Name = "Points_paid_#", Value = Points_paid_ },
                    new FieldDataDecimal { Name = "Refund_overpaid_interest_#", Value = Refund_overpaid_interest_ },
                    new FieldDataString { Name = "LENDERS_city_state_country_zip#", Value =
                        Extension.Format("{0}, {1} {3} {2}", new object[] { LENDERS_city_, LENDERS_state_, LENDERS_country_, LENDERS_postal_code_ })},
                    new FieldDataString { Name = "BORROWERS_city_state_country_zip#", Value =
                        Extension.Format("{0}, {1} {3} {2}", new object[] { BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_ })}
                };
        }

        /// <summary>
        /// Removes the first character only when it is an underscore followed by a digit: "_2018"
        /// gives "2018", while "_x1" and "_" are returned unchanged. value must be non-null,
        /// because its Length is read before anything else.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies the I1098Form's values onto this model one property at a time, including the raw
        /// address parts used later by ToFieldData. Each assignment stands alone, so their order is
        /// free; form must be non-null.
        /// </summary>
        public void LoadFromBase(I1098Form form)
        {
            CORRECTED_ = form.CORRECTED_;
            LENDERS_name1_ = form.LENDERS_name1_;
            LENDERS_name2_ = form.LENDERS_name2_;
            LENDERS_street_address_ = form.LENDERS_street_address_;
            LENDERS_TIN_ = form.LENDERS_TIN_;
            Mortgage_interest_ = form.Mortgage_interest_;
            Outstanding_mortgage_ = form.Outstanding_mortgage_;
            BORROWERS_TIN_ = form.BORROWERS_TIN_;
            Mortgage_origination_date_ = form.Mortgage_origination_date_;
            BORROWERS_name1_ = form.BORROWERS_name1_;
            BORROWERS_name2_ = form.BORROWERS_name2_;
            BORROWERS_address1_ = form.BORROWERS_address1_;
            address_securing_property_ = form.address_securing_property_;
            Number_properties_ = form.Number_properties_;
            Account_number_ = form.Account_number_;
            BORROWERS_address2_ = form.BORROWERS_address2_;
            Refund_overpaid_interest_ = form.Refund_overpaid_interest_;
            Mortgage_insurance_premiums_ = form.Mortgage_insurance_premiums_;
            LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            Points_paid_ = form.Points_paid_;
            Description_property1_ = form.Description_property1_;
            Description_property2_ = form.Description_property2_;
            Other_ = form.Other_;
            VOID_ = form.VOID_;
            Select_Recipient_Lender_ = form.Select_Recipient_Lender_;
            Select_Payer_Borrower_ = form.Select_Payer_Borrower_;

            // ToFieldData builds both joined address lines from these parts, so leaving them
            // unassigned would leave those lines built from unset values.
            LENDERS_city_ = form.LENDERS_city_;
            BORROWERS_city_ = form.BORROWERS_city_;
            BORROWERS_state_ = form.BORROWERS_state_;
            BORROWERS_country_ = form.BORROWERS_country_;
            BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            LENDERS_state_ = form.LENDERS_state_;
            LENDERS_country_ = form.LENDERS_country_;
            LENDERS_postal_code_ = form.LENDERS_postal_code_;
        }

    }

    /// <summary>
    /// The constant FORMS_PER_PAGE, not this attribute, is what Print and PrintToPDF pass to
    /// FillFormsData, so both must say 1.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5151_L18B_1098_2018_Backer_FrVwng
    {
        /// <summary>
        /// Must equal the embedded resource name exactly; GetManifestResourceStream returns null
        /// for a name that is not found.
        /// </summary>
        public const string RESOURCE_NAME = "5151_L18B-1098-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// One slot per page, so every field name ends in "#1" after FillFormsData.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints the filled template. Each record becomes a field list and then its own page. The
        /// pages are applied to Generate, saved to files and rendered by PDFRender with the
        /// pre-printed position and size offsets from parameters.
        /// </summary>
        public void Print(List<I1098Form> forms, PrintParameters parameters)
        {
            // Load inner type output from base type
            List<List<PDFGenerate.FieldData>> inputs = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                // Convert from base form to model
                var model = new _5151_L18B_1098_2018_Backer_FrVwng();
                model.LoadFromBase(f);

                inputs.Add(model.ToFieldData());
            }

            // With one slot per page, OneRecipientPerPage and the packing branch both produce one
            // page per record, each suffixed "#1".
            var filled_data = FillFormsData(inputs, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The template stream stays open until the pages have been saved and printed, and is
            // disposed when the block ends.
            using (Stream file = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and the pre-printed-stock choice are fixed at construction and
                // apply to every page applied below.
                PDFGenerate.Generate gen = new PDFGenerate.Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                // Pages are applied in the order FillFormsData returned them, which follows the
                // order of forms.
                foreach (var data in filled_data)
                    gen.ApplyDataToPage(data);

                List<string> temp_files = gen.SaveToFiles();
                PDFRender.Render render = new PDFRender.Render(temp_files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }

        }
        
        /// <summary>
        /// Lists all manifest resource names in the assembly containing this type and prints each
        /// to the console, which helps confirm that RESOURCE_NAME is embedded under that exact
        /// name.
        /// </summary>
        public List<string> GetListOfResources()
        { 
            List<string> list = new List<string>();

            // print resource names
            string[] resources = GetType().Assembly.GetManifestResourceNames();
            foreach (string r in resources)
            {
                list.Add(r);
                Console.WriteLine(r);
            }

            return list;
        }

        /// <summary>
        /// Builds the same pages as Print but, instead of printing, saves them to a temporary file
        /// and returns the bytes. The caller must dispose the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
        {
            // Load inner type output from base type
            List<List<PDFGenerate.FieldData>> inputs = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                // Convert from base form to model
                var model = new _5151_L18B_1098_2018_Backer_FrVwng();
                model.LoadFromBase(f);

                inputs.Add(model.ToFieldData());
            }

            var filled_data = FillFormsData(inputs, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream file = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate gen = new PDFGenerate.Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var data in filled_data)
                    gen.ApplyDataToPage(data);

                // GetTempFileName creates a uniquely named empty file, which Save then fills with
                // the PDF.
                string tempFile = Path.GetTempFileName();
                gen.Save(tempFile);

                // Reading all bytes before the delete keeps the returned stream independent of the
                // temp file; Position 0 lets the caller read from the start.
                MemoryStream stream = new MemoryStream(File.ReadAllBytes(tempFile));
                stream.Position = 0;
                File.Delete(tempFile);
                return stream;
            }
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists, adding the slot number to every name
        /// containing '#'. Renames are made on Clone() results, so the input entries keep their '#'
        /// names. No records means no pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> result = new List<List<PDFGenerate.FieldData>>();

            // One page per record, with the record repeated in each of the numberOfFormsPerPage
            // slots; here that is a single copy suffixed "#1".
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> list in data)
                {
                    List<PDFGenerate.FieldData> list2 = new List<PDFGenerate.FieldData>();
                    // Slot numbers start at 1, the same as the packing branch's first position.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData fieldData in list)
                        {
                            PDFGenerate.FieldData field = fieldData.Clone();
                            if (field.Name.Contains("#"))
                                field.Name = field.Name + i;
                            list2.Add(field);
                        }
                    }
                    result.Add(list2);
                }
            }
            else /*  Default (only use this when 'sameRecipientPerPage' is false)  */
            {
                // Packing branch: records take slots in order, and a page is stored once its last
                // slot is used. With one slot per page, 3 records give 3 pages, each using suffix
                // "#1".
                int pagePosition = 1;
                List<PDFGenerate.FieldData> pageFields = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> list in data)
                {
                    foreach (PDFGenerate.FieldData fieldData in list)
                    {
                        PDFGenerate.FieldData field = fieldData.Clone();
                        if (field.Name.Contains("#"))
                            field.Name = field.Name + pagePosition;
                        pageFields.Add(field);
                    }
                    // With numberOfFormsPerPage equal to 1, this holds for every record, so each
                    // page is stored right after its record. pagePosition is set to 0 and brought
                    // back to 1 by the increment below.
                    if (pagePosition >= numberOfFormsPerPage)
                    {
                        result.Add(pageFields);
                        pagePosition = 0;
                        pageFields = new List<PDFGenerate.FieldData>();
                    }
                    pagePosition++;
                }
                // Catches a partly filled last page; with one slot per page every page is already
                // stored in the loop, so nothing is added here.
                if (pageFields.Count > 0)
                    result.Add(pageFields);
            }

            return result;
        }
    }
}
