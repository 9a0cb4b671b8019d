/*
 * Turns W-2 form records into filled pages of an embedded PDF template, which are then either sent
 * to the printer or returned as an in-memory PDF stream. Each IW2Form is copied into a fresh
 * _5204_LW2D1_W2_2018_Backer through LoadFromBase, and ToFieldData then turns it into one list of
 * FieldData. FillFormsData numbers the slot fields in those lists and groups them into pages.
 * Print and PrintToPDF then run the same pipeline: they open the template resource, hand it to
 * Generate, and apply one page of data at a time. They differ only at the end, where Print renders
 * the saved files to the printer and PrintToPDF returns the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    using PDFGenerate;       // for Generate & FieldData
    using PDFRender;         // for Render
    using System.Drawing.Printing;

    // === model & mapping ===

    [Serializable]
    class _5204_LW2D1_W2_2018_Backer
    {
        /// <summary>
        /// Booleans and amounts are nullable and text is a reference type, so a value the source
        /// form leaves unset stays null here rather than becoming false or 0. In this file these
        /// properties are written only by LoadFromBase.
        /// </summary>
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
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit.
        /// </summary>
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        public decimal? _12_amt_a_ { get; set; }
        public decimal? _12_amt_b_ { get; set; }
        public decimal? _12_amt_c_ { get; set; }
        public decimal? _12_amt_d_ { get; set; }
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
            var result = new List<FieldData>();
            return result;
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies every value from the source form, one assignment per property, and overwrites
        /// whatever this instance held before, including with nulls. A null form throws
        /// NullReferenceException on the first assignment. Strings are references, so they are
        /// shared with the source rather than copied.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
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
                // Unlike the rest of the mapping, these four amounts come from differently named
                // source members (Box12AmountA to Box12AmountD) rather than from a member with the
                // same name.
                _12_amt_a_ = form.Box12AmountA;
                _12_amt_b_ = form.Box12AmountB;
                _12_amt_c_ = form.Box12AmountC;
                _12_amt_d_ = form.Box12AmountD;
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
    /// The Year and FormsPerPage values here repeat the constants declared below, so a change to
    /// one should be matched in the other.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5204_LW2D1_W2_2018_Backer
    {
        /// <summary>
        /// Must match the manifest resource name exactly, because GetManifestResourceStream returns
        /// null when no resource by that name is embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5204_LW2D1-W2-2018_Backer.pdf";
        /// <summary>
        /// With 0 per page, FillFormsData in grouped mode closes a page after every form, so each
        /// form gets its own page with slot number 1. In one-recipient mode its repeat loop never
        /// runs, so each page list is empty.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Runs the full pipeline from form records to a physical print. It converts each form,
        /// groups the fields into pages, fills the embedded template page by page, saves the result
        /// to files, and renders those files to the printer.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // build one FieldData‐list per person
            var allData = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                
                 // A new instance per form keeps values from one employee from carrying over into
                 // the next, because LoadFromBase only assigns properties and never clears them.
                 var convertedForm = new _5204_LW2D1_W2_2018_Backer();
                 convertedForm.LoadFromBase(f);
                            
                  allData.Add(convertedForm.ToFieldData());
            }

            // OneRecipientPerPage selects the mode that repeats one person's fields across all
            // slots of a page. Every other FormKind packs different people into consecutive slots.
            var filled = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = Assembly.GetExecutingAssembly();
            // The template stream stays open for the whole block, so generation, saving and
            // rendering all happen before the using statement disposes it.
            using (Stream resStream = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(
                    resStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm
                );
                // Pages are applied in the order FillFormsData produced them, which is the order
                // of the input forms.
                foreach (var pageData in filled)
                    generator.ApplyDataToPage(pageData);
                var outFiles = generator.SaveToFiles();
                // The pre-printed offsets from the parameters are handed to the renderer along
                // with the saved files, and PrintPdf sends the output to the printer.
                var renderer = new PDFRender.Render(outFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }


        /// <summary>
        /// Collects the names of every resource embedded in this class's assembly and also writes
        /// each name to the console. This is handy for checking that RESOURCE_NAME matches an
        /// embedded name exactly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resourceNames = new List<string>();
            var manifestNames = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in manifestNames)
            {
                resourceNames.Add(name);
                Console.WriteLine(name);
            }
            return resourceNames;
        }

        /// <summary>
        /// Builds pages the same way as Print, but returns the finished PDF as a stream instead of
        /// printing it. The caller owns the returned stream and is responsible for disposing it.
        /// </summary>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            // build one FieldData‐list per person
            var allData = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                
                 var convertedForm = new _5204_LW2D1_W2_2018_Backer();
                 convertedForm.LoadFromBase(f);
                            
                  allData.Add(convertedForm.ToFieldData());
            }

            var filled = FillFormsData(allData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = Assembly.GetExecutingAssembly();
            using (Stream resStream = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(
                    resStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm
                );
                foreach (var pageData in filled)
                    generator.ApplyDataToPage(pageData);
                // GetTempFileName creates an empty file with a unique name and returns its path,
                // and Save then writes the generated PDF over that file.
                var tempPath = System.IO.Path.GetTempFileName();
                generator.Save(tempPath);

                // read it into memory
                var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempPath));
                // Rewinding ensures the caller starts reading at the first byte of the PDF.
                ms.Position = 0;

                // cleanup
                System.IO.File.Delete(tempPath);

                // Returning from inside the using block still disposes the template stream, while
                // the MemoryStream stays open for the caller.
                return ms;
            }
        }

        /// <summary>
        /// Numbers the slot (“#”) fields of each form and groups the forms into pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(
            List<List<FieldData>> data,
            int numberOfFormsPerPage,
            bool sameRecipientPerPage)
        {
            // Each inner list holds the fields for one output page, and the outer list holds pages
            // in order.
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                // One-recipient mode: each person becomes exactly one page that holds
                // numberOfFormsPerPage copies of that person's fields. For example, with 2 slots,
                // a field "Name#" appears twice, as "Name#1" and "Name#2".
                foreach (var person in data)
                {
                    var list = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in person)
                        {
                            // The FieldData is cloned so that adding a slot number to the name
                            // never changes the person's original list, which is reused on every
                            // pass of the slot loop.
                            var nf = fd.Clone();
                            // Only names containing "#" are numbered, and the number is appended
                            // to the end of the name rather than replacing the "#". For example,
                            // "Wages#" in slot 3 becomes "Wages#3". Fields without "#" are added
                            // unchanged to every slot.
                            if (nf.Name.Contains("#"))
                                nf.Name += i;
                            list.Add(nf);
                        }
                    }
                    result.Add(list);
                }
            }
            else
            {
                // Grouped mode: counter is the slot that the current person fills on the page
                // being built, and it starts at 1.
                int counter = 1;
                var list = new List<FieldData>();
                foreach (var person in data)
                {
                    foreach (var fd in person)
                    {
                        var nf = fd.Clone();
                        if (nf.Name.Contains("#"))
                            nf.Name += counter;
                        list.Add(nf);
                    }
                    // When the slot just filled reaches the page capacity, the page is closed. For
                    // example, with 3 per page, persons 1 to 3 get slots 1 to 3 and form page one.
                    // The counter then resets to 0 and the increment below makes it 1, so the
                    // fourth person opens a new page in slot 1.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(list);
                        counter = 0;
                        list = new List<FieldData>();
                    }
                    counter++;
                }
                // A final page that is only partly filled is still emitted, but it is skipped when
                // it collected no fields at all, such as when there was no input.
                if (list.Count > 0)
                    result.Add(list);
            }

            return result;
        }
      
    }
}
