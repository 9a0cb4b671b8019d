/*
 * Fills an embedded PDF template with field data from a list of forms, then either prints the
 * result or returns it as a stream. Each input form is copied into a _3921D_2018_Backer by
 * LoadFromBase, and its ToFieldData output becomes one field list. FillFormsData then turns those
 * lists into per-page lists. Print and PrintToPDF share this pipeline: both open the template
 * named by RESOURCE_NAME and apply every page to one Generate instance. Print hands the saved
 * files to Render, while PrintToPDF returns the saved bytes as a MemoryStream.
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
    /// Carries the same FormsPerPage value, 0, as the FORMS_PER_PAGE constant below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_3921D_2018_Backer
    {
        /// <summary>
        /// Both Print and PrintToPDF look this up in the executing assembly's manifest resources.
        /// GetManifestResourceStream returns null when no resource has exactly this name, and that
        /// null is what Generate would then receive.
        /// </summary>
        public const string RESOURCE_NAME = "3921D_2018-Backer.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of slots per page. With 0, the grouping branch
        /// closes a page after every form, since formPage starts at 1 and 1 &gt;= 0. The
        /// one-recipient branch's loop from 1 to 0 never runs, so it yields an empty field list per
        /// form.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        
        /// <summary>
        /// The template stream is disposed only when the using block ends, after pages are applied,
        /// files saved and printing requested through Render.
        /// </summary>
        public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();
            foreach (IForm3921ExerciseOfOption form in forms)
            {
                // A fresh holder per form, so no value from a previous form carries into the next
                // one.
                var _3921D_2018_Backer = new _3921D_2018_Backer();
                _3921D_2018_Backer.LoadFromBase(form);
                convertedForms.Add(_3921D_2018_Backer.ToFieldData());
            }

            // OneRecipientPerPage selects the branch that gives each form a page of its own; any
            // other FormKind packs consecutive forms into the slots of shared pages.
            var transformedData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Draft mode and the pre-printed flag are fixed at construction and apply to every
                // page added below.
                Generate pdf = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // Pages are applied in the order FillFormsData built them, which follows the order
                // of the input list.
                foreach (var page in transformedData)
                {
                    pdf.ApplyDataToPage(page);
                }

                List<String> pdfFiles = pdf.SaveToFiles();

                // Render receives the paths returned by SaveToFiles together with the pre-printed
                // position and size offsets from the parameters.
                Render printPDF = new Render(pdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printPDF.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name of the assembly that defines this class and echoes
        /// each to the console, so RESOURCE_NAME can be compared with the names actually embedded.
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
        /// Runs the same steps as Print up to the filled document. The caller owns the returned
        /// MemoryStream and must dispose it.
        /// </summary>
        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();
            foreach (IForm3921ExerciseOfOption form in forms)
            {
                var _3921D_2018_Backer = new _3921D_2018_Backer();
                _3921D_2018_Backer.LoadFromBase(form);
                convertedForms.Add(_3921D_2018_Backer.ToFieldData());
            }

            var transformedData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdf = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var page in transformedData)
                {
                    pdf.ApplyDataToPage(page);
                }
                // GetTempFileName creates an empty file under a unique name; pdf.Save writes into
                // it, and the file is deleted once its bytes are in memory.
                String Path = System.IO.Path.GetTempFileName();
                pdf.Save(Path);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(Path));
                // Rewinds so the caller reads from the first byte.
                ms.Position = 0;
                File.Delete(Path);
                return ms;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page field lists. Names containing '#' get the
        /// form's slot number appended at the end, and names without '#' pass through unchanged.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> pagesData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
				// One-recipient branch: each form becomes one page holding numberOfFormsPerPage
				// copies of its fields, with copy i suffixed by i. With two slots, for example,
				// VOID_# appears as VOID_#1 and VOID_#2.
				foreach (var rawFormData in data)
				{
					List<FieldData> newFormData = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (FieldData rawField in rawFormData)
						{
						    // The suffix goes onto the object returned by Clone, never onto
						    // rawField. This loop visits the same rawField once per slot, so
						    // renaming it in place would stack suffixes such as #12.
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
				// Grouping branch: formPage is the slot the current form occupies, counting from 1
				// up to numberOfFormsPerPage.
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
					
					// Trace with 2 per page and three forms: form 1 takes slot 1, form 2 takes
					// slot 2 and closes page one. formPage is then reset to 0 and incremented to
					// 1, so form 3 starts page two at slot 1.
					if (formPage >= numberOfFormsPerPage)
					{
						pagesData.Add(newFormData);
						formPage = 0;
						newFormData = new List<FieldData>();
					}
					formPage++;
				}
				
				// Adds a partly filled last page; with an empty input list no page is produced at
				// all.
				if (newFormData.Count > 0)
				{
					pagesData.Add(newFormData);
				}
			}
            
            return pagesData;
        }
    }

    /// <summary>
    /// Per-form holder: LoadFromBase copies the interface's values into it before ToFieldData reads
    /// them.
    /// </summary>
    [Serializable]
    class _3921D_2018_Backer
    {
        public System.Nullable<bool> VOID_ { get; set; }
        public System.Nullable<bool> CORRECTED_ { get; set; }
        public String Select_Recipient_Employee_ { get; set; }
        public String Select_Payer_Transferor_ { get; set; }
        public String TRANSFERORS_Name1_ { get; set; }
        public String TRANSFERORS_Name2_ { get; set; }
        public String TRANSFERORS_address_1_ { get; set; }
        public String TRANSFERORS_address_2_ { get; set; }
        public String TRANSFERORS_city_ { get; set; }
        public String TRANSFERORS_state_ { get; set; }
        public String TRANSFERORS_country_code_ { get; set; }
        public String TRANSFERORS_ZIP_code_ { get; set; }
        public String TRANSFERORS_telephone_number_ { get; set; }
        public String TRANSFERORS_TIN_ { get; set; }
        public String EMPLOYEES_TIN_ { get; set; }
        public String EMPLOYEES_Name1_ { get; set; }
        public String EMPLOYEES_Name2_ { get; set; }
        public String EMPLOYEES_address_1_ { get; set; }
        public String EMPLOYEES_city_ { get; set; }
        public String EMPLOYEES_state_ { get; set; }
        public String EMPLOYEES_country_ { get; set; }
        public String EMPLOYEES_ZIP_ { get; set; }
        public System.Nullable<System.DateTime> Date_option_granted_ { get; set; }
        public System.Nullable<System.DateTime> Date_option_exercised_ { get; set; }
        public System.Nullable<decimal> Exercise_price_PerShare_ { get; set; }
        public System.Nullable<decimal> FMV_PerShare_exercise_date_ { get; set; }
        public String No_shares_transferred_ { get; set; }
        public String Other_than_transferor_info_ { get; set; }
        public String Account_number_ { get; set; }
		
		/// <summary>
		/// Returns a new list on each call; it has no entries here, so every form reaches
		/// FillFormsData as an empty field list.
		/// </summary>
		public List<FieldData> ToFieldData()
        {
            var data = new List<FieldData>();
            
            return data;
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so '_5A' becomes '5A' while
        /// '_A' and a lone '_' come back unchanged. The argument must not be null, because Length
        /// is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Property-by-property copy from the interface; the nullable flags, dates and amounts stay
        /// null when the source has no value.
        /// </summary>
        public void LoadFromBase(IForm3921ExerciseOfOption form)
        {
			VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
            TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            TRANSFERORS_address_1_ = form.TRANSFERORS_address_1_;
            TRANSFERORS_address_2_ = form.TRANSFERORS_address_2_;
            TRANSFERORS_city_ = form.TRANSFERORS_city_;
            TRANSFERORS_state_ = form.TRANSFERORS_state_;
            TRANSFERORS_country_code_ = form.TRANSFERORS_country_code_;
            TRANSFERORS_ZIP_code_ = form.TRANSFERORS_ZIP_code_;
            TRANSFERORS_telephone_number_ = form.TRANSFERORS_telephone_number_;
            TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
            EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
            EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
            EMPLOYEES_address_1_ = form.EMPLOYEES_address_1_;
            EMPLOYEES_city_ = form.EMPLOYEES_city_;
            EMPLOYEES_state_ = form.EMPLOYEES_state_;
            EMPLOYEES_country_ = form.EMPLOYEES_country_;
            EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
            Date_option_granted_ = form.Date_option_granted_;
            Date_option_exercised_ = form.Date_option_exercised_;
            Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
            FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
            No_shares_transferred_ = form.No_shares_transferred_;
            Other_than_transferor_info_ = form.Other_than_transferor_info_;
            Account_number_ = form.Account_number_;
        }
    }
}
