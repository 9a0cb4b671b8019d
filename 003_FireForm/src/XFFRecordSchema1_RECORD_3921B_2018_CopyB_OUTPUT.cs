/*
 * Converts each Form 3921 exercise-of-option record into named field values and fills a three-slot
 * 2018 Copy B PDF template, printing it or returning it as a stream. Form3921B2018CopyBOutput
 * takes a record's values through LoadFromBase and turns them into "#"-suffixed field names in
 * ToFieldData. Print and PrintToPDF run those two steps for every record. FillFormsData then
 * numbers the slots and splits the records into pages of three, and each page is applied to the
 * generator in order.
 */
using System;
using System.Collections.Generic;
using PDFRender;
using PDFGenerate;
using System.IO;
using System.Reflection;

namespace FireForm
{

    /// <summary>
    /// Holds one record's values. Nullable bools, dates and decimals keep a missing value as null
    /// through to the typed field objects.
    /// </summary>
    [Serializable]
    class Form3921B2018CopyBOutput
    {
        public String Account_number_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public DateTime? Date_option_exercised_ { get; set; }
        public DateTime? Date_option_granted_ { get; set; }
        public String EMPLOYEES_address_1_ { get; set; }
        public String EMPLOYEES_city_state_country_zip { get; set; }
        public String EMPLOYEES_Name1_ { get; set; }
        public String EMPLOYEES_Name2_ { get; set; }
        public String EMPLOYEES_TIN_ { get; set; }
        public Decimal? Exercise_price_PerShare_ { get; set; }
        public Decimal? FMV_PerShare_exercise_date_ { get; set; }
        public String No_shares_transferred_ { get; set; }
        public String Other_than_transferor_info_ { get; set; }
        public String TRANSFERORS_address_1_ { get; set; }
        public String TRANSFERORS_address_2_ { get; set; }
        public String TRANSFERORS_city_state_country_zip { get; set; }
        public String TRANSFERORS_Name1_ { get; set; }
        public String TRANSFERORS_Name2_ { get; set; }
        public String TRANSFERORS_telephone_number_ { get; set; }
        public String TRANSFERORS_TIN_ { get; set; }
        public Boolean? VOID_ { get; set; }
        
        public String Select_Recipient_Employee_ { get; set; }

        public String Select_Payer_Transferor_ { get; set; }

        public String TRANSFERORS_city_ { get; set; }

        public String TRANSFERORS_state_ { get; set; }

        public String TRANSFERORS_country_code_ { get; set; }

        public String TRANSFERORS_ZIP_code_ { get; set; }

        public String EMPLOYEES_city_ { get; set; }

        public String EMPLOYEES_state_ { get; set; }

        public String EMPLOYEES_country_ { get; set; }

        public String EMPLOYEES_ZIP_ { get; set; }
       
