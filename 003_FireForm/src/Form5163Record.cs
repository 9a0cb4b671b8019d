/*
 * Prints records read through IForm1099Oid onto an embedded PDF template that holds two forms per
 * page, either sending the result to a printer or returning it as an in-memory stream. Each record
 * is copied into a Form5163Record by LoadFromBase, and ToFieldData turns it into a flat list of
 * named field values whose names end in "#". FillFormsData then groups these lists into pages and
 * appends a slot number to each "#" name, so each value lands in the first or second form on the
 * page. Print and PrintToPDF share these steps and differ only in how the filled template is saved
 * and delivered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using PDFGenerate;



namespace FireForm
{
	/// <summary>
	/// Holds one record's values in the shape the template fields expect; the nullable decimal and
	/// bool types let a missing amount or checkbox stay null all the way to ToFieldData instead of
	/// becoming 0 or false.
	/// </summary>
	[Serializable]
	class Form5163Record
	{
        public bool? _2nd_TIN_not_ { get; set; }

        public string Account_number_ { get; set; }

        public decimal? Acquisition_premium_ { get; set; }

        public decimal? Bond_premium_ { get; set; }

        public bool? CORRECTED_ { get; set; }

        public string Description_ { get; set; }

        public decimal? Discount_USTreasury_obligations_ { get; set; }

        public decimal? early_withdrawal_penalty_ { get; set; }

        public bool? FATCA_filiing_requirement_ { get; set; }

        public decimal? Fed_incometax_withheld_ { get; set; }

        public decimal? Investment_expenses_ { get; set; }

        public decimal? Issue_discount_ { get; set; }

        public decimal? Market_discount_ { get; set; }

        /// <summary>
        /// The printed combined payer line is built in ToFieldData from the four separate payer
        /// parts further down, not taken from this property.
        /// </summary>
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

        public string State_identification_a_ { get; set; }

        public string State_identification_b_ { get; set; }

        public decimal? State_tax_withheld_a_ { get; set; }

        public decimal? State_tax_withheld_b_ { get; set; }

        public decimal? Tax_exempt_OID_ { get; set; }

        public bool? VOID_ { get; set; }

        /// <summary>
        /// PAYERS_city_ and the next three properties are the parts that ToFieldData joins into the
        /// single PAYERS_city_state_country_zip# field; the RECIPIENTS_ city, state, country and
        /// ZIP properties do the same for the recipient line.
        /// </summary>
        public string PAYERS_city_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_country_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_country_ { get; set; }

        public string RECIPIENTS_ZIP_ { get; set; }

        public string Select_Recipient_ { get; set; }

        public string Select_Payer_ { get; set; }


        public string Select_State_a1_ { get; set; }


        public string Select_State_b1_ { get; set; }


        /// <summary>
        /// Builds the field list for one record; every name ends in "#" so FillFormsData can append
        /// the slot number, e.g. "VOID_#" becomes "VOID_#2" for the second form on a page. The name
        /// strings, not the property names, decide which template field is filled, and each entry's
        /// FieldData subclass must agree with the property's type.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The last two entries are computed: the "{0}, {1} {3} {2}" template receives city,
            // state, country and postal code in that order, so the postal code is placed before
            // the country, giving "city, state postal country".
            return new List<PDFGenerate.FieldData>
            {
                                        new FieldDataBool() { Name = "2nd_TIN_not_#", Value= _2nd_TIN_not_ },
                        new FieldDataString() { Name = "Account_number_#", Value= Account_number_ },
                        new FieldDataDecimal() { Name = "Acquisition_premium_#", Value= Acquisition_premium_ },
                        new FieldDataDecimal() { Name = "Bond_premium_#", Value= Bond_premium_ },
                        new FieldDataBool() { Name = "CORRECTED_#", Value= CORRECTED_ },
                        new FieldDataString() { Name = "Description_#", Value= Description_ },
                        new FieldDataDecimal() { Name = "Discount_USTreasury_obligations_#", Value= Discount_USTreasury_obligations_ },
                        new FieldDataDecimal() { Name = "early_withdrawal_penalty_#", Value= early_withdrawal_penalty_ },
                        new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value= FATCA_filiing_requirement_ },
                        new FieldDataDecimal() { Name = "Fed_incometax_withheld_#", Value= Fed_incometax_withheld_ },
                        new FieldDataDecimal() { Name = "Investment_expenses_#", Value= Investment_expenses_ },
                        new FieldDataDecimal() { Name = "Issue_discount_#", Value= Issue_discount_ },
                        new FieldDataDecimal() { Name = "Market_discount_#", Value= Market_discount_ },
                        new FieldDataString() { Name = "PAYERS_name1_#", Value= PAYERS_name1_ },
                        new FieldDataString() { Name = "PAYERS_name2_#", Value= PAYERS_name2_ },
                        new FieldDataString() { Name = "PAYERS_street_address_#", Value= PAYERS_street_address_ },
                        new FieldDataString() { Name = "PAYERS_telephone_number_#", Value= PAYERS_telephone_number_ },
                        new FieldDataString() { Name = "PAYERS_TIN_#", Value= PAYERS_TIN_ },
                        new FieldDataDecimal() { Name = "periodic_interest_#", Value= periodic_interest_ },
                        new FieldDataString() { Name = "RECIPIENTS_address1_#", Value= RECIPIENTS_address1_ },
                        new FieldDataString() { Name = "RECIPIENTS_address2_#", Value= RECIPIENTS_address2_ },
                        new FieldDataString() { Name = "RECIPIENTS_name1_#", Value= RECIPIENTS_name1_ },
                        new FieldDataString() { Name = "RECIPIENTS_name2_#", Value= RECIPIENTS_name2_ },
                        new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value= RECIPIENTS_TIN_ },
                        new FieldDataString() { Name = "State_a2_#", Value= State_a2_ },
                        new FieldDataString() { Name = "State_b2_#", Value= State_b2_ },
                        new FieldDataString() { Name = "State_identification_a_#", Value= State_identification_a_ },
                        new FieldDataString() { Name = "State_identification_b_#", Value= State_identification_b_ },
                        new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value= State_tax_withheld_a_ },
                        new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value= State_tax_withheld_b_ },
                        new FieldDataDecimal() { Name = "Tax_exempt_OID_#", Value= Tax_exempt_OID_ },
                        new FieldDataBool() { Name = "VOID_#", Value= VOID_ },
                        new FieldDataString() { Name = "PAYERS_city_state_country_zip#", Value= "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) },
                        new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value= "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) }
            };
        }

        /// <summary>
        /// Returns value without its first character only when that character is '_' and the next
        /// one is a digit, so "_2nd" gives "2nd" while "_a" and a lone "_" come back unchanged; the
        /// Length check keeps value[1] in range, and value must not be null because value.Length is
        /// read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Strip an underscore character ("_") from the beginning of the value, if it exists and preceds the first digit.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Copies every property except the two combined city_state_country_zip ones straight from
        /// form, with no conversion or defaulting, so nulls and empty strings pass through
        /// unchanged. The assignments are independent, so their order does not matter. Call this on
        /// a new record before ToFieldData, since all properties start as null; a null form throws
        /// at the first read.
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
			periodic_interest_ = form.periodic_interest_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
			Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
			Market_discount_ = form.Market_discount_;
			RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			Acquisition_premium_ = form.Acquisition_premium_;
			RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
			Investment_expenses_ = form.Investment_expenses_;
			FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			Bond_premium_ = form.Bond_premium_;
			Tax_exempt_OID_ = form.Tax_exempt_OID_;
			Account_number_ = form.Account_number_;
			_2nd_TIN_not_ = form._2nd_TIN_not_;
			State_a2_ = form.State_a2_;
			State_identification_a_ = form.State_identification_a_;
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			State_b2_ = form.State_b2_;
			State_identification_b_ = form.State_identification_b_;
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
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
    /// FormsPerPage in the attribute and FORMS_PER_PAGE below both say 2, and the print methods
    /// pass the constant to FillFormsData, so a layout change has to keep the two in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5163_LOA_1099OID_2018_OUTPUT
    {
        /// <summary>
        /// Must match the embedded resource's manifest name exactly; GetManifestResourceStream
        /// returns null when no resource has this name, and GetListOfResources prints the names
        /// actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5163_LOA-1099OID-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;

        /// <summary>
        /// Maps each record to fields, groups them into pages (one recipient repeated across the
        /// page when FormKind is OneRecipientPerPage, otherwise consecutive records side by side),
        /// fills the template page by page, then passes the list returned by SaveToFiles to
        /// PDFRender.Render together with the pre-printed offsets. IsDraft and whether PrintType is
        /// PrePrintedForm are handed to Generate unchanged.
        /// </summary>
        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var mapped = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                var m = new Form5163Record();
                m.LoadFromBase(f);
                mapped.Add(m.ToFieldData());
            }

            var newData = FillFormsData(mapped, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // Everything that uses pdfGenerate stays inside this using block, which disposes the
            // template stream when the block ends.
            using (var resourceStream = assembly.GetManifestResourceStream(Print_5163_LOA_1099OID_2018_OUTPUT.RESOURCE_NAME))
            {
                var pdfGenerate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var r in newData)
                {
                    // Each element of newData is one output page, so ApplyDataToPage runs once per
                    // page, in order.
                    pdfGenerate.ApplyDataToPage(r);
                }
                var fileNoList = pdfGenerate.SaveToFiles();
                var renderer = new PDFRender.Render(fileNoList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that holds this class and also
        /// writes each name to the console, which shows the exact string RESOURCE_NAME has to use.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }
            return resources;
        }

        /// <summary>
        /// Runs the same mapping, paging and filling as Print but returns the finished PDF bytes in
        /// a MemoryStream instead of printing; the caller owns the returned stream and disposes it.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var mapped = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                var m = new Form5163Record();
                m.LoadFromBase(f);
                mapped.Add(m.ToFieldData());
            }

            var newData = FillFormsData(mapped, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(Print_5163_LOA_1099OID_2018_OUTPUT.RESOURCE_NAME))
            {
                var pdfGenerate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var r in newData)
                {
                    pdfGenerate.ApplyDataToPage(r);
                }

                // Path.GetTempFileName creates an empty file with a unique name for Save to write
                // into; all bytes are read into memory before the file is deleted, so the returned
                // stream no longer depends on the file.
                var filePath = Path.GetTempFileName();
                pdfGenerate.Save(filePath);
                var tempMemoryStream = new MemoryStream(File.ReadAllBytes(filePath));
                tempMemoryStream.Position = 0;  // Reset stream position

                File.Delete(filePath);
                return tempMemoryStream;
            }
        }

        /// <summary>
        /// Turns per-record field lists into per-page lists by appending each form's slot number to
        /// its "#" names. With sameRecipientPerPage, each record gets its own page and is repeated
        /// in every slot: 3 records at 2 per page give 3 pages, each with names like "VOID_#1" and
        /// "VOID_#2" holding equal values. Otherwise records fill slots in turn: 3 records give
        /// page one with records 1 and 2 in slots 1 and 2, and page two with record 3 in slot 1
        /// only. An empty data list gives no pages in either mode.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newData = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    var newPage = new List<PDFGenerate.FieldData>();
                    for (var formNo = 1; formNo <= numberOfFormsPerPage; formNo++)
                    {
                        foreach (var fieldData in page)
                        {
                            // The suffix is added to the clone rather than to the entry in page,
                            // because the same entries in page are read again on each formNo pass
                            // and must still end in a bare "#".
                            var newFieldData = fieldData.Clone();
                            if (newFieldData.Name.Contains("#"))
                            {
                                newFieldData.Name = newFieldData.Name + formNo;
                            }
                            newPage.Add(newFieldData);
                        }
                    }
                    newData.Add(newPage);
                }
            }
            else
            {
                // recipientNum is the slot, from 1 to numberOfFormsPerPage, for the next record;
                // it is reset to 0 when a page fills because the recipientNum++ at the end of the
                // loop brings it back to 1.
                var recipientNum = 1;
                var newPage = new List<PDFGenerate.FieldData>();
                foreach (var page in data)
                {
                    foreach (var fieldData in page)
                    {
                        var newFieldData = fieldData.Clone();
                        if (newFieldData.Name.Contains("#"))
                        {
                            newFieldData.Name = newFieldData.Name + recipientNum;
                        }
                        newPage.Add(newFieldData);
                    }
                    // A page is closed once its last slot is filled; with 2 per page this happens
                    // after records 2, 4, 6 and so on.
                    if (recipientNum >= numberOfFormsPerPage)
                    {
                        newData.Add(newPage);
                        recipientNum = 0;
                        newPage = new List<PDFGenerate.FieldData>();
                    }
                    recipientNum++;
                }
                // Adds a part-filled last page, e.g. the single record left over when the count is
                // odd; the Count check keeps an empty trailing page out when the records divide
                // evenly into pages.
                if (newPage.Count > 0)
                {
                    newData.Add(newPage);
                }
            }

            return newData;
        }
    }
}
