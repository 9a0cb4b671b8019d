/*
 * Turns W-2 records into named PDF field values and fills an embedded PDF template with them, then
 * either prints the result or returns it as a stream. Each IW2Form is copied into a W2Form2018Data
 * by LoadFromBase and flattened by ToFieldData into a list whose field names end in '#'.
 * FillFormsData groups those lists into pages and appends a slot number to each '#' name. Print
 * and PrintToPDF run this same pipeline and differ only in what they do with the filled document.
 * LoadFromBase must run before ToFieldData, and FillFormsData must run before the pages are
 * applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using PDFGenerate;
using PDFRender;
using System.Reflection;

namespace FireForm
{
  /// <summary>
  /// Serializable holder for one W-2 record; nullable decimal and bool properties keep "no value"
  /// apart from zero or false, and those nulls are passed on unchanged to the field objects.
  /// </summary>
  [Serializable]
  class W2Form2018Data
{
    /// <summary>
    /// The four box 12 amounts pair by letter with the _12_code_a_ to _12_code_d_ codes below, and
    /// each pair is written to matching "12_amt_x_#" and "12_code_x_#" fields.
    /// </summary>
    public decimal ? Box12AmountA {get; set;}
    public decimal ? Box12AmountB {get; set;}
    public decimal ? Box12AmountC {get; set;}
    public decimal ? Box12AmountD {get; set;}
    public string _12_code_a_ {get; set;}
    public string _12_code_b_ {get; set;}
    public string _12_code_c_ {get; set;}
    public string _12_code_d_ {get; set;}
    public decimal ? Allocated_tips_ {get; set;}
    public string Control_number_ {get; set;}
    public decimal ? Dependent_care_benefits_ {get; set;}
    public string Employee_social_number_ {get; set;}
    public string Employees_address_1_ {get; set;}
    public string Employees_address_2_ {get; set;}
    public string Employees_City_State_Zip_ {get; set;}
    public string Employees_first_name_ {get; set;}
    public string Employees_initial_ {get; set;}
    public string Employees_last_name_ {get; set;}
    public string Employees_suffix_ {get; set;}
    public string Employer_ID_number_ {get; set;}
    public string Employers_address_1_ {get; set;}
    public string Employers_address_2_ {get; set;}
    public string Employers_City_State_Zip_ {get; set;}
    public string Employers_Name_ {get; set;}
    public string Employers_state_ID_no_a_ {get; set;}
    public string Employers_state_ID_no_b_ {get; set;}
    public decimal ? Federal_tax_withheld_ {get; set;}
    public decimal ? Local_income_tax_a_ {get; set;}
    public decimal ? Local_income_tax_b_ {get; set;}
    public decimal ? Local_wages_tips_a_ {get; set;}
    public decimal ? Local_wages_tips_b_ {get; set;}
    public string Locality_name_a_ {get; set;}
    public string Locality_name_b_ {get; set;}
    public decimal ? Medicare_tax_withheld_ {get; set;}
    public decimal ? Medicare_wages_tips_ {get; set;}
    public decimal ? Nonqualified_457_ {get; set;}
    public string Other_a_ {get; set;}
    public decimal ? Other_amt_a_ {get; set;}
    public decimal ? Other_amt_b_ {get; set;}
    public decimal ? Other_amt_c_ {get; set;}
    public string Other_b_ {get; set;}
    public string Other_c_ {get; set;}
    public bool ? Retirement_plan_ {get; set;}
    public decimal ? Social_security_tips_ {get; set;}
    public decimal ? Social_security_wages_ {get; set;}
    public decimal ? Social_security_withheld_ {get; set;}
    public string State_a_ {get; set;}
    public string State_b_ {get; set;}
    public decimal ? State_income_tax_a_ {get; set;}
    public decimal ? State_income_tax_b_ {get; set;}
    public decimal ? State_wages_tips_a_ {get; set;}
    public decimal ? State_wages_tips_b_ {get; set;}
    public bool ? Statutory_employee_ {get; set;}
    public bool ? Thirdparty_sick_pay_ {get; set;}
    public string Verification_code_ {get; set;}
    public bool ? Void_ {get; set;}
    public decimal ? Wages_tips_other_ {get; set;}
    /// <summary>
    /// These separate city, state, country and ZIP parts are the only input to the combined
    /// Employers_City_State_Zip_# and Employees_City_State_Zip_# fields built in ToFieldData.
    /// </summary>
    public string Employers_city_ {get; set;}
    public string Employers_state_ {get; set;}
    public string Employers_country_code_ {get; set;}
    public string Employers_ZIP_code_ {get; set;}
    public string Employees_city_ {get; set;}
    public string Employees_state_ {get; set;}
    public string Employees_country_ {get; set;}
    public string Employees_ZIP_code_ {get; set;}
    public decimal ? State_wages_tips_c_ {get; set;}
    public decimal ? State_wages_tips_d_ {get; set;}
    public decimal ? State_income_tax_c_ {get; set;}
    public decimal ? State_income_tax_d_ {get; set;}
    public decimal ? Local_wages_tips_c_ {get; set;}
    public decimal ? Local_wages_tips_d_ {get; set;}
    public decimal ? Local_income_tax_c_ {get; set;}
    public decimal ? Local_income_tax_d_ {get; set;}
    public string Locality_name_c_ {get; set;}
    public string Locality_name_d_ {get; set;}
    public string Select_Payer_ {get; set;}
    public string Select_Recipient_Employee_ {get; set;}
    public string Kind_of_Payer_ {get; set;}
    public string Kind_of_Employer_ {get; set;}
    public bool ? Terminating_Business_ {get; set;}
    public string Select_State_a_ {get; set;}
    public string Select_State_b_ {get; set;}
    public string State_c_ {get; set;}
    public string State_d_ {get; set;}
    public string Select_State_c_ {get; set;}
    public string Select_State_d_ {get; set;}
    public string Employers_state_ID_no_c_ {get; set;}
    public string Employers_state_ID_no_d_ {get; set;}
    public bool ? File_Direct_a_ {get; set;}
    public bool ? File_Direct_b_ {get; set;}
    public bool ? File_Direct_c_ {get; set;}
    public bool ? File_Direct_d_ {get; set;}
    
    /// <summary>
    /// Builds the field list for one record, choosing FieldDataDecimal, FieldDataString or
    /// FieldDataBool by property type, and gives each name a trailing '#' that FillFormsData later
    /// extends with a slot number.
    /// </summary>
    public List<FieldData> ToFieldData()
    {
    	// Of the state and local slots, only a and b are emitted, along with three Other entries.
    	// The two City_State_Zip values are assembled here rather than copied: the placeholders
    	// put ZIP ({3}) before country ({2}), so city "Springfield", state "IL", country "US" and
    	// ZIP "62701" give "Springfield, IL 62701 US".
    	return new List<FieldData>
	{
		new FieldDataDecimal{ Name = "12_amt_a_#", Value = Box12AmountA },
		new FieldDataDecimal{ Name = "12_amt_b_#", Value = Box12AmountB },
		new FieldDataDecimal{ Name = "12_amt_c_#", Value = Box12AmountC },
		new FieldDataDecimal{ Name = "12_amt_d_#", Value = Box12AmountD },
		new FieldDataString{ Name = "12_code_a_#", Value = _12_code_a_ },
		new FieldDataString{ Name = "12_code_b_#", Value = _12_code_b_ },
		new FieldDataString{ Name = "12_code_c_#", Value = _12_code_c_ },
		new FieldDataString{ Name = "12_code_d_#", Value = _12_code_d_ },
		new FieldDataDecimal{ Name = "Allocated_tips_#", Value = Allocated_tips_ },
		new FieldDataString{ Name = "Control_number_#", Value = Control_number_ },
		new FieldDataDecimal{ Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ },
		new FieldDataString{ Name = "Employee_social_number_#", Value = Employee_social_number_ },
		new FieldDataString{ Name = "Employees_address_1_#", Value = Employees_address_1_ },
		new FieldDataString{ Name = "Employees_address_2_#", Value = Employees_address_2_ },
		new FieldDataString{ Name = "Employees_first_name_#", Value = Employees_first_name_ },
		new FieldDataString{ Name = "Employees_initial_#", Value = Employees_initial_ },
		new FieldDataString{ Name = "Employees_last_name_#", Value = Employees_last_name_ },
		new FieldDataString{ Name = "Employees_suffix_#", Value = Employees_suffix_ },
		new FieldDataString{ Name = "Employer_ID_number_#", Value = Employer_ID_number_ },
		new FieldDataString{ Name = "Employers_address_1_#", Value = Employers_address_1_ },
		new FieldDataString{ Name = "Employers_address_2_#", Value = Employers_address_2_ },
		new FieldDataString{ Name = "Employers_Name_#", Value = Employers_Name_ },
		new FieldDataString{ Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_ },
		new FieldDataString{ Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_ },
		new FieldDataDecimal{ Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
		new FieldDataDecimal{ Name = "Local_income_tax_a_#", Value = Local_income_tax_a_ },
		new FieldDataDecimal{ Name = "Local_income_tax_b_#", Value = Local_income_tax_b_ },
		new FieldDataDecimal{ Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_ },
		new FieldDataDecimal{ Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_ },
		new FieldDataString{ Name = "Locality_name_a_#", Value = Locality_name_a_ },
		new FieldDataString{ Name = "Locality_name_b_#", Value = Locality_name_b_ },
		new FieldDataDecimal{ Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ },
		new FieldDataDecimal{ Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ },
		new FieldDataDecimal{ Name = "Nonqualified_457_#", Value = Nonqualified_457_ },
		new FieldDataString{ Name = "Other_a_#", Value = Other_a_ },
		new FieldDataDecimal{ Name = "Other_amt_a_#", Value = Other_amt_a_ },
		new FieldDataDecimal{ Name = "Other_amt_b_#", Value = Other_amt_b_ },
		new FieldDataDecimal{ Name = "Other_amt_c_#", Value = Other_amt_c_ },
		new FieldDataString{ Name = "Other_b_#", Value = Other_b_ },
		new FieldDataString{ Name = "Other_c_#", Value = Other_c_ },
		new FieldDataBool{ Name = "Retirement_plan_#", Value = Retirement_plan_ },
		new FieldDataDecimal{ Name = "Social_security_tips_#", Value = Social_security_tips_ },
		new FieldDataDecimal{ Name = "Social_security_wages_#", Value = Social_security_wages_ },
		new FieldDataDecimal{ Name = "Social_security_withheld_#", Value = Social_security_withheld_ },
		new FieldDataString{ Name = "State_a_#", Value = State_a_ },
		new FieldDataString{ Name = "State_b_#", Value = State_b_ },
		new FieldDataDecimal{ Name = "State_income_tax_a_#", Value = State_income_tax_a_ },
		new FieldDataDecimal{ Name = "State_income_tax_b_#", Value = State_income_tax_b_ },
		new FieldDataDecimal{ Name = "State_wages_tips_a_#", Value = State_wages_tips_a_ },
		new FieldDataDecimal{ Name = "State_wages_tips_b_#", Value = State_wages_tips_b_ },
		new FieldDataBool{ Name = "Statutory_employee_#", Value = Statutory_employee_ },
		new FieldDataBool{ Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_ },
		new FieldDataString{ Name = "Verification_code_#", Value = Verification_code_ },
		new FieldDataBool{ Name = "Void_#", Value = Void_ },
		new FieldDataDecimal{ Name = "Wages_tips_other_#", Value = Wages_tips_other_ },
		new FieldDataString{ Name = "Employers_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format( Employers_city_, Employers_state_, Employers_country_code_, Employers_ZIP_code_) },
		new FieldDataString{ Name = "Employees_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format( Employees_city_, Employees_state_, Employees_country_, Employees_ZIP_code_) }
	};
    }

    /// <summary>
    /// Drops the first character only when it is an underscore followed by a digit, so
    /// "_12_code_a_" becomes "12_code_a_" while "_x" and "Void_" come back unchanged.
    /// </summary>
    private string StripLeadingUnderscore( string value )
    {
    	// The length check keeps the index of value[1] in range for strings of length 0 or 1; a
    	// null value throws on Length.
    	if( value.Length >= 2 && value[ 0 ] == '_' && Char.IsDigit( value[ 1 ] ) )
    		return value.Substring( 1 );
    	else
    		return value;
    }
    
    /// <summary>
    /// Copies each value one-to-one from the source form with no conversion or validation, so nulls
    /// and empty strings carry over as they are; the object's earlier values are overwritten.
    /// </summary>
    public void LoadFromBase( IW2Form form )
    {
    	Void_ = form.Void_;
    	Employee_social_number_ = form.Employee_social_number_;
    	Employer_ID_number_ = form.Employer_ID_number_;
    	Wages_tips_other_ = form.Wages_tips_other_;
    	Federal_tax_withheld_ = form.Federal_tax_withheld_;
	Employers_Name_ = form.Employers_Name_;
	Social_security_wages_ = form.Social_security_wages_;
	Social_security_withheld_ = form.Social_security_withheld_;
	Employers_address_1_ = form.Employers_address_1_;
	Employers_address_2_ = form.Employers_address_2_;
	Medicare_wages_tips_ = form.Medicare_wages_tips_;
	Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
	Social_security_tips_ = form.Social_security_tips_;
	Allocated_tips_ = form.Allocated_tips_;
	Control_number_ = form.Control_number_;
	Verification_code_ = form.Verification_code_;
	Dependent_care_benefits_ = form.Dependent_care_benefits_;
	Employees_initial_ = form.Employees_initial_;
	Employees_first_name_ = form.Employees_first_name_;
	Employees_last_name_ = form.Employees_last_name_;
	Employees_suffix_ = form.Employees_suffix_;
	Nonqualified_457_ = form.Nonqualified_457_;
	Employees_address_1_ = form.Employees_address_1_;
	Statutory_employee_ = form.Statutory_employee_;
	Retirement_plan_ = form.Retirement_plan_;
	Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
	Employees_address_2_ = form.Employees_address_2_;
	Other_a_ = form.Other_a_;
	Other_b_ = form.Other_b_;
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
	_12_code_b_ = form._12_code_b_;
	_12_code_c_ = form._12_code_c_;
	_12_code_a_ = form._12_code_a_;
	_12_code_d_ = form._12_code_d_;
	Box12AmountB = form.Box12AmountB;
	Box12AmountC = form.Box12AmountC;
	Box12AmountA = form.Box12AmountA;
	Box12AmountD = form.Box12AmountD;
	State_a_ = form.State_a_;
	State_b_ = form.State_b_;
	Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
	Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
	Other_amt_b_ = form.Other_amt_b_;
	Other_amt_a_ = form.Other_amt_a_;
	Other_amt_c_ = form.Other_amt_c_;
	// The address parts are copied separately here; ToFieldData later joins them into the combined
	// city/state/ZIP text.
	Employers_city_ = form.Employers_city_;
	Employers_state_ = form.Employers_state_;
	Employers_country_code_ = form.Employers_country_code_;
	Employers_ZIP_code_ = form.Employers_ZIP_code_;
	Employees_city_ = form.Employees_city_;
	Employees_state_ = form.Employees_state_;
	Employees_country_ = form.Employees_country_;
	Employees_ZIP_code_ = form.Employees_ZIP_code_;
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
	Select_State_a_ = form.Select_State_a_;
	Select_State_b_ = form.Select_State_b_;
	State_c_ = form.State_c_;
	State_d_ = form.State_d_;
	Select_State_c_ = form.Select_State_c_;
	Select_State_d_ = form.Select_State_d_;
	Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
	Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
	File_Direct_a_ = form.File_Direct_a_;
	File_Direct_b_ = form.File_Direct_b_;
	File_Direct_c_ = form.File_Direct_c_;
	File_Direct_d_ = form.File_Direct_d_;
    }
  }
  
  
  
  
  
/// <summary>
/// FormsPerPage in this attribute should agree with FORMS_PER_PAGE below, which is the value
/// FillFormsData actually uses.
/// </summary>
[FormVariation(Year = 2018, FormsPerPage = 1)]
public class Print_5204_LW2D1_2018_FrVwing
{
    /// <summary>
    /// Must match the embedded resource's manifest name exactly; GetManifestResourceStream returns
    /// null when no resource has this name.
    /// </summary>
    public const string RESOURCE_NAME = "5204_LW2D1-2018_FrVwing.pdf";
    /// <summary>
    /// Number of form slots on one template page. It mirrors FormsPerPage in the attribute above
    /// and is passed to FillFormsData, so keep both in step.
    /// </summary>
    public const int FORMS_PER_PAGE = 1;
    /// <summary>
    /// Builds one field list per form, lays the lists out into pages, fills the embedded template
    /// page by page, saves it to files and sends those files to the renderer for printing.
    /// </summary>
    public void Print(List<IW2Form> forms, PrintParameters parameters)
    {
      List<List<FieldData>> dataList = new List<List<FieldData>>();
      foreach (var form in forms)
      {
        // A fresh data object per record keeps values from one form out of the next.
        var transaction = new W2Form2018Data();
        transaction.LoadFromBase(form);
        dataList.Add(transaction.ToFieldData());
      }

      // With OneRecipientPerPage, each record fills every slot on its own page; otherwise records
      // are packed one per slot onto as few pages as possible.
      var fillData = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

      var assembly = Assembly.GetExecutingAssembly();
      var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
      // The last argument is true only for printing onto pre-printed forms.
      var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (var data in fillData)
      {
        generator.ApplyDataToPage(data);
      }
      // The renderer receives the saved paths together with the pre-printed position and size
      // offsets from the parameters.
      var paths = generator.SaveToFiles();
      var printer = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
      printer.PrintPdf();
    }
    /// <summary>
    /// Returns every manifest resource name in this assembly and also writes each one to the
    /// console, which helps when checking the spelling of RESOURCE_NAME.
    /// </summary>
    public List<string> GetListOfResources()
    {
      var result = new List<string>();
      var formResources = this.GetType().Assembly.GetManifestResourceNames();
      foreach (var resource in formResources)
      {
        result.Add(resource);
        System.Console.WriteLine(resource);
      }
      return result;
    }
    /// <summary>
    /// Same fill pipeline as Print, but saves to a single file and returns its bytes as an
    /// in-memory stream instead of printing.
    /// </summary>
    public System.IO.Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
    {
      List<List<FieldData>> dataList = new List<List<FieldData>>();
      foreach (var form in forms)
      {
        var transaction = new W2Form2018Data();
        transaction.LoadFromBase(form);
        dataList.Add(transaction.ToFieldData());
      }

      var fillData = FillFormsData(dataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

      var assembly = Assembly.GetExecutingAssembly();
      var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
      var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (var data in fillData)
      {
        generator.ApplyDataToPage(data);
      }
      // GetTempFileName creates an empty file and returns its path; Save then writes the filled
      // document to that path.
      var resultFileName = System.IO.Path.GetTempFileName();
      generator.Save(resultFileName);

      // Reading the whole file into memory lets the temporary file be deleted before returning;
      // the caller owns the returned MemoryStream.
      var result = new MemoryStream(File.ReadAllBytes(resultFileName));
      // Rewinding puts the stream at its start so the caller reads the document from the first
      // byte.
      result.Position = 0;

      System.IO.File.Delete(resultFileName);

      return result;
    }

    /// <summary>
    /// Returns one field list per output page; every name containing '#' gets the number of the
    /// slot it occupies appended.
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
    {
      var result = new List<List<FieldData>>();

      // One page per record: the record is repeated once for each slot, so with two slots "Void_#"
      // appears as "Void_#1" and "Void_#2"; with FORMS_PER_PAGE = 1 there is a single "Void_#1".
      if (sameRecipientPerPage)
      {
        foreach (var d in data)
        {
          var pageData = new List<FieldData>();
          for (int i = 1; i <= numberOfFormsPerPage; ++i)
          {
            foreach (var field in d)
            {
              // Cloning before renaming is required because the same field objects are reused for
              // each slot; renaming the original would turn "Void_#1" into "Void_#12" on the
              // second pass.
              var cloned = field.Clone();
              // Names without '#' are left unchanged and would be identical in every slot.
              if (cloned.Name.Contains('#'))
              {
                cloned.Name = cloned.Name + i.ToString();
              }
              pageData.Add(cloned);
            }
          }
          result.Add(pageData);
        }
      }
      else
      {
        // page is the 1-based slot the next record goes into on the page being built.
        int page = 1;
        var pageData = new List<FieldData>();
        foreach (var d in data)
        {
          foreach (var field in d)
          {
            var cloned = field.Clone();
            if (cloned.Name.Contains('#'))
            {
              cloned.Name = cloned.Name + page.ToString();
            }
            pageData.Add(cloned);
          }
          // Worked example with 3 slots and 4 records: records one to three get suffixes 1, 2 and
          // 3, and the page is stored after the third. Record four then gets suffix 1 on a new
          // page, which the check after the loop stores. With one slot, each record is stored as
          // its own page immediately.
          if (page >= numberOfFormsPerPage)
          {
            result.Add(pageData);
            // Reset to 0 rather than 1 because the next line increments it to 1 for the first slot
            // of the new page.
            page = 0;
            pageData = new List<FieldData>();
          }
          page = page + 1;
        }
        // Stores a partly filled last page; an empty input leaves nothing here, so both branches
        // return an empty list for no records.
        if (pageData.Count > 0)
        {
          result.Add(pageData);
        }
      }

      return result;
    }
}
}