        /// <summary>
        /// Emits one record's fields with names ending in "#". FillFormsData adds the slot number,
        /// so on this three-slot template "EMPLOYEES_TIN_#" becomes "EMPLOYEES_TIN_#1", "#2" or
        /// "#3" depending on the record's position on its page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address lines follow "{0}, {1} {3} {2}", so the ZIP comes before the
            // country: Portland, OR, 97201 and US give "Portland, OR 97201 US". A null part
            // formats as empty text.
            return new List<PDFGenerate.FieldData> { 
                new FieldDataString {Name = "Account_number_#", Value = Account_number_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDate { Name = "Date_option_exercised_#", Value = Date_option_exercised_ },
                new FieldDataDate { Name = "Date_option_granted_#", Value = Date_option_granted_ },
                new FieldDataString {Name = "EMPLOYEES_address_1_#", Value = EMPLOYEES_address_1_ },
                new FieldDataString {Name = "EMPLOYEES_Name1_#", Value = EMPLOYEES_Name1_ },
                new FieldDataString {Name = "EMPLOYEES_Name2_#", Value = EMPLOYEES_Name2_ },
                new FieldDataString {Name = "EMPLOYEES_TIN_#", Value = EMPLOYEES_TIN_ },
                new FieldDataDecimal { Name = "Exercise_price_PerShare_#", Value = Exercise_price_PerShare_ },
                new FieldDataDecimal { Name = "FMV_PerShare_exercise_date_#", Value = FMV_PerShare_exercise_date_ },
                new FieldDataString {Name = "No_shares_transferred_#", Value = No_shares_transferred_ },
                new FieldDataString {Name = "Other_than_transferor info_#", Value = Other_than_transferor_info_ },
                new FieldDataString {Name = "TRANSFERORS_address_1_#", Value = TRANSFERORS_address_1_ },
                new FieldDataString {Name = "TRANSFERORS_address_2_#", Value = TRANSFERORS_address_2_ },
                new FieldDataString {Name = "TRANSFERORS_Name1_#", Value = TRANSFERORS_Name1_ },
                new FieldDataString {Name = "TRANSFERORS_Name2_#", Value = TRANSFERORS_Name2_ },
                new FieldDataString {Name = "TRANSFERORS_telephone_number_#", Value = TRANSFERORS_telephone_number_ },
                new FieldDataString {Name = "TRANSFERORS_TIN_#", Value = TRANSFERORS_TIN_ },
                new FieldDataString {Name = "TRANSFERORS_city_state_country_zip#", Value = String.Format("{0}, {1} {3} {2}", TRANSFERORS_city_, TRANSFERORS_state_, TRANSFERORS_country_code_, TRANSFERORS_ZIP_code_) },
                new FieldDataString {Name = "EMPLOYEES_city_state_country_zip#", Value = String.Format("{0}, {1} {3} {2}", EMPLOYEES_city_, EMPLOYEES_state_, EMPLOYEES_country_, EMPLOYEES_ZIP_) }
            };
        }
        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so "_7" becomes "7". "_x", "7"
        /// and "_" are returned as they are.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test runs first so that value[1] is never read on a string shorter than
            // two characters.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copies every value across one by one, including the separate address parts that
        /// ToFieldData joins together. The combined city_state_country_zip properties of this class
        /// are not assigned here.
        /// </summary>
        public void LoadFromBase(IForm3921ExerciseOfOption form) {

            CORRECTED_ = form.CORRECTED_;
            TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            Date_option_granted_ = form.Date_option_granted_;
            TRANSFERORS_address_1_ = form.TRANSFERORS_address_1_;
            TRANSFERORS_address_2_ = form.TRANSFERORS_address_2_;
            TRANSFERORS_telephone_number_ = form.TRANSFERORS_telephone_number_;
            Date_option_exercised_ = form.Date_option_exercised_;
            TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
            EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
            Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
            FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
            EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
            No_shares_transferred_ = form.No_shares_transferred_;
            EMPLOYEES_address_1_ = form.EMPLOYEES_address_1_;
            Other_than_transferor_info_ = form.Other_than_transferor_info_;
            Account_number_ = form.Account_number_;
            VOID_ = form.VOID_;
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
            TRANSFERORS_city_ = form.TRANSFERORS_city_;
            TRANSFERORS_state_ = form.TRANSFERORS_state_;
            TRANSFERORS_country_code_ = form.TRANSFERORS_country_code_;
            TRANSFERORS_ZIP_code_ = form.TRANSFERORS_ZIP_code_;
            EMPLOYEES_city_ = form.EMPLOYEES_city_;
            EMPLOYEES_state_ = form.EMPLOYEES_state_;
            EMPLOYEES_country_ = form.EMPLOYEES_country_;
            EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;

        }

    }

    /// <summary>
    /// The three-per-page template. FormsPerPage and FORMS_PER_PAGE, which is passed to
    /// FillFormsData, must stay equal.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_3921B_2018_CopyB_OUTPUT 
    {
        /// <summary>
        /// Matched exactly against the assembly's manifest resource names. If no resource matches,
        /// GetManifestResourceStream returns null, and that null is handed to the generator.
        /// </summary>
        public const string RESOURCE_NAME = "3921B_2018-CopyB-OUTPUT.pdf";
        /// <summary>
        /// Three slots per page, so field suffixes run 1 to 3 within each page.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        /// <summary>
        /// Converts the records, pages them three at a time, or one recipient per page when
        /// FormKind asks for it, applies each page in order, and sends the saved files to Render
        /// with the pre-printed offsets.
        /// </summary>
        public  void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IForm3921ExerciseOfOption form in forms)
            {
                Form3921B2018CopyBOutput convertedForm = new Form3921B2018CopyBOutput();
                convertedForm.LoadFromBase(form);
                data.Add(convertedForm.ToFieldData());
            }

