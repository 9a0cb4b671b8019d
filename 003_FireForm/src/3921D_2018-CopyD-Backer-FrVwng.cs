/*
 * Fills an embedded PDF template with one form per page, then prints it or returns it as an
 * in-memory stream. LoadFromBase copies each input form into a _3921D_2018_CopyD_Backer_FrVwng.
 * Its ToFieldData turns those values into typed field entries named with a trailing '#' and also
 * builds two combined address lines. FillFormsData numbers and groups those entries into pages,
 * and both Print and PrintToPDF apply every page to a Generate instance opened on the template
 * named by RESOURCE_NAME. Print passes the saved files to Render; PrintToPDF copies the saved file
 * into memory and deletes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;
using System.Drawing.Printing;

namespace FireForm
{
    /// <summary>
    /// States the same Year and FormsPerPage values that this class uses; the methods themselves
    /// pass FORMS_PER_PAGE, not the attribute.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_3921D_2018_CopyD_Backer_FrVwng
    {
        /// <summary>
        /// Must match an embedded resource name exactly as GetManifestResourceNames reports it;
        /// GetListOfResources prints those names for comparison.
        /// </summary>
        public const string RESOURCE_NAME = "3921D_2018-CopyD-Backer-FrVwng.pdf";
        /// <summary>
        /// With 1, both FillFormsData branches put one form on each page and suffix every '#' name
        /// with 1, so for example VOID_# reaches Generate as VOID_#1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        
        public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            // One field list per input form, kept in input order.
            List<List<FieldData>> sffi_trueData = new List<List<FieldData>>();
            foreach (IForm3921ExerciseOfOption form in forms)
            {
                var _3921D_2018_CopyD_Backer_FrVwng = new _3921D_2018_CopyD_Backer_FrVwng();
                _3921D_2018_CopyD_Backer_FrVwng.LoadFromBase(form);
                sffi_trueData.Add(_3921D_2018_CopyD_Backer_FrVwng.ToFieldData());
            }

            // The flag chooses between repeating one form in every slot of its page and packing
            // consecutive forms into slots. With one slot per page, both choices produce the same
            // pages.
            var transformedData = FillFormsData(sffi_trueData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // IsDraft and the pre-printed flag are set once here and cover every page applied
                // in the loop below.
                Generate pdf = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var page in transformedData)
                {
                    pdf.ApplyDataToPage(page);
                }

                // The list of saved file paths is what Render prints, together with the
                // pre-printed position and size offsets.
                List<String> pdfFiles = pdf.SaveToFiles();

                Render printPDF = new Render(pdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printPDF.PrintPdf();
            }
        }

        /// <summary>
        /// Returns the names of all manifest resources in this class's assembly and writes each to
        /// the console, for checking RESOURCE_NAME.
        /// </summary>
        public List<String> GetListOfResources()
        {
            List<String> list = new List<string>();
            string[] myList = GetType().Assembly.GetManifestResourceNames();
            foreach (string s in myList)
            {
                list.Add(s);
                Console.WriteLine(s);
            }

            return list;
        }


        /// <summary>
        /// Instead of printing, writes the filled document to a temporary file and reads all its
        /// bytes into a MemoryStream. The file is then deleted, and the caller must dispose the
        /// returned stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> sffi_trueData = new List<List<FieldData>>();
            foreach (IForm3921ExerciseOfOption form in forms)
            {
                var _3921D_2018_CopyD_Backer_FrVwng = new _3921D_2018_CopyD_Backer_FrVwng();
                _3921D_2018_CopyD_Backer_FrVwng.LoadFromBase(form);
                sffi_trueData.Add(_3921D_2018_CopyD_Backer_FrVwng.ToFieldData());
            }

            var transformedData = FillFormsData(sffi_trueData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdf = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var page in transformedData)
                {
                    pdf.ApplyDataToPage(page);
                }
                // A unique temporary path is needed because the document is saved by file path
                // here rather than written to a stream.
                String Path = System.IO.Path.GetTempFileName();
                pdf.Save(Path);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(Path));
                ms.Position = 0;
                File.Delete(Path);
                return ms;
            }
        }

        /// <summary>
        /// Returns one list per page. Apart from grouping, the only change made to any field is the
        /// slot number appended to names that contain '#'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> pagesData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
				foreach (var rawFormData in data)
				{
					List<FieldData> newFormData = new List<FieldData>();
					// Copy i of a form's fields receives suffix i; with numberOfFormsPerPage at 1
					// there is a single copy, suffixed with 1.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (FieldData rawField in rawFormData)
						{
						    // Renaming the clone leaves rawField untouched, which matters because
						    // the same rawField is visited again for every value of i.
						    FieldData newFieldData = rawField.Clone();
						    if (newFieldData.Name.Contains("#"))
                                newFieldData.Name += i;
                            
                            newFormData.Add(newFieldData);
						}
					}
					
					pagesData.Add(newFormData);
				}
			}
            else
			{
				// formPage holds the slot the next form occupies, from 1 up to
				// numberOfFormsPerPage.
				int formPage = 1;
				List<FieldData> newFormData = new List<FieldData>();
				foreach (var rawFormData in data)
				{
					foreach (FieldData rawField in rawFormData)
						{
							FieldData newFieldData = rawField.Clone();
							if (newFieldData.Name.Contains("#"))
                                newFieldData.Name += formPage;

                            newFormData.Add(newFieldData);
						}
					
					// Closes a page once its last slot is used. With 1 per page, form one takes
					// slot 1, the test 1 >= 1 adds the page, and formPage goes to 0 then back to
					// 1, so every later form starts a new page at slot 1.
					if (formPage >= numberOfFormsPerPage)
					{
						pagesData.Add(newFormData);
						formPage = 0;
						newFormData = new List<FieldData>();
					}
					formPage++;
				}
				
				// Adds a partly filled last page. With one slot per page the list is empty here,
				// since each form has already closed its own page, so nothing further is added.
				if (newFormData.Count > 0)
				{
					pagesData.Add(newFormData);
				}
			}
            
            return pagesData;
        }
    }

    /// <summary>
    /// Per-form holder; LoadFromBase fills it and ToFieldData reads it.
    /// </summary>
    [Serializable]
    class _3921D_2018_CopyD_Backer_FrVwng
    {
		public String Account_number_ { get; set; }
        public System.Nullable<bool> CORRECTED_ { get; set; }
        public System.Nullable<System.DateTime> Date_option_exercised_ { get; set; }
        public System.Nullable<System.DateTime> Date_option_granted_ { get; set; }
        public String EMPLOYEES_address_1_ { get; set; }
		public String EMPLOYEES_city_state_country_zip { get; set; }
        public String EMPLOYEES_Name1_ { get; set; }
        public String EMPLOYEES_Name2_ { get; set; }
        public String EMPLOYEES_TIN_ { get; set; }
        public System.Nullable<decimal> Exercise_price_PerShare_ { get; set; }
        public System.Nullable<decimal> FMV_PerShare_exercise_date_ { get; set; }
        public String No_shares_transferred_ { get; set; }
        public String Other_than_transferor_info_ { get; set; }
        public String TRANSFERORS_address_1_ { get; set; }
        public String TRANSFERORS_address_2_ { get; set; }
		public String TRANSFERORS_city_state_country_zip { get; set; }
        public String TRANSFERORS_Name1_ { get; set; }
        public String TRANSFERORS_Name2_ { get; set; }
        public String TRANSFERORS_telephone_number_ { get; set; }
        public String TRANSFERORS_TIN_ { get; set; }
        public System.Nullable<bool> VOID_ { get; set; }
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
		
		public List<FieldData> ToFieldData()
        {
            // Each value maps to the FieldData subtype for its type: string, bool, date or
            // decimal. The two city_state_country_zip entries are built from the separate city,
            // state, country and ZIP values, and their placeholder indices put ZIP (index 3)
            // before country (index 2). Those two names end in 'zip#', so FillFormsData turns them
            // into names ending 'zip#1'.
            var data = new List<FieldData>()
			{
			new FieldDataString{Name = "Account_number_#", Value = Account_number_},
			new FieldDataBool{Name = "CORRECTED_#", Value = CORRECTED_},
			new FieldDataDate{Name = "Date_option_exercised_#", Value = Date_option_exercised_},
			new FieldDataDate{Name = "Date_option_granted_#", Value = Date_option_granted_},
			new FieldDataString{Name = "EMPLOYEES_address_1_#", Value = EMPLOYEES_address_1_},
			new FieldDataString{Name = "EMPLOYEES_Name1_#", Value = EMPLOYEES_Name1_},
			new FieldDataString{Name = "EMPLOYEES_Name2_#", Value = EMPLOYEES_Name2_},
			new FieldDataString{Name = "EMPLOYEES_TIN_#", Value = EMPLOYEES_TIN_},
			new FieldDataDecimal{Name = "Exercise_price_PerShare_#", Value = Exercise_price_PerShare_},
			new FieldDataDecimal{Name = "FMV_PerShare_exercise_date_#", Value = FMV_PerShare_exercise_date_},
			new FieldDataString{Name = "No_shares_transferred_#", Value = No_shares_transferred_},
			new FieldDataString{Name = "Other_than_transferor info_#", Value = Other_than_transferor_info_},
			new FieldDataString{Name = "TRANSFERORS_address_1_#", Value = TRANSFERORS_address_1_},
			new FieldDataString{Name = "TRANSFERORS_address_2_#", Value = TRANSFERORS_address_2_},
			new FieldDataString{Name = "TRANSFERORS_Name1_#", Value = TRANSFERORS_Name1_},
			new FieldDataString{Name = "TRANSFERORS_Name2_#", Value = TRANSFERORS_Name2_},
			new FieldDataString{Name = "TRANSFERORS_telephone_number_#", Value = TRANSFERORS_telephone_number_},
			new FieldDataString{Name = "TRANSFERORS_TIN_#", Value = TRANSFERORS_TIN_},
			new FieldDataBool{Name = "VOID_#", Value = VOID_},
			new FieldDataString{Name = "TRANSFERORS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", TRANSFERORS_city_, TRANSFERORS_state_, TRANSFERORS_country_code_, TRANSFERORS_ZIP_code_)},
			new FieldDataString{Name = "EMPLOYEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", EMPLOYEES_city_, EMPLOYEES_state_, EMPLOYEES_country_, EMPLOYEES_ZIP_)}
			};
            
            return data;
        }

        /// <summary>
        /// Drops the first character only for an underscore followed by a digit, so '_2018' gives
        /// '2018'. Single-character strings and strings with any other leading character come back
        /// as they are. A null argument fails at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each interface property one for one, including the separate city, state, country
        /// and ZIP parts that ToFieldData later joins. Nullable flags, dates and amounts stay null
        /// when the source has none.
        /// </summary>
        public void LoadFromBase(IForm3921ExerciseOfOption form)
        {
			VOID_ = form.VOID_;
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
}
