/*
 * Fills a PDF template embedded in the assembly with data from a list of 1095-B forms, then either
 * prints the result or returns it as a stream. Print and PrintToPDF share the same pipeline: each
 * form is loaded into a Form1095BInput and turned into field data, FillFormsData groups those
 * fields into one list per page, and each page list is applied to a Generate built from the
 * resource stream. Field names containing "#" get a slot number appended so several forms can sit
 * on one page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using System.Reflection;
using PDFRender;

namespace FireForm
{
  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_1095BIRS_2018_INPUT
  {
    public const string RESOURCE_NAME = "1095BIRS-2018-INPUT.pdf";

    public const int FORMS_PER_PAGE = 1;

    public void Print(List<IForm1095B> forms, PrintParameters parameters)
    {
      List<List<FieldData>> data = new List<List<FieldData>>();

      foreach (var item in forms)
      {
        Form1095BInput form1095BIRS = new Form1095BInput();
        form1095BIRS.LoadFromBase(item);
        data.Add(form1095BIRS.ToFieldData());
      }

      // Choosing OneRecipientPerPage makes every page repeat a single record instead of filling
      // pages with consecutive records.
      List<List<FieldData>> _data = FillFormsData(data, Print_1095BIRS_2018_INPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      Assembly assembly = Assembly.GetExecutingAssembly();

      using (Stream FormStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
      {
        Generate generate = new Generate(FormStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach (var item in _data)
        {
          generate.ApplyDataToPage(item);
        }


        // Print hands the saved files to Render for printing, while PrintToPDF saves to one
        // temporary file instead.
        List<string> paths = generate.SaveToFiles();

        Render render = new Render(paths,
          parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

        render.PrintPdf();
      }
    }

    public List<string> GetListOfResources()
    {
      List<string> res = new List<string>();
      // Lists every embedded resource name and echoes each to the console.
      var resourceNames = GetType().Assembly.GetManifestResourceNames();
      foreach (var item in resourceNames)
      {
        res.Add(item);
        Console.WriteLine(item);
      }
      return res;
    }

    public Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
    {
      List<List<FieldData>> data = new List<List<FieldData>>();

      foreach (var item in forms)
      {
        Form1095BInput form1095BIRS = new Form1095BInput();
        form1095BIRS.LoadFromBase(item);
        data.Add(form1095BIRS.ToFieldData());
      }

      List<List<FieldData>> _data = FillFormsData(data, Print_1095BIRS_2018_INPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      Assembly assembly = Assembly.GetExecutingAssembly();

      using (Stream FormStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
      {
        Generate generate = new Generate(FormStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach (var item in _data)
        {
          generate.ApplyDataToPage(item);
        }


        // The PDF goes through a temporary file, is read fully into memory, and the file is
        // deleted before returning.
        string outputFileName = Path.GetTempFileName();
        generate.Save(outputFileName);

        MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(outputFileName));
        // Rewinding lets the caller read from the start; the stream is returned undisposed for the
        // caller to own.
        memoryStream.Position = 0;
        File.Delete(outputFileName);

        return memoryStream;
      }
    }

    /// <summary>
    /// With one form per page, both branches give one page per record with suffix 1 on "#" names.
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
    {
      List<List<FieldData>> res = new List<List<FieldData>>();

      if (sameRecipientPerPage)
      {
        foreach (var record in data)
        {
          var sameOnPageList = new List<FieldData>();

          // Each record fills every slot on its own page, with suffixes 1 to numberOfFormsPerPage.
          for (int j = 1; j <= numberOfFormsPerPage; j++)
          {
            foreach (var item in record)
            {
              var item2 = item.Clone();
              if (item2.Name.Contains("#"))
              {
                item2.Name = item2.Name + j;
              }
              sameOnPageList.Add(item2);
            }
          }

          res.Add(sameOnPageList);
        }
      }
      else
      {
        // k is the slot of the current record; with 2 per page, records get 1, 2, 1, 2 and a page
        // closes after each second record.
        int k = 1;
        List<FieldData> list = new List<FieldData>();
        foreach (var record in data)
        {
          foreach (var item in record)
          {
            var item2 = item.Clone();
            if (item2.Name.Contains("#"))
            {
              item2.Name = item2.Name + k;
            }
            list.Add(item2);
          }

          if (k >= numberOfFormsPerPage)
          {
            res.Add(list);
            k = 0;
            list = new List<FieldData>();
          }
          k++;
        }

        // A trailing partial page, such as the third record at 2 per page, is still emitted.
        if (list.Count > 0)
        {
          res.Add(list);
        }
      }

      return res;
    }
  }
}
