/*
 * Fills an embedded PDF template with field values taken from IForm5498SA forms, then either
 * prints the result or returns it as an in-memory stream. Each print class turns every form into a
 * record with LoadFromBase and takes that record's ToFieldData list. FillFormsData then groups
 * those lists into pages, and each page is applied in turn to one Generate opened over the
 * embedded resource. Print saves the pages to files and hands them to Render, while PrintToPDF
 * saves to a temporary file and returns its bytes. The two print classes differ only in template
 * resource, record type and forms per page.
 */
#pragma warning disable 114

using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

using PDFGenerate;
using PDFRender;
namespace FireForm
{
	/// <summary>
	/// Declares one form slot per page. With this value, FillFormsData appends 1 to every "#" field
	/// name, and each form gets its own page in either grouping mode.
	/// </summary>
	[FormVariation(Year=2018, FormsPerPage=1)]
	public class Print_5135_L58SAC_5498SA_2018_Backer_FrVwing
	{
		/// <summary>
		/// Must equal an embedded manifest resource name exactly. GetManifestResourceStream returns
		/// null for a name it does not find, and GetListOfResources shows the names actually
		/// embedded.
		/// </summary>
		public const string RESOURCE_NAME = @"5135_L58SAC-5498SA-2018-Backer-FrVwing.pdf";
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// The steps run in a fixed order. All field lists are built and paged before the template
		/// is opened, and every page is applied to the same Generate before SaveToFiles. The output
		/// therefore holds one page per entry of allFieldsData, in the order of the forms.
		/// </summary>
		public void Print(List<IForm5498SA> forms, PrintParameters parameters)
		{

			var allFormData = new List<List<FieldData>>();
 
			foreach(var baseForm in forms)
			{
				// A fresh BackerFormRecord4 for each form keeps values from one form out of the
				// next.
				var derivedForm = new BackerFormRecord4();
				derivedForm.LoadFromBase(baseForm);
				allFormData.Add(derivedForm.ToFieldData());			}
 
			// FormKind selects the grouping. OneRecipientPerPage repeats each form across all
			// slots of its own page, and any other kind packs consecutive forms into slots.
			var allFieldsData = FillFormsData(allFormData, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));