            var listWithData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // Only the executing assembly is searched, so the template must be embedded alongside
            // this class.
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream baseStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft and pre-printed-form flags are fixed when the generator is built and cover
            // every page of this run.
            Generate pdfDocument = new PDFGenerate.Generate(baseStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in listWithData)
            {
                // One call per page, in list order, so output pages follow the order of the
                // records.
                pdfDocument.ApplyDataToPage(formData);
            }
            // Render receives only what this call saved. Pages have to be applied before this
            // call.
            var listOfFiles = pdfDocument.SaveToFiles();                        
            Render render = new PDFRender.Render(listOfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every embedded resource name in this class's assembly, writing each to the
        /// console. RESOURCE_NAME has to match one of these exactly.
        /// </summary>
        public List<String> GetListOfResources()
        {
            List<String> nameList = new List<string>();
            string[] names = this.GetType().Assembly.GetManifestResourceNames();                        
            foreach (string name in names)
            {
                nameList.Add(name);
                Console.WriteLine(name); ;
            }

            return nameList;
        }

        /// <summary>
        /// Follows the same steps as Print, but saves the PDF and returns its bytes in a
        /// MemoryStream that the caller then owns.
        /// </summary>
        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach(IForm3921ExerciseOfOption form in forms)
            {
                Form3921B2018CopyBOutput convertedForm = new Form3921B2018CopyBOutput();
                convertedForm.LoadFromBase(form);
                data.Add(convertedForm.ToFieldData());
            }

            var listWithData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream baseStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdfDocument = new PDFGenerate.Generate(baseStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in listWithData)
            {
                pdfDocument.ApplyDataToPage(formData);
            }

            // Saving goes through a temporary file because the generator writes to a path. The
            // bytes are read into memory so the file can be removed before returning.
            var tempFile=Path.GetTempFileName();
            pdfDocument.Save(tempFile);
            var resultString = new MemoryStream(File.ReadAllBytes(tempFile));
            // Positions the stream at its start so the caller can read it straight away.
            resultString.Position = 0;
            File.Delete(tempFile);
            return resultString;
        }

        /// <summary>
        /// Groups field lists into pages and numbers each field by slot. In one-recipient mode,
        /// every record gets its own page with all slots filled by copies of that record.
        /// Otherwise, records fill slots 1 to numberOfFormsPerPage in sequence, and a new page
        /// starts after each full set.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();            
            // With three slots, record A becomes one page whose fields appear three times,
            // suffixed 1, 2 and 3, for example "Account_number_#1", "Account_number_#2" and
            // "Account_number_#3".
            if (sameRecipientPerPage)
            {
                foreach (var dataElement in data)
                {
                    List<FieldData> resultElement = new List<FieldData>();
                    // The slot loop is outermost, so a page's fields are grouped by slot: all of
                    // slot 1's fields come first, then slot 2's, then slot 3's.
                    for (int index = 1; index <= numberOfFormsPerPage; index++)
                        foreach (var fieldData in dataElement)
                        {
                            // The input field is revisited for every slot, so the suffix goes on
                            // what Clone returns, and the input's "#" name stays intact for the
                            // next slot.
                            FieldData toAdd = fieldData.Clone();
                            if (toAdd.Name.Contains("#"))
                                toAdd.Name = toAdd.Name + index;
                            resultElement.Add(toAdd);
                        }
                    result.Add(resultElement);
                }
                return result;
            }

            // With 7 records, records 1 to 3 take slots 1 to 3 of page one, records 4 to 6 fill
            // page two, and record 7 takes slot 1 of a third page.
            int curentCount = 1;
            var currentResult = new List<FieldData>();
            foreach (var dataElement in data)
            {                
                foreach (var fieldData in dataElement)
                {
                    FieldData toAdd = fieldData.Clone();
                    if (toAdd.Name.Contains("#"))
                        toAdd.Name = toAdd.Name + curentCount;
                    currentResult.Add(toAdd);
                }
                // Once the slot just filled reaches the page size, the page is stored and a new
                // empty one begins.
                if (curentCount >= numberOfFormsPerPage)
                {
                    result.Add(currentResult);
                    // The reset to 0 and the increment that follows make the next record's slot 1.
                    curentCount = 0;
                    currentResult = new List<FieldData>();
                }

                curentCount++;
            }
            // Keeps a partly filled last page; in the 7-record case this is the page holding
            // record 7 alone. Empty input adds no page.
            if (currentResult.Count > 0)
                result.Add(currentResult);
            
            return result;
        }
    }
}
