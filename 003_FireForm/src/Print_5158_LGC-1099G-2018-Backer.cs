/*
 * Fills an embedded 2018 1099-G template PDF from I1099GForm records. It follows the same path as
 * the other print class: copy each record with LoadFromBase, convert it with ToFieldData, group
 * the lists into pages in FillFormsData, then apply the pages and either print them or return them
 * as a stream. Here the per-form type is _5158_LGC_1099G_2018_Backer, whose ToFieldData returns an
 * empty list, and FORMS_PER_PAGE is 0. The file also defines _5158_LGC_1099G_2018_FrVwng. That
 * class copies the same record and emits 31 fields whose names end in '#', and it merges the city,
 * state, country and postal parts into one value each for payer and recipient.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using iTextSharp.text.pdf;
using PDFGenerate;
using System.Reflection;
using System;

namespace FireForm
{
   /// <summary>
   /// FormsPerPage in the attribute is the same 0 constant that FillFormsData receives, so the two
   /// cannot disagree.
   /// </summary>
   [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5158_LGC_1099G_2018_Backer
    {
        /// <summary>
        /// GetManifestResourceStream returns null when this name does not match a manifest resource
        /// exactly. GetListOfResources prints the real names for comparison.
        /// </summary>
        public const string RESOURCE_NAME = "5158_LGC-1099G-2018-Backer.pdf";
        /// <summary>
        /// A value of 0 still gives one page list per form in both FillFormsData branches; see the
        /// traces there.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds one field list per form, groups them into pages, fills the template, saves the
        /// filled pages with SaveToFiles and hands the paths and pre-printed offsets to PDFRender.
        /// </summary>
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDataList = new List<List<FieldData>>();
            foreach(I1099GForm form in forms)
            {
                // The field lists come from _5158_LGC_1099G_2018_Backer.ToFieldData, which returns
                // an empty list. So fieldDataList ends up with one empty list per input form.
                _5158_LGC_1099G_2018_Backer printForm = new _5158_LGC_1099G_2018_Backer();
                printForm.LoadFromBase(form);
                fieldDataList.Add(printForm.ToFieldData());
            }

            // With FORMS_PER_PAGE at 0, both branches produce exactly one page list per form. For
            // example, 4 forms give 4 page lists, and here each one is empty.
            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only when PrintType is PrePrintedForm, and IsDraft is
            // passed through as is.
            Generate pdfGenerator = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Pages are applied in list order, which follows the order of the input forms. No
            // forms means no page is applied.
            foreach (List<PDFGenerate.FieldData> data in formsData)
            {
                pdfGenerator.ApplyDataToPage(data);
            }

            List<string> printedForms = pdfGenerator.SaveToFiles();

            PDFRender.Render render = new PDFRender.Render(printedForms, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Collects every manifest resource name from the assembly that declares this object's type
        /// and echoes each name to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> paths = new List<string>();
            var assembly = this.GetType().Assembly;
            string[] resourceNames = (string[])assembly.GetManifestResourceNames();

            foreach (var resource in resourceNames)
            {
                paths.Add(resource);
                System.Console.WriteLine(resource);
            }
            return paths;
        }

        /// <summary>
        /// Runs the same steps as Print up to the filled document, then returns the PDF bytes
        /// instead of printing. The returned MemoryStream belongs to the caller.
        /// </summary>
        public Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDataList = new List<List<FieldData>>();
            foreach (I1099GForm form in forms)
            {
                _5158_LGC_1099G_2018_Backer printForm = new _5158_LGC_1099G_2018_Backer();
                printForm.LoadFromBase(form);
                fieldDataList.Add(printForm.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdfGenerator = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> data in formsData)
            {
                pdfGenerator.ApplyDataToPage(data);
            }

            // GetTempFileName creates a uniquely named empty file, and Save writes the filled PDF
            // to that path.
            string outputPath = Path.GetTempFileName();
            pdfGenerator.Save(outputPath);
            // All bytes are loaded into memory before the file is deleted, so deleting the file
            // does not affect the returned stream.
            MemoryStream pdfStream = new MemoryStream(File.ReadAllBytes(outputPath));
            // Puts the stream back at its start so a reader gets the whole PDF.
            pdfStream.Position = 0;
            File.Delete(outputPath);
            return pdfStream;
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists. Each field name containing '#' gets its
        /// slot number appended, so repeated forms on one page fill differently named template
        /// fields.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> taxForm in data)
                {
                    List<PDFGenerate.FieldData> fieldDataList = new List<PDFGenerate.FieldData>();
                    // With numberOfFormsPerPage at 0, the condition 1 <= 0 is false and the loop
                    // body never runs. Each form then adds an empty page list, whatever fields it
                    // had.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData fieldData in taxForm)
                        {
                            PDFGenerate.FieldData copy = fieldData.Clone();
                            if (copy.Name.Contains("#"))
                            {
                                copy.Name = copy.Name + i;
                            }
                            fieldDataList.Add(copy);
                        }
                    }
                    formsData.Add(fieldDataList);
                }
            }
            else
            {
                // i is the slot that the next form takes on the page being built.
                int i = 1;
                List<PDFGenerate.FieldData> fieldDataList = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> taxForm in data)
                {
                    foreach (PDFGenerate.FieldData fieldData in taxForm)
                    {
                        PDFGenerate.FieldData copy = fieldData.Clone();
                        if (copy.Name.Contains("#"))
                        {
                            copy.Name = copy.Name + i;
                        }
                        fieldDataList.Add(copy);
                    }

                    // With numberOfFormsPerPage at 0, i >= 0 is always true. Every form therefore
                    // closes its own page with the suffix 1, e.g. "X_#" becomes "X_#1", and i goes
                    // back to 1 for the next form.
                    if (i >= numberOfFormsPerPage)
                    {
                        formsData.Add(fieldDataList);
                        i = 0;
                        fieldDataList = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }

                // Adds a trailing page that is only partly filled. When the last form closed a
                // page, the list is empty here and nothing is added.
                if (fieldDataList.Count > 0)
                {
                    formsData.Add(fieldDataList);
                }
            }

            return formsData;
        }
    }

    /// <summary>
    /// Serializable copy of an I1099GForm record that can turn itself into template field data.
    /// Besides the source properties, it holds two combined city/state/country/zip properties.
    /// </summary>
    [Serializable]
    class _5158_LGC_1099G_2018_FrVwng {
      public string Account_number_ {get;set;}
      public decimal? Agriculture_payments_ {get;set;}
      public long? Box2_amount_taxyear_ {get;set;}
      public bool? CORRECTED_ {get;set;}
      public decimal? Federal_tax_withheld_ {get;set;}
      public decimal? Market_gain_ {get;set;}
      public string PAYERS_address1_ {get;set;}
      public string PAYERS_address2_ {get;set;}
      public string PAYERS_city_state_country_zip_ {get;set;}
      public string PAYERS_Name1_ {get;set;}
      public string PAYERS_Name2_ {get;set;}
      public string PAYERS_telephone_no_ {get;set;}
      public string PAYERS_TIN_ {get;set;}
      public string RECIPIENTS_address_1_ {get;set;}
      public string RECIPIENTS_address_2_ {get;set;}
      public string RECIPIENTS_city_state_country_zip_ {get;set;}
      public string RECIPIENTS_name_1_ {get;set;}
      public string RECIPIENTS_name_2_ {get;set;}
      public string RECIPIENTS_TIN_ {get;set;}
      public decimal? RTAA_payments_ {get;set;}
      public string State_a1_ {get;set;}
      public string State_b1_ {get;set;}
      public string State_identification_a_ {get;set;}
      public string State_identification_b_ {get;set;}
      public decimal? State_tax_withheld_a_ {get;set;}
      public decimal? State_tax_withheld_b_ {get;set;}
      public decimal? StateLocal_Tax_RefundsCredits_ {get;set;}
      public decimal? Taxable_grants_ {get;set;}
      public bool? trade_business_income_ {get;set;}
      public decimal? Unemployment_compensation_ {get;set;}
      public bool? VOID_ {get;set;}
      public string PAYERS_city_ {get;set;}
      public string PAYERS_state_ {get;set;}
      public string PAYERS_country_code_ {get;set;}
      public string PAYERS_postal_code_ {get;set;}
      public string RECIPIENTS_city_ {get;set;}
      public string RECIPIENTS_state_ {get;set;}
      public string RECIPIENTS_country_ {get;set;}
      public string RECIPIENTS_postal_code_ {get;set;}
      public string Select_Payer_ {get;set;}
      public string Select_Recipient_ {get;set;}
        
      /// <summary>
      /// Builds a new list of 31 entries in a fixed order. Each FieldData subclass is chosen to
      /// match the type of its property: string, decimal, the long Box2 amount as FieldDataInt, and
      /// bool.
      /// </summary>
      public List<PDFGenerate.FieldData> ToFieldData() {
         // Every name ends in '#', so FillFormsData appends the slot number. Select_Payer_ and
         // Select_Recipient_ are not emitted. The two combined properties are never read; their
         // values are built from the separate parts, and the pattern puts {3} (the postal code
         // argument) before {2} (the country argument).
         return new List<PDFGenerate.FieldData>{
            new PDFGenerate.FieldDataString{ Name = "Account_number_#", Value = Account_number_ },
            new PDFGenerate.FieldDataDecimal{ Name = "Agriculture_payments_#", Value = Agriculture_payments_ },
            new PDFGenerate.FieldDataInt{ Name = "Box2_amount_taxyear_#", Value = Box2_amount_taxyear_ },
            new PDFGenerate.FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_ },
            new PDFGenerate.FieldDataDecimal{ Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
            new PDFGenerate.FieldDataDecimal{ Name = "Market_gain_#", Value = Market_gain_ },
            new PDFGenerate.FieldDataString{ Name = "PAYERS_address1_#", Value = PAYERS_address1_ },
            new PDFGenerate.FieldDataString{ Name = "PAYERS_address2_#", Value = PAYERS_address2_ },
            new PDFGenerate.FieldDataString{ Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ },
            new PDFGenerate.FieldDataString{ Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ },
            new PDFGenerate.FieldDataString{ Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
            new PDFGenerate.FieldDataString{ Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_address_1_#", Value = RECIPIENTS_address_1_ },
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_address_2_#", Value = RECIPIENTS_address_2_ },
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_ },
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_ },
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
            new PDFGenerate.FieldDataDecimal{ Name = "RTAA_payments_#", Value = RTAA_payments_ },
            new PDFGenerate.FieldDataString{ Name = "State_a1_#", Value = State_a1_ },
            new PDFGenerate.FieldDataString{ Name = "State_b1_#", Value = State_b1_ },
            new PDFGenerate.FieldDataString{ Name = "State_identification_a_#", Value = State_identification_a_ },
            new PDFGenerate.FieldDataString{ Name = "State_identification_b_#", Value = State_identification_b_ },
            new PDFGenerate.FieldDataDecimal{ Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
            new PDFGenerate.FieldDataDecimal{ Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
            new PDFGenerate.FieldDataDecimal{ Name = "StateLocal_Tax_RefundsCredits_#", Value = StateLocal_Tax_RefundsCredits_ },
            new PDFGenerate.FieldDataDecimal{ Name = "Taxable_grants_#", Value = Taxable_grants_ },
            new PDFGenerate.FieldDataBool{ Name = "trade_business_income_#", Value = trade_business_income_ },
            new PDFGenerate.FieldDataDecimal{ Name = "Unemployment_compensation_#", Value = Unemployment_compensation_ },
            new PDFGenerate.FieldDataBool{ Name = "VOID_#", Value = VOID_ },
            new PDFGenerate.FieldDataString(){ Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_) },
            new PDFGenerate.FieldDataString(){ Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_) }

         };
      }
      /// <summary>
      /// Drops a leading underscore only when it is followed by a digit: "_2B" becomes "2B", while
      /// "_B" and "_" stay unchanged. A null value throws NullReferenceException.
      /// </summary>
      private string StripLeadingUnderscore(string value)
      {
         if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
            return value.Substring(1);
         }
         return value;
      }

      /// <summary>
      /// Copies 39 values from the form by matching property names. PAYERS_city_state_country_zip_
      /// and RECIPIENTS_city_state_country_zip_ are left unset, because ToFieldData composes those
      /// values from the separate city, state, country and postal properties. A null form throws at
      /// the first read.
      /// </summary>
      public void LoadFromBase(I1099GForm form)
      {
         VOID_ = form.VOID_;
         PAYERS_TIN_ = form.PAYERS_TIN_;
         RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
         RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
         RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
         RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
         Account_number_ = form.Account_number_;
         Unemployment_compensation_ = form.Unemployment_compensation_;
         Box2_amount_taxyear_ = form.Box2_amount_taxyear_;
         Taxable_grants_ = form.Taxable_grants_;
         RTAA_payments_ = form.RTAA_payments_;
         CORRECTED_ = form.CORRECTED_;
         Agriculture_payments_ = form.Agriculture_payments_;
         Market_gain_ = form.Market_gain_;
         State_a1_ = form.State_a1_;
         State_identification_a_ = form.State_identification_a_;
         State_tax_withheld_a_ = form.State_tax_withheld_a_;
         State_b1_ = form.State_b1_;
         State_identification_b_ = form.State_identification_b_;
         State_tax_withheld_b_ = form.State_tax_withheld_b_;
         RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
         PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
         PAYERS_Name2_ = form.PAYERS_Name2_;
         PAYERS_Name1_ = form.PAYERS_Name1_;
         PAYERS_address1_ = form.PAYERS_address1_;
         PAYERS_address2_ = form.PAYERS_address2_;
         StateLocal_Tax_RefundsCredits_ = form.StateLocal_Tax_RefundsCredits_;
         Federal_tax_withheld_ = form.Federal_tax_withheld_;
         trade_business_income_ = form.trade_business_income_;
         PAYERS_city_ = form.PAYERS_city_;
         PAYERS_state_ = form.PAYERS_state_;
         PAYERS_country_code_ = form.PAYERS_country_code_;
         PAYERS_postal_code_ = form.PAYERS_postal_code_;
         RECIPIENTS_city_ = form.RECIPIENTS_city_;
         RECIPIENTS_state_ = form.RECIPIENTS_state_;
         RECIPIENTS_country_ = form.RECIPIENTS_country_;
         RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
         Select_Payer_ = form.Select_Payer_;
         Select_Recipient_ = form.Select_Recipient_;
      }

    }
}
