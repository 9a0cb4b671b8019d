/*
 * Fills an embedded PDF template holding three Form 3921 copies per page with exercise-of-option
 * records, then prints the result or returns it as a stream. Form3921Output copies each record
 * through LoadFromBase and then emits "#"-suffixed field values through ToFieldData. The printer
 * class turns each record into such a list and lets FillFormsData number the fields 1 to 3 and
 * group them into pages. Generate fills one page per list. Print and PrintToPDF run the same steps
 * and differ only in whether the saved PDF goes to Render or back to the caller.
 */
using FireForm;
using PDFGenerate;
using PDFRender;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	#region instance
	/// <summary>
	/// Data holder - helper class for form _3921. Use it only to predefine data before printing.
	/// Warning: will be overwritten after new code generation
	/// </summary>
	[System.SerializableAttribute]
	class Form3921Output
	{
		public System.String Account_number_ { get; set; }
		public System.Boolean? CORRECTED_ { get; set; }
		public System.DateTime? Date_option_exercised_ { get; set; }
		public System.DateTime? Date_option_granted_ { get; set; }
		public System.String EMPLOYEES_address_1_ { get; set; }
		public System.String EMPLOYEES_city_state_country_zip { get; set; }
		public System.String EMPLOYEES_Name1_ { get; set; }
		public System.String EMPLOYEES_Name2_ { get; set; }
		public System.String EMPLOYEES_TIN_ { get; set; }
		public System.Decimal? Exercise_price_PerShare_ { get; set; }
		public System.Decimal? FMV_PerShare_exercise_date_ { get; set; }
		public System.String No_shares_transferred_ { get; set; }
		public System.String Other_than_transferor_info_ { get; set; }
		public System.String TRANSFERORS_address_1_ { get; set; }
		public System.String TRANSFERORS_address_2_ { get; set; }
		public System.String TRANSFERORS_city_state_country_zip { get; set; }
		public System.String TRANSFERORS_Name1_ { get; set; }
		public System.String TRANSFERORS_Name2_ { get; set; }
		public System.String TRANSFERORS_telephone_number_ { get; set; }
		public System.String TRANSFERORS_TIN_ { get; set; }
		public System.Boolean? VOID_ { get; set; }
		public System.String Select_Recipient_Employee_ { get; set; }
		public System.String Select_Payer_Transferor_ { get; set; }
		/// <summary>
		/// With the next three properties, feeds the transferor's combined address field built in
		/// ToFieldData; none of these four is emitted as a field of its own.
		/// </summary>
		public System.String TRANSFERORS_city_ { get; set; }
		public System.String TRANSFERORS_state_ { get; set; }
		public System.String TRANSFERORS_country_code_ { get; set; }
		public System.String TRANSFERORS_ZIP_code_ { get; set; }
		/// <summary>
		/// Parts of the employee's combined address field, joined in the same order as the
		/// transferor's.
		/// </summary>
		public System.String EMPLOYEES_city_ { get; set; }
		public System.String EMPLOYEES_state_ { get; set; }
		public System.String EMPLOYEES_country_ { get; set; }
		public System.String EMPLOYEES_ZIP_ { get; set; }
		
		/// <summary>
		/// Converts the form data to PDF field data.
		/// Warning: will be overwritten after new code generation
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// FillFormsData appends 1, 2 or 3 after each trailing "#", so "TRANSFERORS_TIN_#"
			// becomes "TRANSFERORS_TIN_#2" in the middle slot; the template must define all three
			// variants. In both address lines the ZIP ({3}) comes before the country ({2}), so
			// city "Dayton", state "OH", country "US", ZIP "45402" read as "Dayton, OH 45402 US"
			// under string.Format placeholder rules.
			return new List<FieldData>() {
			new FieldDataString() {Name = "Account_number_#", Value = Account_number_},
			new FieldDataBool() {Name = "CORRECTED_#", Value = CORRECTED_},
			new FieldDataDate() {Name = "Date_option_exercised_#", Value = Date_option_exercised_},
			new FieldDataDate() {Name = "Date_option_granted_#", Value = Date_option_granted_},
			new FieldDataString() {Name = "EMPLOYEES_address_1_#", Value = EMPLOYEES_address_1_},
			new FieldDataString() {Name = "EMPLOYEES_Name1_#", Value = EMPLOYEES_Name1_},
			new FieldDataString() {Name = "EMPLOYEES_Name2_#", Value = EMPLOYEES_Name2_},
			new FieldDataString() {Name = "EMPLOYEES_TIN_#", Value = EMPLOYEES_TIN_},
			new FieldDataDecimal() {Name = "Exercise_price_PerShare_#", Value = Exercise_price_PerShare_},
			new FieldDataDecimal() {Name = "FMV_PerShare_exercise_date_#", Value = FMV_PerShare_exercise_date_},
			new FieldDataString() {Name = "No_shares_transferred_#", Value = No_shares_transferred_},
			new FieldDataString() {Name = "Other_than_transferor info_#", Value = Other_than_transferor_info_},
			new FieldDataString() {Name = "TRANSFERORS_address_1_#", Value = TRANSFERORS_address_1_},
			new FieldDataString() {Name = "TRANSFERORS_address_2_#", Value = TRANSFERORS_address_2_},
			new FieldDataString() {Name = "TRANSFERORS_Name1_#", Value = TRANSFERORS_Name1_},
			new FieldDataString() {Name = "TRANSFERORS_Name2_#", Value = TRANSFERORS_Name2_},
			new FieldDataString() {Name = "TRANSFERORS_telephone_number_#", Value = TRANSFERORS_telephone_number_},
			new FieldDataString() {Name = "TRANSFERORS_TIN_#", Value = TRANSFERORS_TIN_},
			new FieldDataBool() {Name = "VOID_#", Value = VOID_},
			new FieldDataString() {Name = "TRANSFERORS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRANSFERORS_city_, TRANSFERORS_state_, TRANSFERORS_country_code_,TRANSFERORS_ZIP_code_) },
            new FieldDataString() {Name = "EMPLOYEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(EMPLOYEES_city_, EMPLOYEES_state_, EMPLOYEES_country_,EMPLOYEES_ZIP_)}
			};
		}
      
  		/// <summary>
		/// Copies data from IForm3921ExerciseOfOption provider. 
		/// Warning: will be overwritten after new code generation
		/// </summary>
		public  void LoadFromBase(IForm3921ExerciseOfOption form)
		{
			// Properties not assigned here stay null, and ToFieldData reads only this object, so
			// this call must come first.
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
	#endregion

	#region printer
	/// <summary>
	/// Form printer for form 3921. Requires that Blank forms are already filled by Data Printer - see 
	/// FormVariation (this is auto generated code by Formatter).
	/// </summary>
    [FormVariation(Year=2018, FormsPerPage=3)]
	public class Print_3921D_2018_CopyD_OUTPUT
	{
        /// <summary>
        /// Looked up by exact manifest name, and GetManifestResourceStream returns null if nothing
        /// matches; GetListOfResources shows the names that exist.
        /// </summary>
        public const string RESOURCE_NAME = "3921D_2018-CopyD-OUTPUT.pdf"; 
        
        /// <summary>
        /// Number of slots per page that FillFormsData fills, numbered 1 to 3.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
		
		/// <summary>
		/// Prints the actual form. This will generate PDF and show print dialog.
		/// Warning: will be overwritten after new code generation
		/// </summary>
		/// <param name="forms">List of 3921 forms to print</param>
		public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
		{
			// A fresh Form3921Output for each record keeps values from carrying over between
			// records; the list keeps input order.
			List<List<FieldData>> formsDataList = new List<List<FieldData>>();
			foreach (IForm3921ExerciseOfOption form in forms)
			{
			    var form3921 = new Form3921Output();
			    form3921.LoadFromBase(form);
			    formsDataList.Add(form3921.ToFieldData());
			}

		    // FORMS_PER_PAGE must match the template's three field sets
		    // (suffixes 1 to 3).
		    var fDList = FillFormsData(formsDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
            Assembly a = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = a.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and a flag that is true only for pre-printed form output are passed
            // to Generate.
            Generate generate = new Generate(pdfTemplate,parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Each list fills one page, in the order FillFormsData produced them.
            foreach (List<FieldData> formData in fDList)
	            generate.ApplyDataToPage(formData);

		    // The saved file list is what Render prints, shifted by the pre-printed position and
		    // size offsets.
		    var outputFilesList = generate.SaveToFiles();

            var render = new Render(outputFilesList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
	        render.PrintPdf();
	    }

        /// <summary>
		/// This function will retrieve all embedded resources (if embedded) - for debug purposes.
		/// Warning: will be overwritten after new code generation
		/// </summary>
		/// <returns>List of resources</returns>
		public List<string> GetListOfResources()
        {
			List<string> list = new List<string>();
            // Lists this assembly's manifest resource names and writes each to the console, a
            // quick way to confirm RESOURCE_NAME.
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach(var name in names)
            {
                list.Add(name);
                System.Console.WriteLine(name);
            }
            return list;
        }
        
        /// <summary>
        /// Prints the actual form to PDF stream.
		/// Warning: will be overwritten after new code generation
        /// </summary>
        /// <param name="forms">List of 3921 forms to print</param>
        /// <returns>PFD stream</returns>
        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
        	// Same record conversion and page grouping as Print.
        	List<List<FieldData>> formsDataList = new List<List<FieldData>>();
			foreach (IForm3921ExerciseOfOption form in forms)
			{
			    var form3921 = new Form3921Output();
			    form3921.LoadFromBase(form);
			    formsDataList.Add(form3921.ToFieldData());
			}

		    var fDList = FillFormsData(formsDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
            Assembly a = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = a.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> formData in fDList)
                generate.ApplyDataToPage(formData);

            // The PDF goes through a temp file because the bytes are read back in whole and the
            // file is then deleted.
            string tempFile = System.IO.Path.GetTempFileName();
            generate.Save(tempFile);
            // The returned stream holds the bytes in memory, independent of the deleted file;
            // disposing it is up to the caller.
            MemoryStream memStream = new MemoryStream(File.ReadAllBytes(tempFile));
            memStream.Position = 0;
            File.Delete(tempFile);
		    return memStream;
	    }

        /// <summary>
        /// Applies more than one form to one page
        /// </summary>
        /// <param name="data">array of form data</param>
        /// <param name="numberOfFormsPerPage">copies of forms per page</param>
        /// <param name="sameRecipientPerPage">if true, then same recipient will have multiple forms on one page</param>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // One entry per page; an empty input gives an empty result in both modes.
            List<List<FieldData>> dataOfFormsPerPage = new List<List<FieldData>>();

            // When true, one record is repeated in all three slots of its page. When false, three
            // different records share each page.
            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var multipliedFormData = new List<FieldData>();
                    // For one record, "VOID_#" yields "VOID_#1", "VOID_#2" and "VOID_#3" on the
                    // same page, so every slot shows that record.
                    for (var numForms = 1; numForms <= numberOfFormsPerPage; numForms++)
                    {
                        foreach (var formField in form)
                        {
                            // Suffixes are added to the Clone result, never to formField, since
                            // the same fields are walked again for each of the three slots.
                            var fieldCopy = formField.Clone();
                            // Fields whose names lack "#" keep their names, so every slot would
                            // write to the same template field.
                            if (fieldCopy.Name.Contains("#"))
                                fieldCopy.Name += numForms;
                            multipliedFormData.Add(fieldCopy);
                        }
                    }
                    dataOfFormsPerPage.Add(multipliedFormData);
                }
            }
            else
            {
                // i tracks which slot, 1 to numberOfFormsPerPage, the next record takes.
                var i = 1;
                var multipliedFormData = new List<FieldData>();
                foreach (var form in data)
                {
                    foreach (var formField in form)
                    {
                        var fieldCopy = formField.Clone();
                        if (fieldCopy.Name.Contains("#"))
                            fieldCopy.Name += i;
                        multipliedFormData.Add(fieldCopy);
                    }
                    // With 3 slots and records A to E, A, B and C get suffixes 1, 2 and 3 and
                    // close page one; D and E start page two with suffixes 1 and 2.
                    if (i >= numberOfFormsPerPage)
                    {
                        dataOfFormsPerPage.Add(multipliedFormData);
                        // Zeroed because the i++ below brings it to 1 for the first slot of the
                        // new page.
                        i = 0;
                        multipliedFormData = new List<FieldData>();
                    }
                    i++;
                }
                // Keeps the partly filled last page, such as D and E in the example above, whose
                // slot 3 gets no values.
                if (multipliedFormData.Count > 0)
                    dataOfFormsPerPage.Add(multipliedFormData);
            }

            return dataOfFormsPerPage;
        }
	}
	#endregion
}
