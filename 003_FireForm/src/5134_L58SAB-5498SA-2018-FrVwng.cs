/*
 * Turns a list of IForm5498SA records into filled pages of the embedded template
 * "5134_L58SAB-5498SA-2018-FrVwng.pdf", with one form per page, and then either prints the pages
 * or returns them as an in-memory PDF. Print and PrintToPDF take the same path. Each form is
 * copied into a FrVwngFormRecord by LoadFromBase and turned into a list of FieldData by
 * ToFieldData. FillFormsData groups those lists into pages, and each page is applied to a Generate
 * built on the template stream. The file also defines OutputFormRecord2, the record that the
 * three-per-page OUTPUT printer fills in the same way.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Printer for the one-form-per-page variation. The attribute and FORMS_PER_PAGE both give 1,
    /// but the paging code reads only the constant, so changing the attribute alone does not change
    /// how forms are grouped.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5134_L58SAB_5498SA_2018_FrVwng
    {
        /// <summary>
        /// GetManifestResourceStream matches this name exactly. If no embedded resource has this
        /// name, the call returns null, and that null stream goes straight into Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5134_L58SAB-5498SA-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Builds the pages and hands them on for printing. The order of steps matters: every page
        /// is applied to generate before SaveToFiles, and Render gets only the file names that
        /// SaveToFiles returns, plus the pre-printed offsets from parameters.
        /// </summary>
        public void Print(List<IForm5498SA> forms, PrintParameters parameters)
        {

            // Holds one FieldData list per input form, in input order.
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            

            foreach (IForm5498SA form in forms)
            {
                FrVwngFormRecord data = new FrVwngFormRecord();
                data.LoadFromBase(form);
                formsData.Add(data.ToFieldData());
            }

            // With OneRecipientPerPage, FillFormsData copies each form into every slot of its own
            // page; any other FormKind packs forms in sequence. With one form per page, both modes
            // give one page per form, and every numbered field gets the suffix 1.
            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

            // IsDraft and the pre-printed flag (true only for PrintTypeEnum.PrePrintedForm) are
            // fixed at construction, so they apply to every page of this run.
            var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Each inner list is one page, and its field names already carry slot numbers.
            foreach (List<FieldData> fieldData in pagesData)
            {
                generate.ApplyDataToPage(fieldData);
            }


            // Runs only after all pages are applied. An empty forms list reaches this point with
            // no pages applied.
            var fileNames = generate.SaveToFiles();


            var render = new Render(fileNames,
                parameters.PrePrintedOffset,
                parameters.PrePrintedSizeOffset);
            render.PrintPdf();

        }

        /// <summary>
        /// Gathers every manifest resource name in this assembly and also writes each one to the
        /// console. The list can be checked against RESOURCE_NAME when the template stream comes
        /// back null.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();

            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach(var name in names)
            {
                res.Add(name);
                Console.WriteLine(name);
            }
            return res;
        }

        /// <summary>
        /// Builds the same pages as Print but returns the PDF instead of rendering it.
        /// Generate.Save is given a file path, so the PDF goes through a temporary file that is
        /// read fully into memory and deleted before the method returns. The caller owns the
        /// returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();



            foreach (IForm5498SA form in forms)
            {
                FrVwngFormRecord data = new FrVwngFormRecord();
                data.LoadFromBase(form);
                formsData.Add(data.ToFieldData());
            }

            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

            var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> fieldData in pagesData)
            {
                generate.ApplyDataToPage(fieldData);
            }

            // Path.GetTempFileName creates an empty file with a unique name, and Save then writes
            // the PDF into it.
            string tempFile = Path.GetTempFileName();
            generate.Save(tempFile);
            // ReadAllBytes copies the whole file at once, so memory use grows with the number of
            // pages.
            MemoryStream memStream = new MemoryStream(File.ReadAllBytes(tempFile));
            memStream.Position = 0;
            // The bytes are already copied into memStream, so removing the file does not affect
            // the returned stream.
            File.Delete(tempFile);
            return memStream;
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists and numbers each field by its slot on
        /// the page. A name containing '#' gets the slot number appended, so "FMV_#" becomes
        /// "FMV_#1", "FMV_#2" and so on. Fields are cloned before renaming, so the source lists are
        /// never changed, which matters because the same-recipient mode reuses one list for every
        /// slot.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            // Same-recipient mode gives one page per form, with that form repeated in slots 1
            // through numberOfFormsPerPage. For example, with 3 per page, form A yields "FMV_#1",
            // "FMV_#2" and "FMV_#3", all holding A's value.
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> form in data)
                {
                    List<FieldData> pageData = new List<FieldData>();

                    for (int idx = 1; idx <= numberOfFormsPerPage; idx++)
                    {
                        foreach (var field in form)
                        {
                            var clonedField = field.Clone();
                            // Names without '#' are kept unchanged, so such a field would appear
                            // once per slot under the same name.
                            if (clonedField.Name.Contains("#"))
                            {
                                clonedField.Name = clonedField.Name + idx;
                            }
                            pageData.Add(clonedField);
                        }
                    }


                    formsData.Add(pageData);

                }

            }
            else
            {
                // In packing mode, idx is the slot that the current form takes on the current
                // page, starting at 1.
                int idx = 1;
                List<FieldData> pageData = new List<FieldData>();

                foreach (List<FieldData> form in data)
                {
                   
                    foreach (var field in form)
                    {
                        var clonedField = field.Clone();
                        if (clonedField.Name.Contains("#"))
                        {
                            clonedField.Name = clonedField.Name + idx;
                        }
                        pageData.Add(clonedField);

                    }

                    // The page is full once slot numberOfFormsPerPage has been used. Setting idx
                    // to 0 lets the increment below start the next page at slot 1.
                    if (idx >= numberOfFormsPerPage)
                    {
                        formsData.Add(pageData);
                        idx = 0;
                        pageData = new List<FieldData>();
                    }

                    idx++;
                }

                // Keeps a partly filled last page. An empty input list gives no pages at all.
                if (pageData.Count > 0)
                {
                    formsData.Add(pageData);
                }
            }
            return formsData;
        }



    }

    /// <summary>
    /// Per-recipient values for one 5498-SA copy, filled by LoadFromBase and turned into template
    /// fields by ToFieldData. City, state, country and ZIP are stored separately and joined only
    /// when the fields are built.
    /// </summary>
    [Serializable]
    internal class OutputFormRecord2
    {
        public System.String Account_number_ { get; set; }
        public System.Nullable<System.Decimal> Archer_MSA_made_2018_ { get; set; }
        public System.Nullable<System.Boolean> CORRECTED_ { get; set; }
        public System.Nullable<System.Decimal> FMV_ { get; set; }
        public System.String PARTICIPANTS_address_1_ { get; set; }
        public System.String PARTICIPANTS_city_state_country_zip { get; set; }
        public System.String PARTICIPANTS_Name1_ { get; set; }
        public System.String PARTICIPANTS_Name2_ { get; set; }
        public System.String PARTICIPANTS_TIN_ { get; set; }
        public System.Nullable<System.Decimal> Rollover_contributions_ { get; set; }
        public System.Nullable<System.Decimal> Total_contrib_2019_ { get; set; }
        public System.Nullable<System.Decimal> Total_contributions_made_2018_ { get; set; }
        public System.String TRUSTEES_address_1_ { get; set; }
        public System.String TRUSTEES_address_2_ { get; set; }
        public System.String TRUSTEES_city_state_country_zip { get; set; }
        public System.String TRUSTEES_Name1_ { get; set; }
        public System.String TRUSTEES_Name2_ { get; set; }
        public System.String TRUSTEES_telephone_number_ { get; set; }
        public System.String TRUSTEES_TIN_ { get; set; }
        public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
        public System.Nullable<System.Boolean> VOID_ { get; set; }

        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }

        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public System.String Select_Payer_Trustees_ { get; set; }

        public System.String Select_Recipient_Participant_ { get; set; }

        /// <summary>
        /// Builds 20 fields, each named with a '#' so that FillFormsData can append a slot number.
        /// Nullable amounts and checkboxes go into typed FieldData values as they are, so unset
        /// values stay null.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> data = new List<FieldData>();
            data.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            // This field name has a space where the property name has an underscore.
            data.Add(new FieldDataDecimal { Name = "Archer_MSA made_2018_#", Value = Archer_MSA_made_2018_ });
            data.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            data.Add(new FieldDataDecimal { Name = "FMV_#", Value = FMV_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_address_1_#", Value = PARTICIPANTS_address_1_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_Name1_#", Value = PARTICIPANTS_Name1_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_Name2_#", Value = PARTICIPANTS_Name2_ });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
            data.Add(new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
            data.Add(new FieldDataDecimal { Name = "Total_contrib_2019_#", Value = Total_contrib_2019_ });
            data.Add(new FieldDataDecimal { Name = "Total_contributions_made_2018_#", Value = Total_contributions_made_2018_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            data.Add(new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });
            // A null Type_of_account_ prints as an empty string through Nullable ToString. That
            // string passes through StripLeadingUnderscore unchanged and is not "NoSelection", so
            // it also yields "". The NoSelection value is blanked explicitly.
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
            {
                data.Add(new FieldDataString { Name = "Type_of_account_#", Value = "" });
            }
            else
            {
                data.Add(new FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            }
           
            // In the template string, placeholder {3} (the ZIP) comes before {2} (the country
            // code).
            data.Add(new FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_) });
            data.Add(new FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_) });
            return data;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it: "_2X" becomes "2X", while
        /// "_X" and "X" come back unchanged. Strings shorter than two characters are returned as
        /// they are.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value from the source form. FMV_ reads form.FairMarketValue, the only source
        /// property here whose name differs from its target.
        /// </summary>
        public void LoadFromBase(IForm5498SA form)
        {

          
            Type_of_account_ = form.Type_of_account_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            
            Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            Total_contrib_2019_ = form.Total_contrib_2019_;
            PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
            PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
            
            Rollover_contributions_ = form.Rollover_contributions_;
            FMV_ = form.FairMarketValue;
            PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
            Account_number_ = form.Account_number_;
            VOID_ = form.VOID_;

            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;

            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;

            Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
            Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
        }
    }
}
