/*
 * Turns 1095-B records into filled pages of an embedded landscape PDF template, then either prints
 * them or returns them as an in-memory PDF. Print and PrintToPDF share one path: each record is
 * converted to field data, FillFormsData groups those field lists into pages, and a Generate
 * instance built over the template stream applies them page by page. They differ only in the final
 * step: saved files go to the renderer, or a temporary file is read back into memory and deleted.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.Reflection;
using PDFGenerate;
namespace FireForm
{
  [FormVariation(Year = 2018, FormsPerPage = 0)]
  public class Print_1095BIRS_2018_Lndscp_Bckr
  {
    public const string RESOURCE_NAME = "1095BIRS-2018-Lndscp-Bckr.pdf";
    /// <summary>
    /// Passed to FillFormsData as the number of form slots on each page.
    /// </summary>
    public const int FORMS_PER_PAGE = 0;

    public void Print(List<IForm1095B> forms, PrintParameters parameters)
    {
      List<List<FieldData>> data = new List<List<FieldData>>();
      Form1095BLandscapeBackup frm;
      foreach (IForm1095B form in forms)
      {
        frm = new Form1095BLandscapeBackup();
        frm.LoadFromBase(form);
        data.Add(frm.ToFieldData());
      }
      List<List<FieldData>> fillData = FillFormsData(data, FORMS_PER_PAGE,
          parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

      Assembly asm = Assembly.GetExecutingAssembly();
      Stream resStream = asm.GetManifestResourceStream(RESOURCE_NAME);
      Generate generate = new Generate(resStream, parameters.IsDraft,
          parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (List<FieldData> fieldData in fillData)
      {
        generate.ApplyDataToPage(fieldData);
      }
      // The saved files are handed to the renderer together with the offsets used when printing
      // onto pre-printed forms.
      List<string> files = generate.SaveToFiles();
      PDFRender.Render renderer = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
      renderer.PrintPdf();
    }
    public List<string> GetListOfResources() {
      List<String> resources = new List<string>();
      // Takes every manifest resource name in the assembly and also writes each one to the
      // console.
      String[] allResources = GetType().Assembly.GetManifestResourceNames();
      foreach (string resource in allResources) {
        resources.Add(resource);
        System.Console.WriteLine(resource);
      }

      return resources;
    }
    public Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
    {
      List<List<FieldData>> data = new List<List<FieldData>>();
      Form1095BLandscapeBackup frm;
      foreach (IForm1095B form in forms)
      {
        frm = new Form1095BLandscapeBackup();
        frm.LoadFromBase(form);
        data.Add(frm.ToFieldData());
      }
      List<List<FieldData>> fillData = FillFormsData(data, FORMS_PER_PAGE,
          parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

      Assembly asm = Assembly.GetExecutingAssembly();
      Stream resStream = asm.GetManifestResourceStream(RESOURCE_NAME);
      Generate generate = new Generate(resStream, parameters.IsDraft,
          parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (List<FieldData> fieldData in fillData)
      {
        generate.ApplyDataToPage(fieldData);
      }
      string path = Path.GetTempFileName();
      generate.Save(path);
      // The bytes are copied into memory before the temporary file is deleted, and Position is
      // reset so the caller reads from the start.
      Stream fileToReturn = new MemoryStream(File.ReadAllBytes(path));
      fileToReturn.Position = 0;
      File.Delete(path);
      return fileToReturn;
    }
    /// <summary>
    /// Groups per-form field lists into per-page lists. Fields whose name contains "#" get a slot
    /// number appended, so a page field "Name#" becomes "Name#2" for the second form on that page.
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,
      bool sameRecipientPerPage)
    {
      List<List<FieldData>> toReturn = new List<List<FieldData>>();
      if (sameRecipientPerPage)
      {
        foreach (List<FieldData> fieldDataPerPage in data)
        {
          List<FieldData> fieldData = new List<FieldData>();
          // The same form's fields are repeated once for each slot on the page, with each copy
          // getting its own slot suffix.
          for (int i = 1; i <= numberOfFormsPerPage; i++)
          {
            foreach (FieldData field in fieldDataPerPage)
            {
              FieldData clone = field.Clone();
              if (clone.Name.Contains("#"))
              {
                clone.Name += i.ToString();
              }
              fieldData.Add(clone);
            }
          }
          toReturn.Add(fieldData);
        }
      }
      else
      {
        int currentNumberPerPage = 1;
        List<FieldData> fieldData = new List<FieldData>();
        foreach (List<FieldData> fieldDataPerPage in data)
        {
          foreach (FieldData field in fieldDataPerPage)
          {
            FieldData clone = field.Clone();
            if (clone.Name.Contains("#"))
            {
              clone.Name += currentNumberPerPage.ToString();
            }
            fieldData.Add(clone);
          }
          // With numberOfFormsPerPage of 0 the test is always true, so each form becomes its own
          // page. The counter is reset to 0 and then incremented back to 1, so every suffix is
          // "1".
          if (currentNumberPerPage >= numberOfFormsPerPage)
          {
            toReturn.Add(fieldData);
            currentNumberPerPage = 0;
            fieldData = new List<FieldData>();
          }
          currentNumberPerPage++;
        }
        // Adds the last, partly filled page, if any fields are left over.
        if (fieldData.Count > 0)
        {
          toReturn.Add(fieldData);
        }
      }
      return toReturn;
    }
  }
}
