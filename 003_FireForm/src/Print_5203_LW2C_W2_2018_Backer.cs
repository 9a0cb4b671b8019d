/*
 * Fills an embedded PDF template with W-2 form data and either prints the result or returns it as
 * an in-memory PDF stream. Each input IW2Form is copied into a W2cBackerRecord and turned into a
 * list of named FieldData entries. FillFormsData then groups those lists into page rows, numbering
 * field names that contain "#" by their slot on the page. Each row is applied to one page through
 * PDFGenerate.Generate. Print and PrintToPDF share this pipeline up to the point where the
 * finished document is saved.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// Flat snapshot of one IW2Form, so the printing code works on its own copy of the input
    /// values. Nullable amounts and flags keep whatever the source held, including null.
    /// </summary>
    [Serializable]
    class W2cBackerRecord
    {
        public bool? Void_ { get; set; }
        public string Employee_social_number_ { get; set; }
        public decimal? Wages_tips_other_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string Employers_Name_ { get; set; }
        public decimal? Social_security_wages_ { get; set; }
        public decimal? Social_security_withheld_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public decimal? Medicare_wages_tips_ { get; set; }
        public decimal? Medicare_tax_withheld_ { get; set; }
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public decimal? Social_security_tips_ { get; set; }
        public decimal? Allocated_tips_ { get; set; }
        public string Verification_code_ { get; set; }
        public decimal? Dependent_care_benefits_ { get; set; }
        public string Employees_initial_ { get; set; }
        public string Employees_last_name_ { get; set; }
        public string Control_number_ { get; set; }
        public string Employees_first_name_ { get; set; }
        public string Employees_suffix_ { get; set; }
        public string Employer_ID_number_ { get; set; }
        public decimal? Nonqualified_457_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_address_1_ { get; set; }
        public bool? Statutory_employee_ { get; set; }
        public bool? Retirement_plan_ { get; set; }
        public bool? Thirdparty_sick_pay_ { get; set; }
        public string Employees_address_2_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_country_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
        public string Other_c_ { get; set; }
        public decimal? State_wages_tips_a_ { get; set; }
        public decimal? State_income_tax_a_ { get; set; }
        public decimal? Local_wages_tips_a_ { get; set; }
        public decimal? Local_income_tax_a_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public decimal? State_wages_tips_b_ { get; set; }
        public decimal? State_income_tax_b_ { get; set; }
        public decimal? Local_wages_tips_b_ { get; set; }
        public decimal? Local_income_tax_b_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public decimal? State_wages_tips_c_ { get; set; }
        public decimal? State_wages_tips_d_ { get; set; }
        public decimal? State_income_tax_c_ { get; set; }
        public decimal? State_income_tax_d_ { get; set; }
        public decimal? Local_wages_tips_c_ { get; set; }
        public decimal? Local_wages_tips_d_ { get; set; }
        public decimal? Local_income_tax_c_ { get; set; }
        public decimal? Local_income_tax_d_ { get; set; }
        public string Locality_name_c_ { get; set; }
        public string Locality_name_d_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        public bool? Terminating_Business_ { get; set; }
        public decimal? Other_amt_a_ { get; set; }
        public decimal? Other_amt_b_ { get; set; }
        public decimal? Other_amt_c_ { get; set; }
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        public decimal? Box12AmountA { get; set; }
        public decimal? Box12AmountB { get; set; }
        public decimal? Box12AmountC { get; set; }
        public decimal? Box12AmountD { get; set; }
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
        public bool? File_Direct_a_ { get; set; }
        public bool? File_Direct_b_ { get; set; }
        public bool? File_Direct_c_ { get; set; }
        public bool? File_Direct_d_ { get; set; }
        public string Other_b_ { get; set; }
        public string Other_a_ { get; set; }

        public List<FieldData> ToFieldData()
        {
            var list = new List<FieldData>();
            return list;
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Assigns each property of this record from the member of the same name on form, in
        /// declaration order, with no conversion, so nulls carry over unchanged. A null form throws
        /// NullReferenceException on the first access. A property added to the record stays at its
        /// default until a matching assignment is added here.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
            this.Void_ = form.Void_;
            this.Employee_social_number_ = form.Employee_social_number_;
            this.Wages_tips_other_ = form.Wages_tips_other_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Employers_Name_ = form.Employers_Name_;
            this.Social_security_wages_ = form.Social_security_wages_;
            this.Social_security_withheld_ = form.Social_security_withheld_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            this.Medicare_wages_tips_ = form.Medicare_wages_tips_;
            this.Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_code_ = form.Employers_country_code_;
            this.Employers_ZIP_code_ = form.Employers_ZIP_code_;
            this.Social_security_tips_ = form.Social_security_tips_;
            this.Allocated_tips_ = form.Allocated_tips_;
            this.Verification_code_ = form.Verification_code_;
            this.Dependent_care_benefits_ = form.Dependent_care_benefits_;
            this.Employees_initial_ = form.Employees_initial_;
            this.Employees_last_name_ = form.Employees_last_name_;
            this.Control_number_ = form.Control_number_;
            this.Employees_first_name_ = form.Employees_first_name_;
            this.Employees_suffix_ = form.Employees_suffix_;
            this.Employer_ID_number_ = form.Employer_ID_number_;
            this.Nonqualified_457_ = form.Nonqualified_457_;
            this.Employees_city_ = form.Employees_city_;
            this.Employees_address_1_ = form.Employees_address_1_;
            this.Statutory_employee_ = form.Statutory_employee_;
            this.Retirement_plan_ = form.Retirement_plan_;
            this.Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            this.Employees_address_2_ = form.Employees_address_2_;
            this.Employees_state_ = form.Employees_state_;
            this.Employees_country_ = form.Employees_country_;
            this.Employees_ZIP_code_ = form.Employees_ZIP_code_;
            this.Other_c_ = form.Other_c_;
            this.State_wages_tips_a_ = form.State_wages_tips_a_;
            this.State_income_tax_a_ = form.State_income_tax_a_;
            this.Local_wages_tips_a_ = form.Local_wages_tips_a_;
            this.Local_income_tax_a_ = form.Local_income_tax_a_;
            this.Locality_name_a_ = form.Locality_name_a_;
            this.State_wages_tips_b_ = form.State_wages_tips_b_;
            this.State_income_tax_b_ = form.State_income_tax_b_;
            this.Local_wages_tips_b_ = form.Local_wages_tips_b_;
            this.Local_income_tax_b_ = form.Local_income_tax_b_;
            this.Locality_name_b_ = form.Locality_name_b_;
            this.State_wages_tips_c_ = form.State_wages_tips_c_;
            this.State_wages_tips_d_ = form.State_wages_tips_d_;
            this.State_income_tax_c_ = form.State_income_tax_c_;
            this.State_income_tax_d_ = form.State_income_tax_d_;
            this.Local_wages_tips_c_ = form.Local_wages_tips_c_;
            this.Local_wages_tips_d_ = form.Local_wages_tips_d_;
            this.Local_income_tax_c_ = form.Local_income_tax_c_;
            this.Local_income_tax_d_ = form.Local_income_tax_d_;
            this.Locality_name_c_ = form.Locality_name_c_;
            this.Locality_name_d_ = form.Locality_name_d_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
            this.Terminating_Business_ = form.Terminating_Business_;
            this.Other_amt_a_ = form.Other_amt_a_;
            this.Other_amt_b_ = form.Other_amt_b_;
            this.Other_amt_c_ = form.Other_amt_c_;
            this._12_code_a_ = form._12_code_a_;
            this._12_code_b_ = form._12_code_b_;
            this._12_code_c_ = form._12_code_c_;
            this._12_code_d_ = form._12_code_d_;
            this.Box12AmountA = form.Box12AmountA;
            this.Box12AmountB = form.Box12AmountB;
            this.Box12AmountC = form.Box12AmountC;
            this.Box12AmountD = form.Box12AmountD;
            this.Select_State_a_ = form.Select_State_a_;
            this.Select_State_b_ = form.Select_State_b_;
            this.State_a_ = form.State_a_;
            this.State_b_ = form.State_b_;
            this.State_c_ = form.State_c_;
            this.State_d_ = form.State_d_;
            this.Select_State_c_ = form.Select_State_c_;
            this.Select_State_d_ = form.Select_State_d_;
            this.Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            this.Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            this.Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            this.Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            this.File_Direct_a_ = form.File_Direct_a_;
            this.File_Direct_b_ = form.File_Direct_b_;
            this.File_Direct_c_ = form.File_Direct_c_;
            this.File_Direct_d_ = form.File_Direct_d_;
            this.Other_b_ = form.Other_b_;
            this.Other_a_ = form.Other_a_;
        }
    }

    /// <summary>
    /// The attribute's FormsPerPage matches FORMS_PER_PAGE below. FillFormsData receives the
    /// constant, not the attribute value, so the two must be changed together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5203_LW2C_W2_2018_Backer
    {
        /// <summary>
        /// GetManifestResourceStream matches this name exactly against the assembly's manifest
        /// names and returns null when nothing matches. GetListOfResources shows the real names.
        /// </summary>
        public const string RESOURCE_NAME = "5203_LW2C-W2-2018_Backer.pdf";
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds the filled document and sends it to PDFRender for printing. It returns nothing to
        /// the caller.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // One FieldData list per input form, in the same order as forms, so page order follows
            // input order.
            var list = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new W2cBackerRecord();
                formData.LoadFromBase(form);
                list.Add(formData.ToFieldData());
            }
            // The OneRecipientPerPage kind selects the branch of FillFormsData that gives each
            // form its own page. Any other kind packs consecutive forms onto shared pages.
            var pdfData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // The template is read fresh on each call, so every print starts from the unfilled
            // PDF.
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // Besides the template, Generate receives the draft flag and whether the output
            // targets pre-printed paper.
            var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Each row from FillFormsData is applied as one page, so the page count equals the
            // number of rows.
            foreach (var formData in pdfData)
            {
                pdfGenerate.ApplyDataToPage(formData);
            }
            // The value returned by SaveToFiles is what Render consumes. Its exact form is defined
            // by PDFGenerate.
            var result = pdfGenerate.SaveToFiles();

            // The pre-printed offsets from parameters are handed to the renderer here, not to
            // Generate.
            PDFRender.Render render = new PDFRender.Render(result, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in the assembly, including resources for other forms.
        /// It is useful for checking the exact spelling RESOURCE_NAME needs.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var listOfResources = new List<string>();
            var all = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var one in all)
            {
                listOfResources.Add(one);
                // Each name is also echoed to the console as it is collected.
                Console.WriteLine(one);
            }
            return listOfResources;
        }

        /// <summary>
        /// Runs the same fill pipeline as Print but returns the PDF bytes instead of printing them.
        /// The caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            var list = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new W2cBackerRecord();
                formData.LoadFromBase(form);
                list.Add(formData.ToFieldData());
            }
            // Same paging rule as in Print. The returned document therefore has the same page
            // layout as a printed run.
            var pdfData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in pdfData)
            {
                pdfGenerate.ApplyDataToPage(formData);
            }
            // GetTempFileName creates an empty zero-byte file and returns its path. Save then
            // writes the PDF to that path.
            string tempFilePath = System.IO.Path.GetTempFileName();
            pdfGenerate.Save(tempFilePath);

            // ReadAllBytes loads the whole file into memory, so the returned stream no longer
            // depends on the temp file.
            MemoryStream outputStream = new MemoryStream(System.IO.File.ReadAllBytes(tempFilePath));
            // The stream is rewound to the start so the caller can read it without seeking first.
            outputStream.Position = 0;
            // The temp file is deleted only after its bytes are in memory. If Save or the read
            // throws, this line is never reached.
            File.Delete(tempFilePath);
            return outputStream;
        }

        /// <summary>
        /// Turns per-form field lists into per-page field lists. In each copied entry whose name
        /// contains "#", the slot number on the page is appended to the name. Empty data yields an
        /// empty result in both branches.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            // One-recipient mode makes one page per form and repeats that form's fields
            // numberOfFormsPerPage times on it.
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var row = new List<FieldData>();
                    // Slots are numbered from 1. With numberOfFormsPerPage = 2, a field named
                    // "Wages#" appears twice on the page, as "Wages#1" and "Wages#2". A name
                    // without "#" is added once per copy with its name unchanged.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var keyValue in formData)
                        {
                            var newKeyValue = keyValue.Clone();
                            // Only names containing "#" get a slot suffix. Other names go onto the
                            // page exactly as given.
                            if (newKeyValue.Name.Contains("#"))
                            {
                                newKeyValue.Name += i;
                            }
                            row.Add(newKeyValue);
                        }
                    }
                    // Each form produces exactly one page here, whatever numberOfFormsPerPage is.
                    result.Add(row);
                }
            }

            else
            {
                // The counter holds the slot, starting at 1, that the next form fills on the
                // current page.
                int groupCounter = 1;
                var row = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var keyValue in formData)
                    {
                        var newKeyValue = keyValue.Clone();
                        if (newKeyValue.Name.Contains("#"))
                        {
                            newKeyValue.Name += groupCounter;
                        }
                        row.Add(newKeyValue);
                    }
                    // A page is closed once its last slot is filled. With numberOfFormsPerPage = 2
                    // and three forms, the first form fills "#1" and the second fills "#2", which
                    // closes page one. The third form then starts page two at "#1".
                    if (groupCounter >= numberOfFormsPerPage)
                    {
                        result.Add(row);
                        // The counter is reset to 0 because the increment below runs straight
                        // afterwards, so the next form starts at slot 1.
                        groupCounter = 0;
                        row = new List<FieldData>();
                    }
                    groupCounter++;
                }
                // Flushes a partly filled last page. With three forms at two per page, this adds
                // the page that holds only the third form.
                if (row.Count > 0)
                {
                    result.Add(row);
                }

            }

            // The rows are in input order, and each row becomes one page in Print and PrintToPDF.
            return result;
        }
    }
}
