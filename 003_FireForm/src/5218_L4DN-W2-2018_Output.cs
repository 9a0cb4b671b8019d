/*
 * Fills a four-up 2018 W-2 PDF template from a list of IW2Form records, then either sends the
 * result to a printer or returns it as an in-memory stream. For each form, a helper object copies
 * the form's values and turns them into a list of FieldData entries whose names end in "#".
 * FillFormsData groups those lists into pages and appends a slot number from 1 to 4 to each name,
 * so each copy fills its own position on the page. Generate applies each page to the template
 * embedded as a manifest resource, and the output goes either to Render for printing or through a
 * temporary file into memory.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using NReco.PdfRenderer;
using System.Drawing.Printing;
using PDFRender;
using PDFGenerate;

namespace FireForm
{
    #region HelperClass
    /// <summary>
    /// Per-form value holder. Print and PrintToPDF create one for each input form, call
    /// LoadFromBase, then call ToFieldData, in that order.
    /// </summary>
    [Serializable]
    class _5218_L4DN_W2_2018_Output
    {
        /// <summary>
        /// Box 12 amounts a to d pair with _12_code_a_ to _12_code_d_. LoadFromBase fills them from
        /// Box12AmountA to Box12AmountD rather than from members with matching names.
        /// </summary>
        public Nullable<decimal> _12_amt_a_ { get; set; }
        public Nullable<decimal> _12_amt_b_ { get; set; }
        public Nullable<decimal> _12_amt_c_ { get; set; }
        public Nullable<decimal> _12_amt_d_ { get; set; }
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        public Nullable<decimal> Allocated_tips_ { get; set; }
        public string Control_number_ { get; set; }
        public Nullable<decimal> Dependent_care_benefits_ { get; set; }
        public string Employee_social_number_ { get; set; }
        public string Employees_address_1_ { get; set; }
        public string Employees_address_2_ { get; set; }
        public string Employees_City_State_Zip_ { get; set; }
        public string Employees_first_name_ { get; set; }
        public string Employees_initial_ { get; set; }
        public string Employees_last_name_ { get; set; }
        public string Employees_suffix_ { get; set; }
        public string Employer_ID_number_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_Name_ { get; set; }
        public string Employers_state_ID_no_a_ { get; set; }
        public string Employers_state_ID_no_b_ { get; set; }
        public Nullable<decimal> Federal_tax_withheld_ { get; set; }
        public Nullable<decimal> Local_income_tax_a_ { get; set; }
        public Nullable<decimal> Local_income_tax_b_ { get; set; }
        public Nullable<decimal> Local_wages_tips_a_ { get; set; }
        public Nullable<decimal> Local_wages_tips_b_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public Nullable<decimal> Medicare_tax_withheld_ { get; set; }
        public Nullable<decimal> Medicare_wages_tips_ { get; set; }
        public Nullable<decimal> Nonqualified_457_ { get; set; }
        public string Other_a_ { get; set; }
        public Nullable<decimal> Other_amt_a_ { get; set; }
        public Nullable<decimal> Other_amt_b_ { get; set; }
        public Nullable<decimal> Other_amt_c_ { get; set; }
        public string Other_b_ { get; set; }
        public string Other_c_ { get; set; }
        /// <summary>
        /// Nullable flags are emitted as FieldDataBool entries; a null from the source form reaches
        /// the field list unchanged.
        /// </summary>
        public Nullable<bool> Retirement_plan_ { get; set; }
        public Nullable<decimal> Social_security_tips_ { get; set; }
        public Nullable<decimal> Social_security_wages_ { get; set; }
        public Nullable<decimal> Social_security_withheld_ { get; set; }
        public string State_a_ { get; set; }
        public string State_b_ { get; set; }
        public Nullable<decimal> State_income_tax_a_ { get; set; }
        public Nullable<decimal> State_income_tax_b_ { get; set; }
        public Nullable<decimal> State_wages_tips_a_ { get; set; }
        public Nullable<decimal> State_wages_tips_b_ { get; set; }
        public Nullable<bool> Statutory_employee_ { get; set; }
        public Nullable<bool> Thirdparty_sick_pay_ { get; set; }
        public string Verification_code_ { get; set; }
        public Nullable<decimal> Wages_tips_other_ { get; set; }
        public Nullable<bool> Void_ { get; set; }
        /// <summary>
        /// These separate address parts are what ToFieldData joins into the combined
        /// Employers_City_State_Zip_# and Employees_City_State_Zip_# fields.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_country_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
        public Nullable<decimal> State_wages_tips_c_ { get; set; }
        public Nullable<decimal> State_wages_tips_d_ { get; set; }
        public Nullable<decimal> State_income_tax_c_ { get; set; }
        public Nullable<decimal> State_income_tax_d_ { get; set; }
        public Nullable<decimal> Local_wages_tips_c_ { get; set; }
        public Nullable<decimal> Local_wages_tips_d_ { get; set; }
        public Nullable<decimal> Local_income_tax_c_ { get; set; }
        public Nullable<decimal> Local_income_tax_d_ { get; set; }
        public string Locality_name_c_ { get; set; }
        public string Locality_name_d_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        public Nullable<bool> Terminating_Business_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string State_c_ { get; set; }
        public string State_d_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        public string Employers_state_ID_no_c_ { get; set; }
        public string Employers_state_ID_no_d_ { get; set; }
        public Nullable<bool> File_Direct_a_ { get; set; }
        public Nullable<bool> File_Direct_b_ { get; set; }
        public Nullable<bool> File_Direct_c_ { get; set; }
        public Nullable<bool> File_Direct_d_ { get; set; }

        /**
         * Converts properties to FieldData Class.
         */
        public List<FieldData> ToFieldData()
        {
            // Each Name is a template field name followed by "#", and FillFormsData appends a slot
            // number to it. Names drop the leading underscore of properties such as _12_amt_a_.
            // The entries stay in this order within every slot FillFormsData builds. The combined
            // city lines are built here from their parts rather than from the City_State_Zip_
            // properties.
            return new List<FieldData>() 
        {
        
        new FieldDataDecimal() { Name = "12_amt_a_#", Value = this._12_amt_a_},
        new FieldDataDecimal() { Name = "12_amt_b_#", Value = this._12_amt_b_},
        new FieldDataDecimal() { Name = "12_amt_c_#", Value = this._12_amt_c_},
        new FieldDataDecimal() { Name = "12_amt_d_#", Value = this._12_amt_d_},
        new FieldDataString() { Name = "12_code_a_#", Value = this._12_code_a_},
        new FieldDataString() { Name = "12_code_b_#", Value = this._12_code_b_},
        new FieldDataString() { Name = "12_code_c_#", Value = this._12_code_c_},
        new FieldDataString() { Name = "12_code_d_#", Value = this._12_code_d_},
        new FieldDataDecimal() { Name = "Allocated_tips_#", Value = this.Allocated_tips_},
        new FieldDataString() { Name = "Control_number_#", Value = this.Control_number_},
        new FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = this.Dependent_care_benefits_},
        new FieldDataString() { Name = "Employee_social_number_#", Value = this.Employee_social_number_},
        new FieldDataString() { Name = "Employees_address_1_#", Value = this.Employees_address_1_},
        new FieldDataString() { Name = "Employees_address_2_#", Value = this.Employees_address_2_},
        new FieldDataString() { Name = "Employees_first_name_#", Value = this.Employees_first_name_},
        new FieldDataString() { Name = "Employees_initial_#", Value = this.Employees_initial_},
        new FieldDataString() { Name = "Employees_last_name_#", Value = this.Employees_last_name_},
        new FieldDataString() { Name = "Employees_suffix_#", Value = this.Employees_suffix_},
        new FieldDataString() { Name = "Employer_ID_number_#", Value = this.Employer_ID_number_},
        new FieldDataString() { Name = "Employers_address_1_#", Value = this.Employers_address_1_},
        new FieldDataString() { Name = "Employers_address_2_#", Value = this.Employers_address_2_},
        new FieldDataString() { Name = "Employers_Name_#", Value = this.Employers_Name_},
        new FieldDataString() { Name = "Employers_state_ID_no_a_#", Value = this.Employers_state_ID_no_a_},
        new FieldDataString() { Name = "Employers_state_ID_no_b_#", Value = this.Employers_state_ID_no_b_},
        new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_},
        new FieldDataDecimal() { Name = "Local_income_tax_a_#", Value = this.Local_income_tax_a_},
        new FieldDataDecimal() { Name = "Local_income_tax_b_#", Value = this.Local_income_tax_b_},
        new FieldDataDecimal() { Name = "Local_wages_tips_a_#", Value = this.Local_wages_tips_a_},
        new FieldDataDecimal() { Name = "Local_wages_tips_b_#", Value = this.Local_wages_tips_b_},
        new FieldDataString() { Name = "Locality_name_a_#", Value = this.Locality_name_a_},
        new FieldDataString() { Name = "Locality_name_b_#", Value = this.Locality_name_b_},
        new FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = this.Medicare_tax_withheld_},
        new FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = this.Medicare_wages_tips_},
        new FieldDataDecimal() { Name = "Nonqualified_457_#", Value = this.Nonqualified_457_},
        new FieldDataString() { Name = "Other_a_#", Value = this.Other_a_},
        new FieldDataDecimal() { Name = "Other_amt_a_#", Value = this.Other_amt_a_},
        new FieldDataDecimal() { Name = "Other_amt_b_#", Value = this.Other_amt_b_},
        new FieldDataDecimal() { Name = "Other_amt_c_#", Value = this.Other_amt_c_},
        new FieldDataString() { Name = "Other_b_#", Value = this.Other_b_},
        new FieldDataString() { Name = "Other_c_#", Value = this.Other_c_},
        new FieldDataBool() { Name = "Retirement_plan_#", Value = this.Retirement_plan_},
        new FieldDataDecimal() { Name = "Social_security_tips_#", Value = this.Social_security_tips_},
        new FieldDataDecimal() { Name = "Social_security_wages_#", Value = this.Social_security_wages_},
        new FieldDataDecimal() { Name = "Social_security_withheld_#", Value = this.Social_security_withheld_},
        new FieldDataString() { Name = "State_a_#", Value = this.State_a_},
        new FieldDataString() { Name = "State_b_#", Value = this.State_b_},
        new FieldDataDecimal() { Name = "State_income_tax_a_#", Value = this.State_income_tax_a_},
        new FieldDataDecimal() { Name = "State_income_tax_b_#", Value = this.State_income_tax_b_},
        new FieldDataDecimal() { Name = "State_wages_tips_a_#", Value = this.State_wages_tips_a_},
        new FieldDataDecimal() { Name = "State_wages_tips_b_#", Value = this.State_wages_tips_b_},
        new FieldDataBool() { Name = "Statutory_employee_#", Value = this.Statutory_employee_},
        new FieldDataBool() { Name = "Thirdparty_sick_pay_#", Value = this.Thirdparty_sick_pay_},
        new FieldDataString() { Name = "Verification_code_#", Value = this.Verification_code_},
        new FieldDataDecimal() { Name = "Wages_tips_other_#", Value = this.Wages_tips_other_},
        new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = ("{0}, {1} {3} {2}").Format(Employers_city_, Employers_state_, Employers_country_code_, Employers_ZIP_code_) },
        new FieldDataString() { Name = "Employees_City_State_Zip_#", Value = ("{0}, {1} {3} {2}").Format(Employees_city_, Employees_state_, Employees_country_, Employees_ZIP_code_) }
        };
        }

        /// <summary>
        /// Returns value without its first character only when that character is an underscore
        /// followed by a digit. For example, "_12_code_a_" becomes "12_code_a_", while "_Other" and
        /// "_" come back unchanged. The string must not be null, since Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The Length >= 2 test keeps value[1] in range for one-character strings such as "_".
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /**
         * Loads the properties from the given form.
         */
        public void LoadFromBase(IW2Form form)
        {
            // Copies the source form member by member. Each assignment is independent, so their
            // order does not matter, and nullable amounts and flags keep null as null. ToFieldData
            // sees only what this method has set, so it must run first.
            Employers_address_2_ = form.Employers_address_2_;
            Employees_first_name_ = form.Employees_first_name_;
            Employees_initial_ = form.Employees_initial_;
            Employees_last_name_ = form.Employees_last_name_;
            Employees_suffix_ = form.Employees_suffix_;
            Employees_address_1_ = form.Employees_address_1_;
            Employees_address_2_ = form.Employees_address_2_;
            State_wages_tips_a_ = form.State_wages_tips_a_;
            State_wages_tips_b_ = form.State_wages_tips_b_;
            State_income_tax_a_ = form.State_income_tax_a_;
            State_income_tax_b_ = form.State_income_tax_b_;
            Local_wages_tips_a_ = form.Local_wages_tips_a_;
            Local_wages_tips_b_ = form.Local_wages_tips_b_;
            Local_income_tax_a_ = form.Local_income_tax_a_;
            Local_income_tax_b_ = form.Local_income_tax_b_;
            Locality_name_a_ = form.Locality_name_a_;
            Locality_name_b_ = form.Locality_name_b_;
            Employer_ID_number_ = form.Employer_ID_number_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Employee_social_number_ = form.Employee_social_number_;
            Social_security_wages_ = form.Social_security_wages_;
            Social_security_withheld_ = form.Social_security_withheld_;
            Medicare_wages_tips_ = form.Medicare_wages_tips_;
            Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            Social_security_tips_ = form.Social_security_tips_;
            Verification_code_ = form.Verification_code_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Nonqualified_457_ = form.Nonqualified_457_;
            Other_b_ = form.Other_b_;
            Other_c_ = form.Other_c_;
            Statutory_employee_ = form.Statutory_employee_;
            Retirement_plan_ = form.Retirement_plan_;
            Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            Employers_address_1_ = form.Employers_address_1_;
            Other_a_ = form.Other_a_;
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_c_ = form.Other_amt_c_;
            Employers_Name_ = form.Employers_Name_;
            Allocated_tips_ = form.Allocated_tips_;
            Control_number_ = form.Control_number_;
            Wages_tips_other_ = form.Wages_tips_other_;
            Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            _12_code_a_ = form._12_code_a_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_d_ = form._12_code_d_;
            // The box 12 amounts come from the form's Box12Amount properties; the codes above come
            // from same-named members.
            _12_amt_a_ = form.Box12AmountA;
            _12_amt_b_ = form.Box12AmountB;
            _12_amt_c_ = form.Box12AmountC;
            _12_amt_d_ = form.Box12AmountD;
            Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            State_a_ = form.State_a_;
            State_b_ = form.State_b_;
            Void_ = form.Void_;
            // City, state, country and ZIP are kept apart here and are only joined later in
            // ToFieldData.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_code_ = form.Employers_country_code_;
            Employers_ZIP_code_ = form.Employers_ZIP_code_;
            Employees_city_ = form.Employees_city_;
            Employees_state_ = form.Employees_state_;
            Employees_country_ = form.Employees_country_;
            Employees_ZIP_code_ = form.Employees_ZIP_code_;
            State_wages_tips_c_ = form.State_wages_tips_c_;
            State_wages_tips_d_ = form.State_wages_tips_d_;
            State_income_tax_c_ = form.State_income_tax_c_;
            State_income_tax_d_ = form.State_income_tax_d_;
            Local_wages_tips_c_ = form.Local_wages_tips_c_;
            Local_wages_tips_d_ = form.Local_wages_tips_d_;
            Local_income_tax_c_ = form.Local_income_tax_c_;
            Local_income_tax_d_ = form.Local_income_tax_d_;
            Locality_name_c_ = form.Locality_name_c_;
            Locality_name_d_ = form.Locality_name_d_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
            Terminating_Business_ = form.Terminating_Business_;
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
            State_c_ = form.State_c_;
            State_d_ = form.State_d_;
            Select_State_c_ = form.Select_State_c_;
            Select_State_d_ = form.Select_State_d_;
            Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            File_Direct_a_ = form.File_Direct_a_;
            File_Direct_b_ = form.File_Direct_b_;
            File_Direct_c_ = form.File_Direct_c_;
            File_Direct_d_ = form.File_Direct_d_;
        }
    }
    #endregion

    /// <summary>
    /// The attribute's FormsPerPage duplicates FORMS_PER_PAGE. The methods below read only the
    /// constant, so keep the two equal when either changes.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 4)]
    public class Print_5218_L4DN_W2_2018_Output
    {
        /// <summary>
        /// Looked up by this exact string among the executing assembly's manifest resources.
        /// GetListOfResources returns the names actually embedded, for comparison.
        /// </summary>
        public const string RESOURCE_NAME = "5218_L4DN-W2-2018_Output.pdf";
        /// <summary>
        /// Slots per template page. FillFormsData numbers the slots 1 through this value, so field
        /// names get suffixes #1 to #4.
        /// </summary>
        public const int FORMS_PER_PAGE = 4;

        #region Public Methods

        /**
         * Print out a generated PDF.
         */
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // One field list per input form, kept in input order so pages follow the order of
            // forms.
            List<List<FieldData>> formList = new List<List<FieldData>>();
            foreach (IW2Form form in forms)
            {
                var data = new _5218_L4DN_W2_2018_Output();
                data.LoadFromBase(form);
                formList.Add(data.ToFieldData());
            }
            // With OneRecipientPerPage, each form is repeated in all four slots of its own page.
            // Otherwise, forms are packed four to a page in sequence.
            List<List<FieldData>> formData = FillFormsData(formList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly asm = Assembly.GetExecutingAssembly();

            // GetManifestResourceStream returns null when no resource matches the name. The using
            // block disposes the template stream only after generation and printing have finished.
            using (Stream resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The pre-printed flag is true only for the PrePrintedForm print type. IsDraft is
                // passed through as given.
                Generate generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> page in formData)
                {
                    // Pages are applied in list order, one call per FillFormsData entry.
                    generate.ApplyDataToPage(page);
                }

                // The paths returned by SaveToFiles are handed to Render together with the
                // pre-printed offset and size offset from parameters.
                List<string> path = generate.SaveToFiles();

                var print = new PDFRender.Render(path, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                print.PrintPdf();
            }
        }
        
        /**
         * This method was created to help see all the resources on the testing project.
         */
        public List<string> GetListOfResources()
        {
            List<string> ListOfStreams = new List<string>();

            // This is the assembly containing this class, the same one that Print and PrintToPDF
            // search with GetExecutingAssembly.
            var assembly = this.GetType().Assembly;
            string[] resources = assembly.GetManifestResourceNames();

            foreach (string x in resources)
            {
                ListOfStreams.Add(x);
                // Each name is written to the console as well as returned.
                Console.WriteLine(x);
            }
            return ListOfStreams;
        }

        /**
        * Gets a MemoryStream of the whole generated PDF.
        */
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            // The preparation matches Print step for step; only the handling of the generated
            // output differs.
            List<List<FieldData>> formList = new List<List<FieldData>>();
            foreach (IW2Form form in forms)
            {
                var data = new _5218_L4DN_W2_2018_Output();
                data.LoadFromBase(form);
                formList.Add(data.ToFieldData());
            }
            List<List<FieldData>> formData = FillFormsData(formList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly asm = Assembly.GetExecutingAssembly();

            using (Stream resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> page in formData)
                {
                    generate.ApplyDataToPage(page);
                }

                // The result is saved to a temporary file and its bytes are copied into memory, so
                // the file can be deleted before returning. The caller owns the returned
                // MemoryStream.
                string path = Path.GetTempFileName();
                generate.Save(path);

                var ms = new MemoryStream(File.ReadAllBytes(path));
                // Rewound so the caller reads the PDF from its first byte.
                ms.Position = 0;
                File.Delete(path);
                return ms;
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Turns per-form field lists into per-page lists, appending a slot number to every name
        /// that contains "#". Every name from ToFieldData contains "#", so every field gets
        /// suffixed. Names without "#" would be copied without a suffix and would repeat on the
        /// page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                // Same-recipient mode gives one page per form. With 2 forms and 4 per page, the
                // result has 2 pages, each holding that form's fields four times, named for
                // example "Wages_tips_other_#1" through "Wages_tips_other_#4".
                foreach (List<FieldData> formData in data)
                {
                    var recipientFormData = new List<FieldData>();
                    // Slots run from 1 to numberOfFormsPerPage inclusive, matching the 1-based
                    // suffixes the template names use.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData f in formData)
                        {
                            // The renaming is done on the Clone result, not on f, because f is
                            // read again for every slot i and for every later page.
                            var fieldToAdd = f.Clone();
                            if (fieldToAdd.Name.Contains("#"))
                            {
                                fieldToAdd.Name = fieldToAdd.Name + i;
                            }
                            recipientFormData.Add(fieldToAdd);
                        }
                    }
                    // Each form's page is added as soon as all of its slots are built, so there
                    // are as many pages as input forms, and none when the input is empty.
                    result.Add(recipientFormData);
                }
            }
            else
            {
                // counter is the slot number the next form takes on the current page. It starts at
                // 1 and never goes above numberOfFormsPerPage.
                int counter = 1;
                var recipientFormData = new List<FieldData>();
                foreach (List<FieldData> formData in data)
                {
                    foreach (FieldData f in formData)
                    {
                        var fieldToAdd = f.Clone();
                        if (fieldToAdd.Name.Contains("#"))
                        {
                            // The form in slot 3, for example, gets names such as
                            // "Federal_tax_withheld_#3".
                            fieldToAdd.Name = fieldToAdd.Name + counter;
                        }
                        recipientFormData.Add(fieldToAdd);
                    }
                    // The page closes right after the form that filled the last slot. counter is
                    // set to 0 and then incremented to 1 below, so the next form starts a new page
                    // in slot 1. With 6 forms and 4 per page, forms 1 to 4 take #1 to #4 and close
                    // page one, and forms 5 and 6 take #1 and #2.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(recipientFormData);
                        counter = 0;
                        recipientFormData = new List<FieldData>();
                    }
                    counter++;
                }
                // Adds the partly filled last page, such as forms 5 and 6 above. When the form
                // count is an exact multiple of the page size, or there are no forms, the list is
                // empty and no extra page is added.
                if (recipientFormData.Count > 0)
                {
                    result.Add(recipientFormData);
                }
            }

            return result;
        }
        #endregion
    }
}
