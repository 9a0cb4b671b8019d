/*
 * Turns each IForm1099RealEstateSale into a flat list of named PDF field values and fills an
 * embedded template that holds one form per page, then either prints the result or returns it as
 * an in-memory PDF. Form1099SInputRecord copies the source values in LoadFromBase and emits them
 * in ToFieldData, where every field name ends in "#". Print and PrintToPDF in
 * Print_5160_LSA_1099S_2018_IN follow the same path: build one field list per form, group the
 * lists into pages in FillFormsData, which appends a slot number to each "#" name, then apply each
 * page to a generator built from the manifest resource stream.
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
    /// Holds one form's values. LoadFromBase fills the properties from the same-named members of
    /// IForm1099RealEstateSale. Their names, plus the trailing "#" and a slot number, have to match
    /// field names in the PDF template.
    /// </summary>
    [Serializable]
    internal class Form1099SInputRecord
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

        /// <summary>
        /// Nullable, so a missing amount reaches FieldDataDecimal as null and is not turned into
        /// zero.
        /// </summary>
        public System.Nullable<System.Decimal> Buyers_realestate_tax_
        {
            get;
            set;
        }

        /// <summary>
        /// Can be true, false or null, and ToFieldData passes whichever it is to FieldDataBool
        /// unchanged.
        /// </summary>
        public System.Nullable<System.Boolean> CORRECTED_
        {
            get;
            set;
        }

        /// <summary>
        /// Null when the source has no closing date, and is passed to FieldDataDate as it is.
        /// </summary>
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

        public System.String FILERS_city_
        {
            get;
            set;
        }

        public System.String FILERS_country_code_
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

        public System.String FILERS_state_
        {
            get;
            set;
        }

        public System.String FILERS_telephone_number_
        {
            get;
            set;
        }

        public System.String FILERS_ZIP_code_
        {
            get;
            set;
        }

        public System.Nullable<System.Decimal> Gross_proceeds_
        {
            get;
            set;
        }

        public System.String Select_Payer_Creditor_
        {
            get;
            set;
        }

        public System.String Select_Recipient_Debtor_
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

        public System.String TRANSFERORS_city_
        {
            get;
            set;
        }

        public System.String TRANSFERORS_country_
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

        public System.String TRANSFERORS_state_
        {
            get;
            set;
        }

        public System.String TRANSFERORS_TIN_
        {
            get;
            set;
        }

        public System.String TRANSFERORS_ZIP_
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
        /// Emits 29 entries, one per property, each wrapped in the FieldData subtype that matches
        /// its property type. Every name ends in "#", and FillFormsData looks for that marker to
        /// append the slot number. A name added here without it would appear with the same bare
        /// name in every slot.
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
                    new FieldDataString { Name = "FILERS_city_#", Value = this.FILERS_city_ },
                    new FieldDataString { Name = "FILERS_country_code_#", Value = this.FILERS_country_code_ },
                    new FieldDataString { Name = "FILERS_federal_ID_no_#", Value = this.FILERS_federal_ID_no_ },
                    new FieldDataString { Name = "FILERS_Name1_#", Value = this.FILERS_Name1_ },
                    new FieldDataString { Name = "FILERS_Name2_#", Value = this.FILERS_Name2_ },
                    new FieldDataString { Name = "FILERS_state_#", Value = this.FILERS_state_ },
                    new FieldDataString { Name = "FILERS_telephone_number_#", Value = this.FILERS_telephone_number_ },
                    new FieldDataString { Name = "FILERS_ZIP_code_#", Value = this.FILERS_ZIP_code_ },
                    new FieldDataDecimal { Name = "Gross_proceeds_#", Value = this.Gross_proceeds_ },
                    new FieldDataString { Name = "Select_Payer_Creditor_#", Value = this.Select_Payer_Creditor_ },
                    new FieldDataString { Name = "Select_Recipient_Debtor_#", Value = this.Select_Recipient_Debtor_ },
                    new FieldDataBool { Name = "transferor_foreign_person_#", Value = this.transferor_foreign_person_ },
                    new FieldDataBool { Name = "transferor_received_property_#", Value = this.transferor_received_property_ },
                    new FieldDataString { Name = "TRANSFERORS_Address_#", Value = this.TRANSFERORS_Address_ },
                    new FieldDataString { Name = "TRANSFERORS_city_#", Value = this.TRANSFERORS_city_ },
                    new FieldDataString { Name = "TRANSFERORS_country_#", Value = this.TRANSFERORS_country_ },
                    new FieldDataString { Name = "TRANSFERORS_Name1_#", Value = this.TRANSFERORS_Name1_ },
                    new FieldDataString { Name = "TRANSFERORS_Name2_#", Value = this.TRANSFERORS_Name2_ },
                    new FieldDataString { Name = "TRANSFERORS_state_#", Value = this.TRANSFERORS_state_ },
                    new FieldDataString { Name = "TRANSFERORS_TIN_#", Value = this.TRANSFERORS_TIN_ },
                    new FieldDataString { Name = "TRANSFERORS_ZIP_#", Value = this.TRANSFERORS_ZIP_ },
                    new FieldDataBool { Name = "VOID_#", Value = this.VOID_ },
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
        /// Copies each property from the source by matching name and only reads from the source. It
        /// must run before ToFieldData, or every value is emitted as null, and a null form throws
        /// at the first read.
        /// </summary>
        public void LoadFromBase(IForm1099RealEstateSale form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Date_closing_ = form.Date_closing_;
            this.FILERS_Name1_ = form.FILERS_Name1_;
            this.FILERS_Name2_ = form.FILERS_Name2_;
            this.FILERS_address1_ = form.FILERS_address1_;
            this.FILERS_address2_ = form.FILERS_address2_;
            this.FILERS_city_ = form.FILERS_city_;
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_code_ = form.FILERS_country_code_;
            this.FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            this.FILERS_telephone_number_ = form.FILERS_telephone_number_;
            this.Gross_proceeds_ = form.Gross_proceeds_;
            this.FILERS_federal_ID_no_ = form.FILERS_federal_ID_no_;
            this.TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            this.TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            this.TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            this.Address_legal_description_ = form.Address_legal_description_;
            this.TRANSFERORS_Address_ = form.TRANSFERORS_Address_;
            this.transferor_received_property_ = form.transferor_received_property_;
            this.transferor_foreign_person_ = form.transferor_foreign_person_;
            this.TRANSFERORS_state_ = form.TRANSFERORS_state_;
            this.TRANSFERORS_city_ = form.TRANSFERORS_city_;
            this.TRANSFERORS_country_ = form.TRANSFERORS_country_;
            this.TRANSFERORS_ZIP_ = form.TRANSFERORS_ZIP_;
            this.Account_number_ = form.Account_number_;
            this.Buyers_realestate_tax_ = form.Buyers_realestate_tax_;
            this.Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            this.Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
        }
    }

    /// <summary>
    /// FormsPerPage in the attribute refers to the same constant that Print and PrintToPDF pass to
    /// FillFormsData, so the declared layout and the actual paging stay equal.
    /// </summary>
    [FireForm.FormVariation(Year = 2018, FormsPerPage = Print_5160_LSA_1099S_2018_IN.FORMS_PER_PAGE)]
    public class Print_5160_LSA_1099S_2018_IN
    {
        /// <summary>
        /// Must match an embedded manifest resource name exactly, because GetManifestResourceStream
        /// returns null for an unknown name.
        /// </summary>
        public const string RESOURCE_NAME = "5160_LSA-1099S-2018-IN.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Builds one field list per form in input order, pages the lists, fills the template and
        /// prints it. OneRecipientPerPage selects the mode that puts each form on its own page in
        /// every slot; otherwise forms are packed into consecutive slots. An empty forms list gives
        /// no pages, so no data is applied.
        /// </summary>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<FieldData>>();
            foreach (IForm1099RealEstateSale form in forms)
            {
                Form1099SInputRecord formToPrint = new Form1099SInputRecord();
                formToPrint.LoadFromBase(form);
                data.Add(formToPrint.ToFieldData());
            }
            List<List<PDFGenerate.FieldData>> dataPages = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and the pre-printed-form flag are fixed when the generator is
                // created, so they apply to every page.
                var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> dataPage in dataPages)
                {
                    // Pages are applied in the order FillFormsData returns them, which follows the
                    // input order of the forms.
                    generator.ApplyDataToPage(dataPage);
                }
                var files = generator.SaveToFiles();
                // Render receives the saved output together with the position and size offsets
                // from the parameters, and then prints.
                var print = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                print.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each name to the
        /// console, so it can be compared with RESOURCE_NAME.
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
        /// Fills the pages the same way as Print, but saves to a temporary file, reads the whole
        /// file into memory and deletes it. The returned stream therefore no longer depends on the
        /// file, and the caller owns the MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm1099RealEstateSale form in forms)
            {
                Form1099SInputRecord formToPrint = new Form1099SInputRecord();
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
                // Rewinds so that a reader starts at the first byte of the PDF.
                ms.Position = 0;
                // The file is deleted only after its bytes are in memory; if Save or ReadAllBytes
                // throws, this line is not reached.
                System.IO.File.Delete(sFile);
                return ms;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists and appends the slot number to each name
        /// that contains "#", so "VOID_#" in slot 2 becomes "VOID_#2". Each page is a new list, and
        /// data is only read.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> pages = new List<List<FieldData>>();

            // Gives each form its own page with every slot filled by that form. With 3 slots this
            // yields VOID_#1, VOID_#2 and VOID_#3; with FORMS_PER_PAGE set to 1, only slot 1 is
            // filled.
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> recipientsFormData in data)
                {
                    List<FieldData> page = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData formData in recipientsFormData)
                        {
                            // The suffix is added to the clone and not to the entry in data,
                            // because this loop reads the same entries again for each slot.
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
                // formCount is the 1-based slot for the next form. With 3 slots and 4 forms, forms
                // 1 to 3 take slots 1, 2 and 3 and close page one, and form 4 takes slot 1 on page
                // two. With 1 slot, as here, every form gets slot 1 on its own page.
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
                    if (formCount >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Reset to 0 because the increment below brings it back to 1 for the next
                        // form.
                        formCount = 0;
                        page = new List<FieldData>();
                    }

                    formCount++;
                }

                // Adds a partly filled last page. When the number of forms is an exact multiple of
                // the slots, page was just reset and is empty, so no blank page is added.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }

            return pages;
        }
    }

}
