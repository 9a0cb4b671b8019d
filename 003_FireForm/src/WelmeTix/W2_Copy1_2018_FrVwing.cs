/*
 * Turns generic W-2 records into filled pages of an embedded PDF template, then either prints them
 * or returns them as an in-memory PDF. For each IW2Form, a W2_Copy1_2018_FrVwing is filled by
 * LoadFromBase and flattened by ToFieldData into named FieldData values whose names end in '#'.
 * FillFormsData groups those lists into pages and appends a slot number to every '#' name, so each
 * value lands in the matching field copy on the page. Print and PrintToPDF share this pipeline up
 * to PDFGenerate.Generate and differ only in output: files handed to PDFRender, or a MemoryStream
 * read back from a temporary file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using FireForm;

namespace WelmeTix
{

    /// <summary>
    /// Form-specific holder for one recipient's W-2 values, filled from an IW2Form and flattened
    /// into FieldData for the PDF template; the Serializable attribute lets the runtime's
    /// serializers handle instances of it.
    /// </summary>
    [Serializable]
    internal class W2_Copy1_2018_FrVwing
    {
        /// <summary>
        /// Box 12 values come in four slots a to d, where each amount pairs with the code of the
        /// same letter, so _12_amt_b_ belongs to _12_code_b_.
        /// </summary>
        public decimal? _12_amt_a_ { get; set; }
        public decimal? _12_amt_b_ { get; set; }
        public decimal? _12_amt_c_ { get; set; }
        public decimal? _12_amt_d_ { get; set; }
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        /// <summary>
        /// Money values are nullable decimals, so a null means no value was supplied, which is
        /// distinct from an explicit zero.
        /// </summary>
        public decimal? Allocated_tips_ { get; set; }
        public string Control_number_ { get; set; }
        public decimal? Dependent_care_benefits_ { get; set; }
        public string Employee_social_number_ { get; set; }
        /// <summary>
        /// The employee address is split into two free-text lines here, while city, state, country
        /// and ZIP are held separately further down.
        /// </summary>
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
        /// <summary>
        /// State and local values are grouped by the trailing letter a to d, each letter holding
        /// the state, employer state ID, wages, tax and locality for one slot.
        /// </summary>
        public string Employers_state_ID_no_a_ { get; set; }
        public string Employers_state_ID_no_b_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Local_income_tax_a_ { get; set; }
        public decimal? Local_income_tax_b_ { get; set; }
        public decimal? Local_wages_tips_a_ { get; set; }
        public decimal? Local_wages_tips_b_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public decimal? Medicare_tax_withheld_ { get; set; }
        public decimal? Medicare_wages_tips_ { get; set; }
        public decimal? Nonqualified_457_ { get; set; }
        public string Other_a_ { get; set; }
        public decimal? Other_amt_a_ { get; set; }
        public decimal? Other_amt_b_ { get; set; }
        public decimal? Other_amt_c_ { get; set; }
        public string Other_b_ { get; set; }
        public string Other_c_ { get; set; }
        /// <summary>
        /// These nullable bools are emitted by ToFieldData as FieldDataBool entries for the
        /// template's check boxes.
        /// </summary>
        public bool? Retirement_plan_ { get; set; }
        public decimal? Social_security_tips_ { get; set; }
        public decimal? Social_security_wages_ { get; set; }
        public decimal? Social_security_withheld_ { get; set; }
        public string State_a_ { get; set; }
        public string State_b_ { get; set; }
        public decimal? State_income_tax_a_ { get; set; }
        public decimal? State_income_tax_b_ { get; set; }
        public decimal? State_wages_tips_a_ { get; set; }
        public decimal? State_wages_tips_b_ { get; set; }
        public bool? Statutory_employee_ { get; set; }
        public bool? Thirdparty_sick_pay_ { get; set; }
        public string Verification_code_ { get; set; }
        public decimal? Wages_tips_other_ { get; set; }
        public bool? Void_ { get; set; }
        /// <summary>
        /// ToFieldData combines these four employer parts into the single
        /// Employers_City_State_Zip_# line; the employee parts further down are combined the same
        /// way.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_country_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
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
        /// <summary>
        /// Payer, recipient, employer kind and filing options are carried over from the source form
        /// by LoadFromBase alongside the printed values.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        public bool? Terminating_Business_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string State_c_ { get; set; }
        public string State_d_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        public string Employers_state_ID_no_c_ { get; set; }
        public string Employers_state_ID_no_d_ { get; set; }
        public bool? File_Direct_a_ { get; set; }
        public bool? File_Direct_b_ { get; set; }
        public bool? File_Direct_c_ { get; set; }
        public bool? File_Direct_d_ { get; set; }


        /// <summary>
        /// Builds one flat list of template fields for this record, with each field name ending in
        /// '#' so FillFormsData can append the slot number of the form copy on the page. The
        /// subclass chosen (decimal, string or bool) matches the property type, and null values are
        /// passed through unchanged for the generator to handle.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two City_State_Zip entries at the end are composed with the format "{0}, {1} {3}
            // {2}", so index 3 (ZIP) is placed before index 2 (country): city "Springfield", state
            // "IL", country "US" and ZIP "62701" give "Springfield, IL 62701 US".
            return new List<FieldData>() {
                new FieldDataDecimal() { Name = "12_amt_a_#", Value = this._12_amt_a_ },
                new FieldDataDecimal() { Name = "12_amt_b_#", Value = this._12_amt_b_ },
                new FieldDataDecimal() { Name = "12_amt_c_#", Value = this._12_amt_c_ },
                new FieldDataDecimal() { Name = "12_amt_d_#", Value = this._12_amt_d_ },
                new FieldDataString() { Name = "12_code_a_#", Value = this._12_code_a_ },
                new FieldDataString() { Name = "12_code_b_#", Value = this._12_code_b_ },
                new FieldDataString() { Name = "12_code_c_#", Value = this._12_code_c_ },
                new FieldDataString() { Name = "12_code_d_#", Value = this._12_code_d_ },
                new FieldDataDecimal() { Name = "Allocated_tips_#", Value = this.Allocated_tips_ },
                new FieldDataString() { Name = "Control_number_#", Value = this.Control_number_ },
                new FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = this.Dependent_care_benefits_ },
                new FieldDataString() { Name = "Employee_social_number_#", Value = this.Employee_social_number_ },
                new FieldDataString() { Name = "Employees_address_1_#", Value = this.Employees_address_1_ },
                new FieldDataString() { Name = "Employees_address_2_#", Value = this.Employees_address_2_ },
                new FieldDataString() { Name = "Employees_first_name_#", Value = this.Employees_first_name_ },
                new FieldDataString() { Name = "Employees_initial_#", Value = this.Employees_initial_ },
                new FieldDataString() { Name = "Employees_last_name_#", Value = this.Employees_last_name_ },
                new FieldDataString() { Name = "Employees_suffix_#", Value = this.Employees_suffix_ },
                new FieldDataString() { Name = "Employer_ID_number_#", Value = this.Employer_ID_number_ },
                new FieldDataString() { Name = "Employers_address_1_#", Value = this.Employers_address_1_ },
                new FieldDataString() { Name = "Employers_address_2_#", Value = this.Employers_address_2_ },
                new FieldDataString() { Name = "Employers_Name_#", Value = this.Employers_Name_ },
                new FieldDataString() { Name = "Employers_state_ID_no_a_#", Value = this.Employers_state_ID_no_a_ },
                new FieldDataString() { Name = "Employers_state_ID_no_b_#", Value = this.Employers_state_ID_no_b_ },
                new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ },
                new FieldDataDecimal() { Name = "Local_income_tax_a_#", Value = this.Local_income_tax_a_ },
                new FieldDataDecimal() { Name = "Local_income_tax_b_#", Value = this.Local_income_tax_b_ },
                new FieldDataDecimal() { Name = "Local_wages_tips_a_#", Value = this.Local_wages_tips_a_ },
                new FieldDataDecimal() { Name = "Local_wages_tips_b_#", Value = this.Local_wages_tips_b_ },
                new FieldDataString() { Name = "Locality_name_a_#", Value = this.Locality_name_a_ },
                new FieldDataString() { Name = "Locality_name_b_#", Value = this.Locality_name_b_ },
                new FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = this.Medicare_tax_withheld_ },
                new FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = this.Medicare_wages_tips_ },
                new FieldDataDecimal() { Name = "Nonqualified_457_#", Value = this.Nonqualified_457_ },
                new FieldDataString() { Name = "Other_a_#", Value = this.Other_a_ },
                new FieldDataDecimal() { Name = "Other_amt_a_#", Value = this.Other_amt_a_ },
                new FieldDataDecimal() { Name = "Other_amt_b_#", Value = this.Other_amt_b_ },
                new FieldDataDecimal() { Name = "Other_amt_c_#", Value = this.Other_amt_c_ },
                new FieldDataString() { Name = "Other_b_#", Value = this.Other_b_ },
                new FieldDataString() { Name = "Other_c_#", Value = this.Other_c_ },
                new FieldDataBool() { Name = "Retirement_plan_#", Value = this.Retirement_plan_ },
                new FieldDataDecimal() { Name = "Social_security_tips_#", Value = this.Social_security_tips_ },
                new FieldDataDecimal() { Name = "Social_security_wages_#", Value = this.Social_security_wages_ },
                new FieldDataDecimal() { Name = "Social_security_withheld_#", Value = this.Social_security_withheld_ },
                new FieldDataString() { Name = "State_a_#", Value = this.State_a_ },
                new FieldDataString() { Name = "State_b_#", Value = this.State_b_ },
                new FieldDataDecimal() { Name = "State_income_tax_a_#", Value = this.State_income_tax_a_ },
                new FieldDataDecimal() { Name = "State_income_tax_b_#", Value = this.State_income_tax_b_ },
                new FieldDataDecimal() { Name = "State_wages_tips_a_#", Value = this.State_wages_tips_a_ },
                new FieldDataDecimal() { Name = "State_wages_tips_b_#", Value = this.State_wages_tips_b_ },
                new FieldDataBool() { Name = "Statutory_employee_#", Value = this.Statutory_employee_ },
                new FieldDataBool() { Name = "Thirdparty_sick_pay_#", Value = this.Thirdparty_sick_pay_ },
                new FieldDataString() { Name = "Verification_code_#", Value = this.Verification_code_ },
                new FieldDataDecimal() { Name = "Wages_tips_other_#", Value = this.Wages_tips_other_ },
                 new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.Employers_city_, this.Employers_state_,
                     this.Employers_country_code_, this.Employers_ZIP_code_ })
                     },
                 new FieldDataString() { Name = "Employees_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.Employees_city_, this.Employees_state_,
                     this.Employees_country_, this.Employees_ZIP_code_ })
                     },
            };
        }

        /// <summary>
        /// Copies each value from the generic form into the matching property of this class, one
        /// assignment per property, so the order of the assignments does not matter. It must run
        /// before ToFieldData, since a fresh instance has every property null. A null form throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
            this.Employee_social_number_ = form.Employee_social_number_;
            this.Employer_ID_number_ = form.Employer_ID_number_;
            this.Wages_tips_other_ = form.Wages_tips_other_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Employers_Name_ = form.Employers_Name_;
            this.Social_security_wages_ = form.Social_security_wages_;
            this.Social_security_withheld_ = form.Social_security_withheld_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            this.Medicare_wages_tips_ = form.Medicare_wages_tips_;
            this.Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            this.Social_security_tips_ = form.Social_security_tips_;
            this.Allocated_tips_ = form.Allocated_tips_;
            this.Control_number_ = form.Control_number_;
            this.Verification_code_ = form.Verification_code_;
            this.Dependent_care_benefits_ = form.Dependent_care_benefits_;
            this.Employees_initial_ = form.Employees_initial_;
            this.Employees_first_name_ = form.Employees_first_name_;
            this.Employees_last_name_ = form.Employees_last_name_;
            this.Employees_suffix_ = form.Employees_suffix_;
            this.Nonqualified_457_ = form.Nonqualified_457_;
            this.Employees_address_1_ = form.Employees_address_1_;
            this.Statutory_employee_ = form.Statutory_employee_;
            this.Retirement_plan_ = form.Retirement_plan_;
            this.Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            this.Employees_address_2_ = form.Employees_address_2_;
            this.Other_b_ = form.Other_b_;
            this.Other_a_ = form.Other_a_;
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
            this._12_code_a_ = form._12_code_a_;
            this._12_code_b_ = form._12_code_b_;
            this._12_code_c_ = form._12_code_c_;
            this._12_code_d_ = form._12_code_d_;
            // Box 12 amounts are the one group whose source names differ: they are read from
            // Box12AmountA to Box12AmountD rather than from properties named like the targets.
            this._12_amt_a_ = form.Box12AmountA;
            this._12_amt_b_ = form.Box12AmountB;
            this._12_amt_c_ = form.Box12AmountC;
            this._12_amt_d_ = form.Box12AmountD;
            this.Other_amt_a_ = form.Other_amt_a_;
            this.Other_amt_b_ = form.Other_amt_b_;
            this.Other_amt_c_ = form.Other_amt_c_;
            this.State_a_ = form.State_a_;
            this.State_b_ = form.State_b_;
            this.Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            this.Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            // The employer and employee city, state, country and ZIP parts copied below are the
            // inputs ToFieldData uses to build both address lines.
            this.Void_ = form.Void_;
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_code_ = form.Employers_country_code_;
            this.Employers_ZIP_code_ = form.Employers_ZIP_code_;
            this.Employees_city_ = form.Employees_city_;
            this.Employees_state_ = form.Employees_state_;
            this.Employees_country_ = form.Employees_country_;
            this.Employees_ZIP_code_ = form.Employees_ZIP_code_;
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
            this.Select_State_a_ = form.Select_State_a_;
            this.Select_State_b_ = form.Select_State_b_;
            this.State_c_ = form.State_c_;
            this.State_d_ = form.State_d_;
            this.Select_State_c_ = form.Select_State_c_;
            this.Select_State_d_ = form.Select_State_d_;
            this.Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            this.Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            this.File_Direct_a_ = form.File_Direct_a_;
            this.File_Direct_b_ = form.File_Direct_b_;
            this.File_Direct_c_ = form.File_Direct_c_;
            this.File_Direct_d_ = form.File_Direct_d_;
        }
    }
    /// <summary>
    /// Prints or exports 2018 W-2 forms on the embedded template, at FORMS_PER_PAGE copies per
    /// page; the attribute and FillFormsData both read the same constant, so they stay in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class PrintW2_Copy1_2018_FrVwing
    {
        /// <summary>
        /// Passed to GetManifestResourceStream, which matches the full manifest resource name
        /// exactly and returns null when no resource has that name; GetListOfResources shows the
        /// names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "W2_Copy1-2018-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts every form to field data, groups it into pages, fills the template and sends
        /// the saved files to the printer renderer. An empty forms list produces no page data at
        /// all.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            var dataList = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                // A new specialised instance per form ensures no value from an earlier record
                // leaks into the next one.
                var specializedForm = new W2_Copy1_2018_FrVwing();

                specializedForm.LoadFromBase(form);

                dataList.Add(specializedForm.ToFieldData());
            }

            // FormKind OneRecipientPerPage selects the mode that repeats one recipient in every
            // slot of a page; any other kind packs different recipients into consecutive slots.
            var usedFieldData = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The generator receives the template stream together with the draft flag and whether
            // output targets pre-printed paper.
            var PDFGenerator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Each inner list is one page's worth of fields, so ApplyDataToPage is called once per
            // page in order.
            foreach (var fieldData in usedFieldData)
            {
                PDFGenerator.ApplyDataToPage(fieldData);
            }
            var filenames = PDFGenerator.SaveToFiles();
            // The saved file names are rendered with the pre-printed position and size offsets
            // from the parameters before printing.
            PDFRender.Render render = new PDFRender.Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and also writes each name
        /// to the console, which helps when matching RESOURCE_NAME against the real embedded name.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> listOfResources = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in names)
            {
                listOfResources.Add(resource);
                Console.WriteLine(resource);
            }

            return listOfResources;
        }

        /// <summary>
        /// Runs the same page pipeline as Print, but returns the generated PDF as a MemoryStream
        /// instead of printing it. The caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            var dataList = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var specializedForm = new W2_Copy1_2018_FrVwing();

                specializedForm.LoadFromBase(form);

                dataList.Add(specializedForm.ToFieldData());
            }

            var usedFieldData = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var PDFGenerator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fieldData in usedFieldData)
            {
                PDFGenerator.ApplyDataToPage(fieldData);
            }
            // Path.GetTempFileName creates an empty uniquely named file on disk, which the
            // generator then overwrites through Save.
            var filename = Path.GetTempFileName();
            PDFGenerator.Save(filename);

            // The whole file is read into memory before it is deleted, so the returned stream
            // stays readable after the temporary file is gone.
            var memoryStream = new MemoryStream(File.ReadAllBytes(filename));
            // Position is reset to 0 so the caller can read the PDF from its first byte without
            // seeking.
            memoryStream.Position = 0;
            File.Delete(filename);
            return memoryStream;
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists, appending a slot number (starting at
        /// 1) to every field name containing '#'. With sameRecipientPerPage, each record fills all
        /// numberOfFormsPerPage slots of its own page; otherwise consecutive records fill slots 1,
        /// 2, … and a new page starts when a page is full. An empty data list yields an empty
        /// result.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var usedFieldData = new List<List<FieldData>>();

            // Example with numberOfFormsPerPage 2: one record yields a page holding
            // "Wages_tips_other_#1" and "Wages_tips_other_#2", both with the same value.
            if (sameRecipientPerPage)
            {
                foreach (var data1 in data)
                {
                    var usedData1 = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var dataField1 in data1)
                        {
                            // Each field is cloned before its name is changed, and the clone is
                            // what goes on the page.
                            var usedField = dataField1.Clone();
                            // Only names containing '#' get the suffix; any other name is added
                            // unchanged in every slot.
                            if (usedField.Name.Contains("#"))
                            {
                                usedField.Name = usedField.Name + i;
                            }
                            usedData1.Add(usedField);
                        }
                    }
                    usedFieldData.Add(usedData1);
                }
            }
            else
            {
                // formCounter is the slot number given to the current record, counting from 1 up
                // to numberOfFormsPerPage.
                var formCounter = 1;
                var usedData1 = new List<FieldData>();
                foreach (var data1 in data)
                {
                    foreach (var dataField1 in data1)
                    {
                        var usedField = dataField1.Clone();
                        if (usedField.Name.Contains("#"))
                        {
                            usedField.Name = usedField.Name + formCounter;
                        }
                        usedData1.Add(usedField);
                    }
                    // When the last slot is filled the page is closed. Trace with two per page and
                    // three records: record 1 gets "#1", record 2 gets "#2" and closes page one,
                    // and record 3 gets "#1" on a new page.
                    if (formCounter >= numberOfFormsPerPage)
                    {
                        usedFieldData.Add(usedData1);
                        // Reset to 0 rather than 1 because the increment just below runs on every
                        // iteration, so the next record starts at slot 1.
                        formCounter = 0;
                        usedData1 = new List<FieldData>();
                    }
                    formCounter = formCounter + 1;
                }
                // Adds a final, partly filled page, such as the single record 3 page in the trace
                // above; with one form per page every page is closed in the loop and this list is
                // empty.
                if (usedData1.Count > 0) { usedFieldData.Add(usedData1); }
            }
            return usedFieldData;
        }
    }
}
