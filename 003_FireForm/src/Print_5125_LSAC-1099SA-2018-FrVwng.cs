/*
 * Turns IForm1099HsaDistribution records into named PDF field values and fills the embedded
 * template "5125_LSAC-1099SA-2018-FrVwng.pdf" with them, one form per page. Print and PrintToPDF
 * follow the same path. LoadFromBase copies each record into a Form1099SARecipientPage.
 * ToFieldData flattens it into fields whose names end in '#'. FillFormsData groups those lists
 * into pages and appends a slot number after each '#'. The pages are then applied in order to a
 * Generate built from the template stream. Print hands the saved pages to Render for printing,
 * while PrintToPDF returns the finished document as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Flat holder for one record's values. LoadFromBase must run before ToFieldData, because
    /// ToFieldData reads only these properties, and every property starts out null.
    /// </summary>
    [Serializable]
	internal class Form1099SARecipientPage
	{
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Distribution_code_ { get; set; }
        public decimal? Earnings_on_excess_cont_ { get; set; }
        public decimal? FMV_date_of_death_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_state_country_zip { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        /// <summary>
        /// Nullable enum whose member name is written as text by ToFieldData, so renaming an enum
        /// member changes what is printed in the box.
        /// </summary>
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// ToFieldData builds the combined trustee city/state line from these four parts, not from
        /// TRUSTEES_city_state_country_zip; the recipient parts below work the same way.
        /// </summary>
        public string TRUSTEES_city_ { get; set;}
        public string TRUSTEES_state_ { get; set;}
        public string TRUSTEES_country_code_ { get; set;}
        public string TRUSTEES_ZIP_code_ { get; set;}    
        public string RECIPIENTS_city_ { get; set;}
        public string RECIPIENTS_state_ { get; set;}        
        public string RECIPIENTS_country_ { get; set;}        
        public string RECIPIENTS_ZIP_ { get; set;}
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }
        /// <summary>
        /// Builds one FieldData per printed box, typed by value kind (string, bool or decimal), in
        /// a fixed order. Every name carries a '#' so FillFormsData can append the slot number,
        /// e.g. "PAYERS_TIN_#" becomes "PAYERS_TIN_#1". A field added without a '#' would keep its
        /// bare name in every slot.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
		{
			List<PDFGenerate.FieldData> n = new List<PDFGenerate.FieldData>();
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "Account_number_#",
				Value = this.Account_number_
			});
			n.Add(new PDFGenerate.FieldDataBool()
			{
				Name = "CORRECTED_#",
				Value = this.CORRECTED_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "Distribution_code_#",
				Value = this.Distribution_code_
			});
			n.Add(new PDFGenerate.FieldDataDecimal()
			{
				Name = "Earnings_on_excess_cont_#",
				Value = this.Earnings_on_excess_cont_
			});
			n.Add(new PDFGenerate.FieldDataDecimal()
			{
				Name = "FMV_date_of_death_#",
				Value = this.FMV_date_of_death_
			});
			n.Add(new PDFGenerate.FieldDataDecimal()
			{
				Name = "Gross_distribution_#",
				Value = this.Gross_distribution_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "PAYERS_TIN_#",
				Value = this.PAYERS_TIN_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "RECIPIENTS_address_#",
				Value = this.RECIPIENTS_address_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "RECIPIENTS_Name1_#",
				Value = this.RECIPIENTS_Name1_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "RECIPIENTS_Name2_#",
				Value = this.RECIPIENTS_Name2_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "RECIPIENTS_TIN_#",
				Value = this.RECIPIENTS_TIN_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "TRUSTEES_address_1_#",
				Value = this.TRUSTEES_address_1_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "TRUSTEES_address_2_#",
				Value = this.TRUSTEES_address_2_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "TRUSTEES_Name1_#",
				Value = this.TRUSTEES_Name1_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "TRUSTEES_Name2_#",
				Value = this.TRUSTEES_Name2_
			});
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "TRUSTEES_telephone_number_#",
				Value = this.TRUSTEES_telephone_number_
			});
			// A null Type_of_account_ gives "" from Nullable ToString, which fails this check and
			// falls to the else branch, also yielding "". The NoSelection member is mapped to an
			// empty box instead of printing its name.
			if (this.StripLeadingUnderscore(this.Type_of_account_.ToString()).Equals("NoSelection"))
			{
				n.Add(new PDFGenerate.FieldDataString()
				{
					Name = "Type_of_account_#",
					Value = ""
				});
			}
			else
			{
				// A member name made of an underscore followed by a digit loses the underscore
				// here, so a name such as "_2X" prints as "2X". All other names print unchanged.
				n.Add(new PDFGenerate.FieldDataString()
				{
					Name = "Type_of_account_#",
					Value = this.StripLeadingUnderscore(this.Type_of_account_.ToString())
				});
			}
            n.Add(new PDFGenerate.FieldDataBool()
			{
				Name = "VOID_#",
				Value = this.VOID_
			});
            // The placeholder indices put the ZIP ({3}) before the country code ({2}), so the line
            // reads city, state, ZIP, country. These two names have no underscore before the '#',
            // unlike the other fields.
            n.Add(new PDFGenerate.FieldDataString
            {
                Name = "TRUSTEES_city_state_country_zip#",
                Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_)
            });
			n.Add(new PDFGenerate.FieldDataString()
			{
				Name = "RECIPIENTS_city_state_country_zip#",
                Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_,RECIPIENTS_state_,RECIPIENTS_country_, RECIPIENTS_ZIP_)
			});
			return n;
		}
        /// <summary>
        /// C# identifiers cannot start with a digit, so an enum name that would start with one
        /// carries a leading underscore. This drops the underscore only when a digit follows it, so
        /// "_A" stays "_A". Strings shorter than two characters, including "", come back as they
        /// are.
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
        /// Copies each listed source property by name, including the separate city, state, country
        /// and ZIP parts. There is no null check, so a null record throws a NullReferenceException
        /// at the first read.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
            Type_of_account_ = form.Type_of_account_;
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Gross_distribution_ = form.Gross_distribution_;
            Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            Distribution_code_ = form.Distribution_code_;
            FMV_date_of_death_ = form.FMV_date_of_death_;
            RECIPIENTS_address_ = form.RECIPIENTS_address_;
            Account_number_ = form.Account_number_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
        }        
    }

    /// <summary>
    /// Exposes the year and FORMS_PER_PAGE as metadata. Because FormsPerPage uses the constant, the
    /// attribute and the paging in Print and PrintToPDF cannot drift apart.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5125_LSAC_1099SA_2018_FrVwng
    {
        /// <summary>
        /// Looked up by exact manifest resource name. If no embedded resource matches,
        /// GetManifestResourceStream returns null; GetListOfResources shows the names that are
        /// actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5125_LSAC-1099SA-2018-FrVwng.pdf";
        /// <summary>
        /// With one form per page, both paging modes of FillFormsData give the same result: one
        /// page per record, with every field suffixed "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints directly and returns nothing. All generation, saving and rendering happen inside
        /// the using block, so the template stream stays open until printing has been started.
        /// </summary>
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
			List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();
            foreach(var f in forms)
            {
                var formData = new Form1099SARecipientPage();
                formData.LoadFromBase(f);
                formsData.Add(formData.ToFieldData());
            }
			// The OneRecipientPerPage FormKind selects the mode that repeats a record in every
			// slot; any other FormKind packs records one after another.
			var pagesData = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in pagesData)
                {
                    // Pages are applied in list order, which follows the order of the records in
                    // forms.
                    generate.ApplyDataToPage(pageData);
                }
                var pages = generate.SaveToFiles();
                var render = new Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Diagnostic helper that returns every manifest resource name in this assembly and echoes
        /// each one to the console, which helps check RESOURCE_NAME against what is embedded.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resourceNames = new List<string>();
            String[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                resourceNames.Add(name);
                Console.WriteLine(name);
            }
            return resourceNames;
        }

        /// <summary>
        /// Uses the same data path as Print, but saves the document instead of rendering it. The
        /// caller owns the returned MemoryStream and should dispose it.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (var f in forms)
            {
                var formData = new Form1099SARecipientPage();
                formData.LoadFromBase(f);
                formsData.Add(formData.ToFieldData());
            }
            var pagesData = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();

            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in pagesData)
                {
                    generate.ApplyDataToPage(pageData);
                }
                // GetTempFileName creates an empty file with a unique name. Save writes the
                // document into it, the bytes are read back into memory, and the file is deleted
                // before returning, so no file is left behind after a successful call.
                var temp = System.IO.Path.GetTempFileName();
                generate.Save(temp);
                var temporaryFileStream = new MemoryStream(File.ReadAllBytes(temp));
                // Rewinds the stream explicitly so the caller reads from the first byte.
                temporaryFileStream.Position = 0;
                File.Delete(temp);
                return temporaryFileStream;
            }
        }
        
        /// <summary>
        /// Groups per-record field lists into per-page lists and appends a slot number to every
        /// name that contains '#'. In the same-recipient mode each record fills all
        /// numberOfFormsPerPage slots of its own page. Otherwise records are packed in order, and
        /// the slot counter restarts at 1 on each new page. An empty data list yields no pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> pages = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach(List<PDFGenerate.FieldData> formData in data)                
                {
                    List<PDFGenerate.FieldData> page = new List<PDFGenerate.FieldData>();
                    for (int page_number = 1; page_number <= numberOfFormsPerPage; page_number++)
                    {
                        foreach (var field in formData)
                        {
                            // The suffix is set on the Clone result, not on field itself, so the
                            // same formData can be numbered again for the next slot or reused
                            // later.
                            var pageField = field.Clone();
                            if (pageField.Name.Contains("#"))
                            {
                                pageField.Name = pageField.Name + page_number;
                            }
                            page.Add(pageField);
                        }
                    }
                    pages.Add(page);
                }
            }
            else
            {
                // Holds the slot number (1 to numberOfFormsPerPage) for the current record. After
                // a page is flushed, it is set to 0 so that the following i++ brings it back to 1.
                int i = 1;
                List<PDFGenerate.FieldData> actualPage = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> formData in data)
                {
                    foreach (var field in formData)
                    {
                        var pageField = field.Clone();
                        if (pageField.Name.Contains("#"))
                        {
                            pageField.Name = pageField.Name + i;
                        }
                        actualPage.Add(pageField);
                    }
                    // With numberOfFormsPerPage = 1, as in this class, every record triggers this
                    // flush, so each page holds exactly one record with the suffix "1".
                    if (i >= numberOfFormsPerPage)
                    {
                        pages.Add(actualPage);
                        i = 0;
                        actualPage = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Adds the last, partly filled page. It is skipped when the record count divides
                // evenly, because actualPage was just replaced with an empty list, and it is also
                // skipped when data is empty.
                if (actualPage.Count > 0)
                {
                    pages.Add(actualPage);
                }
            }            
            return pages;
        }
	}
}
