/*
 * Turns a list of I1099GForm records into a filled PDF built from a template embedded in the
 * assembly. Each record is copied into a per-form object with LoadFromBase and then turned into a
 * list of FieldData with ToFieldData, in that order. FillFormsData groups those lists into one
 * list per page and adds a slot number to every field name that contains '#'. The pages are
 * applied to the template in list order. The result is then either saved to files and handed to a
 * printer renderer (Print) or returned as an in-memory stream (PrintToPDF).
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
   /// The attribute reads the same constant that Print and PrintToPDF pass to FillFormsData, so the
   /// page size it declares always matches the one that is used.
   /// </summary>
   [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5158_LGC_1099G_2018_Backer_FrVwing
    {
        /// <summary>
        /// This name must match a manifest resource name exactly, because GetManifestResourceStream
        /// returns null when nothing matches; GetListOfResources shows the names that actually
        /// exist.
        /// </summary>
        public const string RESOURCE_NAME = "5158_LGC-1099G-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// With one form per page, both branches of FillFormsData put each form on its own page and
        /// give every '#' field the suffix 1, e.g. "PAYERS_TIN_#" becomes "PAYERS_TIN_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Runs the full pipeline: build field lists, group them into pages, fill the template,
        /// save the filled pages to files, then pass those file paths to PDFRender with the
        /// pre-printed offsets from parameters.
        /// </summary>
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDataList = new List<List<FieldData>>();
            foreach(I1099GForm form in forms)
            {
                _5158_LGC_1099G_2018_Backer_FrVwing printForm = new _5158_LGC_1099G_2018_Backer_FrVwing();
                // LoadFromBase has to run before ToFieldData, because the field list is built from
                // the values it copies in.
                printForm.LoadFromBase(form);
                fieldDataList.Add(printForm.ToFieldData());
            }

            // OneRecipientPerPage picks the FillFormsData branch that repeats one form across
            // every slot of its own page; any other FormKind packs consecutive forms into the
            // slots.
            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only for the PrePrintedForm print type, and IsDraft is
            // passed through unchanged.
            Generate pdfGenerator = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Each inner list is one page, so pages come out in the same order as the input forms.
            // An empty forms list applies no page at all.
            foreach (List<PDFGenerate.FieldData> data in formsData)
            {
                pdfGenerator.ApplyDataToPage(data);
            }

            List<string> printedForms = pdfGenerator.SaveToFiles();

            PDFRender.Render render = new PDFRender.Render(printedForms, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns the name of every manifest resource in the assembly that declares this object's
        /// type and also writes each name to the console, which helps check the spelling of
        /// RESOURCE_NAME.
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
        /// Same steps as Print up to the filled document. Instead of printing, it saves to a
        /// temporary file and returns the bytes as a MemoryStream, which the caller then owns and
        /// should dispose.
        /// </summary>
        public Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDataList = new List<List<FieldData>>();
            foreach (I1099GForm form in forms)
            {
                _5158_LGC_1099G_2018_Backer_FrVwing printForm = new _5158_LGC_1099G_2018_Backer_FrVwing();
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

            // GetTempFileName creates an empty file with a unique name and returns its path; Save
            // then writes the filled PDF to that path.
            string outputPath = Path.GetTempFileName();
            pdfGenerator.Save(outputPath);
            // The whole file is read into memory before it is deleted, so the returned stream does
            // not depend on the file.
            MemoryStream pdfStream = new MemoryStream(File.ReadAllBytes(outputPath));
            // Sets the position to the start so the caller reads from the first byte.
            pdfStream.Position = 0;
            File.Delete(outputPath);
            return pdfStream;
        }

        /// <summary>
        /// Builds one FieldData list per page. Field names containing '#' get the slot number (1 to
        /// numberOfFormsPerPage) appended, so each copy lands in a separately named template field.
        /// Fields without '#' keep their names.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> taxForm in data)
                {
                    List<PDFGenerate.FieldData> fieldDataList = new List<PDFGenerate.FieldData>();
                    // Fills every slot of the page with the same form. For example, with 3 slots
                    // "X_#" appears as "X_#1", "X_#2" and "X_#3" on one page, and a field without
                    // '#' is added three times under its original name.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData fieldData in taxForm)
                        {
                            // The suffix is applied to the Clone() result rather than to the entry
                            // in the input list.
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
                // i is the slot that the next form takes on the current page.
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

                    // When the last slot is filled the page is closed. i is reset to 0 so that the
                    // i++ below makes the next form slot 1. For example, with 2 slots and 3 forms
                    // you get page 1 with slots 1 and 2, then page 2 with slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        formsData.Add(fieldDataList);
                        i = 0;
                        fieldDataList = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }

                // Adds a last page that is only partly filled; without this, forms left over after
                // the final full page would be dropped.
                if (fieldDataList.Count > 0)
                {
                    formsData.Add(fieldDataList);
                }
            }

            return formsData;
        }
    }

    /// <summary>
    /// Serializable holder whose properties share their names with the I1099GForm members that
    /// LoadFromBase reads.
    /// </summary>
    [Serializable]
    class _5158_LGC_1099G_2018_Backer {
      public bool? VOID_ {get;set;}
      public string PAYERS_city_ {get;set;}
      public string PAYERS_state_ {get;set;}
      public string PAYERS_country_code_ {get;set;}
      public string PAYERS_postal_code_ {get;set;}
      public string PAYERS_TIN_ {get;set;}
      public string RECIPIENTS_TIN_ {get;set;}
      public string RECIPIENTS_name_1_ {get;set;}
      public string RECIPIENTS_name_2_ {get;set;}
      public string RECIPIENTS_address_1_ {get;set;}
      public string RECIPIENTS_city_ {get;set;}
      public string RECIPIENTS_state_ {get;set;}
      public string RECIPIENTS_country_ {get;set;}
      public string RECIPIENTS_postal_code_ {get;set;}
      public string Account_number_ {get;set;}
      public string Select_Payer_ {get;set;}
      public string Select_Recipient_ {get;set;}
      public decimal? Unemployment_compensation_ {get;set;}
      public long? Box2_amount_taxyear_ {get;set;}
      public decimal? Taxable_grants_ {get;set;}
      public decimal? RTAA_payments_ {get;set;}
      public bool? CORRECTED_ {get;set;}
      public decimal? Agriculture_payments_ {get;set;}
      public decimal? Market_gain_ {get;set;}
      public string State_a1_ {get;set;}
      public string State_identification_a_ {get;set;}
      public decimal? State_tax_withheld_a_ {get;set;}
      public string State_b1_ {get;set;}
      public string State_identification_b_ {get;set;}
      public decimal? State_tax_withheld_b_ {get;set;}
      public string RECIPIENTS_address_2_ {get;set;}
      public string PAYERS_telephone_no_ {get;set;}
      public string PAYERS_Name2_ {get;set;}
      public string PAYERS_Name1_ {get;set;}
      public string PAYERS_address1_ {get;set;}
      public string PAYERS_address2_ {get;set;}
      public decimal? StateLocal_Tax_RefundsCredits_ {get;set;}
      public decimal? Federal_tax_withheld_ {get;set;}
      public bool? trade_business_income_ {get;set;}
        
      /// <summary>
      /// Returns a new empty list on every call, so a page built from this class carries no field
      /// values.
      /// </summary>
      public List<PDFGenerate.FieldData> ToFieldData() {
         List<PDFGenerate.FieldData> output = new List<PDFGenerate.FieldData>();
         return output;
      }
      /// <summary>
      /// Removes a leading underscore only when a digit follows it: "_1A" becomes "1A", while "_A",
      /// "_" and "1A" are returned unchanged. A null value throws NullReferenceException when
      /// Length is read.
      /// </summary>
      private string StripLeadingUnderscore(string value)
      {
         if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
            return value.Substring(1);
         }
         return value;
      }

      /// <summary>
      /// Copies each I1099GForm value into the property of the same name. A null form throws
      /// NullReferenceException at the first read.
      /// </summary>
      public void LoadFromBase(I1099GForm form)
      {
         VOID_ = form.VOID_;
         PAYERS_city_ = form.PAYERS_city_;
         PAYERS_state_ = form.PAYERS_state_;
         PAYERS_country_code_ = form.PAYERS_country_code_;
         PAYERS_postal_code_ = form.PAYERS_postal_code_;
         PAYERS_TIN_ = form.PAYERS_TIN_;
         RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
         RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
         RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
         RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
         RECIPIENTS_city_ = form.RECIPIENTS_city_;
         RECIPIENTS_state_ = form.RECIPIENTS_state_;
         RECIPIENTS_country_ = form.RECIPIENTS_country_;
         RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
         Account_number_ = form.Account_number_;
         Select_Payer_ = form.Select_Payer_;
         Select_Recipient_ = form.Select_Recipient_;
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
      }

    }
}
