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
    public class Print_3921C_2018_CopyC_FrVwng
    {

      /// <summary>
      /// This name is passed to GetManifestResourceStream. It must equal the embedded resource's
      /// full manifest name, or the template stream comes back null.
      /// </summary>
      public const string RESOURCE_NAME = "3921C_2018-CopyC-FrVwng.pdf";
      /// <summary>
      /// One form per page, so both paths of FillFormsData give one page per record. The value also
      /// feeds the FormVariation attribute.
      /// </summary>
      public const int FORMS_PER_PAGE = 1;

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
          _3921C_2018_CopyC_FrVwng f = new _3921C_2018_CopyC_FrVwng();
          // Each record is converted on its own, so the order of formDataList follows the order of
          // forms. That order decides which slot and page each record lands on.
          f.LoadFromBase(form);
          // Add to form list
          formDataList.Add(f.ToFieldData());
        }

        // Fill the individual pages with the form data
        List<List<FieldData>> formDataListEx = FillFormsData(formDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

        Assembly asm = Assembly.GetExecutingAssembly();
        using (Stream template = asm.GetManifestResourceStream(Print_3921C_2018_CopyC_FrVwng.RESOURCE_NAME))
        {
          // Fill the PDF form fields with the data
          Generate gen = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
          foreach (List<FieldData> formData in formDataListEx)
          {
            // Each entry in formDataListEx is one page. All slots on it are already numbered to
            // match the template's suffixed field names.
            gen.ApplyDataToPage(formData);
          }

          // Render gets the temp file paths. The template stream only stays open until the using
          // block ends.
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
        // Reads the names from the assembly that holds this type. GetExecutingAssembly in Print
        // gives the same assembly here, because the call is made from this class.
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
          _3921C_2018_CopyC_FrVwng f = new _3921C_2018_CopyC_FrVwng();
          f.LoadFromBase(form);
          // Add to form list
          formDataList.Add(f.ToFieldData());
        }

        // Fill the individual pages with the form data
        List<List<FieldData>> formDataListEx = FillFormsData(formDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

        Assembly asm = Assembly.GetExecutingAssembly();
        using (Stream template = asm.GetManifestResourceStream(Print_3921C_2018_CopyC_FrVwng.RESOURCE_NAME))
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
          // The bytes are read into memory before the temp file is deleted, so the returned stream
          // does not depend on the file. Position is reset so callers read from the start.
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

        // In one-recipient mode, each record is repeated in every slot of its own page. With
        // FORMS_PER_PAGE = 1 that is a single copy, suffix "1".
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
          // Records are packed into slots 1 through numberOfFormsPerPage in order. When the last
          // slot is filled, the page is emitted and the counter wraps: it is set to 0 and then
          // incremented to 1.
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
              currentIndex = 0;
              formFilled = new List<FieldData>();
            }
            // Runs after the reset, so the next record always starts at slot 1.
            currentIndex++;
          }

          // If there is any data not exported, add it anyway
          if (formFilled.Count > 0)
            ret.Add(formFilled);
        }
        // Empty input returns no pages. A final page that is only partly filled is still added,
        // and its unused slots get no data.
        return ret;
      }

    }
}
