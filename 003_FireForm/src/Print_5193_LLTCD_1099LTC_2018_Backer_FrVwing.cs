/*
 * Prints, or returns as a PDF stream, the 2018 1099-LTC front-view backer template with one form
 * per page. Each I1099LtcForm is loaded into an Ltc1099BackerFrontViewForm, whose ToFieldData
 * supplies field names ending in "#". FillFormsData numbers those names and groups the lists per
 * page, and a Generate object built from the embedded template applies them page by page. Print
 * saves files and hands them to Render for printing, whereas PrintToPDF hands back a memory
 * stream.
 */
namespace FireForm
{
  using PDFGenerate;
  using PDFRender;
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Reflection;

  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_5193_LLTCD_1099LTC_2018_Backer_FrVwing
  {
    public const string RESOURCE_NAME = "5193_LLTCD-1099LTC-2018-Backer-FrVwing.pdf";
    /// <summary>
    /// With one slot per page, both FillFormsData modes give the same result: one page per form,
    /// with every "#" name ending in 1, for example "PAYERS_TIN_#1".
    /// </summary>
    public const int FORMS_PER_PAGE = 1;

    public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
    {
      List<List<FieldData>> listOfData = new List<List<FieldData>>();
      foreach (var item in forms)
      {
        var converted = new Ltc1099BackerFrontViewForm();
        converted.LoadFromBase(item);
        listOfData.Add(converted.ToFieldData());
      }

      var toPrint = FillFormsData(listOfData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      var assembly = Assembly.GetExecutingAssembly();
      // This is null when no embedded resource has exactly this name, so RESOURCE_NAME must match
      // an entry returned by GetListOfResources.
      var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
      var gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (var item in toPrint)
      {
        gen.ApplyDataToPage(item);
      }
      var files = gen.SaveToFiles(); // Force write pdf to disk
      var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
      render.PrintPdf();
    }

    public List<string> GetListOfResources()
    {
      List<String> output = new List<string>();
      var namespaces = this.GetType().Assembly.GetManifestResourceNames();
      foreach (var item in namespaces)
      {
        output.Add(item);
        Console.WriteLine(item);
      }
      return output;
    }

    public System.IO.Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
    {
      List<List<FieldData>> listOfData = new List<List<FieldData>>();
      foreach (var item in forms)
      {
        var converted = new Ltc1099BackerFrontViewForm();
        converted.LoadFromBase(item);
        listOfData.Add(converted.ToFieldData());
      }

      var toPrint = FillFormsData(listOfData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      var assembly = Assembly.GetExecutingAssembly();
      var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
      var gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (var item in toPrint)
      {
        gen.ApplyDataToPage(item);
      }

      // The temp file exists only until its bytes are copied into the MemoryStream, so nothing is
      // left on disk and the caller reads from position 0.
      var nameOfFile = System.IO.Path.GetTempFileName();
      gen.Save(nameOfFile); // Force write pdf to disk
      var ms = new MemoryStream(File.ReadAllBytes(nameOfFile));
      ms.Position = 0;
      File.Delete(nameOfFile);
      return ms;
    }

    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
    {
      List<List<FieldData>> list = new List<List<FieldData>>();

      if (sameRecipientPerPage)
      {
        foreach (var item in data)
        {
          List<FieldData> formItems = new List<FieldData>();

          // Duplicate for each item
          for (int i = 1; i <= numberOfFormsPerPage; i++)
          {
            foreach (var field in item)
            {
              var clone = field.Clone();

              if (clone.Name.Contains("#"))
                clone.Name = clone.Name + i;

              formItems.Add(clone);
            }
          }

          list.Add(formItems);
        }
      }
      else
      {
        var idx = 1;
        var formItems = new List<FieldData>();
        foreach (var item in data)
        {
          foreach (var field in item)
          {
            var clone = field.Clone();

            if (clone.Name.Contains("#"))
              clone.Name = clone.Name + idx;

            formItems.Add(clone);
          }

          // With numberOfFormsPerPage = 1 this is true after every form. idx resets to 0 and the
          // increment below brings it back to 1 for the next form. The leftover check after the
          // loop then finds formItems empty.
          if (idx >= numberOfFormsPerPage)
          {
            list.Add(formItems);
            idx = 0;
            formItems = new List<FieldData>();
          }

          idx++;
        }

        if (formItems.Count > 0)
          list.Add(formItems);
      }

      return list;
    }
  }
}
