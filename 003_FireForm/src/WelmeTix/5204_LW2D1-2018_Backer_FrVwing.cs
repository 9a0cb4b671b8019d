/*
 * Turns a list of W2 form records into filled pages of one embedded PDF template, which are either
 * printed or returned as an in-memory PDF stream. For each IW2Form, a fresh W2BackerFormData2 is
 * filled by LoadFromBase and then turned by ToFieldData into named FieldData entries whose names
 * end in '#'. FillFormsData groups those lists into pages and appends a slot number after each
 * '#', so one template field can be addressed once per form position on a page. Generate applies
 * each page's list to the template read from the assembly's manifest resources. The result is then
 * either saved to files and printed through Render, or saved to a temporary file and copied into a
 * MemoryStream.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;
using FireForm;

namespace WelmeTix
{
    /// <summary>
    /// Staging object for a single form: every value is a nullable property, so a missing value
    /// stays null instead of becoming zero or false. Print and PrintToPDF create a new instance for
    /// each form, so nothing carries over from one form to the next.
    /// </summary>
    [Serializable]
    class W2BackerFormData2
    {

        /// <summary>
        /// Box 12 amounts A to D pair by letter with the _12_code_ properties, and ToFieldData
        /// emits them as 12_amt_a_# to 12_amt_d_#.
        /// </summary>
        public decimal? Box12AmountA
        {
            get;
            set;
        }
        public decimal? Box12AmountB
        {
            get;
            set;
        }
        public decimal? Box12AmountC
        {
            get;
            set;
        }
        public decimal? Box12AmountD
        {
            get;
            set;
        }
        public string _12_code_a_
        {
            get;
            set;
        }
        public string _12_code_b_
        {
            get;
            set;
        }
        public string _12_code_c_
        {
            get;
            set;
        }
        public string _12_code_d_
        {
            get;
            set;
        }
        public decimal? Allocated_tips_
        {
            get;
            set;
        }
        public string Control_number_
        {
            get;
            set;
        }
        public decimal? Dependent_care_benefits_
        {
            get;
            set;
        }
        public string Employee_social_number_
        {
            get;
            set;
        }
        public string Employees_address_1_
        {
            get;
            set;
        }
        public string Employees_address_2_
        {
            get;
            set;
        }
        public string Employees_City_State_Zip_
        {
            get;
            set;
        }
        public string Employees_first_name_
        {
            get;
            set;
        }
        public string Employees_initial_
        {
            get;
            set;
        }
        public string Employees_last_name_
        {
            get;
            set;
        }
        public string Employees_suffix_
        {
            get;
            set;
        }
        public string Employer_ID_number_
        {
            get;
            set;
        }
        public string Employers_address_1_
        {
            get;
            set;
        }
        public string Employers_address_2_
        {
            get;
            set;
        }
        public string Employers_City_State_Zip_
        {
            get;
            set;
        }
        public string Employers_Name_
        {
            get;
            set;
        }
        public string Employers_state_ID_no_a_
        {
            get;
            set;
        }
        public string Employers_state_ID_no_b_
        {
            get;
            set;
        }
        public decimal? Federal_tax_withheld_
        {
            get;
            set;
        }
        public decimal? Local_income_tax_a_
        {
            get;
            set;
        }
        public decimal? Local_income_tax_b_
        {
            get;
            set;
        }
        public decimal? Local_wages_tips_a_
        {
            get;
            set;
        }
        public decimal? Local_wages_tips_b_
        {
            get;
            set;
        }
        public string Locality_name_a_
        {
            get;
            set;
        }
        public string Locality_name_b_
        {
            get;
            set;
        }
        public decimal? Medicare_tax_withheld_
        {
            get;
            set;
        }
        public decimal? Medicare_wages_tips_
        {
            get;
            set;
        }
        public decimal? Nonqualified_457_
        {
            get;
            set;
        }
        public string Other_a_
        {
            get;
            set;
        }
        public decimal? Other_amt_a_
        {
            get;
            set;
        }
        public decimal? Other_amt_b_
        {
            get;
            set;
        }
        public decimal? Other_amt_c_
        {
            get;
            set;
        }
        public string Other_b_
        {
            get;
            set;
        }
        public string Other_c_
        {
            get;
            set;
        }
        public bool? Retirement_plan_
        {
            get;
            set;
        }
        public decimal? Social_security_tips_
        {
            get;
            set;
        }
        public decimal? Social_security_wages_
        {
            get;
            set;
        }
        public decimal? Social_security_withheld_
        {
            get;
            set;
        }
        public string State_a_
        {
            get;
            set;
        }
        public string State_b_
        {
            get;
            set;
        }
        public decimal? State_income_tax_a_
        {
            get;
            set;
        }
        public decimal? State_income_tax_b_
        {
            get;
            set;
        }
        public decimal? State_wages_tips_a_
        {
            get;
            set;
        }
        public decimal? State_wages_tips_b_
        {
            get;
            set;
        }
        public bool? Statutory_employee_
        {
            get;
            set;
        }
        public bool? Thirdparty_sick_pay_
        {
            get;
            set;
        }
        public string Verification_code_
        {
            get;
            set;
        }
        public bool? Void_
        {
            get;
            set;
        }
        public decimal? Wages_tips_other_
        {
            get;
            set;
        }
        /// <summary>
        /// Employers_city_, Employers_state_, Employers_country_code_ and Employers_ZIP_code_ are
        /// not emitted on their own; ToFieldData combines them into the single
        /// Employers_City_State_Zip_# field.
        /// </summary>
        public string Employers_city_
        {
            get;
            set;
        }
        public string Employers_state_
        {
            get;
            set;
        }
        public string Employers_country_code_
        {
            get;
            set;
        }
        public string Employers_ZIP_code_
        {
            get;
            set;
        }
        /// <summary>
        /// These four parts build Employees_City_State_Zip_# the same way, with Employees_country_
        /// as the country argument.
        /// </summary>
        public string Employees_city_
        {
            get;
            set;
        }
        public string Employees_state_
        {
            get;
            set;
        }
        public string Employees_country_
        {
            get;
            set;
        }
        public string Employees_ZIP_code_
        {
            get;
            set;
        }
        public decimal? State_wages_tips_c_
        {
            get;
            set;
        }
        public decimal? State_wages_tips_d_
        {
            get;
            set;
        }
        public decimal? State_income_tax_c_
        {
            get;
            set;
        }
        public decimal? State_income_tax_d_
        {
            get;
            set;
        }
        public decimal? Local_wages_tips_c_
        {
            get;
            set;
        }
        public decimal? Local_wages_tips_d_
        {
            get;
            set;
        }
        public decimal? Local_income_tax_c_
        {
            get;
            set;
        }
        public decimal? Local_income_tax_d_
        {
            get;
            set;
        }
        public string Locality_name_c_
        {
            get;
            set;
        }
        public string Locality_name_d_
        {
            get;
            set;
        }
        public string Select_Payer_
        {
            get;
            set;
        }
        public string Select_Recipient_Employee_
        {
            get;
            set;
        }
        public string Kind_of_Payer_
        {
            get;
            set;
        }
        public string Kind_of_Employer_
        {
            get;
            set;
        }
        public bool? Terminating_Business_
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
        public string State_c_
        {
            get;
            set;
        }
        public string State_d_
        {
            get;
            set;
        }
        public string Select_State_c_
        {
            get;
            set;
        }
        public string Select_State_d_
        {
            get;
            set;
        }
        public string Employers_state_ID_no_c_
        {
            get;
            set;
        }
        public string Employers_state_ID_no_d_
        {
            get;
            set;
        }
        public bool? File_Direct_a_
        {
            get;
            set;
        }
        public bool? File_Direct_b_
        {
            get;
            set;
        }
        public bool? File_Direct_c_
        {
            get;
            set;
        }
        public bool? File_Direct_d_
        {
            get;
            set;
        }
        /// <summary>
        /// Builds the field list for one form in a fixed order. Each entry's FieldData type
        /// (decimal, string or bool) matches the property type, and each name ends in '#'.
        /// FillFormsData appends the slot number only to names containing '#', so an entry named
        /// without it keeps the same bare name in every slot. Null property values are passed
        /// through unchanged.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address entries at the end use the placeholder order {0}, {1}, {3}, {2}, so
            // the arguments are laid out as city, comma, state, ZIP code, country. For city
            // Springfield, state IL, country US and ZIP 62701 the pattern reads 'Springfield, IL
            // 62701 US'.
            return new List<FieldData>{
                new FieldDataDecimal{Name=("12_amt_a_#"), Value=(Box12AmountA)},
                new FieldDataDecimal{Name=("12_amt_b_#"), Value=(Box12AmountB)},
                new FieldDataDecimal{Name=("12_amt_c_#"), Value=(Box12AmountC)},
                new FieldDataDecimal{Name=("12_amt_d_#"), Value=(Box12AmountD)},
                new FieldDataString{Name=("12_code_a_#"), Value=(_12_code_a_)},
                new FieldDataString{Name=("12_code_b_#"), Value=(_12_code_b_)},
                new FieldDataString{Name=("12_code_c_#"), Value=(_12_code_c_)},
                new FieldDataString{Name=("12_code_d_#"), Value=(_12_code_d_)},
                new FieldDataDecimal{Name=("Allocated_tips_#"), Value=(Allocated_tips_)},
                new FieldDataString{Name=("Control_number_#"), Value=(Control_number_)},
                new FieldDataDecimal{Name=("Dependent_care_benefits_#"), Value=(Dependent_care_benefits_)},
                new FieldDataString{Name=("Employee_social_number_#"), Value=(Employee_social_number_)},
                new FieldDataString{Name=("Employees_address_1_#"), Value=(Employees_address_1_)},
                new FieldDataString{Name=("Employees_address_2_#"), Value=(Employees_address_2_)},
                new FieldDataString{Name=("Employees_first_name_#"), Value=(Employees_first_name_)},
                new FieldDataString{Name=("Employees_initial_#"), Value=(Employees_initial_)},
                new FieldDataString{Name=("Employees_last_name_#"), Value=(Employees_last_name_)},
                new FieldDataString{Name=("Employees_suffix_#"), Value=(Employees_suffix_)},
                new FieldDataString{Name=("Employer_ID_number_#"), Value=(Employer_ID_number_)},
                new FieldDataString{Name=("Employers_address_1_#"), Value=(Employers_address_1_)},
                new FieldDataString{Name=("Employers_address_2_#"), Value=(Employers_address_2_)},
                new FieldDataString{Name=("Employers_Name_#"), Value=(Employers_Name_)},
                new FieldDataString{Name=("Employers_state_ID_no_a_#"), Value=(Employers_state_ID_no_a_)},
                new FieldDataString{Name=("Employers_state_ID_no_b_#"), Value=(Employers_state_ID_no_b_)},
                new FieldDataDecimal{Name=("Federal_tax_withheld_#"), Value=(Federal_tax_withheld_)},
                new FieldDataDecimal{Name=("Local_income_tax_a_#"), Value=(Local_income_tax_a_)},
                new FieldDataDecimal{Name=("Local_income_tax_b_#"), Value=(Local_income_tax_b_)},
                new FieldDataDecimal{Name=("Local_wages_tips_a_#"), Value=(Local_wages_tips_a_)},
                new FieldDataDecimal{Name=("Local_wages_tips_b_#"), Value=(Local_wages_tips_b_)},
                new FieldDataString{Name=("Locality_name_a_#"), Value=(Locality_name_a_)},
                new FieldDataString{Name=("Locality_name_b_#"), Value=(Locality_name_b_)},
                new FieldDataDecimal{Name=("Medicare_tax_withheld_#"), Value=(Medicare_tax_withheld_)},
                new FieldDataDecimal{Name=("Medicare_wages_tips_#"), Value=(Medicare_wages_tips_)},
                new FieldDataDecimal{Name=("Nonqualified_457_#"), Value=(Nonqualified_457_)},
                new FieldDataString{Name=("Other_a_#"), Value=(Other_a_)},
                new FieldDataDecimal{Name=("Other_amt_a_#"), Value=(Other_amt_a_)},
                new FieldDataDecimal{Name=("Other_amt_b_#"), Value=(Other_amt_b_)},
                new FieldDataDecimal{Name=("Other_amt_c_#"), Value=(Other_amt_c_)},
                new FieldDataString{Name=("Other_b_#"), Value=(Other_b_)},
                new FieldDataString{Name=("Other_c_#"), Value=(Other_c_)},
                new FieldDataBool{Name=("Retirement_plan_#"), Value=(Retirement_plan_)},
                new FieldDataDecimal{Name=("Social_security_tips_#"), Value=(Social_security_tips_)},
                new FieldDataDecimal{Name=("Social_security_wages_#"), Value=(Social_security_wages_)},
                new FieldDataDecimal{Name=("Social_security_withheld_#"), Value=(Social_security_withheld_)},
                new FieldDataString{Name=("State_a_#"), Value=(State_a_)},
                new FieldDataString{Name=("State_b_#"), Value=(State_b_)},
                new FieldDataDecimal{Name=("State_income_tax_a_#"), Value=(State_income_tax_a_)},
                new FieldDataDecimal{Name=("State_income_tax_b_#"), Value=(State_income_tax_b_)},
                new FieldDataDecimal{Name=("State_wages_tips_a_#"), Value=(State_wages_tips_a_)},
                new FieldDataDecimal{Name=("State_wages_tips_b_#"), Value=(State_wages_tips_b_)},
                new FieldDataBool{Name=("Statutory_employee_#"), Value=(Statutory_employee_)},
                new FieldDataBool{Name=("Thirdparty_sick_pay_#"), Value=(Thirdparty_sick_pay_)},
                new FieldDataString{Name=("Verification_code_#"), Value=(Verification_code_)},
                new FieldDataBool{Name=("Void_#"), Value=(Void_)},
                new FieldDataDecimal{Name=("Wages_tips_other_#"), Value=(Wages_tips_other_)},
                new FieldDataString{Name=("Employers_City_State_Zip_#"), Value=(Extension.Format("{0}, {1} {3} {2}", new object[]{Employers_city_,Employers_state_,Employers_country_code_,Employers_ZIP_code_}))},
                new FieldDataString{Name=("Employees_City_State_Zip_#"), Value=(Extension.Format("{0}, {1} {3} {2}", new object[]{Employees_city_,Employees_state_,Employees_country_,Employees_ZIP_code_}))}
            };
        }

        /// <summary>
        /// Drops the first character only when the string has at least two characters, the first is
        /// '_' and the second is a digit. For example '_12_code_a_' becomes '12_code_a_', while
        /// '_a' and '1_' come back unchanged. Length is read first, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies the values one property at a time from an IW2Form into this object, overwriting
        /// whatever was set before. A null in the source replaces an existing value here with null.
        /// It must run before ToFieldData, because on a fresh instance every property read there is
        /// still null.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
            Void_ = form.Void_;
            Employee_social_number_ = form.Employee_social_number_;
            Employer_ID_number_ = form.Employer_ID_number_;
            Wages_tips_other_ = form.Wages_tips_other_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Employers_Name_ = form.Employers_Name_;
            Social_security_wages_ = form.Social_security_wages_;
            Social_security_withheld_ = form.Social_security_withheld_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Medicare_wages_tips_ = form.Medicare_wages_tips_;
            Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            Social_security_tips_ = form.Social_security_tips_;
            Allocated_tips_ = form.Allocated_tips_;
            Control_number_ = form.Control_number_;
            Verification_code_ = form.Verification_code_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Employees_initial_ = form.Employees_initial_;
            Employees_first_name_ = form.Employees_first_name_;
            Employees_last_name_ = form.Employees_last_name_;
            Employees_suffix_ = form.Employees_suffix_;
            Nonqualified_457_ = form.Nonqualified_457_;
            Employees_address_1_ = form.Employees_address_1_;
            Statutory_employee_ = form.Statutory_employee_;
            Retirement_plan_ = form.Retirement_plan_;
            Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            Employees_address_2_ = form.Employees_address_2_;
            Other_a_ = form.Other_a_;
            Other_b_ = form.Other_b_;
            Other_c_ = form.Other_c_;
            State_wages_tips_a_ = form.State_wages_tips_a_;
            State_income_tax_a_ = form.State_income_tax_a_;
            Local_wages_tips_a_ = form.Local_wages_tips_a_;
            Local_income_tax_a_ = form.Local_income_tax_a_;
            Locality_name_a_ = form.Locality_name_a_;
            State_wages_tips_b_ = form.State_wages_tips_b_;
            State_income_tax_b_ = form.State_income_tax_b_;
            Local_wages_tips_b_ = form.Local_wages_tips_b_;
            Local_income_tax_b_ = form.Local_income_tax_b_;
            Locality_name_b_ = form.Locality_name_b_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_c_ = form.Other_amt_c_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_a_ = form._12_code_a_;
            _12_code_d_ = form._12_code_d_;
            Box12AmountB = form.Box12AmountB;
            Box12AmountC = form.Box12AmountC;
            Box12AmountA = form.Box12AmountA;
            Box12AmountD = form.Box12AmountD;
            State_a_ = form.State_a_;
            State_b_ = form.State_b_;
            Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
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
    /**
     * Represent 5204_LW2D1-2018_Backer_FrVwing in a cooresponding variation
     * */
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5204_LW2D1_2018_Backer_FrVwing
    {
        /// <summary>
        /// Exact manifest resource name of the PDF template. GetManifestResourceStream returns null
        /// when no embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5204_LW2D1-2018_Backer_FrVwing.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of slots per page. With 1, each form gets its own
        /// page and every '#' name gets the suffix 1, whichever layout mode is chosen.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Builds one field list per form, groups the lists into pages, fills the template page by
        /// page and hands the saved output to Render. The layout mode comes from
        /// parameters.FormKind. IsDraft is passed to Generate unchanged, and Generate's third
        /// argument is true only when PrintType is PrePrintedForm.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // The outer list holds one entry per input form, in input order. An empty forms list
            // leaves it empty, so FillFormsData returns no pages and ApplyDataToPage is never
            // called.
            var formData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                W2BackerFormData2 d = new W2BackerFormData2();
                d.LoadFromBase(form);
                formData.Add(d.ToFieldData());
            }

            // OneRecipientPerPage selects the mode that repeats each form across every slot of its
            // own page. Any other FormKind packs consecutive forms into the slots.
            var data = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();

            // The template is looked up by its exact manifest name, and if none matches, Generate
            // receives a null stream. The using block keeps the stream open until PrintPdf has
            // returned.
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> fill in data)
                {
                    // Called once per page, in the order FillFormsData produced the pages.
                    generate.ApplyDataToPage(fill);
                }

                var files = generate.SaveToFiles();

                // The pre-printed offsets go to Render unchanged. This path differs from
                // PrintToPDF only in using SaveToFiles and printing, where PrintToPDF saves to one
                // temporary file and returns its bytes.
                var render = new Render(files, parameters.PrePrintedOffset,parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
            /// <summary>
            /// Returns the names of all manifest resources in the assembly that declares this
            /// class, and writes each name to the console as it is added. Print and PrintToPDF look
            /// up RESOURCE_NAME by exact string, and this list shows the names such a lookup can
            /// match.
            /// </summary>
            public List<string> GetListOfResources()
            {
                List<string> list = new List<string>();

                string[] resources = this.GetType().Assembly
                    .GetManifestResourceNames();

                foreach (string resource in resources)
                {
                    list.Add(resource);
                    Console.WriteLine(resource);
                }

                return list;

            }
            /// <summary>
            /// Produces the same filled pages as Print but returns them as a PDF in a MemoryStream
            /// instead of printing. The output is saved to a temporary file, read fully into
            /// memory, and the file is deleted before returning. The returned stream is therefore
            /// not tied to any file, and the caller owns it and disposes it.
            /// </summary>
            public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            var formData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                W2BackerFormData2 d = new W2BackerFormData2();
                d.LoadFromBase(form);
                formData.Add(d.ToFieldData());
            }

            var data = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();

            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> fill in data)
                {
                    generate.ApplyDataToPage(fill);
                }
                // Path.GetTempFileName creates an empty, uniquely named file and returns its path;
                // Save then writes the PDF into that file.
                var temp = Path.GetTempFileName();

                generate.Save(temp);

                // The bytes must be read before the delete below. The MemoryStream wraps its own
                // byte array, so removing the file afterwards leaves the returned data intact.
                // Position is set to 0 so the caller starts reading at the first byte.
                var buffer = new MemoryStream(File.ReadAllBytes(temp));
                buffer.Position = 0;

                File.Delete(temp);

                // Returning inside the using block still disposes the resource stream, but not
                // buffer, which passes to the caller.
                return buffer;
            }
        }

        /// <summary>
        /// Groups the per-form field lists into per-page lists and appends a slot number to every
        /// field name that contains '#'. This lets the template hold several copies of a field on
        /// one page. Names are changed on the result of Clone(), not on the entries in data. An
        /// empty data list gives an empty result in both modes.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            // Repeat mode gives each form a page of its own and copies its fields once for each
            // slot from 1 to numberOfFormsPerPage. With 3 slots, 'Void_#' appears as 'Void_#1',
            // 'Void_#2' and 'Void_#3', all with the same value.
            if (sameRecipientPerPage)
            {
                foreach (var DataPerPage in data)
                {
                    List<FieldData> newDataPerPage = new List<FieldData>();
                    for (int x = 1; x <= numberOfFormsPerPage; x++)
                    {
                        foreach (var FieldData in DataPerPage)
                        {
                            var copy = FieldData.Clone();
                            // Contains matches a '#' anywhere in the name, and the number is
                            // appended at the end, so 'State_a_#' becomes 'State_a_#1'.
                            if (copy.Name.Contains("#"))
                            {
                                copy.Name = copy.Name + x.ToString();
                            }
                            newDataPerPage.Add(copy);
                        }
                    }
                    result.Add(newDataPerPage);
                }
            }
            else
            {
                // Packing mode: formCounter is the slot the current form goes into, counting from
                // 1, and newDataPerPage collects the page being filled.
                int formCounter = 1;
                List<FieldData> newDataPerPage = new List<FieldData>();
                foreach (var DataPerPage in data)
                {
                    foreach (var FieldData in DataPerPage)
                    {
                        var copy = FieldData.Clone();
                        if (copy.Name.Contains("#"))
                        {
                            copy.Name = copy.Name + formCounter;
                        }
                        newDataPerPage.Add(copy);
                    }
                    // When the slot just filled is the last one, the page is closed. The counter
                    // is reset to 0 because the increment below runs on every iteration, which
                    // brings it back to 1 for the next form. For example, with 2 slots and three
                    // forms, forms 1 and 2 get suffixes 1 and 2 and close page one. Form 3 then
                    // gets suffix 1, its counter moves to 2, and the page stays open.
                    if (formCounter >= numberOfFormsPerPage)
                    {
                        result.Add(newDataPerPage);
                        formCounter = 0;
                        newDataPerPage = new List<FieldData>();
                    }
                    formCounter++;
                }
                // A last page that is only partly filled is still added, as with form 3 in the
                // example above. When the form count divides evenly by the slot count, the list is
                // empty here and no extra page is added.
                if (newDataPerPage.Count > 0)
                {
                    result.Add(newDataPerPage);
                }
            }
            return result;
        }

    }
}
