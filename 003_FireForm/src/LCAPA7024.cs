/*
 * Turns a list of I_1099_CAP records into filled pages of the embedded PDF
 * "5197_LCAPA-1099CAP-2018-IN.pdf", either printed or returned as a stream. For each record,
 * _5197_LCAPA_1099CAP_2018_IN copies its values through LoadFromBase, then ToFieldData turns them
 * into named FieldData items whose names end in '#'. FillFormsData groups those item lists into
 * pages and replaces each trailing '#' with a slot number. Print or PrintToPDF then feeds each
 * page to Generate and either renders it to a printer or returns the saved PDF bytes. LoadFromBase
 * must run before ToFieldData, or every value is still null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Flat holder for one record, with one nullable or string property per field of the form; all
	/// 29 properties are filled by LoadFromBase and all 29 are sent by ToFieldData.
	/// </summary>
	[Serializable()]
	class _5197_LCAPA_1099CAP_2018_IN
	{
		public string Account_number_ { get; set; }
		
		public decimal? Aggregate_amount_ { get; set; }
		
		public string Box5_ { get; set; }
		
		public string Classes_stock_exchange_ { get; set; }
		
		public string CORPORATIONS_address1_ { get; set; }
		
		public string CORPORATIONS_address2_ { get; set; }
		
		public string CORPORATIONS_city_ { get; set; }
		
		public string CORPORATIONS_country_code_ { get; set; }
		
		public string CORPORATIONS_Name1_ { get; set; }
		
		public string CORPORATIONS_Name2_ { get; set; }
		
		public string CORPORATIONS_state_ { get; set; }
		
		public string CORPORATIONS_TIN_ { get; set; }
		
		public string CORPORATIONS_ZIP_code_ { get; set; }
		
		public bool? CORRECTED_ { get; set; }
		
		public string CREDITORS_telephone_number_ { get; set; }
		
		public DateTime? Date_sale_exchange_ { get; set; }
		
		public long? No_shares_exchange_ { get; set; }
		
		public string Select_Payer_ { get; set; }
		
		public string Select_Shareholder_ { get; set; }
		
		public string SHAREHOLDERS_address1_ { get; set; }
		
		public string SHAREHOLDERS_address2_ { get; set; }
		
		public string SHAREHOLDERS_city_ { get; set; }
		
		public string SHAREHOLDERS_country_ { get; set; }
		
		public string SHAREHOLDERS_Name1_ { get; set; }
		
		public string SHAREHOLDERS_Name2_ { get; set; }
		
		public string SHAREHOLDERS_state_ { get; set; }
		
		public string SHAREHOLDERS_TIN_ { get; set; }
		
		public string SHAREHOLDERS_ZIP_ { get; set; }
		
		public bool? VOID_ { get; set; }
		
		
		
		/// <summary>
		/// Builds a new list on each call with one typed item per property, so a maintainer adding
		/// a field must add it here and in LoadFromBase. Nulls are passed through unchanged. The
		/// FieldData subclass follows the property type, and the long? share count goes into a
		/// FieldDataInt. Every name ends in '#' so that FillFormsData can append the slot index,
		/// for example "VOID_#" becomes "VOID_#1".
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			return new List<PDFGenerate.FieldData>() {
                new FieldDataString() {Name = "Account_number_#", Value = this.Account_number_},
                new FieldDataDecimal() {Name = "Aggregate_amount_#", Value = this.Aggregate_amount_},
                new FieldDataString() {Name = "Box5_#", Value = this.Box5_},
                new FieldDataString() {Name = "Classes_stock_exchange_#", Value = this.Classes_stock_exchange_},
                new FieldDataString() {Name = "CORPORATIONS_address1_#", Value = this.CORPORATIONS_address1_},
                new FieldDataString() {Name = "CORPORATIONS_address2_#", Value = this.CORPORATIONS_address2_},
                new FieldDataString() {Name = "CORPORATIONS_city_#", Value = this.CORPORATIONS_city_},
                new FieldDataString() {Name = "CORPORATIONS_country_code_#", Value = this.CORPORATIONS_country_code_},
                new FieldDataString() {Name = "CORPORATIONS_Name1_#", Value = this.CORPORATIONS_Name1_},
                new FieldDataString() {Name = "CORPORATIONS_Name2_#", Value = this.CORPORATIONS_Name2_},
                new FieldDataString() {Name = "CORPORATIONS_state_#", Value = this.CORPORATIONS_state_},
                new FieldDataString() {Name = "CORPORATIONS_TIN_#", Value = this.CORPORATIONS_TIN_},
                new FieldDataString() {Name = "CORPORATIONS_ZIP_code_#", Value = this.CORPORATIONS_ZIP_code_},
                new FieldDataBool() {Name = "CORRECTED_#", Value = this.CORRECTED_},
                new FieldDataString() {Name = "CREDITORS_telephone_number_#", Value = this.CREDITORS_telephone_number_},
                new FieldDataDate() {Name = "Date_sale_exchange_#", Value = this.Date_sale_exchange_},
                new FieldDataInt() {Name = "No_shares_exchange_#", Value = this.No_shares_exchange_},
                new FieldDataString() {Name = "Select_Payer_#", Value = this.Select_Payer_},
                new FieldDataString() {Name = "Select_Shareholder_#", Value = this.Select_Shareholder_},
                new FieldDataString() {Name = "SHAREHOLDERS_address1_#", Value = this.SHAREHOLDERS_address1_},
                new FieldDataString() {Name = "SHAREHOLDERS_address2_#", Value = this.SHAREHOLDERS_address2_},
                new FieldDataString() {Name = "SHAREHOLDERS_city_#", Value = this.SHAREHOLDERS_city_},
                new FieldDataString() {Name = "SHAREHOLDERS_country_#", Value = this.SHAREHOLDERS_country_},
                new FieldDataString() {Name = "SHAREHOLDERS_Name1_#", Value = this.SHAREHOLDERS_Name1_},
                new FieldDataString() {Name = "SHAREHOLDERS_Name2_#", Value = this.SHAREHOLDERS_Name2_},
                new FieldDataString() {Name = "SHAREHOLDERS_state_#", Value = this.SHAREHOLDERS_state_},
                new FieldDataString() {Name = "SHAREHOLDERS_TIN_#", Value = this.SHAREHOLDERS_TIN_},
                new FieldDataString() {Name = "SHAREHOLDERS_ZIP_#", Value = this.SHAREHOLDERS_ZIP_},
                new FieldDataBool() {Name = "VOID_#", Value = this.VOID_},
            };
		}
		/// <summary>
		/// Drops the first character only when the string starts with '_' followed by a digit:
		/// "_5197" becomes "5197", while "_A", "5" and "" come back unchanged. A null argument
		/// throws NullReferenceException at the Length check.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			return value.Substring(1);
			return value;
		}

		
		/// <summary>
		/// Copies all 29 values one by one from the interface record, leaving each value as it is,
		/// so nulls stay null. The assignments are independent of each other, so their order has no
		/// effect.
		/// </summary>
		public void LoadFromBase(I_1099_CAP form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
			this.Account_number_ = form.Account_number_;
			this.CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
			this.CORPORATIONS_state_ = form.CORPORATIONS_state_;
			this.CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
			this.CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
			this.SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
			this.SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
			this.SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
			this.SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
			this.SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
			this.SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
			this.SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
			this.Date_sale_exchange_ = form.Date_sale_exchange_;
			this.Aggregate_amount_ = form.Aggregate_amount_;
			this.CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
			this.No_shares_exchange_ = form.No_shares_exchange_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Shareholder_ = form.Select_Shareholder_;
			this.Box5_ = form.Box5_;
			this.Classes_stock_exchange_ = form.Classes_stock_exchange_;
			this.CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
			this.CORPORATIONS_city_ = form.CORPORATIONS_city_;
			this.CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
			this.CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
			this.SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
			this.SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
			
		}
	}
	
	/// <summary>
	/// The attribute's FormsPerPage of 1 matches FORMS_PER_PAGE, which is the value FillFormsData
	/// actually uses for paging.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5197_LCAPA_1099CAP_2018_IN
	{
		/// <summary>
		/// Looked up by exact manifest resource name, so this must match how the PDF is embedded in
		/// the assembly.
		/// </summary>
		public const string RESOURCE_NAME = "5197_LCAPA-1099CAP-2018-IN.pdf";
		public const int FORMS_PER_PAGE = 1;
		/// <summary>
		/// Sends the filled form to a printer instead of returning it. An empty forms list gives
		/// FillFormsData no pages, so Generate gets no ApplyDataToPage calls.
		/// </summary>
		public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
		{
			var formDatas = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var pdfData = new _5197_LCAPA_1099CAP_2018_IN();
				pdfData.LoadFromBase(form);
				formDatas.Add(pdfData.ToFieldData());
			}
			// With one form per page both modes give one page per record here; the only difference
			// is the suffix source, and both produce "#1".
			var data = FillFormsData(formDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly assembly = Assembly.GetExecutingAssembly();
			// GetManifestResourceStream returns null when no resource has this name; the using
			// block disposes the template stream after rendering.
			using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The draft flag and the pre-printed-form flag are passed straight through,
				// leaving the choice of how the output should look to Generate.
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var x in data)
				{
					gen.ApplyDataToPage(x);
				}
				// Saving to files comes before Render, which takes the file names along with the
				// pre-printed position and size offsets.
				var filenames = gen.SaveToFiles();
				using (var prn = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
				{
					prn.PrintPdf();
				}
			}
		}
		
		/// <summary>
		/// Lists every manifest resource in the assembly that declares this class, writing each
		/// name to the console as well as returning it; useful for checking that RESOURCE_NAME
		/// matches exactly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var array = GetType().Assembly.GetManifestResourceNames();
			foreach (var resource in array)
			{
				list.Add(resource);
				Console.WriteLine(resource);
			}
			return list;
		}

		/// <summary>
		/// Builds the same pages as Print but returns the PDF as a MemoryStream. The caller owns
		/// and must dispose that stream.
		/// </summary>
		public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
		{
			var formDatas = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var pdfData = new _5197_LCAPA_1099CAP_2018_IN();
				pdfData.LoadFromBase(form);
				formDatas.Add(pdfData.ToFieldData());
			}

			var data = FillFormsData(formDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly assembly = Assembly.GetExecutingAssembly();
			using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME)) {
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var x in data) {
                    gen.ApplyDataToPage(x);
                }
				// Generate is only shown saving to a path, so the PDF goes through a temporary
				// file first.
				var tmp = System.IO.Path.GetTempFileName();
				gen.Save(tmp);
				// Reading the whole file into memory means the temporary file can be deleted
				// before returning; Position is reset so the caller reads from the first byte.
				var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tmp));
				ms.Position = 0;
				System.IO.File.Delete(tmp);
				return ms;
			}
		}
        /// <summary>
        /// Groups per-record item lists into per-page lists and returns an empty list when data is
        /// empty. A name containing '#' gets the slot number appended to its end, which the
        /// template field names need.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Note: Indexes for multiple forms on a page start from 1, not 0.
            var returnData = new List<List<FieldData>>();
            if (sameRecipientPerPage) {
                // Same recipient per page: clone each record on the page N times,
                //   appending the form index (1 thru N) to each Name containing '#'
                foreach (var x in data) {
                    var formData = new List<FieldData>();

                    // Runs numberOfFormsPerPage times per record, so with N = 3 one record yields
                    // three renamed copies of each item: "#1", "#2", "#3".
                    for (int i = 1; i <= numberOfFormsPerPage; i++) {
                        foreach (var y in x) {
                            var cloneData = y.Clone();
                            // Only the name of the clone is changed, never that of y, so each pass
                            // of i starts again from the name ending in '#'.
                            if (cloneData.Name.Contains("#")) {
                                cloneData.Name = cloneData.Name + i;
                            }
                            formData.Add(cloneData);
                        }
                    }

                    returnData.Add(formData);
                }
            } else {
                // Different recipient per form: Each record goes on the next form spot,
                //   appending the form index (1 thru N) to each Name containing '#'
                int curFormNum = 1;
                // Collects items for the page being filled until curFormNum reaches
                // numberOfFormsPerPage.
                List<FieldData> formData = new List<FieldData>();
                foreach (var x in data) {
                    foreach (var y in x) {
                        var cloneData = y.Clone();
                        if (cloneData.Name.Contains("#")) {
                            cloneData.Name = cloneData.Name + curFormNum;
                        }
                        formData.Add(cloneData);
                    }

                    // With FORMS_PER_PAGE = 1 this is true after every record, so each record
                    // becomes its own page.
                    if (curFormNum >= numberOfFormsPerPage) {
                        returnData.Add(formData);
                        // Set to 0 because the curFormNum++ just below brings it back to 1 for the
                        // next page.
                        curFormNum = 0;
                        formData = new List<FieldData>();
                    }
                    curFormNum++;
                }
                // Adds a part-filled last page; with 1 per page this list is always empty here, so
                // nothing extra is added.
                if (formData.Count > 0) {
                    returnData.Add(formData);
                }
            }

            return returnData;
        }
		public Print_5197_LCAPA_1099CAP_2018_IN()
		{
		}
	}
}
