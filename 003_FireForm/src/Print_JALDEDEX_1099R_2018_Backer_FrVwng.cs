/*
 * Fills the 2018 1099-R Backer_FrVwng PDF template from IForm1099Retirement records, one record
 * per page slot. Records become _JALDEDEX_1099R_2018_Backer_FrVwng objects, and FillFormsData
 * arranges their field lists into pages. Generate fills the embedded template page by page and
 * saves it. Print then sends the saved files to Render, and PrintToPDF returns the bytes as a
 * MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
  /// <summary>
  /// Matches FORMS_PER_PAGE: one slot per page, so every numbered field name ends in 1.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_JALDEDEX_1099R_2018_Backer_FrVwng
  {
    public const string RESOURCE_NAME = "JALDEDEX-1099R-2018-Backer-FrVwng.pdf";
    public const int FORMS_PER_PAGE = 1;

    public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
    {
      var formsData = new List<List<FieldData>>();

      foreach (var form in forms)
      {
        var formData = new _JALDEDEX_1099R_2018_Backer_FrVwng();
        formData.LoadFromBase(form);
        formsData.Add(formData.ToFieldData());
      }

      // At one slot per page, both paging modes give the same pages: three records become three
      // pages whose '#' fields all end in 1.
      var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      var assembly = Assembly.GetExecutingAssembly();

      // GetManifestResourceStream returns null when no resource has exactly this name, so
      // RESOURCE_NAME must match an entry listed by GetListOfResources.
      using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
      {
        var pdf = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
        foreach (var form in filledFormsData)
          pdf.ApplyDataToPage(form);
        var files = pdf.SaveToFiles();

        var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
        render.PrintPdf();
      }
    }

    public List<string> GetListOfResources()
    {
      var result = new List<string>();
      var names = GetType().Assembly.GetManifestResourceNames();
      foreach (var name in names)
      {
        result.Add(name);
        Console.WriteLine(name);
      }
      return result;
    }

    public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
    {
      var formsData = new List<List<FieldData>>();

      foreach (var form in forms)
      {
        var formData = new _JALDEDEX_1099R_2018_Backer_FrVwng();
        formData.LoadFromBase(form);
        formsData.Add(formData.ToFieldData());
      }

      var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      var assembly = Assembly.GetExecutingAssembly();
      using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
      {
        var pdf = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
        foreach (var form in filledFormsData)
          pdf.ApplyDataToPage(form);

        string tmpFile = Path.GetTempFileName();

        // Saving to a temporary path and reading the bytes back lets the file be deleted before
        // returning; the MemoryStream belongs to the caller.
        pdf.Save(tmpFile);
        {
          MemoryStream result =
          new MemoryStream(File.ReadAllBytes(tmpFile));
          result.Position = 0;
          File.Delete(tmpFile);

          return result;
        }
      }
    }

    /// <summary>
    /// Slots are numbered from 1. In one-recipient mode i runs from 1 to numberOfFormsPerPage for
    /// each record. In packing mode ndx advances per record and resets when a page fills.
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage = false)
    {
      var result = new List<List<FieldData>>();

      if (sameRecipientPerPage)
      {
        foreach (var dataElement in data)
        {
          List<FieldData> formData = new List<FieldData>();
          for (int i = 1; i <= numberOfFormsPerPage; ++i)
          {
            foreach (var item in dataElement)
            {
              var newItem = item.Clone();
              if (newItem.Name.Contains("#"))
                newItem.Name = newItem.Name + i;
              formData.Add(newItem);
            }
          }
          result.Add(formData);
        }
      }
      else
      {
        int ndx = 1;
        List<FieldData> formData = new List<FieldData>();
        foreach (var dataElement in data)
        {
          foreach (var item in dataElement)
          {
            var newItem = item.Clone();
            if (newItem.Name.Contains("#"))
              newItem.Name = newItem.Name + ndx;
            formData.Add(newItem);
          }
          // With numberOfFormsPerPage at 1 this is true for every record, so no partial page is
          // left over for the check after the loop.
          if (ndx >= numberOfFormsPerPage)
          {
            result.Add(formData);
            ndx = 0;
            formData = new List<FieldData>();
          }
          ndx++;
        }
        // Adds the last page when fewer records remain than fit on a page; no records gives an
        // empty result.
        if (formData.Count > 0)
          result.Add(formData);
      }

      return result;
    }
  }
}
