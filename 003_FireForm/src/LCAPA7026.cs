/*
 * Fills the embedded three-per-page PDF "5197_LCAPA-1099CAP-2018-OUTPUT.pdf" from I_1099_CAP
 * records and prints it or returns it as a stream. _5197_LCAPA_1099CAP_2018_OUTPUT holds one
 * record. Unlike the one-per-page version, its ToFieldData merges the city, state, country and ZIP
 * values into one line each for the corporation and the shareholder. FillFormsData then numbers
 * the '#' names per slot and packs up to three records onto each page, or repeats one record three
 * times per page. Print and PrintToPDF share the same steps up to output.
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
	/// One record of the three-per-page layout. Properties marked NOT FOR PDF are filled by
	/// LoadFromBase but not sent on their own. ToFieldData reads them to build the combined address
	/// lines.
	/// </summary>
	[Serializable()]
	class _5197_LCAPA_1099CAP_2018_OUTPUT
	{
		public string Account_number_ { get; set; }
		
		public decimal? Aggregate_amount_ { get; set; }
		
		public string Box5_ { get; set; }
		
		public string Classes_stock_exchange_ { get; set; }
		
		public string CORPORATIONS_address1_ { get; set; }
		
		public string CORPORATIONS_address2_ { get; set; }
		
		/// <summary>
		/// ToFieldData does not read this property; it computes the combined line again from the
		/// separate parts. LoadFromBase never assigns it either.
		/// </summary>
		public string CORPORATIONS_city_state_country_zip_ { get; set; }
		
		public string CORPORATIONS_Name1_ { get; set; }
		
		public string CORPORATIONS_Name2_ { get; set; }
		
		public string CORPORATIONS_TIN_ { get; set; }
		
		public bool? CORRECTED_ { get; set; }
		
		public string CREDITORS_telephone_number_ { get; set; }
		
		public DateTime? Date_sale_exchange_ { get; set; }
		
		public long? No_shares_exchange_ { get; set; }
		
		public string SHAREHOLDERS_address1_ { get; set; }
		
		public string SHAREHOLDERS_address2_ { get; set; }
		
		public string SHAREHOLDERS_city_state_country_zip_ { get; set; }
		
		public string SHAREHOLDERS_Name1_ { get; set; }
		
		public string SHAREHOLDERS_Name2_ { get; set; }
		
		public string SHAREHOLDERS_TIN_ { get; set; }
		
		public bool? VOID_ { get; set; }
		
		public string CORPORATIONS_state_ { get; set; }  //NOT FOR PDF
		
		public string CORPORATIONS_country_code_ { get; set; }  //NOT FOR PDF
		
		public string CORPORATIONS_ZIP_code_ { get; set; }  //NOT FOR PDF
		
		public string SHAREHOLDERS_city_ { get; set; }  //NOT FOR PDF
		
		public string SHAREHOLDERS_state_ { get; set; }  //NOT FOR PDF
		
		public string SHAREHOLDERS_country_ { get; set; }  //NOT FOR PDF
		
		public string SHAREHOLDERS_ZIP_ { get; set; }  //NOT FOR PDF
		
		public string Select_Payer_ { get; set; }  //NOT FOR PDF
		
		public string Select_Shareholder_ { get; set; }  //NOT FOR PDF
		
		public string CORPORATIONS_city_ { get; set; }  //NOT FOR PDF
		
		
		/// <summary>
		/// Returns 21 items: 19 read straight from properties, plus 2 address lines built from the
		/// NOT FOR PDF parts. The template has no separate city, state, country or ZIP fields, so
		/// those values reach it only through these combined lines.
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
                new FieldDataString() {Name = "CORPORATIONS_Name1_#", Value = this.CORPORATIONS_Name1_},
                new FieldDataString() {Name = "CORPORATIONS_Name2_#", Value = this.CORPORATIONS_Name2_},
                new FieldDataString() {Name = "CORPORATIONS_TIN_#", Value = this.CORPORATIONS_TIN_},
                new FieldDataBool() {Name = "CORRECTED_#", Value = this.CORRECTED_},
                new FieldDataString() {Name = "CREDITORS_telephone_number_#", Value = this.CREDITORS_telephone_number_},
                new FieldDataDate() {Name = "Date_sale_exchange_#", Value = this.Date_sale_exchange_},
                new FieldDataInt() {Name = "No_shares_exchange_#", Value = this.No_shares_exchange_},
                new FieldDataString() {Name = "SHAREHOLDERS_address1_#", Value = this.SHAREHOLDERS_address1_},
                new FieldDataString() {Name = "SHAREHOLDERS_address2_#", Value = this.SHAREHOLDERS_address2_},
                new FieldDataString() {Name = "SHAREHOLDERS_Name1_#", Value = this.SHAREHOLDERS_Name1_},
                new FieldDataString() {Name = "SHAREHOLDERS_Name2_#", Value = this.SHAREHOLDERS_Name2_},
                new FieldDataString() {Name = "SHAREHOLDERS_TIN_#", Value = this.SHAREHOLDERS_TIN_},
                new FieldDataBool() {Name = "VOID_#", Value = this.VOID_},
                new FieldDataString() {Name = "CORPORATIONS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.CORPORATIONS_city_, this.CORPORATIONS_state_, this.CORPORATIONS_country_code_, this.CORPORATIONS_ZIP_code_ })},
                new FieldDataString() {Name = "SHAREHOLDERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.SHAREHOLDERS_city_, this.SHAREHOLDERS_state_, this.SHAREHOLDERS_country_, this.SHAREHOLDERS_ZIP_ })},
            };
		}
		/// <summary>
		/// Returns the string without its leading '_' only when a digit follows it, for example
		/// "_7" becomes "7". A one-character string or a null input is never stripped, and null
		/// throws.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			return value.Substring(1);
			return value;
		}

		
		/// <summary>
		/// Copies the 29 source values, including the NOT FOR PDF parts that ToFieldData needs. The
		/// two combined properties are not assigned here.
		/// </summary>
		public void LoadFromBase(I_1099_CAP form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
			this.CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
			this.Date_sale_exchange_ = form.Date_sale_exchange_;
			this.CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
			this.Aggregate_amount_ = form.Aggregate_amount_;
			this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
			this.No_shares_exchange_ = form.No_shares_exchange_;
			this.Classes_stock_exchange_ = form.Classes_stock_exchange_;
			this.CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
			this.SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
			this.SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
			this.SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
			this.Box5_ = form.Box5_;
			this.Account_number_ = form.Account_number_;
			this.CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
			this.SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
			this.SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
			this.CORPORATIONS_state_ = form.CORPORATIONS_state_;
			this.CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
			this.CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
			this.SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
			this.SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
			this.SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
			this.SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Shareholder_ = form.Select_Shareholder_;
			this.CORPORATIONS_city_ = form.CORPORATIONS_city_;
			
		}
	}
	
	/// <summary>
	/// FormsPerPage = 3 matches FORMS_PER_PAGE below; the constant is what drives the paging in
	/// FillFormsData.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 3)]
	public class Print_5197_LCAPA_1099CAP_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5197_LCAPA-1099CAP-2018-OUTPUT.pdf";
		/// <summary>
		/// Sets how many slot suffixes exist per page, 1 to 3, which must match the numbered field
		/// names in the template.
		/// </summary>
		public const int FORMS_PER_PAGE = 3;
		/// <summary>
		/// Prints through Render. With three slots per page, FormKind decides whether each page
		/// repeats one record or holds up to three different records.
		/// </summary>
		public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
		{
			var formDatas = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var pdfData = new _5197_LCAPA_1099CAP_2018_OUTPUT();
				pdfData.LoadFromBase(form);
				formDatas.Add(pdfData.ToFieldData());
			}
			// OneRecipientPerPage selects repeat mode. For example, 4 records give 4 pages in
			// repeat mode, and 2 pages (3 + 1) in the other mode.
			var data = FillFormsData(formDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly assembly = Assembly.GetExecutingAssembly();
			// A missing resource makes this stream null.
			using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var x in data)
				{
					gen.ApplyDataToPage(x);
				}
				// The files written here are what Render prints, shifted by the pre-printed
				// offsets.
				var filenames = gen.SaveToFiles();
				using (var prn = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
				{
					prn.PrintPdf();
				}
			}
		}
		
		/// <summary>
		/// Returns every manifest resource name of the assembly and also writes each one to the
		/// console.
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
		/// Same page building as Print, but returns an in-memory PDF positioned at 0 that the
		/// caller must dispose.
		/// </summary>
		public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
		{
			var formDatas = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var pdfData = new _5197_LCAPA_1099CAP_2018_OUTPUT();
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
				// The temporary file exists only between Save and Delete; the bytes are copied
				// into the MemoryStream before the file is removed.
				var tmp = System.IO.Path.GetTempFileName();
				gen.Save(tmp);
				var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tmp));
				ms.Position = 0;
				System.IO.File.Delete(tmp);
				return ms;
			}
		}
        /// <summary>
        /// Produces one item list per page for Generate. Every name containing '#' gets the 1-based
        /// slot index appended, so a record in slot 2 fills fields such as "Box5_#2".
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

                    // In repeat mode every page carries 3 × 21 = 63 items for the one record.
                    for (int i = 1; i <= numberOfFormsPerPage; i++) {
                        foreach (var y in x) {
                            var cloneData = y.Clone();
                            // Renames only the clone, so y keeps its '#' ending when the next i
                            // uses it.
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
                // Holds the page being built; it is replaced by a new list each time a page is
                // full.
                List<FieldData> formData = new List<FieldData>();
                foreach (var x in data) {
                    foreach (var y in x) {
                        var cloneData = y.Clone();
                        if (cloneData.Name.Contains("#")) {
                            cloneData.Name = cloneData.Name + curFormNum;
                        }
                        formData.Add(cloneData);
                    }

                    // Closes the page after the third record; for 7 records, pages get records 1–3
                    // and 4–6, and record 7 is added by the check after the loop.
                    if (curFormNum >= numberOfFormsPerPage) {
                        returnData.Add(formData);
                        // Zero here plus the increment below restarts the next page at slot 1.
                        curFormNum = 0;
                        formData = new List<FieldData>();
                    }
                    curFormNum++;
                }
                // Keeps a last page holding 1 or 2 records; those empty slots get no items, so
                // their fields receive no data.
                if (formData.Count > 0) {
                    returnData.Add(formData);
                }
            }

            return returnData;
        }
		public Print_5197_LCAPA_1099CAP_2018_OUTPUT()
		{
		}
	}
}
