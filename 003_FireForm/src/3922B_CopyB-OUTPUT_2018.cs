/*
 * Turns each 3922 transfer-of-stock record into a list of named PDF field values, places the
 * records three to a page on an embedded PDF template, and then either prints the result or
 * returns it as a stream. Print and PrintToPDF follow the same path. LoadFromBase copies the
 * record into Form3922BCopyBOutput, and ToFieldData maps its properties to template field names
 * ending in "#". FillFormsData then clones those fields into page lists and appends the slot
 * number to each "#" name. The page lists go to Generate one at a time, in input order.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
    #region Form_3922B_CopyB_OUTPUT

    #region Model Class
    /// <summary>
    /// Holds a flat copy of one record. LoadFromBase must run before ToFieldData, because on a new
    /// instance every property is null.
    /// </summary>
    [Serializable]
    class Form3922BCopyBOutput
    {
        public string Account_number_ { get; set; } //2017 - Account number (see instructions) 
        public string CORPORATIONS_address1_ { get; set; } //2017 - Corporation's address
        public string CORPORATIONS_address2_ { get; set; } //2017 - Corporation's address
        /// <summary>
        /// LoadFromBase never sets this property. ToFieldData builds the combined corporation
        /// location field from the four separate corporation parts instead.
        /// </summary>
        public string CORPORATIONS_city_state_country_zip { get; set; }
        public string CORPORATIONS_name1_ { get; set; } //2017 - Corporation's name 
        public string CORPORATIONS_name2_ { get; set; } //2017 - Corporation's name 
        public string CORPORATIONS_telephone_number_ { get; set; } //2017 - Corporation's phone number 
        public string CORPORATIONS_TIN_ { get; set; } //2017 - Corporation's TIN 
        public bool? CORRECTED_ { get; set; } //Corrected 
        public DateTime? Date_option_exercised_ { get; set; } //2017 - Date option exercised 
        public DateTime? Date_option_granted_ { get; set; } //2017 - Date option granted 
        public DateTime? Date_title_transferred_ { get; set; } //2017 - Date title transferred 
        public string EMPLOYEES_address_ { get; set; } //2017 - Recipient's address (employee)
        /// <summary>
        /// LoadFromBase never sets this property. ToFieldData builds the combined recipient
        /// location field from the four separate EMPLOYEES_ parts instead.
        /// </summary>
        public string EMPLOYEES_city_state_country_zip { get; set; }
        public string EMPLOYEES_Name1_ { get; set; } //2017 - Recipient's first name (employee)
        public string EMPLOYEES_Name2_ { get; set; } //2017 - Recipient's last name (employee)
        public string EMPLOYEES_TIN_ { get; set; } //2017 - Recipient's TIN (employee)
        public decimal? Exercise_price_option_ { get; set; } //2017 - Exercise price option 
        public decimal? Exercise_price_paid_ { get; set; } //2017 - Exercise price paid 
        public decimal? Exercise_price_PerShare_ { get; set; } //2017 - Exercise price per share 
        public decimal? FMV_PerShare_exercise_date_ { get; set; } //2017 - FMV per share on exercise date 
        public string No_shares_transferred_ { get; set; } //2017 - Shares transferred 
        
        /// <summary>
        /// LoadFromBase copies this value in, but ToFieldData passes it to no template field. The
        /// same holds for the two Select_ properties below.
        /// </summary>
        public bool? VOID_ { get; set; } //Void 
        /// <summary>
        /// ToFieldData does not map these four recipient location parts one to one. It joins them
        /// into the single field EMPLOYEES_city_state_country_zip#.
        /// </summary>
        public string EMPLOYEES_state_ { get; set; } //2017 - Recipient's state (employee)
        public string EMPLOYEES_city_ { get; set; } //2017 - Recipient's city (employee)
        public string EMPLOYEES_country_ { get; set; } //2017 - Recipient's country (employee)
        public string EMPLOYEES_ZIP_ { get; set; } //2017 - Recipient's zip code (employee)
        public string Select_Payer_Transferor_ { get; set; } //2017 - Payer/Transferor is the purchaser of the stock 
        public string Select_Recipient_Employee_ { get; set; } //2017 - Recipient/Employee is the purchaser of the stock 
        
        /// <summary>
        /// ToFieldData joins these four corporation location parts into the single field
        /// CORPORATIONS_city_state_country_zip#.
        /// </summary>
        public string CORPORATIONS_city_ { get; set; } //2017 - Corporation's city 
        public string CORPORATIONS_state_ { get; set; } //2017 - Corporation's region/state 
        public string CORPORATIONS_country_code_ { get; set; } //2017 - Corporation's country 
        public string CORPORATIONS_ZIP_code_ { get; set; } //2017 - Corporation's zip code 

        #region Code
        /// <summary>
        /// Returns one typed FieldData per template field (string, bool, date or decimal, matching
        /// the property's nullable type). Every name ends in "#" so that FillFormsData can append
        /// the slot number, 1 to 3, that picks which copy on the page the value fills. Null
        /// properties are passed on as null values.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The last two entries each build one location line from four parts. In the format
            // string, index 3 (the ZIP) comes before index 2 (the country). With placeholder rules
            // like string.Format, city "Springfield", state "IL", country "US" and ZIP "62701"
            // give "Springfield, IL 62701 US".
            return new List<FieldData>() {
                 new FieldDataString(){ Name =  "Account_number_#", Value =  Account_number_ },
                new FieldDataString(){ Name =  "CORPORATIONS_address1_#", Value =  CORPORATIONS_address1_ },
                new FieldDataString(){ Name =  "CORPORATIONS_address2_#", Value =  CORPORATIONS_address2_ },
                new FieldDataString(){ Name =  "CORPORATIONS_name1_#", Value =  CORPORATIONS_name1_ },
                new FieldDataString(){ Name =  "CORPORATIONS_name2_#", Value =  CORPORATIONS_name2_ },
                new FieldDataString(){ Name =  "CORPORATIONS_telephone_number_#", Value =  CORPORATIONS_telephone_number_ },
                new FieldDataString(){ Name =  "CORPORATIONS_TIN_#", Value =  CORPORATIONS_TIN_ },
                new FieldDataBool(){ Name =  "CORRECTED_#", Value =  CORRECTED_ },
                new FieldDataDate(){ Name =  "Date_option_exercised_#", Value =  Date_option_exercised_ },
                new FieldDataDate(){ Name =  "Date_option_granted_#", Value =  Date_option_granted_ },
                new FieldDataDate(){ Name =  "Date_title_transferred_#", Value =  Date_title_transferred_ },
                new FieldDataString(){ Name =  "EMPLOYEES_address_#", Value =  EMPLOYEES_address_ },
                new FieldDataString(){ Name =  "EMPLOYEES_Name1_#", Value =  EMPLOYEES_Name1_ },
                new FieldDataString(){ Name =  "EMPLOYEES_Name2_#", Value =  EMPLOYEES_Name2_ },
                new FieldDataString(){ Name =  "EMPLOYEES_TIN_#", Value =  EMPLOYEES_TIN_ },
                new FieldDataDecimal(){ Name =  "Exercise_price_option_#", Value =  Exercise_price_option_ },
                new FieldDataDecimal(){ Name =  "Exercise_price_paid_#", Value =  Exercise_price_paid_ },
                new FieldDataDecimal(){ Name =  "Exercise_price_PerShare_#", Value =  Exercise_price_PerShare_ },
                new FieldDataDecimal(){ Name =  "FMV_PerShare_exercise_date_#", Value =  FMV_PerShare_exercise_date_ },
                new FieldDataString(){ Name =  "No_shares_transferred_#", Value =  No_shares_transferred_ },
                new FieldDataString(){ Name =  "CORPORATIONS_city_state_country_zip#", Value =  Extension.Format("{0}, {1} {3} {2}", new object[] { CORPORATIONS_city_,   CORPORATIONS_state_,
                CORPORATIONS_country_code_,
                 CORPORATIONS_ZIP_code_ })}, 
                new FieldDataString(){ Name =  "EMPLOYEES_city_state_country_zip#", Value =  Extension.Format("{0}, {1} {3} {2}", new object[] { EMPLOYEES_city_  ,           EMPLOYEES_state_,
             EMPLOYEES_country_,EMPLOYEES_ZIP_ })}    
            };
        }
        #endregion /////////////////////////////////////////////////////

        #region  /////////////////////////////////////////////////////
        /// <summary>
        /// Drops a leading underscore only when a digit follows it: "_12" becomes "12", while "_A",
        /// "_" and "12" come back unchanged. A null value throws at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }
        #endregion /////////////////////////////////////////////////////

        #region  /////////////////////////////////////////////////////
        /// <summary>
        /// Copies the source record's properties one by one, including VOID_ and the Select_ values
        /// that ToFieldData never uses. The two combined city_state_country_zip properties are not
        /// copied because ToFieldData rebuilds them from the parts. A null form throws on the first
        /// read.
        /// </summary>
        public void LoadFromBase(IForm3922TransferOfStock form)
        {
            CORPORATIONS_name1_ = form.CORPORATIONS_name1_;
            CORPORATIONS_name2_ = form.CORPORATIONS_name2_;
            Date_option_granted_ = form.Date_option_granted_;
            CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
            CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
            CORPORATIONS_telephone_number_ = form.CORPORATIONS_telephone_number_;
            CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
            EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
            EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
            Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
            EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
            No_shares_transferred_ = form.No_shares_transferred_;
            EMPLOYEES_address_ = form.EMPLOYEES_address_;
            Account_number_ = form.Account_number_;
            FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
            Date_option_exercised_ = form.Date_option_exercised_;
            Date_title_transferred_ = form.Date_title_transferred_;
            Exercise_price_paid_ = form.Exercise_price_paid_;
            Exercise_price_option_ = form.Exercise_price_option_;

            CORRECTED_ = form.CORRECTED_;
            VOID_ = form.VOID_;
            EMPLOYEES_state_ = form.EMPLOYEES_state_;
            EMPLOYEES_city_ = form.EMPLOYEES_city_;
            EMPLOYEES_country_ = form.EMPLOYEES_country_;
            EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
            Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            CORPORATIONS_city_ = form.CORPORATIONS_city_;
            CORPORATIONS_state_ = form.CORPORATIONS_state_;
            CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
            CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
        }
        #endregion /////////////////////////////////////////////////////

    }
    #endregion

    #region Printing Class

    /// <summary>
    /// The attribute's FormsPerPage equals FORMS_PER_PAGE. Keep the two in step, because
    /// FillFormsData reads only the constant when it numbers slots 1 to 3.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_3922B_CopyB_OUTPUT
    {
        /// <summary>
        /// The embedded template is looked up by this exact manifest resource name, and
        /// GetListOfResources can show the names that exist. If no name matches,
        /// GetManifestResourceStream returns null and that null stream is handed to Generate.
        /// </summary>
        public const string RESOURCE_NAME = "3922B_CopyB-OUTPUT.pdf";
        /// <summary>
        /// The number of form copies per page; field names get suffixes 1 up to this value.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        /// <summary>
        /// Converts and pages the records, applies each page to the template, saves the result to
        /// files through Generate, and prints them with Render using the pre-printed offsets from
        /// parameters.
        /// </summary>
        public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            // Load data to internal class
            List<List<FieldData>> data = new List<List<FieldData>>();
            // Builds one field list per record, in input order, so page and slot order follow the
            // order of forms.
            foreach (var form in forms)
            {
                var _3922 = new Form3922BCopyBOutput();
                _3922.LoadFromBase(form);
                data.Add(_3922.ToFieldData());
            }

            // Fill forms on one page
            List<List<FieldData>> filledFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Generate file
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _textStreamReader = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and the pre-printed-form choice go to the generator. Before this,
            // OneRecipientPerPage chose between repeating each record in every slot and packing
            // different records onto a page.
            Generate generator = new Generate(_textStreamReader, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in filledFormsData)
            {
                // Each call fills one page's worth of fields; an empty forms list yields no calls.
                generator.ApplyDataToPage(d);
            }
            var filenames = generator.SaveToFiles();

            // Print file           
            Render printer = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            printer.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this type's assembly and also writes each name
        /// to the console, which helps check that RESOURCE_NAME matches the embedded file.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> lsItemsOnParameter = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                lsItemsOnParameter.Add(res);
                Console.WriteLine(res);
            }
            return lsItemsOnParameter;
        }

        /// <summary>
        /// Uses the same conversion and paging as Print, but saves to a temporary file and reads
        /// its bytes into a MemoryStream. The file is deleted before returning, so the caller gets
        /// an in-memory stream and the temporary file is gone.
        /// </summary>
        public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            // Load data to internal class
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var _3922 = new Form3922BCopyBOutput();
                _3922.LoadFromBase(form);
                data.Add(_3922.ToFieldData());
            }

            // Fill forms on one page
            List<List<FieldData>> filledFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Generate file
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _textStreamReader = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(_textStreamReader, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in filledFormsData)
            {
                generator.ApplyDataToPage(d);
            }
            var outputFileName = Path.GetTempFileName();
            generator.Save(outputFileName);

            MemoryStream outputStream = new MemoryStream(File.ReadAllBytes(outputFileName));
            // Rewinds the stream so the caller reads from the first byte.
            outputStream.Position = 0;
            File.Delete(outputFileName);
            return outputStream;
        }
        /// <summary>
        /// Turns per-record field lists into per-page field lists, appending a slot number to every
        /// field name that contains "#". With sameRecipientPerPage, each record gets its own page
        /// filled with numberOfFormsPerPage copies. Otherwise records take slots in order, and a
        /// new page starts after every numberOfFormsPerPage records.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var resultData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var d in data)
                {
                    var newFormData = new List<FieldData>();
                    // With 3 per page, one record's "Account_number_#" appears as
                    // "Account_number_#1", "#2" and "#3" on the same page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in d)
                        {
                            var clone = fieldData.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name = clone.Name + i;
                            newFormData.Add(clone);
                        }
                    }
                    resultData.Add(newFormData);
                }
            }
            else
            {
                // i is the slot number for the next record and cycles from 1 to
                // numberOfFormsPerPage.
                int i = 1;
                var newFormData = new List<FieldData>();
                foreach (var d in data)
                {
                    {
                        foreach (var fieldData in d)
                        {
                            var clone = fieldData.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name = clone.Name + i;
                            newFormData.Add(clone);
                        }
                    }
                    // When the page is full, it is stored and a new one started. i is set to 0 so
                    // the i++ below restarts the count at 1. With 7 records and 3 per page, the
                    // pages hold records 1–3, 4–6 and 7.
                    if (i >= numberOfFormsPerPage)
                    {
                        resultData.Add(newFormData);
                        i = 0;
                        newFormData = new List<FieldData>();
                    }
                    i++;
                }
                // Keeps a last, partly filled page, such as the single record in the 7-record
                // case; with no records nothing is added.
                if (newFormData.Count > 0)
                    resultData.Add(newFormData);
                   
            }
            return resultData;
        }
    }
    #endregion

    #endregion
}
