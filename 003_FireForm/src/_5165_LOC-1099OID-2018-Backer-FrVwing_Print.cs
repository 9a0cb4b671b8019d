/*
 * Copies each IForm1099Oid record into an OidBackerFrViewingForm with LoadFromBase, then turns it
 * into named, typed PDF field entries with ToFieldData. FillFormsData groups those entries into
 * pages and appends a slot number to every name that contains "#". The pages are applied in order
 * to a PDF template read from this assembly's embedded resources under RESOURCE_NAME. Print saves
 * the result through the generator and hands the files to PDFRender.Render with the pre-printed
 * offsets. PrintToPDF saves to a temporary file and returns the bytes as an in-memory stream, and
 * the two share every step up to the save.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Reflection;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values in the shape the template expects: LoadFromBase fills it from an
    /// IForm1099Oid and ToFieldData reads it back out. Both print paths in this file create a new
    /// instance for every record, so values never carry over from one record to the next.
    /// </summary>
    [Serializable]
    class OidBackerFrViewingForm
    {
        /** 
		 * 2nd TIN not.
		 */
        public bool? _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        /// <summary>
        /// Acquisition premium.
        /// </summary>
        public decimal? Acquisition_premium_ { get; set; }
        /// <summary>
        /// Bond premium.
        /// </summary>
        public decimal? Bond_premium_ { get; set; }
        /// <summary>
        /// Corrected (if checked).
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        public string Description_ { get; set; }
        /// <summary>
        /// Discount on U.S. Treasury obligations.
        /// </summary>
        public decimal? Discount_USTreasury_obligations_ { get; set; }
        /// <summary>
        /// Early withdrawal penalty.
        /// </summary>
        public decimal? early_withdrawal_penalty_ { get; set; }
        /// <summary>
        /// FATCA filing requirement.
        /// </summary>
        public bool? FATCA_filiing_requirement_ { get; set; }
        /// <summary>
        /// Federal income tax withheld.
        /// </summary>
        public decimal? Fed_incometax_withheld_ { get; set; }
        /// <summary>
        /// Investment expenses.
        /// </summary>
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Issue_discount_ { get; set; }
        /// <summary>
        /// Market discount.
        /// </summary>
        public decimal? Market_discount_ { get; set; }
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public decimal? periodic_interest_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string State_a2_ { get; set; }
        public string State_b2_ { get; set; }
        /// <summary>
        /// State identification no.
        /// </summary>
        public string State_identification_a_ { get; set; }
        /// <summary>
        /// State identification no.
        /// </summary>
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        /// <summary>
        /// Tax exempt OID.
        /// </summary>
        public decimal? Tax_exempt_OID_ { get; set; }
        /// <summary>
        /// VOID.
        /// </summary>
        public bool? VOID_ { get; set; }
        /// <summary>
        /// These payer parts are not emitted one by one. ToFieldData joins them into the single
        /// "PAYERS_city_state_country_zip#" field with the format "{0}, {1} {3} {2}", which places
        /// the postal code ({3}) before the country ({2}).
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        /// <summary>
        /// Like the payer parts, these are combined by ToFieldData into
        /// "RECIPIENTS_city_state_country_zip#", with RECIPIENTS_ZIP_ placed ahead of
        /// RECIPIENTS_country_.
        /// </summary>
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }

        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a1_ { get; set; }
        public string Select_State_b1_ { get; set; }

        /// <summary>
        /// Returns a new list on each call with one entry per printed field. The wrapper type
        /// (FieldDataBool, FieldDataString or FieldDataDecimal) follows the property's type.
        /// Nullable values are passed through as they are, so a null property reaches FillFormsData
        /// as an entry with a null Value rather than being dropped here.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Every name ends in "#" with no number, because FillFormsData appends the slot number
            // later; on a one-form page "VOID_#" becomes "VOID_#1". A name added here without "#"
            // would keep its bare form on every slot.
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>()
            {
                new PDFGenerate.FieldDataBool() { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_},
                new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_},
                new PDFGenerate.FieldDataDecimal() { Name = "Acquisition_premium_#", Value = Acquisition_premium_},
                new PDFGenerate.FieldDataDecimal() { Name = "Bond_premium_#", Value = Bond_premium_},
                new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_},
                new PDFGenerate.FieldDataString() { Name = "Description_#", Value = Description_},
                new PDFGenerate.FieldDataDecimal() { Name = "Discount_USTreasury_obligations_#", Value = Discount_USTreasury_obligations_},
                new PDFGenerate.FieldDataDecimal() { Name = "early_withdrawal_penalty_#", Value = early_withdrawal_penalty_},
                new PDFGenerate.FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_},
                new PDFGenerate.FieldDataDecimal() { Name = "Fed_incometax_withheld_#", Value = Fed_incometax_withheld_},
                new PDFGenerate.FieldDataDecimal() { Name = "Investment_expenses_#", Value = Investment_expenses_},
                new PDFGenerate.FieldDataDecimal() { Name = "Issue_discount_#", Value = Issue_discount_},
                new PDFGenerate.FieldDataDecimal() { Name = "Market_discount_#", Value = Market_discount_},
                new PDFGenerate.FieldDataString() { Name = "PAYERS_name1_#", Value = PAYERS_name1_},
                new PDFGenerate.FieldDataString() { Name = "PAYERS_name2_#", Value = PAYERS_name2_},
                new PDFGenerate.FieldDataString() { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_},
                new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
                new PDFGenerate.FieldDataDecimal() { Name = "periodic_interest_#", Value = periodic_interest_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
                new PDFGenerate.FieldDataString() { Name = "State_a2_#", Value = State_a2_},
                new PDFGenerate.FieldDataString() { Name = "State_b2_#", Value = State_b2_},
                new PDFGenerate.FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_},
                new PDFGenerate.FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_},
                new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_},
                new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_},
                new PDFGenerate.FieldDataDecimal() { Name = "Tax_exempt_OID_#", Value = Tax_exempt_OID_},
                new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_},
                new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip#",Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ }) },
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#",Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ }) }
			};
            return result;
        }

        /// <summary>
        /// Drops the first character only when it is an underscore followed by a digit, so
        /// "_2nd_TIN_not_" becomes "2nd_TIN_not_" while "_a" or "VOID_" come back unchanged. A
        /// string shorter than two characters is returned as is, and a null value throws because
        /// Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value straight from the interface with no conversion or validation, so nulls
        /// stay null; a null form throws NullReferenceException on the first property read.
        /// </summary>
        public void LoadFromBase(IForm1099Oid form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            Issue_discount_ = form.Issue_discount_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Bond_premium_ = form.Bond_premium_;
            Account_number_ = form.Account_number_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_a2_ = form.State_a2_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_b2_ = form.State_b2_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            periodic_interest_ = form.periodic_interest_;
            Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
            Market_discount_ = form.Market_discount_;
            Acquisition_premium_ = form.Acquisition_premium_;
            Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
            Investment_expenses_ = form.Investment_expenses_;
            Tax_exempt_OID_ = form.Tax_exempt_OID_;
            Description_ = form.Description_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            Select_State_a1_ = form.Select_State_a1_;
            Select_State_b1_ = form.Select_State_b1_;
        }
    }


    /// <summary>
    /// The attribute's FormsPerPage value matches FORMS_PER_PAGE; within this class only the
    /// constant is passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5165_LOC_1099OID_2018_Backer_FrVwing
    {
        /// <summary>
        /// Looked up by exact manifest resource name. GetManifestResourceStream returns null when
        /// no embedded resource has this name, and GetListOfResources prints the names actually
        /// present.
        /// </summary>
        public const string RESOURCE_NAME = "5165_LOC-1099OID-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// With one form per page, both layout modes of FillFormsData put one recipient on each
        /// page, and every field suffix is 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Each record becomes its own field list before any page is built, so an empty forms list
        /// leads to no pages being applied before the save and render steps.
        /// </summary>
        public void Print(List<FireForm.IForm1099Oid> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var formData = new OidBackerFrViewingForm();
                formData.LoadFromBase(form);

                data.Add(formData.ToFieldData());
            }

            // OneRecipientPerPage selects the branch that repeats one recipient in every slot of
            // its page; any other FormKind packs consecutive recipients into slots.
            var formWithData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            // The stream comes from the assembly containing this code, so the template has to be
            // embedded in that assembly.
            Stream resource = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            // IsDraft and whether the print type is PrePrintedForm are passed straight to the
            // generator; this class does not use them again.
            PDFGenerate.Generate generator = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Pages are applied in the order FillFormsData built them, which follows the order of
            // the input records.
            foreach (var d in formWithData)
                generator.ApplyDataToPage(d);
            var files = generator.SaveToFiles();
                        
            // The offsets from the parameters go to the renderer together with the saved files;
            // this class does not adjust them.
            var renderer = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Gets a list of embedded resources of the executing assembly.
        /// </summary>
        /// <returns>List of embedded resources of the executing assembly.</returns>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var assembly = this.GetType().Assembly;
            var arrResources = assembly.GetManifestResourceNames();
            foreach (var resource in arrResources)
            {
                resources.Add(resource);
                // Besides being returned, each name is written to the console, which shows the
                // exact strings RESOURCE_NAME can match.
                Console.WriteLine(resource);
            }
            return resources;
        }

        /// <summary>
        /// Print file to stream - for printing from client side.
        /// </summary>
        /// <param name="forms">data</param>
        /// <param name="parameters">print parameters</param>
        /// <returns>PDF file as stream.</returns>
        public System.IO.Stream PrintToPDF(List<FireForm.IForm1099Oid> forms, PrintParameters parameters)
        {
            // Builds the pages exactly as Print does; only the last step differs, returning a
            // stream instead of rendering files.
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var formData = new OidBackerFrViewingForm();
                formData.LoadFromBase(form);

                data.Add(formData.ToFieldData());
            }

            var formWithData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resource = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generator = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in formWithData)
                generator.ApplyDataToPage(d);
            // GetTempFileName creates an empty file with a unique name, and generator.Save then
            // writes the PDF into it.
            var tmpName = System.IO.Path.GetTempFileName();
            generator.Save(tmpName);

            // ReadAllBytes loads the whole file into memory, so the temporary file can be deleted
            // before the stream is returned. Position is set to 0 so the caller reads from the
            // first byte.
            var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tmpName));
            ms.Position = 0;

            // This delete runs only after a successful read; if Save or ReadAllBytes throws, this
            // line is not reached.
            System.IO.File.Delete(tmpName);
            return ms;
        }

        /// <summary>
        /// Prepares the FieldData objects for printing.
        /// </summary>
        /// <param name="data">Raw data for forms.</param>
        /// <param name="numberOfFormsPerPage">Number of forms on page.</param>
        /// <param name="sameRecipientPerPage">True to repeat the same recipient's data on the whole page, false to fill pages with consecutive recipients.</param>
        /// <returns>List of FieldData for each form.</returns>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Produces one inner list per page. Each entry is a clone of a record's field, with
            // the slot number appended to its name when the name contains "#".
            var result = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                // Each recipient yields exactly one page holding numberOfFormsPerPage copies of
                // its fields, numbered from 1. With 3 per page, "VOID_#" appears as "VOID_#1",
                // "VOID_#2" and "VOID_#3".
                foreach (var recepient in data)
                {
                    var page = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var d in recepient)
                        {
                            // The suffix goes on the object Clone returns rather than on the entry
                            // in data, because that entry is reused for every slot and would
                            // otherwise collect suffixes such as "VOID_#12".
                            var dClone = d.Clone();
                            if (dClone.Name.Contains("#"))
                                dClone.Name += i;

                            page.Add(dClone);
                        }
                    }
                    result.Add(page);
                }
            }
            else
            {
                // num is the slot the next recipient takes on the current page, starting at 1.
                int num = 1;
                var page = new List<PDFGenerate.FieldData>();
                foreach (var recepient in data)
                {
                    foreach (var d in recepient)
                    {
                        var dClone = d.Clone();
                        if (dClone.Name.Contains("#"))
                            dClone.Name += num;
                        page.Add(dClone);

                    }
                    // When the slot just filled reaches numberOfFormsPerPage, the page is closed.
                    // num is set to 0 so the increment below starts the next recipient at slot 1.
                    // With 3 per page and 7 recipients, this gives pages of 3, 3 and 1 recipients.
                    if (num >= numberOfFormsPerPage)
                    {
                        result.Add(page);
                        num = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }
                    num++;
                }
                // A partly filled last page, such as the single recipient in the 7-of-3 case, is
                // still added; with no records the page stays empty and the result is an empty
                // list.
                if (page.Count > 0)
                    result.Add(page);
            }

            return result;
        }

    }

}
