/*
 * Fills the single-copy layout of an embedded backer template from IForm1099RealEstateSale
 * records, then either prints the result or returns it as a PDF stream. Each record goes through a
 * fresh _5161_LSB_1099S_Backer_2018_FrVwng, first LoadFromBase and then ToFieldData, which
 * produces field names ending in "#". FillFormsData clones them into page lists and appends a copy
 * number to every "#" name. Because FORMS_PER_PAGE is 1, each record ends up on its own page with
 * suffix 1 in either page mode. Print renders the saved files to a printer with the pre-printed
 * offsets, while PrintToPDF saves to a temporary file and hands back its bytes in memory.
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
	/// Flat holder for one record; a new instance has every property null, so LoadFromBase must run
	/// before ToFieldData.
	/// </summary>
	[Serializable]
	class _5161_LSB_1099S_Backer_2018_FrVwng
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
		/// Each entry name ends in "#" so FillFormsData can append the copy number, which here is
		/// always 1 (for example "TRANSFERORS_TIN_#1"). Each party's city, state, country and ZIP
		/// are joined into one combined field, with ZIP ({3}) placed ahead of country ({2}).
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
		/// Removes a leading underscore only when a digit follows it, so "_2018" gives "2018" and
		/// "_x" stays "_x". One-character strings return unchanged, and null throws at
		/// value.Length.
		/// </summary>
		private string StripLeadingUnderscore(string value) {
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);
			return value;
		}

		/// <summary>
		/// Plain one-to-one copies from the source record, so the assignment order has no effect;
		/// null values carry over as null.
		/// </summary>
		public void LoadFromBase(IForm1099RealEstateSale form) {
			CORRECTED_ = form.CORRECTED_;
			Date_closing_ = form.Date_closing_;
			FILERS_Name1_ = form.FILERS_Name1_;
			FILERS_Name2_ = form.FILERS_Name2_;
			FILERS_address1_ = form.FILERS_address1_;
			FILERS_address2_ = form.FILERS_address2_;
			FILERS_telephone_number_ = form.FILERS_telephone_number_;
			Gross_proceeds_ = form.Gross_proceeds_;
			FILERS_federal_ID_no_ = form.FILERS_federal_ID_no_;
			TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
			TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
			TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
			Address_legal_description_ = form.Address_legal_description_;
			transferor_received_property_ = form.transferor_received_property_;
			TRANSFERORS_Address_ = form.TRANSFERORS_Address_;
			transferor_foreign_person_ = form.transferor_foreign_person_;
			Account_number_ = form.Account_number_;
			Buyers_realestate_tax_ = form.Buyers_realestate_tax_;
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
	/// The attribute's FormsPerPage and FORMS_PER_PAGE are both 1; FillFormsData receives the
	/// constant, so changing one without the other lets the two disagree.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5161_LSB_1099S_Backer_2018_FrVwng {
        public const string RESOURCE_NAME = "5161_LSB-1099S-Backer-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Flattens and pages the records, applies each page to the template, saves through
        /// SaveToFiles and passes the files to Render with the pre-printed position and size
        /// offsets for printing.
        /// </summary>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters) {
			List<List<FieldData>> list = new List<List<FieldData>>();
			foreach (var form in forms) {
				var trueFormClass = new _5161_LSB_1099S_Backer_2018_FrVwng();
				trueFormClass.LoadFromBase(form);
				list.Add(trueFormClass.ToFieldData());
			}
			
			// With one copy per page both modes give the same result: one page per record, with
			// every "#" name suffixed with 1.
			var workingData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			// GetManifestResourceStream gives null when no embedded resource has exactly this
			// name; GetListOfResources can show the names that are available.
			using (Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME)) {
			{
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
		/// Collects every manifest resource name in the assembly and echoes each one to the
		/// console.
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
		/// Builds the same pages as Print, but returns the output as a MemoryStream that the caller
		/// owns, positioned at its start.
		/// </summary>
		public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters) {
			List<List<FieldData>> formList = new List<List<FieldData>>();
			
			foreach (var form in forms) {
				var trueFormClass = new _5161_LSB_1099S_Backer_2018_FrVwng();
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
				
				// The temporary file only carries the saved document into memory: it is read in
				// full and deleted before returning.
				var fileLoc = Path.GetTempFileName();
				
				pdfDoc.Save(fileLoc);
				
				var ret = new MemoryStream(File.ReadAllBytes(fileLoc));
				ret.Position = 0;
				
				File.Delete(fileLoc);
				
				return ret;
			}
		}
		 
		/// <summary>
		/// Turns per-record field lists into per-page lists, either repeating one record in every
		/// copy of its page or packing records in order.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage ) {
			var ret = new List<List<FieldData>>();
			
			if (sameRecipientPerPage ) {
				foreach(var list in data) {
					var workingList = new List<FieldData>();
					// With numberOfFormsPerPage at 1 this loop runs once, so each record's fields
					// are cloned a single time with suffix 1.
					for(int i = 1; i <= numberOfFormsPerPage; i++) {
						foreach(var data2 in list) {
							// Cloning leaves the lists from ToFieldData untouched while names are
							// suffixed.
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
					
					// Trace with one per page: perPageCount starts at 1, so each record reaches
					// the flush right after its fields are added. The reset to 0 and the increment
					// below bring the next record back to slot 1.
					if (perPageCount >= numberOfFormsPerPage) {
						ret.Add(newList);
						perPageCount = 0;
						newList = new List<FieldData>();
					}
					
					perPageCount++;
				}
				
				// Keeps a partly filled last page; with one copy per page every record has already
				// been flushed, so newList is empty here, and an empty input returns an empty
				// list.
				if (newList.Count > 0)
					ret.Add(newList);
			}
			
			return ret;
		}
	
	}
}
