/*
 * Sends pages of an embedded PDF template to the printer, or returns them as a stream, one page
 * per transfer-of-stock record and with no field data on them. The load, map, page and generate
 * sequence matches the output copy. Form3922BCopyBBacker copies each record, but its ToFieldData
 * returns an empty list. Because FORMS_PER_PAGE is 0, FillFormsData turns every record into its
 * own empty page list. Generate therefore receives one empty page list per record, and its count
 * follows the number of records.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
    #region Form_3922B_CopyB_Backer

    #region Model Class
    /// <summary>
    /// Holds the same record properties as the output copy, filled by LoadFromBase. None of them
    /// reach the template, because ToFieldData returns no fields.
    /// </summary>
    [Serializable]
    class Form3922BCopyBBacker
    {
        public bool? VOID_ { get; set; } //Void 
        public bool? CORRECTED_ { get; set; } //Corrected 
        public string EMPLOYEES_Name1_ { get; set; } //2017 - Recipient's first name (employee)
        public string EMPLOYEES_Name2_ { get; set; } //2017 - Recipient's last name (employee)
        public string No_shares_transferred_ { get; set; } //2017 - Shares transferred 
        public string EMPLOYEES_state_ { get; set; } //2017 - Recipient's state (employee)
        public string EMPLOYEES_city_ { get; set; } //2017 - Recipient's city (employee)
        public string EMPLOYEES_country_ { get; set; } //2017 - Recipient's country (employee)
        public string EMPLOYEES_ZIP_ { get; set; } //2017 - Recipient's zip code (employee)
        public string Account_number_ { get; set; } //2017 - Account number (see instructions) 
        public string Select_Payer_Transferor_ { get; set; } //2017 - Payer/Transferor is the purchaser of the stock 
        public string Select_Recipient_Employee_ { get; set; } //2017 - Recipient/Employee is the purchaser of the stock 
        public decimal? FMV_PerShare_exercise_date_ { get; set; } //2017 - FMV per share on exercise date 
        public DateTime? Date_option_exercised_ { get; set; } //2017 - Date option exercised 
        public DateTime? Date_option_granted_ { get; set; } //2017 - Date option granted 
        public string CORPORATIONS_name1_ { get; set; } //2017 - Corporation's name 
        public string CORPORATIONS_name2_ { get; set; } //2017 - Corporation's name 
        public string CORPORATIONS_city_ { get; set; } //2017 - Corporation's city 
        public string CORPORATIONS_state_ { get; set; } //2017 - Corporation's region/state 
        public string CORPORATIONS_country_code_ { get; set; } //2017 - Corporation's country 
        public string CORPORATIONS_ZIP_code_ { get; set; } //2017 - Corporation's zip code 
        public string CORPORATIONS_telephone_number_ { get; set; } //2017 - Corporation's phone number 
        public string CORPORATIONS_TIN_ { get; set; } //2017 - Corporation's TIN 
        public string EMPLOYEES_TIN_ { get; set; } //2017 - Recipient's TIN (employee)
        public decimal? Exercise_price_paid_ { get; set; } //2017 - Exercise price paid 
        public DateTime? Date_title_transferred_ { get; set; } //2017 - Date title transferred 
        public decimal? Exercise_price_PerShare_ { get; set; } //2017 - Exercise price per share 
        public decimal? Exercise_price_option_ { get; set; } //2017 - Exercise price option 
        public string CORPORATIONS_address1_ { get; set; } //2017 - Corporation's address
        public string CORPORATIONS_address2_ { get; set; } //2017 - Corporation's address
        public string EMPLOYEES_address_ { get; set; } //2017 - Recipient's address (employee)

        #region Code
        /// <summary>
        /// Returns a new empty list whatever values were loaded. Each record still becomes one page
        /// entry in FillFormsData.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> fieldsData = new List<FieldData>();
            return fieldsData;
        }
        #endregion /////////////////////////////////////////////////////

        #region  /////////////////////////////////////////////////////
        /// <summary>
        /// Drops a leading underscore only when a digit follows it: "_7" becomes "7", while "_B"
        /// and "7" come back unchanged. A null value throws at the Length check.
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
        /// Copies each property from the source record, and a null form throws on the first read.
        /// This model has no combined location properties, so nothing is left out.
        /// </summary>
        public void LoadFromBase(IForm3922TransferOfStock form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
            EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
            No_shares_transferred_ = form.No_shares_transferred_;
            EMPLOYEES_state_ = form.EMPLOYEES_state_;
            EMPLOYEES_city_ = form.EMPLOYEES_city_;
            EMPLOYEES_country_ = form.EMPLOYEES_country_;
            EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
            Account_number_ = form.Account_number_;
            Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
            Date_option_exercised_ = form.Date_option_exercised_;
            Date_option_granted_ = form.Date_option_granted_;
            CORPORATIONS_name1_ = form.CORPORATIONS_name1_;
            CORPORATIONS_name2_ = form.CORPORATIONS_name2_;
            CORPORATIONS_city_ = form.CORPORATIONS_city_;
            CORPORATIONS_state_ = form.CORPORATIONS_state_;
            CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
            CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
            CORPORATIONS_telephone_number_ = form.CORPORATIONS_telephone_number_;
            CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
            EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
            Exercise_price_paid_ = form.Exercise_price_paid_;
            Date_title_transferred_ = form.Date_title_transferred_;
            Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
            Exercise_price_option_ = form.Exercise_price_option_;
            CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
            CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
            EMPLOYEES_address_ = form.EMPLOYEES_address_;
        }
        #endregion /////////////////////////////////////////////////////

    }
    #endregion

    #region Printing Class

    /// <summary>
    /// FormsPerPage here is 0, the same as FORMS_PER_PAGE, which is the value FillFormsData
    /// actually uses to page the records.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_3922B_CopyB_Backer
    {
        /// <summary>
        /// The embedded template is looked up by this exact manifest resource name. If no resource
        /// matches, the stream passed to Generate is null.
        /// </summary>
        public const string RESOURCE_NAME = "3922B_CopyB-Backer.pdf";
        /// <summary>
        /// With zero slots per page, the copy loop in FillFormsData never runs in
        /// OneRecipientPerPage mode. In the other mode, every record closes a page at once, because
        /// i &gt;= 0 always holds.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        /// <summary>
        /// Builds one empty page list per record, applies them to the template in order, saves the
        /// result through Generate, and prints it with Render using the pre-printed offsets from
        /// parameters.
        /// </summary>
        public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            // Load data to internal class
            List<List<FieldData>> data = new List<List<FieldData>>();
            // Each record yields an empty field list, but the list is still added, so the count of
            // entries equals the count of forms.
            foreach (var form in forms)
            {
                var _3922 = new Form3922BCopyBBacker();
                _3922.LoadFromBase(form);
                data.Add(_3922.ToFieldData());
            }

            // Fill forms on one page
            List<List<FieldData>> filledFormsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Generate file
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _textStreamReader = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // Receives the draft flag and whether output is meant for pre-printed forms, in the
            // same way as the output copy.
            Generate generator = new Generate(_textStreamReader, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in filledFormsData)
            {
                // Called once per record, each time with an empty list.
                generator.ApplyDataToPage(d);
            }
            var filenames = generator.SaveToFiles();

            // Print file           
            Render printer = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            printer.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this type's assembly and echoes each to the
        /// console, which helps confirm RESOURCE_NAME.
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
        /// Uses the same paging as Print, but saves to a temporary file and copies its bytes into a
        /// MemoryStream, deleting the file before returning the stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            // Load data to internal class
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var _3922 = new Form3922BCopyBBacker();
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
            // Rewinds the stream so the caller reads from the start.
            outputStream.Position = 0;
            File.Delete(outputFileName);
            return outputStream;
        }
        /// <summary>
        /// Groups per-record field lists into pages and appends a slot number to names containing
        /// "#". With the 0 per page used here, both modes give exactly one entry per record.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var resultData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var d in data)
                {
                    var newFormData = new List<FieldData>();
                    // With numberOfFormsPerPage 0, the body never runs, so each record adds an
                    // empty list to resultData.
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
                    // With 0 per page this is true after every record: the page is stored and i
                    // goes to 0 and back to 1, so each record sits alone with suffix 1. For
                    // example, 2 records give 2 pages.
                    if (i >= numberOfFormsPerPage)
                    {
                        resultData.Add(newFormData);
                        i = 0;
                        newFormData = new List<FieldData>();
                    }
                    i++;
                }
                // With 0 per page, the last page has already been stored, so this adds nothing. It
                // only stores a partial last page when the per-page count is positive.
                if (newFormData.Count > 0)
                    resultData.Add(newFormData);
                   
            }
            return resultData;
        }
    }
    #endregion

    #endregion
}
