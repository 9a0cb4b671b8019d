/*
 * Turns a list of I_1099_CAP records into a filled PDF built from an embedded template, then
 * either prints it or returns it as a stream. For each record, CapBackerFrontViewData.LoadFromBase
 * copies the record's values, and ToFieldData turns them into named field values whose names end
 * in '#'. FillFormsData then groups those lists into pages and appends the slot number on the page
 * to every '#' name. Generate applies each page to the template. Print saves the result to
 * temporary files and hands them to Render, while PrintToPDF saves to one temporary file and
 * returns its bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using iTextSharp.text.pdf;
using System.Reflection;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
   /// <summary>
   /// Flat copy of one I_1099_CAP record, read here only to build field values. VOID_,
   /// Select_Payer_ and Select_Shareholder_ are loaded but not written out by ToFieldData.
   /// </summary>
   [Serializable]
   class CapBackerFrontViewData
   {
      public string Account_number_ { get; set; }
      public decimal? Aggregate_amount_ { get; set; }
      public string Box5_ { get; set; }
      public string Classes_stock_exchange_ { get; set; }
      public string CORPORATIONS_address1_ { get; set; }
      public string CORPORATIONS_address2_ { get; set; }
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
      public string CORPORATIONS_state_ { get; set; }
      public string CORPORATIONS_country_code_ { get; set; }
      public string CORPORATIONS_ZIP_code_ { get; set; }
      public string SHAREHOLDERS_city_ { get; set; }
      public string SHAREHOLDERS_state_ { get; set; }
      public string SHAREHOLDERS_country_ { get; set; }
      public string SHAREHOLDERS_ZIP_ { get; set; }
      public string Select_Payer_ { get; set; }
      public string Select_Shareholder_ { get; set; }
      public string CORPORATIONS_city_ { get; set; }
      /// <summary>
      /// Builds one record's field list. Every name ends with '#' so FillFormsData can append the
      /// slot number; for example 'Account_number_#' becomes 'Account_number_#1'. The typed
      /// subclasses receive the nullable values as they are, with no formatting done here.
      /// </summary>
      public List<FieldData> ToFieldData()
      {
         // The two city_state_country_zip fields are composed with Extension.Format from the
         // separate city, state, country and ZIP properties, not from the like-named combined
         // properties. The placeholder order {0}, {1} {3} {2} puts ZIP (index 3) before country
         // (index 2), so the parts come out in the order city, state, ZIP, country.
         return new List<FieldData>() {
                  new FieldDataString() { Name = "Account_number_#", Value = Account_number_ },
                  new FieldDataDecimal() { Name = "Aggregate_amount_#", Value = Aggregate_amount_ },
                  new FieldDataString() { Name = "Box5_#", Value = Box5_ },
                  new FieldDataString() { Name = "Classes_stock_exchange_#", Value = Classes_stock_exchange_ },
                  new FieldDataString() { Name = "CORPORATIONS_address1_#", Value = CORPORATIONS_address1_ },
                  new FieldDataString() { Name = "CORPORATIONS_address2_#", Value = CORPORATIONS_address2_ },
                  new FieldDataString() { Name = "CORPORATIONS_Name1_#", Value = CORPORATIONS_Name1_ },
                  new FieldDataString() { Name = "CORPORATIONS_Name2_#", Value = CORPORATIONS_Name2_ },
                  new FieldDataString() { Name = "CORPORATIONS_TIN_#", Value = CORPORATIONS_TIN_ },
                  new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
                  new FieldDataString() { Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_ },
                  new FieldDataDate() { Name = "Date_sale_exchange_#", Value = Date_sale_exchange_ },
                  new FieldDataInt() { Name = "No_shares_exchange_#", Value = No_shares_exchange_ },
                  new FieldDataString() { Name = "SHAREHOLDERS_address1_#", Value = SHAREHOLDERS_address1_ },
                  new FieldDataString() { Name = "SHAREHOLDERS_address2_#", Value = SHAREHOLDERS_address2_ },
                  new FieldDataString() { Name = "SHAREHOLDERS_Name1_#", Value = SHAREHOLDERS_Name1_ },
                  new FieldDataString() { Name = "SHAREHOLDERS_Name2_#", Value = SHAREHOLDERS_Name2_ },
                  new FieldDataString() { Name = "SHAREHOLDERS_TIN_#", Value = SHAREHOLDERS_TIN_ },
         
                  new FieldDataString() { Name = "CORPORATIONS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { CORPORATIONS_city_, CORPORATIONS_state_, CORPORATIONS_country_code_, CORPORATIONS_ZIP_code_ }) },
                  new FieldDataString() { Name = "SHAREHOLDERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { SHAREHOLDERS_city_, SHAREHOLDERS_state_, SHAREHOLDERS_country_, SHAREHOLDERS_ZIP_ }) },
              };
      }

      private string StripLeadingUnderscore(string value)
      {
         if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
         {
            return value.Substring(1);
         }
         return value;
      }

      /// <summary>
      /// Copies each property one-to-one from the record with no conversion or checks, so nulls
      /// pass straight through. It must run before ToFieldData, which reads only these copies.
      /// </summary>
      public void LoadFromBase(I_1099_CAP form)
      {
         CORRECTED_ = form.CORRECTED_;
         CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
         Date_sale_exchange_ = form.Date_sale_exchange_;
         CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
         Aggregate_amount_ = form.Aggregate_amount_;
         CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
         No_shares_exchange_ = form.No_shares_exchange_;
         Classes_stock_exchange_ = form.Classes_stock_exchange_;
         CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
         SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
         SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
         SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
         Box5_ = form.Box5_;
         Account_number_ = form.Account_number_;
         CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
         CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
         SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
         SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
         #region Unmapped Section
         // None of the properties below is written by ToFieldData under its own name. The city,
         // state, country and ZIP parts feed the two composed address lines; VOID_ and the two
         // Select properties are not used there.
         VOID_ = form.VOID_;
         CORPORATIONS_state_ = form.CORPORATIONS_state_;
         CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
         CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
         SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
         SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
         SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
         SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
         Select_Payer_ = form.Select_Payer_;
         Select_Shareholder_ = form.Select_Shareholder_;
         CORPORATIONS_city_ = form.CORPORATIONS_city_;
         #endregion
      }
   }

   /// <summary>
   /// FormsPerPage here matches FORMS_PER_PAGE, the value the paging in this class actually uses.
   /// </summary>
   [FormVariation(Year = 2018, FormsPerPage = 1)]
   public class Print_5198_LCAPB_1099CAP_2018_Backer_FrVwing
   {
      #region Constants
      /// <summary>
      /// GetManifestResourceStream needs this to match an embedded resource name exactly.
      /// GetListOfResources prints the available names for checking it.
      /// </summary>
      public const string RESOURCE_NAME = "5198_LCAPB-1099CAP-2018-Backer-FrVwing.pdf";
      public const int FORMS_PER_PAGE = 1;
      #endregion

      /// <summary>
      /// Loads each record, builds its fields and pages them. It then fills the embedded template
      /// page by page, saves to temporary files and prints them through Render with the pre-printed
      /// offsets from the parameters.
      /// </summary>
      public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
      {
         List<List<FieldData>> dataToFillList = new List<List<FieldData>>();
         foreach (I_1099_CAP f in forms)
         {
            CapBackerFrontViewData form = new CapBackerFrontViewData();
            form.LoadFromBase(f);
            dataToFillList.Add(form.ToFieldData());
         }

         // OneRecipientPerPage selects the mode that repeats one record in every slot of its page;
         // otherwise records are packed onto pages in order.
         var fieldDataList = FillFormsData(dataToFillList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

         var _assembly = Assembly.GetExecutingAssembly();
         var inputStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
         // The last argument is true only when PrintType is PrePrintedForm; IsDraft is passed
         // through unchanged.
         var gen = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
         foreach (List<FieldData> fieldList in fieldDataList)
         {
            // ApplyDataToPage is called once per page list, in the order FillFormsData produced
            // them, which follows the order of forms.
            gen.ApplyDataToPage(fieldList);
         }
         List<String> tempFiles = gen.SaveToFiles();
         Render render = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
         render.PrintPdf();
      }

      /// <summary>
      /// Returns every embedded resource name in this assembly and also writes each one to the
      /// console.
      /// </summary>
      public List<string> GetListOfResources()
      {
         List<string> result = new List<string>();
         var resources = this.GetType().Assembly.GetManifestResourceNames();
         foreach (var resource in resources)
         {
            result.Add(resource);
            Console.WriteLine(resource);
         }
         return result;
      }

     

      /// <summary>
      /// Does the same filling as Print, but saves to one temporary file, copies its bytes into
      /// memory and deletes the file. The caller owns the returned stream, which starts at position
      /// 0.
      /// </summary>
      public System.IO.Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
      {
         List<List<FieldData>> dataToFillList = new List<List<FieldData>>();
         foreach (I_1099_CAP f in forms)
         {
            CapBackerFrontViewData form = new CapBackerFrontViewData();
            form.LoadFromBase(f);
            dataToFillList.Add(form.ToFieldData());
         }

         var fieldDataList = FillFormsData(dataToFillList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

         var _assembly = Assembly.GetExecutingAssembly();
         var inputStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
         var gen = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
         foreach (List<FieldData> fieldList in fieldDataList)
         {
            gen.ApplyDataToPage(fieldList);
         }
         // GetTempFileName creates an empty file on disk, and that path is then given to Save.
         string tempFileName = System.IO.Path.GetTempFileName();
         gen.Save(tempFileName);

         MemoryStream inMemoryCopy = new MemoryStream(File.ReadAllBytes(tempFileName));
         inMemoryCopy.Position = 0;
         // The file can be removed here because its bytes are already held by the MemoryStream.
         File.Delete(tempFileName);
         return inMemoryCopy;
      }

      /// <summary>
      /// Turns per-record field lists into per-page lists, suffixing every name that contains '#'
      /// with its slot number, 1 to numberOfFormsPerPage. Names are changed on the values returned
      /// by Clone, not on the input fields.
      /// </summary>
      private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
      {
         List<List<FieldData>> r = new List<List<FieldData>>();

         // Same-recipient mode makes one page per record, with the record's fields repeated once
         // per slot. With 2 slots, 'Box5_#' appears as 'Box5_#1' and 'Box5_#2'; with
         // FORMS_PER_PAGE of 1, each page carries one copy suffixed 1.
         if (sameRecipientPerPage)
         {
            foreach (List<FieldData> formData in data)
            {
               List<FieldData> pageFormData = new List<FieldData>();
               for (int currentFormInPageNumber = 1; currentFormInPageNumber <= numberOfFormsPerPage; currentFormInPageNumber++)
               {
                  foreach (FieldData field in formData)
                  {
                     FieldData newfield = field.Clone();
                     if (newfield.Name.Contains("#"))
                     {
                        newfield.Name = newfield.Name + currentFormInPageNumber;
                     }
                     pageFormData.Add(newfield);
                  }
               }
               r.Add(pageFormData);
            }
         }
         else
         {
            // Packing mode fills slots 1 to N in record order and closes a page once slot N is
            // used. With N = 2 and three records, the pages are [record1 as #1, record2 as #2] and
            // [record3 as #1].
            int currentFormInPageNumber = 1;
            List<FieldData> pageFormData = new List<FieldData>();
            foreach (List<FieldData> formData in data)
            {
               foreach (FieldData field in formData)
               {
                  FieldData newfield = field.Clone();
                  if (newfield.Name.Contains("#"))
                  {
                     newfield.Name = newfield.Name + currentFormInPageNumber;
                  }

                  pageFormData.Add(newfield);
               }

               if (currentFormInPageNumber >= numberOfFormsPerPage)
               {
                  r.Add(pageFormData);
                  // Reset to 0 because the increment below brings it back to 1 for the next
                  // record.
                  currentFormInPageNumber = 0;
                  pageFormData = new List<FieldData>();
               }
               currentFormInPageNumber++;
            }

            // Adds the last, partly filled page. After an exact fill this list is new and empty,
            // so no blank page is added.
            if (pageFormData.Count > 0)
            {
               r.Add(pageFormData);
            }
         }

         return r;
      }
   }
}
