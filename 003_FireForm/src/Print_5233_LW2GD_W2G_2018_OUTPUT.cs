/*
 * Fills an embedded PDF template with W-2G wager forms and either prints the result or returns it
 * as a stream. Each input form is copied into a _5233_LW2GD_W2G_2018_OUTPUT and turned into named
 * field values. FillFormsData then groups those values into pages, appending the form's slot
 * number to each field name. Print and PrintToPDF share this pipeline and differ only in the last
 * step: Print saves to files and hands them to the renderer with the pre-printed offsets, while
 * PrintToPDF saves to a temporary file and returns its bytes.
 */
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace FireForm
{
  /// <summary>
  /// FormsPerPage reuses FORMS_PER_PAGE, so the attribute and the page grouping in both print
  /// methods always agree.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
  public class Print_5233_LW2GD_W2G_2018_OUTPUT
  {
    public const string RESOURCE_NAME = "5233_LW2GD-W2G-2018-OUTPUT.pdf";
    // Note: Use 2 for W2G and 4 for 1099 MISC
    public const int FORMS_PER_PAGE = 2;

    public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
    {
      List<List<PDFGenerate.FieldData>> modifiedData = new List<List<PDFGenerate.FieldData>>();


      foreach (var item in forms)
      {
        _5233_LW2GD_W2G_2018_OUTPUT copyF = new _5233_LW2GD_W2G_2018_OUTPUT();

        copyF.LoadFromBase(item);
        modifiedData.Add(copyF.ToFieldData());
      }

      List<List<PDFGenerate.FieldData>> formData;

      // Input order is kept: the first form takes slot 1 of the first page. With
      // OneRecipientPerPage, each form is instead repeated in every slot of its own page.
      formData = FillFormsData(modifiedData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


      // The template is read from this assembly's manifest resources. GetManifestResourceStream
      // returns null when RESOURCE_NAME does not exactly match a resource name, and
      // GetListOfResources lists the names that exist.
      Assembly assembly = Assembly.GetExecutingAssembly();

      // Loads the embedded resource
      Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

      PDFGenerate.Generate pdfDoc = new PDFGenerate.Generate(resourceStream,
        parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);


      foreach (var data in formData)
      {
        pdfDoc.ApplyDataToPage(data);
      }

      List<string> fileList = pdfDoc.SaveToFiles();
      // Send to printer
      PDFRender.Render renderedPdf = new PDFRender.Render(fileList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

      renderedPdf.PrintPdf();
    }

    /// <summary>
    /// Returns every manifest resource name in this assembly and also writes each one to the
    /// console.
    /// </summary>
    public List<string> GetListOfResources()
    {
      List<string> resourceNames = new List<string>();
      string[] names = this.GetType().Assembly.GetManifestResourceNames();
      foreach (var name in names)
      {
        resourceNames.Add(name);
        System.Console.WriteLine(name);
      }
      return resourceNames;
    }

    public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
    {
      List<List<PDFGenerate.FieldData>> modifiedData = new List<List<PDFGenerate.FieldData>>();


      foreach (var item in forms)
      {
        _5233_LW2GD_W2G_2018_OUTPUT copyF = new _5233_LW2GD_W2G_2018_OUTPUT();

        copyF.LoadFromBase(item);
        modifiedData.Add(copyF.ToFieldData());
      }

      List<List<PDFGenerate.FieldData>> formData;

      formData = FillFormsData(modifiedData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


      Assembly assembly = Assembly.GetExecutingAssembly();

      // Loads the embedded resource
      Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

      PDFGenerate.Generate pdfDoc = new PDFGenerate.Generate(resourceStream,
        parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

      foreach (var data in formData)
      {
        pdfDoc.ApplyDataToPage(data);
      }

      // The document is saved to a temporary file, read fully into memory, and then the file is
      // deleted, so the returned stream does not depend on disk. The caller owns the stream.
      var tmpPath = System.IO.Path.GetTempFileName();

      pdfDoc.Save(tmpPath);

      MemoryStream memoryStream = new MemoryStream(System.IO.File.ReadAllBytes(tmpPath));
      memoryStream.Position = 0;
      System.IO.File.Delete(tmpPath);
      return memoryStream;
    }


    // Helpers:
    /// <summary>
    /// Copies and updates the names of the fields to be unique for each form on a
    /// multi-form page.
    /// </summary>
    /// <param name="data">List of FieldData to be printed for each form.</param>
    /// <param name="numberOfFormsPerPage">Forms printed on each page.</param>
    /// <param name="sameRecipientPerPage">Indicates if first entry in the List data represents a single recipient, or multiple recipients.</param>
    private List<List<PDFGenerate.FieldData>> FillFormsData(
        List<List<PDFGenerate.FieldData>> data,
        int numberOfFormsPerPage,
        bool sameRecipientPerPage)
    {
      List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();

      // Example with forms A and B and two forms per page: this branch gives two pages. The first
      // holds A's fields under names such as Cashier_#1 and Cashier_#2, and the second holds the
      // same for B.
      if (sameRecipientPerPage)
      {
        foreach (var item in data)
        {
          var pageCopiesDataList = new List<PDFGenerate.FieldData>();
          for (int i = 1; i <= numberOfFormsPerPage; i++)
          {
            foreach(var field in item)
            {
              var fieldCpy = field.Clone();
              // Only names containing '#' are made unique; the '#' stays and the slot number is
              // appended after it.
              if (fieldCpy.Name.Contains("#")) fieldCpy.Name = fieldCpy.Name + i;
              pageCopiesDataList.Add(fieldCpy);
            }
          }
          formsData.Add(pageCopiesDataList);
        }
      }
      else
      {
        // count is the slot of the next form on the current page. With forms A, B and C at two per
        // page, A gets suffix 1 and B gets suffix 2, which closes page one. count is then reset to
        // 0 and incremented to 1, so C starts page two at slot 1.
        int count = 1;

        var oneFormPerPageData = new List<PDFGenerate.FieldData>();
        foreach (var item in data)
        {
          foreach (var page in item)
          {
            var pageCopy = page.Clone();
            if (pageCopy.Name.Contains("#")) pageCopy.Name = pageCopy.Name + count;
            oneFormPerPageData.Add(pageCopy);
          }

          if (count >= numberOfFormsPerPage)
          {
            formsData.Add(oneFormPerPageData);
            count = 0;
            oneFormPerPageData = new List<PDFGenerate.FieldData>();
          }
          count++;
        }
        // A partly filled last page, such as the one holding only C, is still emitted; empty input
        // yields no pages.
        if (oneFormPerPageData.Count > 0) formsData.Add(oneFormPerPageData);
      }

      return formsData;
    }
  }

}
