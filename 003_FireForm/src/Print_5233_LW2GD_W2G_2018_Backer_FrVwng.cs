/*
 * Fills the embedded PDF template named by RESOURCE_NAME with data from a list of wager forms,
 * then either prints the result or returns it as an in-memory PDF. Print and PrintToPDF follow the
 * same path. Each IW2GWagerForm is loaded into a new _5233_LW2GD_W2G_2018_Backer_FrVwng object,
 * and its ToFieldData output becomes one row. FillFormsData groups the rows into pages and numbers
 * the field names, and PDFGenerate.Generate applies the pages in order. Only the last step
 * differs: Print saves to files for PDFRender.Render, while PrintToPDF saves to a temporary file
 * and copies its bytes into a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FireForm
{
   /// <summary>
   /// FormsPerPage here and FORMS_PER_PAGE below are both 1, but FillFormsData only sees the
   /// constant, so both must change together.
   /// </summary>
   [FormVariation(Year = 2018, FormsPerPage = 1)]
   public class Print_5233_LW2GD_W2G_2018_Backer_FrVwng
   {
      /// <summary>
      /// Must match the embedded resource name exactly, because GetManifestResourceStream returns
      /// null for a name it does not find.
      /// </summary>
      public const string RESOURCE_NAME = "5233_LW2GD-W2G-2018-Backer-FrVwng.pdf";
      public const int FORMS_PER_PAGE = 1;

      /// <summary>
      /// Rows are built in list order, so pages come out in the same order as the forms.
      /// </summary>
      public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
      {
         var outerlist = new List<List<PDFGenerate.FieldData>> { };
         foreach (var form in forms)
         {
            var W2G = new _5233_LW2GD_W2G_2018_Backer_FrVwng();
               W2G.LoadFromBase(form);
            outerlist.Add(W2G.ToFieldData());
         }

         // OneRecipientPerPage selects the branch that repeats one form into every slot of its own
         // page. Any other FormKind packs consecutive forms into slots. With FORMS_PER_PAGE at 1,
         // both branches give one page per form.
         var dataFiles = FillFormsData(outerlist, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

         var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
         var outResource = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

         // The template stream, the draft flag and whether the output targets pre-printed stock
         // are all set before any page is applied.
         var generate = new PDFGenerate.Generate(outResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
         foreach (var fieldData in dataFiles)
         {
            generate.ApplyDataToPage(fieldData);
         }

         // All pages must be applied before saving. The saved files then go to the renderer
         // together with the pre-printed position and size offsets.
         var files = generate.SaveToFiles();

         var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
         render.PrintPdf();
      }

      /// <summary>
      /// Debug method to list all possible Resources in the exe.
      /// </summary>
      public List<string> GetListOfResources()
      {
         var resources = new List<string>();

         // Each name is both added to the returned list and written to the console.
         var resourceList = GetType().Assembly.GetManifestResourceNames();
         foreach (var resource in resourceList)
         {
            resources.Add(resource);
            System.Console.WriteLine(resource);
         }

         return resources;
      }

      /// <summary>
      /// Runs the same pipeline as Print but returns the finished PDF as a stream that the caller
      /// owns.
      /// </summary>
      public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
      {
         var outerlist = new List<List<PDFGenerate.FieldData>> { };
         foreach (var form in forms)
         {
            var W2G = new _5233_LW2GD_W2G_2018_Backer_FrVwng();
               W2G.LoadFromBase(form);
            outerlist.Add(W2G.ToFieldData());
         }

         var dataFiles = FillFormsData(outerlist, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

         var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
         var outResource = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

         var generate = new PDFGenerate.Generate(outResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
         foreach (var fieldData in dataFiles)
         {
            generate.ApplyDataToPage(fieldData);
         }

         var tempFile = Path.GetTempFileName();

         generate.Save(tempFile);

         // The bytes are copied into memory before the temporary file is deleted, so the returned
         // stream does not depend on the file.
         var ms = new MemoryStream(File.ReadAllBytes(tempFile));
         ms.Position = 0;
         File.Delete(tempFile);
         return ms;
      }

      /// <summary>
      /// Returns one list of fields per output page. With 2 forms per page and 3 rows in the
      /// packing branch, page one holds rows 1 and 2 in slots 1 and 2, and page two holds row 3 in
      /// slot 1. Empty input gives an empty result.
      /// </summary>
      private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage,bool sameRecipientPerPage)
      {
         var returnList = new List<List<PDFGenerate.FieldData>>();

         if (sameRecipientPerPage)
         {
            foreach (var row in data)
            {
               var fieldData = new List<PDFGenerate.FieldData>();

               for (var i = 1; i <= numberOfFormsPerPage; i++)
               {
                  foreach (var field in row)
                  {
                     var fieldDataValue = field.Clone();
                     // Any name containing '#' gets the slot number appended at its end, so
                     // 'Cashier_#' becomes 'Cashier_#1' in slot 1. Other names are copied
                     // unchanged.
                     if (fieldDataValue.Name.Contains("#")) fieldDataValue.Name += i;
                     fieldData.Add(fieldDataValue);
                  }
               }
               returnList.Add(fieldData);
            }
         }
         else
         {
            var count = 1;
            var fieldData = new List<PDFGenerate.FieldData>();

            foreach (var row in data)
            {
               foreach (var field in row)
               {
                  var fieldDataValue = field.Clone();
                     if (fieldDataValue.Name.Contains("#")) fieldDataValue.Name += count;
                     fieldData.Add(fieldDataValue);
               }

               // Setting count to 0 here lets the count++ below start the next page at slot 1.
               if (count >= numberOfFormsPerPage)
               {
                  returnList.Add(fieldData);
                  count = 0;
                  fieldData = new List<PDFGenerate.FieldData>();
               }

               count++;
            }

            // Adds the last, partly filled page. It is skipped when the rows divide evenly into
            // pages.
            if (fieldData.Count > 0) returnList.Add(fieldData);
         }

         return returnList;
      }
   }
}
