/*
 * Turns records read through IForm1099RealEstateSale into filled pages of an embedded PDF
 * template, which are then either printed or returned as a stream. Each record goes into a fresh
 * _5161_LSB_1099S_2018_OUTPUT through LoadFromBase, and ToFieldData then flattens it into named
 * values whose names end in "#". FillFormsData clones those values into one list per page and
 * appends a copy number to each "#" name, so each value lands in one of the page's copies. Print
 * and PrintToPDF share this path and differ only at the end: one renders saved files to a printer,
 * the other saves a temporary file and reads it back into memory.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm {

	/// <summary>
	/// Flat holder for one record's values; a new instance has every property null, so LoadFromBase
	/// must run before ToFieldData.
	/// </summary>
	[Serializable]
	class _5161_LSB_1099S_2018_OUTPUT
	{
		public string Account_number_ { get; set; }
		public string Address_legal_description_ { get; set; }
		public decimal? Buyers_realestate_tax_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public DateTime? Date_closing_ { get; set; }
		public string FILERS_address1_ { get; set; }
		public string FILERS_address2_ { get; set; }
		public string FILERS_city_state_country_zip { get; set; }
		public string FILERS_federal_ID_no_ { get; set; }
		public string FILERS_Name1_ { get; set; }
		public string FILERS_Name2_ { get; set; }
		public string FILERS_telephone_number_ { get; set; }
		public decimal? Gross_proceeds_ { get; set; }
		public bool? transferor_foreign_person_ { get; set; }
		public bool? transferor_received_property_ { get; set; }
		public string TRANSFERORS_Address_ { get; set; }
		public string TRANSFERORS_city_state_country_zip { get; set; }
		public string TRANSFERORS_Name1_ { get; set; }
		public string TRANSFERORS_Name2_ { get; set; }
		public string TRANSFERORS_TIN_ { get; set; }
		public bool? VOID_ { get; set; }
		public string FILERS_city_ { get; set; }
		public string FILERS_state_ { get; set; }
		public string FILERS_country_code_ { get; set; }
		public string FILERS_ZIP_code_ { get; set; }
		public string TRANSFERORS_state_ { get; set; }
		public string TRANSFERORS_city_ { get; set; }
		public string TRANSFERORS_country_ { get; set; }
		public string TRANSFERORS_ZIP_ { get; set; }
		public string Select_Payer_Creditor_ { get; set; }
		public string Select_Recipient_Debtor_ { get; set; }

		/// <summary>
		/// Each entry name ends in "#" as the slot for the copy number FillFormsData appends later.
		/// Each party's city, state, country and ZIP are joined into one combined field, and the
		/// placeholder order puts ZIP ({3}) ahead of country ({2}).
		/// </summary>
		public List<FieldData> ToFieldData() {
			return new List<FieldData>()
			{
				new FieldDataString() {Name = "Account_number_#", Value = Account_number_ },
				new FieldDataString() {Name = "Address_legal_description_#", Value = Address_legal_description_ },
				new FieldDataDecimal() {Name = "Buyers_realestate_tax_#", Value = Buyers_realestate_tax_ },
				new FieldDataBool() {Name = "CORRECTED_#", Value = CORRECTED_ },
				new FieldDataDate() {Name = "Date_closing_#", Value = Date_closing_ },
				new FieldDataString() {Name = "FILERS_address1_#", Value = FILERS_address1_ },
				new FieldDataString() {Name = "FILERS_address2_#", Value = FILERS_address2_ },
				new FieldDataString() {Name = "FILERS_federal_ID_no_#", Value = FILERS_federal_ID_no_ },
				new FieldDataString() {Name = "FILERS_Name1_#", Value = FILERS_Name1_ },
				new FieldDataString() {Name = "FILERS_Name2_#", Value = FILERS_Name2_ },
				new FieldDataString() {Name = "FILERS_telephone_number_#", Value = FILERS_telephone_number_ },
				new FieldDataDecimal() {Name = "Gross_proceeds_#", Value = Gross_proceeds_ },
				new FieldDataBool() {Name = "transferor_foreign_person_#", Value = transferor_foreign_person_ },
				new FieldDataBool() {Name = "transferor_received_property_#", Value = transferor_received_property_ },
				new FieldDataString() {Name = "TRANSFERORS_Address_#", Value = TRANSFERORS_Address_ },
				new FieldDataString() {Name = "TRANSFERORS_Name1_#", Value = TRANSFERORS_Name1_ },
				new FieldDataString() {Name = "TRANSFERORS_Name2_#", Value = TRANSFERORS_Name2_ },
				new FieldDataString() {Name = "TRANSFERORS_TIN_#", Value = TRANSFERORS_TIN_ },
				new FieldDataString() {Name = "FILERS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(FILERS_city_,FILERS_state_,FILERS_country_code_,FILERS_ZIP_code_ )},
				new FieldDataString() {Name = "TRANSFERORS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRANSFERORS_city_,TRANSFERORS_state_,TRANSFERORS_country_,TRANSFERORS_ZIP_ )}
			};
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it, so "_5" becomes "5" while "_a"
		/// and "5" come back unchanged. Strings shorter than two characters are returned as they
		/// are, and a null value throws at the Length check.
		/// </summary>
		private string StripLeadingUnderscore(string value) {
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);
			return value;
		}

		/// <summary>
		/// Copies each property one to one from the source record; every step is a plain
		/// assignment, so the order has no effect and nulls carry over as null.
		/// </summary>
		public void LoadFromBase(IForm1099RealEstateSale form) {
			CORRECTED_ = form.CORRECTED_;
			Date_closing_ = form.Date_closing_;
			FILERS_Name1_ = form.FILERS_Name1_;
			FILERS_Name2_ = form.FILERS_Name2_;
			FILERS_address1_ = form.FILERS_address1_;
			Gross_proceeds_ = form.Gross_proceeds_;
			FILERS_address2_ = form.FILERS_address2_;
			FILERS_telephone_number_ = form.FILERS_telephone_number_;
			FILERS_federal_ID_no_ = form.FILERS_federal_ID_no_;
			TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
			TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
			TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
			transferor_received_property_ = form.transferor_received_property_;
			TRANSFERORS_Address_ = form.TRANSFERORS_Address_;
			transferor_foreign_person_ = form.transferor_foreign_person_;
			Account_number_ = form.Account_number_;
			Buyers_realestate_tax_ = form.Buyers_realestate_tax_;
			Address_legal_description_ = form.Address_legal_description_;
			VOID_ = form.VOID_;
			FILERS_city_ = form.FILERS_city_;
			FILERS_state_ = form.FILERS_state_;
			FILERS_country_code_ = form.FILERS_country_code_;
			FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
			TRANSFERORS_state_ = form.TRANSFERORS_state_;
			TRANSFERORS_city_ = form.TRANSFERORS_city_;
			TRANSFERORS_country_ = form.TRANSFERORS_country_;
			TRANSFERORS_ZIP_ = form.TRANSFERORS_ZIP_;
			Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
			Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
		}
	}
	
	/// <summary>
	/// Template holds three copies per page. FORMS_PER_PAGE (which is passed
	/// to FillFormsData) and the attribute must stay equal.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 3)]
	public class Print_5161_LSB_1099S_2018_OUTPUT {
        public const string RESOURCE_NAME = "5161_LSB-1099S-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Sends the filled template to a printer: the records are flattened and paged, each page
        /// list is applied to the template, SaveToFiles writes the result, and those files go to
        /// Render with the pre-printed position and size offsets.
        /// </summary>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters) {
			List<List<FieldData>> list = new List<List<FieldData>>();
			foreach (var form in forms) {
				var trueFormClass = new _5161_LSB_1099S_2018_OUTPUT();
				trueFormClass.LoadFromBase(form);
				list.Add(trueFormClass.ToFieldData());
			}
			
			// The OneRecipientPerPage kind repeats each record in all three copies of its own
			// page; any other kind packs up to three different records per page.
			var workingData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			// GetManifestResourceStream returns null when no embedded resource has exactly this
			// name, so RESOURCE_NAME must match the manifest name; GetListOfResources prints the
			// names actually present.
			using (Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME)) {
			{
				// The draft flag and whether the output targets pre-printed stock are fixed when
				// the generator is created, before any page data is applied.
				var pdfDoc = new PDFGenerate.Generate(
					str, 
					parameters.IsDraft, 
					parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var workData in workingData) {
					pdfDoc.ApplyDataToPage(workData);
				}
				
				var lstFiles = pdfDoc.SaveToFiles();
				
				var pdfRenderer = new PDFRender.Render(lstFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				pdfRenderer.PrintPdf();
			}
			}
			
		}
		
		/// <summary>
		/// Returns every manifest resource name in the assembly and also writes each one to the
		/// console, which helps when checking RESOURCE_NAME against what is embedded.
		/// </summary>
		public List<string> GetListOfResources() {
			var ret = new List<string>();
			
			var resources = GetType().Assembly.GetManifestResourceNames();
			
			foreach(var res in resources.ToList()) {
				ret.Add(res);
				Console.WriteLine(res);
			}

			return ret;
		}
		
		/// <summary>
		/// Builds the same pages as Print but returns the PDF as a MemoryStream, owned by the
		/// caller, instead of printing it.
		/// </summary>
		public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters) {
			List<List<FieldData>> formList = new List<List<FieldData>>();
			
			foreach (var form in forms) {
				var trueFormClass = new _5161_LSB_1099S_2018_OUTPUT();
				trueFormClass.LoadFromBase(form);
				formList.Add(trueFormClass.ToFieldData());
			}
			
			var workingData = FillFormsData(formList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			using (Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME)) {
				var pdfDoc = new PDFGenerate.Generate(
					str, 
					parameters.IsDraft, 
					parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				
				foreach(var workData in workingData) {
					pdfDoc.ApplyDataToPage(workData);
				}
				
				// Path.GetTempFileName creates an empty file with a unique name. Save writes the
				// whole document there, and the bytes are read into memory before the file is
				// deleted, so the returned stream does not depend on the file.
				var fileLoc = Path.GetTempFileName();
				
				pdfDoc.Save(fileLoc);
				
				var ret = new MemoryStream(File.ReadAllBytes(fileLoc));
				ret.Position = 0;
				
				File.Delete(fileLoc);
				
				return ret;
			}
		}
		 
		/// <summary>
		/// Turns one field list per record into one field list per page, in one of two modes chosen
		/// by sameRecipientPerPage.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage ) {
			var ret = new List<List<FieldData>>();
			
			if (sameRecipientPerPage ) {
				foreach(var list in data) {
					var workingList = new List<FieldData>();
					// One page per record: the record's fields are cloned once per copy with
					// suffixes 1 to n, so with three per page "Gross_proceeds_#" becomes
					// "Gross_proceeds_#1", "#2" and "#3" on the same page.
					for(int i = 1; i <= numberOfFormsPerPage; i++) {
						foreach(var data2 in list) {
							// Cloning keeps the renaming from changing the lists built by
							// ToFieldData.
							var data3 = data2.Clone();
							
							if (data3.Name.Contains("#")) {
								data3.Name = data3.Name + i;
							}
							
							workingList.Add(data3);
						}
					}
					ret.Add(workingList);
				}
			} else {
				// Packs records in their input order; perPageCount is the 1-based copy slot of the
				// current record on the current page.
				int perPageCount = 1;
				var newList = new List<FieldData>();
				
				foreach(var list in data) {
					foreach(var data2 in list) {
						var data3 = data2.Clone();
						
						if (data3.Name.Contains("#")) {
							data3.Name = data3.Name + perPageCount;
						}
						
						newList.Add(data3);
					}
					
					// Trace with four records and three per page: records 1, 2 and 3 get suffixes
					// 1, 2 and 3, and that page is flushed. The reset to 0, followed by the
					// increment below, makes record 4 start at slot 1 on a new page.
					if (perPageCount >= numberOfFormsPerPage) {
						ret.Add(newList);
						perPageCount = 0;
						newList = new List<FieldData>();
					}
					
					perPageCount++;
				}
				
				// A partly filled last page, here the one holding record 4 alone, is kept; an
				// empty input yields no pages at all.
				if (newList.Count > 0)
					ret.Add(newList);
			}
			
			return ret;
		}
	
	}
}
