/*
 * Fills an embedded template that holds three forms per page from IForm1099RealEstateSale values,
 * then prints the result or returns it as an in-memory PDF. Form1099SOutputRecord loads the source
 * values and joins each party's city, state, country and ZIP into one field. The other values go
 * out under their own "#" names. Print_5160_LSA_1099S_2018_OUTPUT builds one field list per form,
 * packs the lists into pages of three slots by suffixing the names, and applies each page to a
 * generator built from the manifest resource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;
using PDFGenerate;
using PDFRender;
using System.Drawing.Printing;

namespace FireForm
{
    /// <summary>
    /// Holds one form's values for the three-per-page template. City, state, country and ZIP are
    /// loaded separately, but only the combined strings built in ToFieldData reach the template.
    /// </summary>
    [Serializable]
    internal class Form1099SOutputRecord
    {
        public System.String Account_number_
        {
            get;
            set;
        }

        public System.String Address_legal_description_
        {
            get;
            set;
        }

        public System.Nullable<System.Decimal> Buyers_realestate_tax_
        {
            get;
            set;
        }

        public System.Nullable<System.Boolean> CORRECTED_
        {
            get;
            set;
        }

        public System.Nullable<System.DateTime> Date_closing_
        {
            get;
            set;
        }

        public System.String FILERS_address1_
        {
            get;
            set;
        }

        public System.String FILERS_address2_
        {
            get;
            set;
        }

        /// <summary>
        /// Not set by LoadFromBase. ToFieldData builds the value for this field name from
        /// FILERS_city_, FILERS_state_, FILERS_country_code_ and FILERS_ZIP_code_.
        /// </summary>
        public System.String FILERS_city_state_country_zip
        {
            get;
            set;
        }

        public System.String FILERS_federal_ID_no_
        {
            get;
            set;
        }

        public System.String FILERS_Name1_
        {
            get;
            set;
        }

        public System.String FILERS_Name2_
        {
            get;
            set;
        }

        public System.String FILERS_telephone_number_
        {
            get;
            set;
        }

        public System.Nullable<System.Decimal> Gross_proceeds_
        {
            get;
            set;
        }

        public System.Nullable<System.Boolean> transferor_foreign_person_
        {
            get;
            set;
        }

        public System.Nullable<System.Boolean> transferor_received_property_
        {
            get;
            set;
        }

        public System.String TRANSFERORS_Address_
        {
            get;
            set;
        }

        /// <summary>
        /// Like the filer's combined field, this is not loaded and is not read by ToFieldData,
        /// which builds the transferor's combined line from its four separate parts.
        /// </summary>
        public System.String TRANSFERORS_city_state_country_zip
        {
            get;
            set;
        }

        public System.String TRANSFERORS_Name1_
        {
            get;
            set;
        }

        public System.String TRANSFERORS_Name2_
        {
            get;
            set;
        }

        public System.String TRANSFERORS_TIN_
        {
            get;
            set;
        }

        public System.Nullable<System.Boolean> VOID_
        {
            get;
            set;
        }

        /// <summary>
        /// These four feed only the combined filer field in ToFieldData and have no field of their
        /// own.
        /// </summary>
        public System.String FILERS_city_ { get; set; }
        public System.String FILERS_state_ { get; set; }
        public System.String FILERS_country_code_ { get; set; }
        public System.String FILERS_ZIP_code_ { get; set; }

        /// <summary>
        /// These four feed only the combined transferor field in ToFieldData.
        /// </summary>
        public System.String TRANSFERORS_state_ { get; set; }
        public System.String TRANSFERORS_city_ { get; set; }
        public System.String TRANSFERORS_country_ { get; set; }
        public System.String TRANSFERORS_ZIP_ { get; set; }

        public System.String Select_Payer_Creditor_ { get; set; }
        public System.String Select_Recipient_Debtor_ { get; set; }

        /// <summary>
        /// Emits one entry per field with the "#" marker that FillFormsData needs for slot
        /// numbering. The two combined entries use "{0}, {1} {3} {2}", which places the ZIP
        /// (argument 3) before the country (argument 2). If the format follows string.Format rules,
        /// "Springfield", "IL", "US", "62701" becomes "Springfield, IL 62701 US".
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
                {
                    new FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
                    new FieldDataString { Name = "Address_legal_description_#", Value = this.Address_legal_description_ },
                    new FieldDataDecimal { Name = "Buyers_realestate_tax_#", Value = this.Buyers_realestate_tax_ },
                    new FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
                    new FieldDataDate { Name = "Date_closing_#", Value = this.Date_closing_ },
                    new FieldDataString { Name = "FILERS_address1_#", Value = this.FILERS_address1_ },
                    new FieldDataString { Name = "FILERS_address2_#", Value = this.FILERS_address2_ },
                    new FieldDataString { Name = "FILERS_federal_ID_no_#", Value = this.FILERS_federal_ID_no_ },
                    new FieldDataString { Name = "FILERS_Name1_#", Value = this.FILERS_Name1_ },
                    new FieldDataString { Name = "FILERS_Name2_#", Value = this.FILERS_Name2_ },
                    new FieldDataString { Name = "FILERS_telephone_number_#", Value = this.FILERS_telephone_number_ },
                    new FieldDataDecimal { Name = "Gross_proceeds_#", Value = this.Gross_proceeds_ },
                    new FieldDataBool { Name = "transferor_foreign_person_#", Value = this.transferor_foreign_person_ },
                    new FieldDataBool { Name = "transferor_received_property_#", Value = this.transferor_received_property_ },
                    new FieldDataString { Name = "TRANSFERORS_Address_#", Value = this.TRANSFERORS_Address_ },
                    new FieldDataString { Name = "TRANSFERORS_Name1_#", Value = this.TRANSFERORS_Name1_ },
                    new FieldDataString { Name = "TRANSFERORS_Name2_#", Value = this.TRANSFERORS_Name2_ },
                    new FieldDataString { Name = "TRANSFERORS_TIN_#", Value = this.TRANSFERORS_TIN_ },
                    new FieldDataBool { Name = "VOID_#", Value = this.VOID_ },
                    new FieldDataString { Name = "FILERS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(FILERS_city_, FILERS_state_, FILERS_country_code_, FILERS_ZIP_code_) },
                    new FieldDataString { Name = "TRANSFERORS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRANSFERORS_city_, TRANSFERORS_state_, TRANSFERORS_country_, TRANSFERORS_ZIP_) },
                };
        }

        private string StripLeadingUnderscore(string value)
        {
            // Remove the initial _ if it is followed by a number, because you cannot have a PDF field that begins with an underscore followed by a number... for some reason
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each source property by name, including the separate address parts that
        /// ToFieldData later joins. It must run before ToFieldData, and a null form throws at the
        /// first read.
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

    /// <summary>
    /// The attribute reuses FORMS_PER_PAGE, so the declared layout matches the paging in Print and
    /// PrintToPDF.
    /// </summary>
    [FireForm.FormVariation(Year = 2018, FormsPerPage = Print_5160_LSA_1099S_2018_OUTPUT.FORMS_PER_PAGE)]
    public class Print_5160_LSA_1099S_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5160_LSA-1099S-2018-OUTPUT.pdf";
        /// <summary>
        /// The template has three slots, so each page carries names suffixed 1, 2 and 3.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Builds one field list per form in input order, pages the lists and prints them. In
        /// OneRecipientPerPage mode each form fills all three slots of its own page; otherwise up
        /// to three different forms share a page.
        /// </summary>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm1099RealEstateSale form in forms)
            {
                Form1099SOutputRecord formToPrint = new Form1099SOutputRecord();
                formToPrint.LoadFromBase(form);
                data.Add(formToPrint.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> dataPages = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // Returns null if RESOURCE_NAME does not match an embedded resource name exactly.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> dataPage in dataPages)
                {
                    generator.ApplyDataToPage(dataPage);
                }
                // Saving finishes before the template stream is disposed at the end of the using
                // block.
                var pages = generator.SaveToFiles();
                var print = new Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                print.PrintPdf();
            }
        }

        /// <summary>
        /// Lists every manifest resource name and echoes each to the console, which shows the exact
        /// names available for RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();

            var arrResources = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in arrResources)
            {
                list.Add(resource);
                Console.WriteLine(resource);
            }
            return list;
        }

        /// <summary>
        /// Pages the data as Print does, then moves the saved PDF through a temporary file into a
        /// MemoryStream. The file is deleted before returning, and the caller owns the stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm1099RealEstateSale form in forms)
            {
                Form1099SOutputRecord formToPrint = new Form1099SOutputRecord();
                formToPrint.LoadFromBase(form);
                data.Add(formToPrint.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> dataPages = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> dataPage in dataPages)
                {
                    generator.ApplyDataToPage(dataPage);
                }
                string sFile = System.IO.Path.GetTempFileName();
                generator.Save(sFile);
                MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(sFile));
                // Sets the position to the start so the caller reads the PDF from its first byte.
                ms.Position = 0;
                System.IO.File.Delete(sFile);
                return ms;
            }
        }

        /// <summary>
        /// Returns new page lists in which each "#" name gets its slot number appended, such as
        /// "Gross_proceeds_#3" for the third form on a page. Empty data gives no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> pages = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> recipientsFormData in data)
                {
                    List<FieldData> page = new List<FieldData>();

                    // Repeats the same form in slots 1 to 3, so one form produces three suffixed
                    // copies of every field on its page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData formData in recipientsFormData)
                        {
                            // The clone carries the suffix, which leaves the entry in data with
                            // its bare name for the next slot.
                            FieldData copiedFormData = formData.Clone();
                            if (copiedFormData.Name.Contains("#"))
                            {
                                copiedFormData.Name = copiedFormData.Name + i;
                            }

                            page.Add(copiedFormData);
                        }
                    }
                    pages.Add(page);
                }
            }
            else
            {
                // Slot counter starting at 1. With 7 forms, forms 1 to 3 fill page one, forms 4 to
                // 6 fill page two, and form 7 takes slot 1 on page three.
                int formCount = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (List<FieldData> recipientsFormData in data)
                {
                    foreach (FieldData formData in recipientsFormData)
                    {
                        // copy form data and set correct number at the end of the variable
                        FieldData copiedFormData = formData.Clone();
                        if (copiedFormData.Name.Contains("#"))
                        {
                            copiedFormData.Name = copiedFormData.Name + formCount;
                        }
                        page.Add(copiedFormData);
                    }
                    // Closes the page once the third slot is filled.
                    if (formCount >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Set to 0 so the increment below restarts the count at slot 1.
                        formCount = 0;
                        page = new List<FieldData>();
                    }

                    formCount++;
                }

                // Keeps a last page that has only one or two forms; when the count is a multiple
                // of three, page is empty here and nothing is added.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }

            return pages;
        }
    }

}