			Assembly asm = Assembly.GetExecutingAssembly();
			Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
			// The third argument is true only for PrintTypeEnum.PrePrintedForm, and IsDraft is
			// passed through unchanged.
			Generate gen = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
			foreach (List<FieldData> fieldsData in allFieldsData)
			{
				gen.ApplyDataToPage(fieldsData);
			}
			// SaveToFiles is called only after every page has been applied, and it returns the
			// paths that Render takes.
			List<string> files = gen.SaveToFiles();
			// The saved paths go to Render together with the pre-printed position and size
			// offsets, and PrintPdf is then called on them.
			Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}
		/// <summary>
		/// Returns every manifest resource name in the assembly that defines this class and writes
		/// each one to the console. This lets you check RESOURCE_NAME against what is really
		/// embedded.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var results = new List<string>();
			string[] resources = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string resource in resources)
			{
				results.Add(resource);
				Console.WriteLine(resource);
			}
			return results;
		}


		/// <summary>
		/// Builds and fills the pages the same way as Print. Instead of rendering, it returns the
		/// filled PDF as a MemoryStream that the caller owns and should dispose.
		/// </summary>
		public Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var allFormData = new List<List<FieldData>>();
 
			foreach(var baseForm in forms)
			{
				var derivedForm = new BackerFormRecord4();
				derivedForm.LoadFromBase(baseForm);
				allFormData.Add(derivedForm.ToFieldData());			}
 
			var allFieldsData = FillFormsData(allFormData, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));


			Assembly asm = Assembly.GetExecutingAssembly();
			Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
			Generate gen = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
			foreach (List<FieldData> fieldsData in allFieldsData)
			{
				gen.ApplyDataToPage(fieldsData);
			}

			// Generate saves to a path, so the output goes through a temporary file. Its bytes are
			// copied into memory before the file is deleted, so the returned stream does not
			// depend on the file.
			string tempFileName = Path.GetTempFileName();
			gen.Save(tempFileName);
			var ms = new MemoryStream(File.ReadAllBytes(tempFileName));
			// Setting the position to zero makes sure the caller starts reading at the first byte.
			ms.Position = 0;
			File.Delete(tempFileName);
			return ms;
		}

		/// <summary>
		/// Turns per-form field lists into per-page lists. It clones each field and appends a slot
		/// number to any name containing "#", so one field name can address different slots on the
		/// same page. Cloning leaves the input lists unchanged. An empty data list gives no pages,
		/// so Generate receives nothing to apply.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> result = new List<List<FieldData>>();

			// In same-recipient mode, each form fills every slot of its own page. With 2 slots, a
			// field "FMV_#" becomes "FMV_#1" and "FMV_#2" on one page. With 0 slots the inner loop
			// never runs, and each form gives an empty page.
			if (sameRecipientPerPage)
			{
				foreach (var formFieldData in data)
				{
					List<FieldData> pageFieldData = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; ++i)
					{
						foreach (var fieldData in formFieldData)
						{
							var clonedField = fieldData.Clone();
							if (clonedField.Name.Contains("#"))
							{
								clonedField.Name += i;
							}
							
							pageFieldData.Add(clonedField);
						}
					}
					result.Add(pageFieldData);
				}
			}
			else
			{
                // index is the 1-based slot the next form goes into, and pageFieldData is the page
                // currently being filled.
                var index = 1;
                var pageFieldData = new List<FieldData>();

				foreach (var formFieldData in data)
				{
                    foreach (var fieldData in formFieldData)
                    {
                        var clonedField = fieldData.Clone();
                        if (clonedField.Name.Contains("#"))
                        {
                            clonedField.Name += index;
                        }
                        
                        pageFieldData.Add(clonedField);
                    }

                    // Closes the page once its last slot is filled. Trace with 2 slots and 3
                    // forms: form 1 gets suffix 1, and form 2 gets suffix 2 and closes page one.
                    // index is then reset to 0 and raised to 1, so form 3 starts page two with
                    // suffix 1. With 1 or 0 slots the check holds after every form, so each form
                    // gets its own page with suffix 1.
                    if (index >= numberOfFormsPerPage) {
                        result.Add(pageFieldData);
                        index = 0;
                        pageFieldData = new List<FieldData>();
                    } 

                    index++;
                }

                // A partly filled last page, such as the one holding form 3 in the trace above, is
                // still emitted. An empty last page is not.
                if (pageFieldData.Count > 0) {
                    result.Add(pageFieldData);
                }
			}
			return result;
		}
	}
}

namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
	
		
		/// <summary>
		/// Record used by the zero-forms-per-page print class. LoadFromBase fills it from an
		/// IForm5498SA, and its ToFieldData output is what FillFormsData pages.
		/// </summary>
		[Serializable]
	    internal class BackerFormRecord3 
		{
		 


		 public System.Nullable<bool> VOID_ {get; set;}
        public System.Nullable<bool> CORRECTED_ {get; set;}
        public string TRUSTEES_Name1_ {get; set;}
        public string TRUSTEES_Name2_ {get; set;}
        public string TRUSTEES_address_1_ {get; set;}
        public string TRUSTEES_address_2_ {get; set;}
        public string TRUSTEES_city_ {get; set;}
        public string TRUSTEES_state_ {get; set;}
        public string TRUSTEES_country_code_ {get; set;}
        public string TRUSTEES_ZIP_code_ {get; set;}
        public string TRUSTEES_telephone_number_ {get; set;}
        public string TRUSTEES_TIN_ {get; set;}
        public string PARTICIPANTS_TIN_ {get; set;}
        public string PARTICIPANTS_Name1_ {get; set;}
        public string PARTICIPANTS_Name2_ {get; set;}
        public string PARTICIPANTS_address_1_ {get; set;}
        public string PARTICIPANTS_city_ {get; set;}
        public string PARTICIPANTS_state_ {get; set;}
        public string PARTICIPANTS_country_ {get; set;}
        public string PARTICIPANTS_ZIP_ {get; set;}
        public string Account_number_ {get; set;}
        public System.Nullable<decimal> Total_contributions_made_2018_ {get; set;}
        public System.Nullable<decimal> Archer_MSA_made_2018_ {get; set;}
        public System.Nullable<decimal> FMV_ {get; set;}
        public string Select_Payer_Trustees_ {get; set;}
        public string Select_Recipient_Participant_ {get; set;}
        public System.Nullable<e_5498_SAType_of_account_> Type_of_account_ {get; set;}
        public System.Nullable<decimal> Rollover_contributions_ {get; set;}
        public System.Nullable<decimal> Total_contrib_2019_ {get; set;}

		/// <summary>
		/// Returns a new list with no fields added, so each page built from this record has nothing
		/// to apply.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> fields = new List<FieldData>();
			return fields;
		}

	    /// <summary>
	    /// Removes a leading underscore only when a digit follows it: "_5" becomes "5", while "_A"
	    /// and "5" come back unchanged. A string shorter than two characters is returned as is, and
	    /// a null value throws when Length is read.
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
	    /// Copies each value as it is, with no checks, so nulls pass straight through. FMV_ is the
	    /// only property read from a source with a different name, FairMarketValue.
	    /// </summary>
	    public void LoadFromBase(IForm5498SA form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			this.TRUSTEES_city_ = form.TRUSTEES_city_;
			this.TRUSTEES_state_ = form.TRUSTEES_state_;
			this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
			this.PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
			this.PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
			this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
			this.Account_number_ = form.Account_number_;
			this.Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
			this.Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
			this.FMV_ = form.FairMarketValue;
			this.Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
			this.Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
			this.Type_of_account_ = form.Type_of_account_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.Total_contrib_2019_ = form.Total_contrib_2019_;
		}
	}
}

namespace FireForm
{
	/// <summary>
	/// Declares zero forms per page. In packing mode, FillFormsData then puts each form alone on a
	/// page with suffix 1, and in OneRecipientPerPage mode each form gives an empty page.
	/// </summary>
	[FormVariation(Year=2018, FormsPerPage=0)]
	public class Print_5135_L58SAC_5498SA_2018_Backer
	{
		public const string RESOURCE_NAME = @"5135_L58SAC-5498SA-2018-Backer.pdf";
		public const int FORMS_PER_PAGE = 0;

		public void Print(List<IForm5498SA> forms, PrintParameters parameters)
		{

			var allFormData = new List<List<FieldData>>();
 
			foreach(var baseForm in forms)
			{
				// This template is filled from BackerFormRecord3, whose ToFieldData supplies every
				// page's fields.
				var derivedForm = new BackerFormRecord3();
				derivedForm.LoadFromBase(baseForm);
				allFormData.Add(derivedForm.ToFieldData());			}
 
			// FORMS_PER_PAGE is 0 here, which decides the page grouping as described on the
			// attribute above.
			var allFieldsData = FillFormsData(allFormData, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));


