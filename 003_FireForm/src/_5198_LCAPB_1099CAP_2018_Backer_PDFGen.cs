/*
 * Fills the embedded PDF named by RESOURCE_NAME for a list of I_1099_CAP records and either prints
 * it or returns it as a stream. It uses the same load, page and fill sequence as the front-view
 * printer, but with FORMS_PER_PAGE of 0. CapBackerData.LoadFromBase copies each record, yet its
 * ToFieldData returns an empty list, so no record values reach the template. FillFormsData still
 * yields one empty field list per record, so Generate gets one ApplyDataToPage call per record.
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
   /// Holds the same record values as the front-view data class, but none of them reaches the
   /// output, because ToFieldData builds nothing from them.
   /// </summary>
   [Serializable]
   class CapBackerData
   {
      public bool? VOID_ { get; set; }
      public bool? CORRECTED_ { get; set; }
      public string CREDITORS_telephone_number_ { get; set; }
      public string Account_number_ { get; set; }
      public string CORPORATIONS_Name1_ { get; set; }
      public string CORPORATIONS_state_ { get; set; }
      public string CORPORATIONS_country_code_ { get; set; }
      public string CORPORATIONS_ZIP_code_ { get; set; }
      public string SHAREHOLDERS_TIN_ { get; set; }
      public string SHAREHOLDERS_Name1_ { get; set; }
      public string SHAREHOLDERS_Name2_ { get; set; }
      public string SHAREHOLDERS_city_ { get; set; }
      public string SHAREHOLDERS_state_ { get; set; }
      public string SHAREHOLDERS_country_ { get; set; }
      public string SHAREHOLDERS_ZIP_ { get; set; }
      public DateTime? Date_sale_exchange_ { get; set; }
      public decimal? Aggregate_amount_ { get; set; }
      public string CORPORATIONS_TIN_ { get; set; }
      public long? No_shares_exchange_ { get; set; }
      public string Select_Payer_ { get; set; }
      public string Select_Shareholder_ { get; set; }
      public string Box5_ { get; set; }
      public string Classes_stock_exchange_ { get; set; }
      public string CORPORATIONS_Name2_ { get; set; }
      public string CORPORATIONS_city_ { get; set; }
      public string CORPORATIONS_address1_ { get; set; }
      public string CORPORATIONS_address2_ { get; set; }
      public string SHAREHOLDERS_address1_ { get; set; }
      public string SHAREHOLDERS_address2_ { get; set; }
      
      /// <summary>
      /// Returns a new empty list on every call. The loaded properties are not read, so each record
      /// contributes no fields.
      /// </summary>
      public List<FieldData> ToFieldData()
      {
         List<FieldData> FieldDataList = new List<FieldData>();

         return FieldDataList;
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
      /// Copies every property one-to-one, with nulls passed through. The order of the assignments
      /// has no effect, since each one sets a different property.
      /// </summary>
      public void LoadFromBase(I_1099_CAP form)
      {
         VOID_ = form.VOID_;
         CORRECTED_ = form.CORRECTED_;
         CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
         Account_number_ = form.Account_number_;
         CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
         CORPORATIONS_state_ = form.CORPORATIONS_state_;
         CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
         CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
         SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
         SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
         SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
         SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
         SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
         SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
         SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
         Date_sale_exchange_ = form.Date_sale_exchange_;
         Aggregate_amount_ = form.Aggregate_amount_;
         CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
         No_shares_exchange_ = form.No_shares_exchange_;
         Select_Payer_ = form.Select_Payer_;
         Select_Shareholder_ = form.Select_Shareholder_;
         Box5_ = form.Box5_;
         Classes_stock_exchange_ = form.Classes_stock_exchange_;
         CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
         CORPORATIONS_city_ = form.CORPORATIONS_city_;
         CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
         CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
         SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
         SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;      }
   }

   /// <summary>
   /// FormsPerPage of 0 matches FORMS_PER_PAGE below, which FillFormsData uses as the slot count.
   /// </summary>
   [FormVariation(Year = 2018, FormsPerPage = 0)]
   public class Print_5198_LCAPB_1099CAP_2018_Backer
   {
      #region Constants
      /// <summary>
      /// GetManifestResourceStream needs this to match an embedded resource name exactly;
      /// GetListOfResources lists the names available.
      /// </summary>
      public const string RESOURCE_NAME = "5198_LCAPB-1099CAP-2018-Backer.pdf";
      public const int FORMS_PER_PAGE = 0;
      #endregion

      /// <summary>
      /// Builds one empty field list per record and applies each to the template through Generate.
      /// It then saves to temporary files and prints them with Render using the pre-printed offsets
      /// from the parameters.
      /// </summary>
      public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
      {
         List<List<FieldData>> dataToFillList = new List<List<FieldData>>();
         foreach (I_1099_CAP f in forms)
         {
            CapBackerData form = new CapBackerData();
            form.LoadFromBase(f);
            dataToFillList.Add(form.ToFieldData());
         }

         // With FORMS_PER_PAGE of 0, both modes give one list per record. Same-recipient mode runs
         // no slot loop and adds an empty page list, and packing mode closes a page after every
         // record because 1 >= 0.
         var fieldDataList = FillFormsData(dataToFillList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

         var _assembly = Assembly.GetExecutingAssembly();
         var inputStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
         var gen = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
         foreach (List<FieldData> fieldList in fieldDataList)
         {
            gen.ApplyDataToPage(fieldList);
         }
         List<string> tempFiles = gen.SaveToFiles();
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
      /// Same filling as Print, but the PDF is saved to a temporary file, copied into memory and
      /// the file deleted. The caller owns the returned stream, positioned at 0.
      /// </summary>
      public System.IO.Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
      {
         List<List<FieldData>> dataToFillList = new List<List<FieldData>>();
         foreach (I_1099_CAP f in forms)
         {
            CapBackerData form = new CapBackerData();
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
         string tempFileName = System.IO.Path.GetTempFileName();
         gen.Save(tempFileName);

         // Reads the whole file into memory so the stream stays usable after the file is deleted
         // below.
         MemoryStream inMemoryCopy = new MemoryStream(File.ReadAllBytes(tempFileName));
         inMemoryCopy.Position = 0;
         File.Delete(tempFileName);
         return inMemoryCopy;
      }

      /// <summary>
      /// Shared paging logic that suffixes '#' names with their slot number. With
      /// numberOfFormsPerPage of 0, the same-recipient slot loop never runs, so each record yields
      /// an empty page list.
      /// </summary>
      private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
      {
         List<List<FieldData>> r = new List<List<FieldData>>();

         if (sameRecipientPerPage)
         {
            foreach (List<FieldData> formData in data)
            {
               List<FieldData> pageFormData = new List<FieldData>();
               // For a slot count of 0, the condition 1 <= 0 fails at once and pageFormData stays
               // empty.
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

               // With numberOfFormsPerPage of 0 this holds for every record (1 >= 0), so each
               // record closes its own page. Any '#' name would get suffix 1, because the counter
               // goes back to 0 and then 1 each time.
               if (currentFormInPageNumber >= numberOfFormsPerPage)
               {
                  r.Add(pageFormData);
                  currentFormInPageNumber = 0;
                  pageFormData = new List<FieldData>();
               }
               currentFormInPageNumber++;
            }

            // After a close the list is new and empty, so with 0 slots this never adds an extra
            // page; for an empty forms list, no pages are produced at all.
            if (pageFormData.Count > 0)
            {
               r.Add(pageFormData);
            }
         }

         return r;
      }
   }
}
