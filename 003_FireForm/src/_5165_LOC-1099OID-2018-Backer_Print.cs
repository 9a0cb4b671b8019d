/*
 * Runs the same steps as Print_5165_LOC_1099OID_2018_Backer_FrVwing, but for the template named by
 * this class's RESOURCE_NAME. Each IForm1099Oid is copied into an OidBackerForm by LoadFromBase,
 * and its ToFieldData list is grouped into pages by FillFormsData. The pages are then applied to
 * the embedded PDF. Print ends by rendering the saved files, and PrintToPDF ends by returning the
 * PDF as a memory stream. FORMS_PER_PAGE is 0 here, which decides how FillFormsData lays out the
 * pages.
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
    /// Per-record copy of an IForm1099Oid. Both print paths in this file create a new one for every
    /// record, so nothing is shared between records.
    /// </summary>
    [Serializable]
    class OidBackerForm
    {
        /** 
		 * VOID.
		 */
        public bool? VOID_ { get; set; }
        /** 
		 * CORRECTED (if checked).
		 */
        public bool? CORRECTED_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        /** 
		 * RECIPIENTS TIN.
		 */
        public string RECIPIENTS_TIN_ { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Account_number_ { get; set; }
        /** 
		 * FATCA filing requirement.
		 */
        public bool? FATCA_filiing_requirement_ { get; set; }
        /** 
		 * 2nd TIN not.
		 */
        public bool? _2nd_TIN_not_ { get; set; }
        /** 
		 * State identification no.
		 */
        public string State_identification_b_ { get; set; }
        /** 
		 * State identification no.
		 */
        public string State_identification_a_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? Issue_discount_ { get; set; }
        public decimal? periodic_interest_ { get; set; }
        /** 
		 * Federal income tax withheld.
		 */
        public decimal? Fed_incometax_withheld_ { get; set; }
        /** 
		 * Early withdrawal penalty.
		 */
        public decimal? early_withdrawal_penalty_ { get; set; }
        /** 
		 * Acquisition premium.
		 */
        public decimal? Acquisition_premium_ { get; set; }
        /** 
		 * Market discount.
		 */
        public decimal? Market_discount_ { get; set; }
        /** 
		 * Discount on U.S. Treasury obligations.
		 */
        public decimal? Discount_USTreasury_obligations_ { get; set; }
        /** 
		 * Investment expenses.
		 */
        public decimal? Investment_expenses_ { get; set; }
        /** 
		 * Bond premium.
		 */
        public decimal? Bond_premium_ { get; set; }
        /** 
		 * Tax exempt OID.
		 */
        public decimal? Tax_exempt_OID_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string State_a2_ { get; set; }
        public string State_b2_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a1_ { get; set; }
        public string Select_State_b1_ { get; set; }
        public string Description_ { get; set; }


        /// <summary>
        /// The list returned here is the only per-record data that reaches FillFormsData and the
        /// generator; properties filled by LoadFromBase but not listed here are not printed.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var result = new List<PDFGenerate.FieldData>()
			{
				 
			};
            return result;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows, so "_2nd_TIN_not_" becomes
        /// "2nd_TIN_not_". Strings shorter than two characters pass through, and null throws when
        /// Length is read.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value one-to-one with nulls kept as null; a null form throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public void LoadFromBase(IForm1099Oid form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            Account_number_ = form.Account_number_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_identification_b_ = form.State_identification_b_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            Issue_discount_ = form.Issue_discount_;
            periodic_interest_ = form.periodic_interest_;
            Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
            early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
            Acquisition_premium_ = form.Acquisition_premium_;
            Market_discount_ = form.Market_discount_;
            Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
            Investment_expenses_ = form.Investment_expenses_;
            Bond_premium_ = form.Bond_premium_;
            Tax_exempt_OID_ = form.Tax_exempt_OID_;
            Select_Recipient_ = form.Select_Recipient_;
            State_a2_ = form.State_a2_;
            State_b2_ = form.State_b2_;
            Select_Payer_ = form.Select_Payer_;
            Select_State_a1_ = form.Select_State_a1_;
            Select_State_b1_ = form.Select_State_b1_;
            Description_ = form.Description_;
        }
    }


    /// <summary>
    /// The attribute's FormsPerPage of 0 matches FORMS_PER_PAGE; within this class only the
    /// constant is passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5165_LOC_1099OID_2018_Backer
    {
        /// <summary>
        /// Resolved by exact manifest name through GetManifestResourceStream, which returns null
        /// when no embedded resource matches; GetListOfResources shows the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5165_LOC-1099OID-2018-Backer.pdf";
        /// <summary>
        /// With 0 in one-recipient mode, FillFormsData runs its slot loop zero times, giving each
        /// recipient an empty page. In the other mode the check num &gt;= 0 closes a page after
        /// every recipient, so each page holds one record with suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds one field list per record, arranges the pages, fills the template and sends the
        /// saved files to PDFRender.Render with the pre-printed offsets.
        /// </summary>
        public void Print(List<FireForm.IForm1099Oid> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var formData = new OidBackerForm();
                formData.LoadFromBase(form);

                data.Add(formData.ToFieldData());
            }

            // OneRecipientPerPage picks the branch that repeats a recipient on its own page; any
            // other FormKind packs consecutive records.
            var formWithData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resource = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            // The draft flag and the pre-printed choice go straight to the generator and are not
            // used again here.
            PDFGenerate.Generate generator = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Pages are applied in the order FillFormsData built them, which follows the input
            // records.
            foreach (var d in formWithData)
                generator.ApplyDataToPage(d);
            var files = generator.SaveToFiles();
                        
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
                // Each name is also written to the console, showing the exact strings
                // RESOURCE_NAME can match.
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
            // Prepares the pages exactly as Print does; only the output differs.
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var formData = new OidBackerForm();
                formData.LoadFromBase(form);

                data.Add(formData.ToFieldData());
            }

            var formWithData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resource = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generator = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in formWithData)
                generator.ApplyDataToPage(d);
            // GetTempFileName creates an empty uniquely named file, which Save then writes the PDF
            // into.
            var tmpName = System.IO.Path.GetTempFileName();
            generator.Save(tmpName);

            // The bytes are copied into memory before the file is deleted, and Position 0 lets the
            // caller read from the start.
            var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tmpName));
            ms.Position = 0;

            // Reached only after the read succeeds; if Save or the read throws, the temporary file
            // is left in place.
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
            // Produces one inner list per page of cloned entries; any name containing "#" gets its
            // slot number appended.
            var result = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var recepient in data)
                {
                    var page = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var d in recepient)
                        {
                            // The suffix goes on the object Clone returns, so the entry in data
                            // keeps its bare name for the next slot.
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
                    // A page closes once the slot just filled reaches numberOfFormsPerPage. num is
                    // reset to 0 so the increment below makes the next record start at slot 1.
                    if (num >= numberOfFormsPerPage)
                    {
                        result.Add(page);
                        num = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }
                    num++;
                }
                // A partly filled last page is still added; empty data leaves the page empty, and
                // the result is an empty list.
                if (page.Count > 0)
                    result.Add(page);
            }

            return result;
        }

    }

}