			Assembly asm = Assembly.GetExecutingAssembly();
			Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
			Generate gen = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
			foreach (List<FieldData> fieldsData in allFieldsData)
			{
				gen.ApplyDataToPage(fieldsData);
			}
			List<string> files = gen.SaveToFiles();
			Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}
		public List<string> GetListOfResources()
		{
			var results = new List<string>();
			string[] resources = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string resource in resources)
			{
				results.Add(resource);
				Console.WriteLine(resource);
			}
			return results;
		}


		/// <summary>
		/// Uses the same temporary-file round trip as the one-per-page PrintToPDF. The returned
		/// MemoryStream is positioned at its start and belongs to the caller.
		/// </summary>
		public Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var allFormData = new List<List<FieldData>>();
 
			foreach(var baseForm in forms)
			{
				var derivedForm = new BackerFormRecord3();
				derivedForm.LoadFromBase(baseForm);
				allFormData.Add(derivedForm.ToFieldData());			}
 
			var allFieldsData = FillFormsData(allFormData, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));


			Assembly asm = Assembly.GetExecutingAssembly();
			Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
			Generate gen = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
			foreach (List<FieldData> fieldsData in allFieldsData)
			{
				gen.ApplyDataToPage(fieldsData);
			}

			string tempFileName = Path.GetTempFileName();
			gen.Save(tempFileName);
			var ms = new MemoryStream(File.ReadAllBytes(tempFileName));
			ms.Position = 0;
			File.Delete(tempFileName);
			return ms;
		}

		/// <summary>
		/// Uses the same slot logic as the one-per-page class. Both callers here pass
		/// FORMS_PER_PAGE, so numberOfFormsPerPage is 0.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var formFieldData in data)
				{
					List<FieldData> pageFieldData = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; ++i)
					{
						foreach (var fieldData in formFieldData)
						{
							var clonedField = fieldData.Clone();
							if (clonedField.Name.Contains("#"))
							{
								clonedField.Name += i;
							}
							
							pageFieldData.Add(clonedField);
						}
					}
					result.Add(pageFieldData);
				}
			}
			else
			{
                var index = 1;
                var pageFieldData = new List<FieldData>();

				foreach (var formFieldData in data)
				{
                    foreach (var fieldData in formFieldData)
                    {
                        var clonedField = fieldData.Clone();
                        if (clonedField.Name.Contains("#"))
                        {
                            clonedField.Name += index;
                        }
                        
                        pageFieldData.Add(clonedField);
                    }

                    if (index >= numberOfFormsPerPage) {
                        result.Add(pageFieldData);
                        index = 0;
                        pageFieldData = new List<FieldData>();
                    } 

                    index++;
                }

                if (pageFieldData.Count > 0) {
                    result.Add(pageFieldData);
                }
			}
			return result;
		}
	}
}

namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
		
		
		/// <summary>
		/// Record whose ToFieldData gives a value for each field it lists. The trustee and
		/// participant city, state, country and ZIP are folded into one line each.
		/// </summary>
		[Serializable]
	    internal class BackerFormSinglePageRecord 
		{
		 
	        public string Account_number_ {get; set;}
	        public System.Nullable<decimal> Archer_MSA_made_2018_ {get; set;}
	        public System.Nullable<bool> CORRECTED_ {get; set;}
	        public System.Nullable<decimal> FMV_ {get; set;}
	        public string PARTICIPANTS_address_1_ {get; set;}
	        public string PARTICIPANTS_city_state_country_zip {get; set;}
	        public string PARTICIPANTS_Name1_ {get; set;}
	        public string PARTICIPANTS_Name2_ {get; set;}
	        public string PARTICIPANTS_TIN_ {get; set;}
	        public System.Nullable<decimal> Rollover_contributions_ {get; set;}
	        public System.Nullable<decimal> Total_contrib_2019_ {get; set;}
	        public System.Nullable<decimal> Total_contributions_made_2018_ {get; set;}
	        public string TRUSTEES_address_1_ {get; set;}
	        public string TRUSTEES_address_2_ {get; set;}
	        public string TRUSTEES_city_state_country_zip {get; set;}
	        public string TRUSTEES_Name1_ {get; set;}
	        public string TRUSTEES_Name2_ {get; set;}
	        public string TRUSTEES_telephone_number_ {get; set;}
	        public string TRUSTEES_TIN_ {get; set;}
	        public System.Nullable<e_5498_SAType_of_account_> Type_of_account_ {get; set;}
	        public System.Nullable<bool> VOID_ {get; set;}
	        public string TRUSTEES_city_ {get; set;}
	        public string TRUSTEES_state_ {get; set;}
	        public string TRUSTEES_country_code_ {get; set;}
	        public string TRUSTEES_ZIP_code_ {get; set;}
	        public string PARTICIPANTS_city_ {get; set;}
	        public string PARTICIPANTS_state_ {get; set;}
	        public string PARTICIPANTS_country_ {get; set;}
	        public string PARTICIPANTS_ZIP_ {get; set;}
	        public string Select_Payer_Trustees_ {get; set;}
	        public string Select_Recipient_Participant_ {get; set;}

		/// <summary>
		/// Every name ends in "#", so FillFormsData appends a slot number to all of them. For
		/// example, "TRUSTEES_TIN_#" becomes "TRUSTEES_TIN_#1" in slot 1.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> fields = new List<FieldData>();
			fields.Add(new FieldDataString() { Name = "Account_number_#", Value = this.Account_number_});
			fields.Add(new FieldDataDecimal() { Name = "Archer_MSA made_2018_#", Value = this.Archer_MSA_made_2018_});
			fields.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_});
			fields.Add(new FieldDataDecimal() { Name = "FMV_#", Value = this.FMV_});
			fields.Add(new FieldDataString() { Name = "PARTICIPANTS_address_1_#", Value = this.PARTICIPANTS_address_1_});
			fields.Add(new FieldDataString() { Name = "PARTICIPANTS_Name1_#", Value = this.PARTICIPANTS_Name1_});
			fields.Add(new FieldDataString() { Name = "PARTICIPANTS_Name2_#", Value = this.PARTICIPANTS_Name2_});
			fields.Add(new FieldDataString() { Name = "PARTICIPANTS_TIN_#", Value = this.PARTICIPANTS_TIN_});
			fields.Add(new FieldDataDecimal() { Name = "Rollover_contributions_#", Value = this.Rollover_contributions_});
			fields.Add(new FieldDataDecimal() { Name = "Total_contrib_2019_#", Value = this.Total_contrib_2019_});
			fields.Add(new FieldDataDecimal() { Name = "Total_contributions_made_2018_#", Value = this.Total_contributions_made_2018_});
			fields.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = this.TRUSTEES_address_1_});
			fields.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = this.TRUSTEES_address_2_});
			fields.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = this.TRUSTEES_Name1_});
			fields.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = this.TRUSTEES_Name2_});
			fields.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = this.TRUSTEES_telephone_number_});
			fields.Add(new FieldDataString() { Name = "TRUSTEES_TIN_#", Value = this.TRUSTEES_TIN_});
			// Type_of_account_ is a nullable enum. If it holds a value, that value's name is
			// written with any underscore before a digit removed, and NoSelection is written as an
			// empty field. If it holds no value, ToString() returns an empty string, which fails
			// the NoSelection test and also writes an empty field.
			if (StripLeadingUnderscore(this.Type_of_account_.ToString()).Equals("NoSelection"))
			{
				fields.Add(new FieldDataString(){Name = "Type_of_account_#", Value = ""});
			}
			else 
			{
				fields.Add(new FieldDataString(){Name = "Type_of_account_#", Value = StripLeadingUnderscore(this.Type_of_account_.ToString())});
			}
			fields.Add(new FieldDataBool() { Name = "VOID_#", Value = this.VOID_});
			// The parts are placed in the order city, state, ZIP, country. With city A, state B,
			// country C and ZIP D, the line reads "A, B D C". A null part formats as empty text
			// and leaves its separators in place.
			fields.Add(new FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = string.Format("{0}, {1} {3} {2}", this.TRUSTEES_city_, this.TRUSTEES_state_, this.TRUSTEES_country_code_, this.TRUSTEES_ZIP_code_) });
			fields.Add(new FieldDataString() { Name = "PARTICIPANTS_city_state_country_zip#", Value = string.Format("{0}, {1} {3} {2}", this.PARTICIPANTS_city_, this.PARTICIPANTS_state_, this.PARTICIPANTS_country_, this.PARTICIPANTS_ZIP_) });
			return fields;
		}

	    /// <summary>
	    /// Works the same as the copy in BackerFormRecord3. ToFieldData calls it twice on the same
	    /// enum text, once for the NoSelection test and once for the written value.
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
	    /// Does the same copy as BackerFormRecord3.LoadFromBase, listed in a different order. The
	    /// order has no effect because each assignment stands alone, and FMV_ again comes from
	    /// FairMarketValue.
	    /// </summary>
	    public void LoadFromBase(IForm5498SA form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			this.Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
			this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.Total_contrib_2019_ = form.Total_contrib_2019_;
			this.PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
			this.PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.FMV_ = form.FairMarketValue;
			this.PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
			this.Account_number_ = form.Account_number_;
			this.Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
			this.Type_of_account_ = form.Type_of_account_;
			this.TRUSTEES_city_ = form.TRUSTEES_city_;
			this.TRUSTEES_state_ = form.TRUSTEES_state_;
			this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
			this.Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
			this.Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
		}
	}
}
