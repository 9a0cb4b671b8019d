using System.Collections.Generic;
using FireForm;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    // The form is marked with attributes describing the year and whether more than one record
    // should be sent per printed page
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_3921C_2018_CopyC_OUTPUT
    {

      /// <summary>
      /// This name must equal the embedded resource's full manifest name, or
      /// GetManifestResourceStream returns null and Generate gets no template.
      /// </summary>
      public const string RESOURCE_NAME = "3921C_2018-CopyC-OUTPUT.pdf";
      /// <summary>
      /// Three forms per page. The template must have fields suffixed #1, #2 and #3 for each name.
      /// </summary>
      public const int FORMS_PER_PAGE = 3;

      /// <summary>
      /// Print the forms, this will also preview the forms using the Render class. This allows the forms to be normalised
      /// for the user through the preview and print process.
      /// </summary>
      public void Print(List<FireForm.IForm3921ExerciseOfOption> forms, PrintParameters parameters)
      {

        List<List<FieldData>> formDataList = new List<List<FieldData>>();

        // Convert form data to key value pair list that maps to the PDF text fields to be filled in
        foreach (IForm3921ExerciseOfOption form in forms)
        {

          // Load data
          _3921C_2018_CopyC_OUTPUT f = new _3921C_2018_CopyC_OUTPUT();
          // Records stay in input order. The order decides slot and page: records 1 to 3 go on
          // page 1, record 4 starts page 2.
          f.LoadFromBase(form);
          // Add to form list
          formDataList.Add(f.ToFieldData());
        }

        // Fill the individual pages with the form data
        List<List<FieldData>> formDataListEx = FillFormsData(formDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

        Assembly asm = Assembly.GetExecutingAssembly();
        using (Stream template = asm.GetManifestResourceStream(Print_3921C_2018_CopyC_OUTPUT.RESOURCE_NAME))
        {
          // Fill the PDF form fields with the data
          Generate gen = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
          foreach (List<FieldData> formData in formDataListEx)
          {
            gen.ApplyDataToPage(formData);
          }

          // Each page is saved as its own temp file. Render previews and prints those files.
          List<string> listOfTempFiles = gen.SaveToFiles();

          // Preview and print the PDF
          Render pdfRender = new Render(listOfTempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
          pdfRender.PrintPdf();
        }
      }

      /// <summary>
      /// Utility function to quickly find what resources have been stored
      /// </summary>
      public List<string> GetListOfResources()
      {
        List<string> ret = new List<string>();
        // Lists the resource names of the assembly that holds this type, which is where
        // RESOURCE_NAME must appear.
        var names = GetType().Assembly.GetManifestResourceNames();
        foreach (var n in names)
        {
          ret.Add(n);
          System.Console.WriteLine(n);
        }
        return ret;
      }

      /// <summary>
      /// Generate a single PDF stream with consolidated forms
      /// </summary>
      public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
      {
        List<List<FieldData>> formDataList = new List<List<FieldData>>();

        // Convert form data to key value pair list that maps to the PDF text fields to be filled in
        foreach (IForm3921ExerciseOfOption form in forms)
        {
          // Load data
          _3921C_2018_CopyC_OUTPUT f = new _3921C_2018_CopyC_OUTPUT();
          f.LoadFromBase(form);
          // Add to form list
          formDataList.Add(f.ToFieldData());
        }

        // Fill the individual pages with the form data
        List<List<FieldData>> formDataListEx = FillFormsData(formDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

        Assembly asm = Assembly.GetExecutingAssembly();
        using (Stream template = asm.GetManifestResourceStream(Print_3921C_2018_CopyC_OUTPUT.RESOURCE_NAME))
        {
          // Fill the PDF form fields with the data
          Generate gen = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
          foreach (List<FieldData> formData in formDataListEx)
          {
            gen.ApplyDataToPage(formData);
          }

          // Save to a temporary file + load as MemoryStream
          string outputPath = Path.GetTempFileName();
          gen.Save(outputPath);
          // The bytes are read into memory before the temp file is deleted, and Position is set to
          // 0 so callers read from the start.
          MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(outputPath));
          ms.Position = 0;
          System.IO.File.Delete(outputPath);
          return ms;
        }
      }

      /// <summary>
      /// Function to help add multiple pages worth of data from a list of forms
      /// </summary>
      private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
      {
        List<List<FieldData>> ret = new List<List<FieldData>>();

        // In one-recipient mode, each record fills all three slots of its own page. Five records
        // give five pages.
        if (sameRecipientPerPage)
        {
          foreach (List<FieldData> formData in data)
          {
            List<FieldData> formFilled = new List<FieldData>();
            for (int i = 1; i <= numberOfFormsPerPage; i++)
            {
              foreach (FieldData fd in formData)
              {
                FieldData fdClone = fd.Clone();
                if (fdClone.Name.Contains("#"))
                  fdClone.Name = fdClone.Name + i.ToString();
                // Add to the form's filled field list
                formFilled.Add(fdClone);
              }
            }

            // Add the filled form data to the return list
            ret.Add(formFilled);
          }
        }
        else
        {
          // In packed mode, five records give two pages: slots 1, 2 and 3 on page 1, then slots 1
          // and 2 on page 2.
          int currentIndex = 1;
          List<FieldData> formFilled = new List<FieldData>();
          foreach (List<FieldData> formData in data)
          {
            foreach (FieldData fd in formData)
            {
              FieldData fdClone = fd.Clone();
              if (fdClone.Name.Contains("#"))
                fdClone.Name = fdClone.Name + currentIndex.ToString();
              // Add to the form's filled field list
              formFilled.Add(fdClone);
            }
            // Move on to next number, or add it to the output and reset
            if (currentIndex >= numberOfFormsPerPage)
            {
              ret.Add(formFilled);
              // Set to 0 so that the increment below makes the next record start at slot 1.
              currentIndex = 0;
              formFilled = new List<FieldData>();
            }
            currentIndex++;
          }

          // If there is any data not exported, add it anyway
          if (formFilled.Count > 0)
            ret.Add(formFilled);
        }
        // Empty input returns no pages. A final page that is only partly filled is kept, and its
        // unused slots get no data.
        return ret;
      }

    }
}
