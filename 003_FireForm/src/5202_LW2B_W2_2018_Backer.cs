/*
 * Copies each W-2 record from an IW2Form into a flat, serializable W2Backer, asks it for a field
 * list, groups those lists into pages and fills an embedded PDF template with them. Print and
 * PrintToPDF share one path up to the filled template: LoadFromBase, then ToFieldData, then
 * FillFormsData, then Generate.ApplyDataToPage once per page in page order. Print then saves the
 * result into parts and hands them to Render with the preprinted offsets. PrintToPDF instead
 * writes a temporary file and returns its bytes as an in-memory stream. FORMS_PER_PAGE and the
 * one-recipient-per-page choice decide how records are split into pages and how field names
 * containing "#" are numbered.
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
    /// Holds one W-2 record as plain properties filled by LoadFromBase. The nullable amounts and
    /// flags keep an unset box apart from 0 or false.
    /// </summary>
    [Serializable]
    class W2Backer {
        public System.Nullable<bool> Void_ { get; set; }
        public string Employee_social_number_ { get; set; }
        public System.Nullable<decimal> Wages_tips_other_ { get; set; }
        public System.Nullable<decimal> Federal_tax_withheld_ { get; set; }
        public string Employers_Name_ { get; set; }
        public System.Nullable<decimal> Social_security_wages_ { get; set; }
        public System.Nullable<decimal> Social_security_withheld_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public System.Nullable<decimal> Medicare_wages_tips_ { get; set; }
        public System.Nullable<decimal> Medicare_tax_withheld_ { get; set; }
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public System.Nullable<decimal> Social_security_tips_ { get; set; }
        public System.Nullable<decimal> Allocated_tips_ { get; set; }
        public string Verification_code_ { get; set; }
        public System.Nullable<decimal> Dependent_care_benefits_ { get; set; }
        public string Employees_initial_ { get; set; }
        public string Employees_last_name_ { get; set; }
        public string Control_number_ { get; set; }
        public string Employees_first_name_ { get; set; }
        public string Employees_suffix_ { get; set; }
        public string Employer_ID_number_ { get; set; }
        public System.Nullable<decimal> Nonqualified_457_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_address_1_ { get; set; }
        public System.Nullable<bool> Statutory_employee_ { get; set; }
        public System.Nullable<bool> Retirement_plan_ { get; set; }
        public System.Nullable<bool> Thirdparty_sick_pay_ { get; set; }
        public string Employees_address_2_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_country_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
        public string Other_c_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_a_ { get; set; }
        public System.Nullable<decimal> State_income_tax_a_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_a_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_a_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_b_ { get; set; }
        public System.Nullable<decimal> State_income_tax_b_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_b_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_b_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_c_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_d_ { get; set; }
        public System.Nullable<decimal> State_income_tax_c_ { get; set; }
        public System.Nullable<decimal> State_income_tax_d_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_c_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_d_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_c_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_d_ { get; set; }
        public string Locality_name_c_ { get; set; }
        public string Locality_name_d_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        public System.Nullable<bool> Terminating_Business_ { get; set; }
        public System.Nullable<decimal> Other_amt_a_ { get; set; }
        public System.Nullable<decimal> Other_amt_b_ { get; set; }
        public System.Nullable<decimal> Other_amt_c_ { get; set; }
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        public System.Nullable<decimal> Box12AmountA { get; set; }
        public System.Nullable<decimal> Box12AmountB { get; set; }
        public System.Nullable<decimal> Box12AmountC { get; set; }
        public System.Nullable<decimal> Box12AmountD { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string State_a_ { get; set; }
        public string State_b_ { get; set; }
        public string State_c_ { get; set; }
        public string State_d_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        public string Employers_state_ID_no_a_ { get; set; }
        public string Employers_state_ID_no_b_ { get; set; }
        public string Employers_state_ID_no_c_ { get; set; }
        public string Employers_state_ID_no_d_ { get; set; }
        public System.Nullable<bool> File_Direct_a_ { get; set; }
        public System.Nullable<bool> File_Direct_b_ { get; set; }
        public System.Nullable<bool> File_Direct_c_ { get; set; }
        public System.Nullable<bool> File_Direct_d_ { get; set; }
        public string Other_b_ { get; set; }
        public string Other_a_ { get; set; }

        public List<FieldData> ToFieldData() {
            List<FieldData> data = new List<FieldData>();
            
            return data;
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it. For example, "_12_code_a_"
        /// becomes "12_code_a_", while "_a" and "_" come back unchanged because the second
        /// character is not a digit or is missing.
        /// </summary>
        private string StripLeadingUnderscore(string value) {
           if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies every property from the form by the same name, one assignment each, with no
        /// conversion. A null form throws at the first read. Strings and nullable values are
        /// immutable or value types, so later reassignments on the form do not change this copy.
        /// </summary>
        public void LoadFromBase(IW2Form form) {
            Void_ = form.Void_;
            Employee_social_number_ = form.Employee_social_number_;
            Wages_tips_other_ = form.Wages_tips_other_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Employers_Name_ = form.Employers_Name_;
            Social_security_wages_ = form.Social_security_wages_;
            Social_security_withheld_ = form.Social_security_withheld_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Medicare_wages_tips_ = form.Medicare_wages_tips_;
            Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_code_ = form.Employers_country_code_;
            Employers_ZIP_code_ = form.Employers_ZIP_code_;
            Social_security_tips_ = form.Social_security_tips_;
            Allocated_tips_ = form.Allocated_tips_;
            Verification_code_ = form.Verification_code_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Employees_initial_ = form.Employees_initial_;
            Employees_last_name_ = form.Employees_last_name_;
            Control_number_ = form.Control_number_;
            Employees_first_name_ = form.Employees_first_name_;
            Employees_suffix_ = form.Employees_suffix_;
            Employer_ID_number_ = form.Employer_ID_number_;
            Nonqualified_457_ = form.Nonqualified_457_;
            Employees_city_ = form.Employees_city_;
            Employees_address_1_ = form.Employees_address_1_;
            Statutory_employee_ = form.Statutory_employee_;
            Retirement_plan_ = form.Retirement_plan_;
            Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            Employees_address_2_ = form.Employees_address_2_;
            Employees_state_ = form.Employees_state_;
            Employees_country_ = form.Employees_country_;
            Employees_ZIP_code_ = form.Employees_ZIP_code_;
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
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_c_ = form.Other_amt_c_;
            _12_code_a_ = form._12_code_a_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_d_ = form._12_code_d_;
            Box12AmountA = form.Box12AmountA;
            Box12AmountB = form.Box12AmountB;
            Box12AmountC = form.Box12AmountC;
            Box12AmountD = form.Box12AmountD;
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
            State_a_ = form.State_a_;
            State_b_ = form.State_b_;
            State_c_ = form.State_c_;
            State_d_ = form.State_d_;
            Select_State_c_ = form.Select_State_c_;
            Select_State_d_ = form.Select_State_d_;
            Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            File_Direct_a_ = form.File_Direct_a_;
            File_Direct_b_ = form.File_Direct_b_;
            File_Direct_c_ = form.File_Direct_c_;
            File_Direct_d_ = form.File_Direct_d_;
            Other_b_ = form.Other_b_;
            Other_a_ = form.Other_a_;
        }
    }

    /// <summary>
    /// The attribute carries the same year and the same per-page count of 0 as FORMS_PER_PAGE
    /// below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5202_LW2B_W2_2018_Backer
    {
        /// <summary>
        /// Looked up as a manifest resource name, so it must match the embedded name exactly.
        /// GetListOfResources shows the names that exist.
        /// </summary>
        public const string RESOURCE_NAME = "5202_LW2B_W2_2018_Backer.pdf";
        /// <summary>
        /// With 0, the grouping branch of FillFormsData closes a page after every record, because 1
        /// &gt;= 0. The one-recipient branch repeats a record zero times, so each record yields an
        /// empty page.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;


        /// <summary>
        /// Each form is loaded into its own W2Backer, so the list of field lists keeps the input
        /// order, which becomes the page order.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters) {
            List<List<FieldData>> collectionOfData = new List<List<FieldData>>();
            foreach (IW2Form form in forms) {
                W2Backer simpleForm = new W2Backer();
                simpleForm.LoadFromBase(form);
                collectionOfData.Add(simpleForm.ToFieldData());
            }

            // OneRecipientPerPage selects the branch that gives each record its own page, and any
            // other kind groups records onto shared pages.
            List<List<FieldData>> fieldsToFill = FillFormsData(collectionOfData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // GetManifestResourceStream returns null when no resource has that exact name, and
            // that null is passed on to Generate as is.
            Assembly asm = Assembly.GetExecutingAssembly();
            // from embeded resource
            Stream inputStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            // Generate receives the draft flag and whether the output targets preprinted stock.
            // The pages are then applied strictly in the order FillFormsData produced.
            Generate gen = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in fieldsToFill) {
                gen.ApplyDataToPage(page);
            }

            // The list of strings returned by SaveToFiles is passed to Render unchanged, together
            // with the preprinted offsets.
            List<string> parts = gen.SaveToFiles();

            Render render = new Render(parts, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in the assembly that holds this class, writes each to
        /// the console and returns them in the order the runtime reports them. Use it to check the
        /// exact name RESOURCE_NAME must match.
        /// </summary>
        public List<string> GetListOfResources() {
            List<string> resources = new List<string>();
            string[] paths = GetType().Assembly.GetManifestResourceNames();
            foreach (string path in paths) {
                resources.Add(path);
                Console.WriteLine(path);
            }
            return resources;
        }

        /// <summary>
        /// Follows the same steps as Print up to the filled template, but returns the PDF as a
        /// stream instead of rendering it. The caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters) {
            List<List<FieldData>> collectionOfData = new List<List<FieldData>>();
            foreach (IW2Form form in forms) {
                W2Backer simpleForm = new W2Backer();
                simpleForm.LoadFromBase(form);
                collectionOfData.Add(simpleForm.ToFieldData());
            }

            List<List<FieldData>> fieldsToFill = FillFormsData(collectionOfData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly asm = Assembly.GetExecutingAssembly();
            // from embeded resource
            Stream inputStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            Generate gen = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in fieldsToFill) {
                gen.ApplyDataToPage(page);
            }

            // GetTempFileName creates an empty file with a unique name, and Save then writes the
            // PDF to that path.
            string path = System.IO.Path.GetTempFileName();
            gen.Save(path);
            // ReadAllBytes loads the whole file into an array before the file is deleted, so the
            // returned stream does not depend on the file afterwards. Position is set to 0 so the
            // caller reads from the first byte.
            MemoryStream printStream = new MemoryStream(System.IO.File.ReadAllBytes(path));
            printStream.Position = 0;
            System.IO.File.Delete(path);
            return printStream;
        }
        
        /// <summary>
        /// Returns a list of pages, each a flat list of cloned fields. Cloning lets names be
        /// suffixed without renaming the caller's FieldData objects, so the same record can appear
        /// several times with different names.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
            List<List<FieldData>> result = new List<List<FieldData>>();
            // Makes one page per record, repeating that record's fields numberOfFormsPerPage
            // times. With 2 per page, a field "Wages#" appears as "Wages#1" and "Wages#2" on the
            // same page, while a field without "#" is added twice under its unchanged name.
            if (sameRecipientPerPage) {
                foreach (List<FieldData> formData in data) {
                    List<FieldData> fields = new List<FieldData>();
                    // insert same recipient multiple times
                    int n = 1;
                    // The loop runs for n from 1 to numberOfFormsPerPage inclusive. With 0 it
                    // never runs, and the record produces an empty page.
                    for (; n <= numberOfFormsPerPage; ++n) {
                        // we got one recipient -> now duplicate it for each bundle
                        // and pick only correct forms
                        foreach (var field in formData) {
                            FieldData f = field.Clone();
                            // Appends the copy number to any name containing "#", wherever the "#"
                            // sits. For example, "Box#A" with n = 3 becomes "Box#A3".
                            if (f.Name.Contains("#")) {
                                f.Name = "" + f.Name + n;
                            }

                            fields.Add(f);
                        }
                    }

                    // store it
                    result.Add(fields);
                }
            } else {
                // insert a few recipients into one page
                int recipientCounter = 1;
                // Collects records onto one page until the counter reaches numberOfFormsPerPage.
                // With 2 per page and three records, the first record leaves the counter at 1 and
                // it is raised to 2. The second record reaches 2, closes page one and resets the
                // counter. The third record starts a page that the final check adds.
                List<FieldData> fields = new List<FieldData>();
                foreach (List<FieldData> formData in data) {
                    // we got a few.. lets copy them and append to resulting page
                    foreach (var field in formData) {
                        FieldData f = field.Clone();
                        if (f.Name.Contains("#")) {
                            f.Name = "" + f.Name + recipientCounter;
                        }

                        fields.Add(f);
                    }

                    // If we reach enough forms for one page
                    if (recipientCounter >= numberOfFormsPerPage) {
                        // The page is closed only after the current record's fields are appended,
                        // so each closed page holds exactly numberOfFormsPerPage records when that
                        // count is positive.
                        result.Add(fields);
                        // Resetting to 0 rather than 1 is needed because the increment that
                        // follows brings it to 1, so suffix numbering restarts at 1 on each new
                        // page.
                        recipientCounter = 0;
                        fields = new List<FieldData>();
                    }

                    recipientCounter++;
                }

                // Adds a last page holding fewer records than a full page. A record whose field
                // list is empty adds nothing here, so a trailing empty record does not produce a
                // page.
                if (fields.Count > 0) {
                    result.Add(fields);
                }
            }

            return result;
        }
    }
}
