/*
 * Prints or exports the 2018 1099-A backer on its embedded PDF template, one form per page.
 * Form1099ABackerData copies the values from an I1099AForm in LoadFromBase, and ToFieldData then
 * emits named fields whose names end in "#". LoadFromBase must run first, or every emitted value
 * is null. The print class builds one field list per form, groups the lists into pages with
 * FillFormsData and applies each page to a Generate made from the template. It then prints through
 * Render or returns the saved PDF as a stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// Per-form print model whose flat properties mirror I1099AForm. The separate city, state,
	/// country and ZIP parts below feed the two combined address lines built in ToFieldData.
	/// </summary>
	[Serializable]
	internal class Form1099ABackerData
	{
		public string Account_number_ { get; set; }
		public decimal? Balance_principal_ { get; set; }
		public bool? borrower_liable_ { get; set; }
		public string BORROWERS_Address_ { get; set; }
		public string BORROWERS_city_state_country_zip_ { get; set; }
		public string BORROWERS_Name1_ { get; set; }
		public string BORROWERS_Name2_ { get; set; }
		public string BORROWERS_TIN_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public DateTime? Date_closing_ { get; set; }
		public string Description_property_ { get; set; }
		public decimal? Gross_proceeds_ { get; set; }
		public string LENDERS_address1_ { get; set; }
		public string LENDERS_address2_ { get; set; }
		public string LENDERS_city_state_country_zip_ { get; set; }
		public string LENDERS_Name1_ { get; set; }
		public string LENDERS_Name2_ { get; set; }
		public string LENDERS_telephone_number_ { get; set; }
		public string LENDERS_TIN_ { get; set; }
		public bool? VOID_ { get; set; }

		public string LENDERS_city_ { get; set; }
		public string LENDERS_state_ { get; set; }
		public string LENDERS_country_code_ { get; set; }
		public string LENDERS_ZIP_code_ { get; set; }
		public string BORROWERS_city_ { get; set; }
		public string BORROWERS_state_ { get; set; }
		public string BORROWERS_country_ { get; set; }
		public string BORROWERS_ZIP_ { get; set; }

		public List<FieldData> ToFieldData()
		{
			// Every field name ends in "#" so that FillFormsData can append the slot number. The
			// last two fields are built by Extension.Format with the placeholders "{0}, {1} {3}
			// {2}". That order puts city, then state, then ZIP (index 3) ahead of country (index
			// 2), for both the lender and the borrower.
			return new List<FieldData>
			{
				new FieldDataString{ Name = "Account_number_#", Value = Account_number_},
				new FieldDataDecimal{ Name = "Balance_principal_#", Value = Balance_principal_},
				new FieldDataBool{ Name = "borrower_liable_#", Value = borrower_liable_},
				new FieldDataString{ Name = "BORROWERS_Address_#", Value = BORROWERS_Address_},
				new FieldDataString{ Name = "BORROWERS_Name1_#", Value = BORROWERS_Name1_},
				new FieldDataString{ Name = "BORROWERS_Name2_#", Value = BORROWERS_Name2_},
				new FieldDataString{ Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_},
				new FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_},
				new FieldDataDate{ Name = "Date_closing_#", Value = Date_closing_},
				new FieldDataString{ Name = "Description_property_#", Value = Description_property_},
				new FieldDataDecimal{ Name = "Gross_proceeds_#", Value = Gross_proceeds_},
				new FieldDataString{ Name = "LENDERS_address1_#", Value = LENDERS_address1_},
				new FieldDataString{ Name = "LENDERS_address2_#", Value = LENDERS_address2_},
				new FieldDataString{ Name = "LENDERS_Name1_#", Value = LENDERS_Name1_},
				new FieldDataString{ Name = "LENDERS_Name2_#", Value = LENDERS_Name2_},
				new FieldDataString{ Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_},
				new FieldDataString{ Name = "LENDERS_TIN_#", Value = LENDERS_TIN_},
				new FieldDataBool{ Name = "VOID_#", Value = VOID_},

				new FieldDataString{ Name = "LENDERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[]{ LENDERS_city_, LENDERS_state_, LENDERS_country_code_, LENDERS_ZIP_code_ })},
				new FieldDataString{ Name = "BORROWERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[]{ BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_ })}


			};
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it. "_2nd" becomes "2nd", while
		/// "_abc" and a lone "_" come back unchanged; the lone "_" fails the check for at least two
		/// characters.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1])) return value.Substring(1);
			return value;
		}

		/// <summary>
		/// Copies each value straight across, including the separate address parts. Nothing is
		/// formatted or checked here, so a null in the form stays null until ToFieldData turns it
		/// into a field.
		/// </summary>
		public void LoadFromBase(I1099AForm form)
		{
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			LENDERS_Name1_ = form.LENDERS_Name1_;
			LENDERS_Name2_ = form.LENDERS_Name2_;
			LENDERS_address1_ = form.LENDERS_address1_;
			LENDERS_address2_ = form.LENDERS_address2_;
			LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
			LENDERS_TIN_ = form.LENDERS_TIN_;
			BORROWERS_TIN_ = form.BORROWERS_TIN_;
			Date_closing_ = form.Date_closing_;
			Balance_principal_ = form.Balance_principal_;
			BORROWERS_Name1_ = form.BORROWERS_Name1_;
			BORROWERS_Name2_ = form.BORROWERS_Name2_;
			Gross_proceeds_ = form.Gross_proceeds_;
			BORROWERS_Address_ = form.BORROWERS_Address_;
			borrower_liable_ = form.borrower_liable_;
			Account_number_ = form.Account_number_;
			Description_property_ = form.Description_property_;
			LENDERS_city_ = form.LENDERS_city_;
			LENDERS_state_ = form.LENDERS_state_;
			LENDERS_country_code_ = form.LENDERS_country_code_;
			LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
			BORROWERS_city_ = form.BORROWERS_city_;
			BORROWERS_state_ = form.BORROWERS_state_;
			BORROWERS_country_ = form.BORROWERS_country_;
			BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
		}
	}


	/// <summary>
	/// FormsPerPage in this attribute and FORMS_PER_PAGE both say 1, so change them together.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5148_LAC_1099A_Backer_2018_FrVwng
	{
		public const string RESOURCE_NAME = "5148_LAC-1099A-Backer-2018-FrVwng.pdf";

		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Print and PrintToPDF share their first steps and differ only at the end. Print saves the
		/// generator to files and passes them, with the pre-printed offsets, to Render.PrintPdf.
		/// PrintToPDF returns the PDF as a stream instead.
		/// </summary>
		public void Print(List<I1099AForm> forms, PrintParameters parameters)
		{
			var printData = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var printform = new Form1099ABackerData();
				printform.LoadFromBase(form);
				printData.Add(printform.ToFieldData());
			}
			var printDataInProperSets = FillFormsData(printData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var thisAssembly = Assembly.GetExecutingAssembly();
			using (var sr = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The third argument is true only when printing on pre-printed stock. The using
				// block keeps the template stream open until every page is applied and the output
				// is produced.
				var gen = new Generate(sr, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in printDataInProperSets)
				{
					gen.ApplyDataToPage(page);
				}
				var files = gen.SaveToFiles();
				var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}
		/// <summary>
		/// Returns every manifest resource name in the assembly that holds this class, and writes
		/// each name to the console. RESOURCE_NAME must equal one of these names for
		/// GetManifestResourceStream to find the template.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var resource in resources)
			{
				list.Add(resource);
				System.Console.WriteLine(resource);
			}
			return list;
		}

		public Stream PrintToPDF(List<I1099AForm> forms, PrintParameters parameters)
		{
			var printData = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var printform = new Form1099ABackerData();
				printform.LoadFromBase(form);
				printData.Add(printform.ToFieldData());
			}
			var printDataInProperSets = FillFormsData(printData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var thisAssembly = Assembly.GetExecutingAssembly();
			using (var sr = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(sr, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in printDataInProperSets)
				{
					gen.ApplyDataToPage(page);
				}
				// Generate saves to a temporary path, and the bytes are then read into memory and
				// the file deleted. The stream is rewound to 0 before it is returned, and the
				// caller owns it.
				var temp = Path.GetTempFileName();
				gen.Save(temp);
				var output = new MemoryStream(File.ReadAllBytes(temp));
				output.Position = 0;
				File.Delete(temp);
				return output;
			}
		}

		/// <summary>
		/// With one form per page, both branches give the same result: each form becomes its own
		/// page, and every "#" name gets suffix 1, so "Account_number_#" becomes
		/// "Account_number_#1". Names without "#" pass through unchanged.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var output = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var formData in data)
				{
					var dataPage = new List<FieldData>();
					for (var index = 1; index <= numberOfFormsPerPage; index++)
					{
						foreach (var field in formData)
						{
							var tempData = field.Clone();
							if (tempData.Name.Contains("#")) tempData.Name += index;
							dataPage.Add(tempData);
						}
					}
					output.Add(dataPage);
				}
			}
			else
			{
				var currentIndex = 1;
				var dataPage = new List<FieldData>();
				foreach (var formData in data)
				{
					foreach (var field in formData)
					{
						var tempData = field.Clone();
						if (tempData.Name.Contains("#")) tempData.Name += currentIndex;
						dataPage.Add(tempData);
					}
					// A full page is stored and a new one started. The check after the loop keeps
					// a part-filled last page, which only arises when more than one form fits on a
					// page.
					if (currentIndex >= numberOfFormsPerPage)
					{
						output.Add(dataPage);
						currentIndex = 0;
						dataPage = new List<FieldData>();
					}
					currentIndex++;
				}
				if (dataPage.Count > 0) output.Add(dataPage);
			}
			return output;
		}
	}
}
