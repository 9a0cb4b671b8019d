/*
 * Fills the 2018 1099-R backer PDF template with a batch of IForm1099Retirement records and either
 * prints the result or returns it as a stream. Both public paths share one pipeline. Each record
 * is copied into a _JALDEDEX_1099R_2018_Backer and flattened to a field list. FillFormsData groups
 * those lists into pages and numbers the field names. Generate then writes each page into the
 * template read from the assembly's embedded resources. Print hands the saved files to Render,
 * while PrintToPDF reads the saved document back into memory.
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
  /// FormsPerPage here matches FORMS_PER_PAGE, which drives the paging in FillFormsData.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 0)]
  public class Print_JALDEDEX_1099R_2018_Backer
  {
    /// <summary>
    /// Looked up by exact manifest resource name; GetListOfResources shows the names the assembly
    /// actually embeds.
    /// </summary>
    public const string RESOURCE_NAME = "JALDEDEX-1099R-2018-Backer.pdf";
    public const int FORMS_PER_PAGE = 0;

    public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
    {
      var formsData = new List<List<FieldData>>();

      foreach (var form in forms)
      {
        var formData = new _JALDEDEX_1099R_2018_Backer();
        formData.LoadFromBase(form);
        formsData.Add(formData.ToFieldData());
      }

      // OneRecipientPerPage selects the branch of FillFormsData that repeats one record across
      // every slot of a page; any other form kind packs successive records onto pages.
      var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      var assembly = Assembly.GetExecutingAssembly();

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
        // Each name is echoed to the console as well as returned, so the embedded names can be
        // compared with RESOURCE_NAME.
        Console.WriteLine(name);
      }
      return result;
    }

    public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
    {
      var formsData = new List<List<FieldData>>();

      foreach (var form in forms)
      {
        var formData = new _JALDEDEX_1099R_2018_Backer();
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

        // The document goes through a temporary file; its bytes are read fully into memory before
        // the file is deleted, so the returned stream outlives the file and the caller must
        // dispose it.
        string tmpFile = Path.GetTempFileName();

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
    /// Turns per-record field lists into per-page lists, appending the slot number to every field
    /// name containing '#'. In packing mode ndx is the slot of the current record, and a page
    /// closes once ndx reaches numberOfFormsPerPage. With this class's 0, the check passes on the
    /// first record, so each record gets its own page and "CORRECTED_#" becomes "CORRECTED_#1".
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage = false)
    {
      var result = new List<List<FieldData>>();

      if (sameRecipientPerPage)
      {
        foreach (var dataElement in data)
        {
          List<FieldData> formData = new List<FieldData>();
          // Slots run from 1 to numberOfFormsPerPage; at 0 this loop does not run, so the page
          // list added for each record stays empty.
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
          if (ndx >= numberOfFormsPerPage)
          {
            result.Add(formData);
            // Set to 0 because the ndx++ below always runs, so the next page starts at slot 1.
            ndx = 0;
            formData = new List<FieldData>();
          }
          ndx++;
        }
        // Adds a final page holding fewer records than a full page; an empty input list gives an
        // empty result in either branch.
        if (formData.Count > 0)
          result.Add(formData);
      }

      return result;
    }
  }
}
