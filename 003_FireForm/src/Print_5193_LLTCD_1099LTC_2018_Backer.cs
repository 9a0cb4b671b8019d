/*
 * Prints, or renders to a PDF stream, the 2018 1099-LTC backer page for a list of records. Each
 * I1099LtcForm is converted through Ltc1099BackerForm into a list of named fields. FillFormsData
 * groups those lists into pages and numbers the "#" field names per slot, and a Generate object
 * built from the embedded PDF template applies each page. Print then saves files and sends them to
 * Render for printing, while PrintToPDF returns the result as an in-memory stream.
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

  [FormVariation(Year = 2018, FormsPerPage = 0)]
  public class Print_5193_LLTCD_1099LTC_2018_Backer
  {
    public const string RESOURCE_NAME = "5193_LLTCD-1099LTC-2018-Backer.pdf";
    /// <summary>
    /// Zero slots per page. In FillFormsData this makes the one-recipient-per-page mode yield an
    /// empty field list for each form. The other mode closes a page after every form, using slot
    /// number 1.
    /// </summary>
    public const int FORMS_PER_PAGE = 0;

    public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
    {
      List<List<FieldData>> listOfData = new List<List<FieldData>>();
      foreach (var item in forms)
      {
        var converted = new Ltc1099BackerForm();
        converted.LoadFromBase(item);
        listOfData.Add(converted.ToFieldData());
      }

      var toPrint = FillFormsData(listOfData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      var assembly = Assembly.GetExecutingAssembly();
      // GetManifestResourceStream returns null when no embedded resource has exactly this name.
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

    /// <summary>
    /// Returns every manifest resource name in this assembly and also writes each one to the
    /// console, so RESOURCE_NAME can be checked against the names actually present.
    /// </summary>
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
        var converted = new Ltc1099BackerForm();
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

      // The temp file is read fully into memory and then deleted, so the returned stream no longer
      // depends on the file; the caller owns the stream.
      var nameOfFile = System.IO.Path.GetTempFileName();
      gen.Save(nameOfFile); // Force write pdf to disk
      var ms = new MemoryStream(File.ReadAllBytes(nameOfFile));
      ms.Position = 0;
      File.Delete(nameOfFile);
      return ms;
    }

    /// <summary>
    /// Turns one field list per form into one field list per page. With sameRecipientPerPage, each
    /// form fills all numberOfFormsPerPage slots, so its fields repeat with suffixes 1 to n.
    /// Otherwise, forms fill slots in order: with n = 2 and forms A, B, C, page one holds A's
    /// fields as "#1" and B's as "#2". Page two holds C as "#1" and is added by the final leftover
    /// check.
    /// </summary>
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
