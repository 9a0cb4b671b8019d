namespace FireForm {
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;

  /// <summary>
  /// Printing handler for 5309_LW3C_W3C-2018_IN.pdf
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_5309_LW3C_W3C_2018_IN {
    /// <summary>
    /// Manifest resource name used to load the template. It has to match the embedded resource name
    /// exactly; if it does not, GetManifestResourceStream returns null.
    /// </summary>
    public const string RESOURCE_NAME = "5309_LW3C_W3C-2018_IN.pdf";
    /// <summary>
    /// One transmittal fills one page, so each page has only slot 1 and every field name ends in
    /// "#1".
    /// </summary>
    public const int FORMS_PER_PAGE = 1;

    /// <summary>
    /// Prints the form to the printer
    /// </summary>
    /// <param name="forms"> List of form data</param>
    /// <param name="parameters"> printing parameters</param>
    public void Print(List<IW3CorrectionTransmittal> forms, PrintParameters parameters) {
      // Each transmittal is turned into its own list of fields before the lists are grouped into
      // pages.
      List<List<PDFGenerate.FieldData>> recordsData = new List<List<PDFGenerate.FieldData>>();

	    foreach (var form in forms) {
        W2cCorrectionRecord2 record = new W2cCorrectionRecord2();
        record.LoadFromBase(form);
        recordsData.Add(record.ToFieldData());
      }

      // fill forms data
      var forms_record = FillFormsData(recordsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      
      // get form stream
      var assembly = System.Reflection.Assembly.GetExecutingAssembly();
      // The template stream comes from this assembly's embedded resources and is given to the
      // generator as it is.
      var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

      // fill in pdf
      var pdfGenerator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      // Each entry in forms_record holds the fields for one page.
      foreach (var f in forms_record) {
        pdfGenerator.ApplyDataToPage(f);
      }

      // The filled pages are written to files so the renderer can print them.
      var files = pdfGenerator.SaveToFiles();

      // print
      var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
      // Printing uses the pre-printed offsets from the parameters.
      render.PrintPdf();
    }

    /// <summary>
    /// Gets list of form resources
    /// </summary>
    /// <returns>A list with the form resources, or an empty list if there are none.</returns>
    public List<string> GetListOfResources() {
      var results = new List<string>();
      // Returns every resource embedded in this assembly and also writes each name to the console,
      // which helps when checking a mismatch with RESOURCE_NAME.
      string[] resources = this.GetType().Assembly.GetManifestResourceNames();
      foreach (var res in resources) {
        results.Add(res);
        Console.WriteLine($"{res}");
      }
      return results;
    }

    /// <summary>
    /// Prints the form to a stream.
    /// </summary>
    /// <param name="forms">List of form data for each form</param>
    /// <param name="parameters">Print parameters</param>
    /// <returns>A stream containing the pdf.</returns>
    public Stream PrintToPDF(List<IW3CorrectionTransmittal> forms, PrintParameters parameters) {
      // Same record building as Print; the two methods differ only in where the filled PDF ends
      // up.
      List<List<PDFGenerate.FieldData>> recordsData = new List<List<PDFGenerate.FieldData>>();

	    foreach (var form in forms) {
        W2cCorrectionRecord2 record = new W2cCorrectionRecord2();
        record.LoadFromBase(form);
        recordsData.Add(record.ToFieldData());
      }

      // fill forms data
      var forms_record = FillFormsData(recordsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

		  // get form stream
      var assembly = System.Reflection.Assembly.GetExecutingAssembly();
      var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

      // fill in pdf
      var pdfGenerator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
      foreach (var f in forms_record) {
        pdfGenerator.ApplyDataToPage(f);
      }

      // The generator saves to a path, so a temporary file sits between it and the returned
      // stream.
      string filePath = System.IO.Path.GetTempFileName();
      pdfGenerator.Save(filePath);

      // The bytes are read fully into memory first, so the temporary file can be deleted before
      // the stream is returned.
      var stream = new MemoryStream(File.ReadAllBytes(filePath));
      // Resets the position so that callers read the stream from the start.
      stream.Position = 0;

      File.Delete(filePath);

      return stream;
    }

    /// <summary>
    /// Groups the records into pages and numbers each field name with its slot on the page. With
    /// sameRecipientPerPage true, every record gets its own page and is repeated in slots 1 to
    /// numberOfFormsPerPage. With it false, records fill slots in order across pages. An empty data
    /// list gives no pages.
    /// </summary>
    private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
      var results = new List<List<PDFGenerate.FieldData>>();

      // check form type
      if (sameRecipientPerPage) {
        // one record per page, repeated in every slot
        foreach (var record in data) {
          List<PDFGenerate.FieldData> page_data = new List<PDFGenerate.FieldData>();
          for (var i = 1; i <= numberOfFormsPerPage; i++) {
            foreach (var r in record) {
              // Clone is used so that renaming does not change the caller's field objects. The
              // same record is numbered again for each slot.
              var r_tmp = r.Clone();
              if (r_tmp.Name.Contains("#")) {
                r_tmp.Name = r_tmp.Name + i;
              }
              page_data.Add(r_tmp);
            }
          }
          results.Add(page_data);
        }
      }
      else {
        // numOnPage is the 1-based slot of the next record. After a full page it is set to 0 and
        // then incremented, so it starts the next page at 1.
        var numOnPage = 1;
        List<PDFGenerate.FieldData> page_data = new List<PDFGenerate.FieldData>();
        foreach (var record in data) {

          foreach (var r in record) {
              var r_tmp = r.Clone();
              if (r_tmp.Name.Contains("#")) {
                r_tmp.Name = r_tmp.Name + numOnPage;
              }
              page_data.Add(r_tmp);
            }

          // add to the page list
          if (numOnPage >= numberOfFormsPerPage) {
            results.Add(page_data);
            numOnPage = 0;
            page_data = new List<PDFGenerate.FieldData>();
          }
          numOnPage++;
        }
        // add remaining
        if (page_data.Count > 0) {
          results.Add(page_data);
        }
      }

      return results;
    }
  }
}
