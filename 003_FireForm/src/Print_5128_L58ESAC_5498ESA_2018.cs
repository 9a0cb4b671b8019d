/*
 * Fills embedded 2018 Form 5498-ESA PDF templates with per-account data taken from
 * IForm5498CoverdellEsa records, then either prints the result or returns it as an in-memory PDF.
 * Each of the three printer classes follows the same path. It copies each input into a record
 * object with LoadFromBase and turns it into a list of named field values with ToFieldData.
 * FillFormsData then regroups those lists into pages. Finally it applies each page to a generator
 * opened on the template resource. The printers differ only in the template resource name, the
 * record type and the number of forms per page. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;

namespace FireForm {
  /// <summary>
  /// Front-view backer printer, one form per page, with each input converted through
  /// Form5498EsaBack. The FormsPerPage attribute value matches FORMS_PER_PAGE, which is the number
  /// FillFormsData actually receives.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_5128_L58ESAC_5498ESA_2018_Backer_FrVwing {
    /// <summary>
    /// Looked up by exact manifest resource name; GetManifestResourceStream returns null when no
    /// embedded resource has this name.
    /// </summary>
    public const string RESOURCE_NAME = "5128_L58ESAC-5498ESA-2018-Backer-FrVwing.pdf";
    /// <summary>
    /// Number of form slots per page. Each field name containing '#' gets a slot number from 1 up
    /// to this value appended.
    /// </summary>
    public const int FORMS_PER_PAGE = 1;
    /// <summary>
    /// Builds one field list per input in list order and paginates them. Applies every page to a
    /// single generator over the template, then hands the files from SaveToFiles to the renderer
    /// together with the two pre-printed offsets from the parameters.
    /// </summary>
    public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters) {
      var fd = new List<List<PDFGenerate.FieldData>>();

      // LoadFromBase must run before ToFieldData, because the field list is built from the values
      // it copies.
      foreach(var i in forms) {
        var f = new Form5498EsaBack();

        f.LoadFromBase(i);
        fd.Add(f.ToFieldData());
      }

      // OneRecipientPerPage selects the mode in which each record fills every slot of its own
      // page. Any other FormKind packs consecutive records into the slots of shared pages.
      var filledFormsData = FillFormsData(fd, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

      var a = Assembly.GetExecutingAssembly();

      // The using block keeps the template stream open across generation and rendering. It closes
      // the stream afterwards, including when an exception is thrown.
      using(var s = a.GetManifestResourceStream(RESOURCE_NAME)) {
        // The last argument is true only for PrintType PrePrintedForm; IsDraft is passed through
        // unchanged.
        var generator = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        // Pages are applied in the order FillFormsData produced them, which follows the order of
        // the input list.
        foreach(var filledFormFields in filledFormsData) {
          generator.ApplyDataToPage(filledFormFields);
        }
        var formFiles = generator.SaveToFiles();

        var renderer = new PDFRender.Render(formFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

        renderer.PrintPdf();
      }
    }

    /// <summary>
    /// Returns every manifest resource name of the assembly holding this class and writes each one
    /// to the console. Comparing this output with RESOURCE_NAME shows whether the template lookup
    /// can find its resource.
    /// </summary>
    public List<String> GetListOfResources() {
      var result = new List<String>();
      var resources = this.GetType().Assembly.GetManifestResourceNames();

      foreach(var resource in resources) {
        result.Add(resource);
        Console.WriteLine(resource);
      }

      return result;
    }


    /// <summary>
    /// Prepares pages exactly as Print does, but saves the filled document instead of rendering it.
    /// The document is written to a temporary file and read back into memory. The caller owns the
    /// returned stream and must dispose it.
    /// </summary>
    public Stream PrintToPDF(List<IForm5498CoverdellEsa> forms, FireForm.PrintParameters parameters) {
      var fd = new List<List<PDFGenerate.FieldData>>();

      foreach(var i in forms) {
        var f = new Form5498EsaBack();

        f.LoadFromBase(i);
        fd.Add(f.ToFieldData());
      }

      var filledFormsData = FillFormsData(fd, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

      var a = Assembly.GetExecutingAssembly();

      using(var s = a.GetManifestResourceStream(RESOURCE_NAME)) {
        var generator = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach(var filledFormFields in filledFormsData) {
          generator.ApplyDataToPage(filledFormFields);
        }

        // GetTempFileName creates an empty, uniquely named file on disk, which is then given to
        // Save as its target.
        var tempFile = System.IO.Path.GetTempFileName();
        generator.Save(tempFile);
        // All bytes are read into memory before the file is deleted, so the returned stream no
        // longer depends on the temporary file.
        var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));

        // Set to 0 so that a reader starts at the first byte of the PDF.
        memoryStream.Position = 0;
        File.Delete(tempFile);
        return memoryStream;
      }
    }

    /// <summary>
    /// Turns one field list per record into one field list per page, working on Clone() results
    /// rather than the caller's fields before any renaming. Names containing '#' get the slot
    /// number appended, so 'VOID_#' becomes 'VOID_#2' in the second slot. Names without '#' are
    /// copied unchanged into every slot.
    /// </summary>
    List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, Int32 numberOfFormsPerPage, bool sameRecipientPerPage) {
      var result = new List<List<PDFGenerate.FieldData>>();

      // Same-recipient mode: each record yields one page holding numberOfFormsPerPage copies of
      // its fields, with suffixes 1 to n. With n = 0 the inner loop never runs, and an empty page
      // is still added for that record.
      if(sameRecipientPerPage) {
        foreach(var f in data) {
          var page = new List<PDFGenerate.FieldData>();

          for(var i = 1; i <= numberOfFormsPerPage; i++) {
            foreach(var fd in f) {
              var fdc = fd.Clone();

              if(fdc.Name.Contains("#")) {
                fdc.Name = fdc.Name + i;
              }
              page.Add(fdc);
            }
          }
          result.Add(page);
        }
      } else {
        // Packing mode: i is the slot the next record occupies, starting at 1. With n = 3 and
        // seven records the pages hold records 1-3, 4-6 and 7, with suffixes 1,2,3 then 1,2,3 then
        // 1.
        var i = 1;
        var page = new List<PDFGenerate.FieldData>();

        foreach(var f in data) {
          foreach(var fd in f) {
            var fdc = fd.Clone();

            if(fdc.Name.Contains("#")) {
              fdc.Name = fdc.Name + i;
            }
            page.Add(fdc);
          }

          // A full page is flushed and i is reset to 0, so the increment below makes the next
          // record slot 1. With n of 0 or 1, every record gets its own page with suffix 1.
          if(i >= numberOfFormsPerPage) {
            result.Add(page);
            i = 0;
            page = new List<PDFGenerate.FieldData>();
          }
          i += 1;
        }

        // Adds the last, partly filled page. A page flushed inside the loop was replaced by a new
        // empty list, so it is not added a second time; empty input gives an empty result.
        if(page.Count > 0) {
          result.Add(page);
        }
      }

      return result;
    }
  }


  /// <summary>
  /// Flat copy of a 5498-ESA record used by the plain backer printer.
  /// </summary>
  [Serializable]
  class EsaBackerRecord {
    public bool? VOID_ { get; set; }
    public bool? CORRECTED_ { get; set; }
    public string Account_number_ { get; set; }
    public decimal? Coverdell_ESA_contributions_ { get; set; }
    public decimal? Rollover_contributions_ { get; set; }
    public string TRUSTEES_TIN_ { get; set; }
    public string BENEFICIARYS_TIN_ { get; set; }
    public string BENEFICIARYS_Name1_ { get; set; }
    public string BENEFICIARYS_Name2_ { get; set; }
    public string BENEFICIARYS_address_ { get; set; }
    public string BENEFICIARYS_city_ { get; set; }
    public string BENEFICIARYS_state_ { get; set; }
    public string BENEFICIARYS_country_ { get; set; }
    public string BENEFICIARYS_ZIP_ { get; set; }
    public string Select_Payer_Trustee_ { get; set; }
    public string Beneficiary_ { get; set; }
    public string TRUSTEES_name1_ { get; set; }
    public string TRUSTEES_name2_ { get; set; }
    public string TRUSTEES_address1_ { get; set; }
    public string TRUSTEES_address2_ { get; set; }
    public string TRUSTEES_city_ { get; set; }
    public string TRUSTEES_state_ { get; set; }
    public string TRUSTEES_country_code_ { get; set; }
    public string TRUSTEES_ZIP_code_ { get; set; }
    public string TRUSTEES_telephone_number_ { get; set; }

    /// <summary>
    /// Returns a fresh empty list on every call. Callers still receive one list per record, so the
    /// page counting in FillFormsData works the same, but the resulting pages carry no field
    /// values.
    /// </summary>
    public List<PDFGenerate.FieldData> ToFieldData() {
      var result = new List<PDFGenerate.FieldData>();

      return result;
    }

    string StripLeadingUnderscore(string value) {
      if(value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
        return value.Substring(1);
      }
      return value;
    }

    /// <summary>
    /// Copies every property one to one from the interface without converting or checking anything,
    /// so null values pass through unchanged.
    /// </summary>
    public void LoadFromBase(IForm5498CoverdellEsa form) {
      this.VOID_ = form.VOID_;
      this.CORRECTED_ = form.CORRECTED_;
      this.Account_number_ = form.Account_number_;
      this.Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
      this.Rollover_contributions_ = form.Rollover_contributions_;
      this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
      this.BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
      this.BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
      this.BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
      this.BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
      this.BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
      this.BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
      this.BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
      this.BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
      this.Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
      this.Beneficiary_ = form.Beneficiary_;
      this.TRUSTEES_name1_ = form.TRUSTEES_name1_;
      this.TRUSTEES_name2_ = form.TRUSTEES_name2_;
      this.TRUSTEES_address1_ = form.TRUSTEES_address1_;
      this.TRUSTEES_address2_ = form.TRUSTEES_address2_;
      this.TRUSTEES_city_ = form.TRUSTEES_city_;
      this.TRUSTEES_state_ = form.TRUSTEES_state_;
      this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
      this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
      this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
    }
  }

  /// <summary>
  /// Plain backer printer using EsaBackerRecord with FORMS_PER_PAGE = 0. Traced through
  /// FillFormsData, 0 gives one empty page per record in either mode. In same-recipient mode the
  /// copy loop never runs; in packing mode, i = 1 &gt;= 0 flushes the page after each record.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 0)]
  public class Print_5128_L58ESAC_5498ESA_2018_Backer {
    public const string RESOURCE_NAME = "5128_L58ESAC-5498ESA-2018-Backer.pdf";
    public const int FORMS_PER_PAGE = 0;
    /// <summary>
    /// Same generate-then-render sequence as the front-view printers, applied to the backer
    /// template.
    /// </summary>
    public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters) {
      var fd = new List<List<PDFGenerate.FieldData>>();

      foreach(var i in forms) {
        var f = new EsaBackerRecord();

        f.LoadFromBase(i);
        fd.Add(f.ToFieldData());
      }

      var filledFormsData = FillFormsData(fd, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

      var a = Assembly.GetExecutingAssembly();

      using(var s = a.GetManifestResourceStream(RESOURCE_NAME)) {
        var generator = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach(var filledFormFields in filledFormsData) {
          generator.ApplyDataToPage(filledFormFields);
        }
        var formFiles = generator.SaveToFiles();

        var renderer = new PDFRender.Render(formFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

        renderer.PrintPdf();
      }
    }

    public List<String> GetListOfResources() {
      var result = new List<String>();
      var resources = this.GetType().Assembly.GetManifestResourceNames();

      foreach(var resource in resources) {
        result.Add(resource);
        Console.WriteLine(resource);
      }

      return result;
    }


    /// <summary>
    /// Returns the filled backer template through the same temporary-file round trip as the other
    /// printers; the caller disposes the stream.
    /// </summary>
    public Stream PrintToPDF(List<IForm5498CoverdellEsa> forms, FireForm.PrintParameters parameters) {
      var fd = new List<List<PDFGenerate.FieldData>>();

      foreach(var i in forms) {
        var f = new EsaBackerRecord();

        f.LoadFromBase(i);
        fd.Add(f.ToFieldData());
      }

      var filledFormsData = FillFormsData(fd, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

      var a = Assembly.GetExecutingAssembly();

      using(var s = a.GetManifestResourceStream(RESOURCE_NAME)) {
        var generator = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach(var filledFormFields in filledFormsData) {
          generator.ApplyDataToPage(filledFormFields);
        }

        var tempFile = System.IO.Path.GetTempFileName();
        generator.Save(tempFile);
        var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));

        memoryStream.Position = 0;
        File.Delete(tempFile);
        return memoryStream;
      }
    }

    /// <summary>
    /// Same pagination as in the other printers; here it is always called with 0, with the results
    /// described at the class.
    /// </summary>
    List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, Int32 numberOfFormsPerPage, bool sameRecipientPerPage) {
      var result = new List<List<PDFGenerate.FieldData>>();

      if(sameRecipientPerPage) {
        foreach(var f in data) {
          var page = new List<PDFGenerate.FieldData>();

          for(var i = 1; i <= numberOfFormsPerPage; i++) {
            foreach(var fd in f) {
              var fdc = fd.Clone();

              if(fdc.Name.Contains("#")) {
                fdc.Name = fdc.Name + i;
              }
              page.Add(fdc);
            }
          }
          result.Add(page);
        }
      } else {
        var i = 1;
        var page = new List<PDFGenerate.FieldData>();

        foreach(var f in data) {
          foreach(var fd in f) {
            var fdc = fd.Clone();

            if(fdc.Name.Contains("#")) {
              fdc.Name = fdc.Name + i;
            }
            page.Add(fdc);
          }

          if(i >= numberOfFormsPerPage) {
            result.Add(page);
            i = 0;
            page = new List<PDFGenerate.FieldData>();
          }
          i += 1;
        }

        if(page.Count > 0) {
          result.Add(page);
        }
      }
      return result;
    }
  }


  /// <summary>
  /// Record for the front-view template. Most properties map to a field named after the property
  /// plus '#', while city, state, country and ZIP are joined into one address-line field per party.
  /// </summary>
  [Serializable]
  class EsaSummaryRecord {
    public string Account_number_ { get; set; }

    public string BENEFICIARYS_address_ { get; set; }

    public string BENEFICIARYS_city_state_country_zip { get; set; }

    public string BENEFICIARYS_Name1_ { get; set; }

    public string BENEFICIARYS_Name2_ { get; set; }

    public string BENEFICIARYS_TIN_ { get; set; }

    public bool? CORRECTED_ { get; set; }

    public decimal? Coverdell_ESA_contributions_ { get; set; }

    public decimal? Rollover_contributions_ { get; set; }

    public string TRUSTEES_address1_ { get; set; }

    public string TRUSTEES_address2_ { get; set; }

    public string TRUSTEES_city_state_country_zip_ { get; set; }

    public string TRUSTEES_name1_ { get; set; }

    public string TRUSTEES_name2_ { get; set; }

    public string TRUSTEES_telephone_number_ { get; set; }

    public string TRUSTEES_TIN_ { get; set; }

    public bool? VOID_ { get; set; }
    public string BENEFICIARYS_city_ { get; set; }
    public string BENEFICIARYS_state_ { get; set; }
    public string BENEFICIARYS_country_ { get; set; }
    public string BENEFICIARYS_ZIP_ { get; set; }
    public string Select_Payer_Trustee_ { get; set; }
    public string Beneficiary_ { get; set; }
    public string TRUSTEES_city_ { get; set; }
    public string TRUSTEES_state_ { get; set; }
    public string TRUSTEES_country_code_ { get; set; }
    public string TRUSTEES_ZIP_code_ { get; set; }

    /// <summary>
    /// Field names must match the template's form fields once FillFormsData appends the slot
    /// number, so 'TRUSTEES_TIN_#' becomes 'TRUSTEES_TIN_#1' on a one-form page. Strings, bools and
    /// decimals each use the FieldData subtype that matches the property type, with null values
    /// carried as they are.
    /// </summary>
    public List<PDFGenerate.FieldData> ToFieldData() {
      // Both address lines use the placeholders '{0}, {1} {3} {2}', which put the ZIP before the
      // country. If Extension.Format fills placeholders as string.Format does, city C, state S,
      // country K and ZIP Z give 'C, S Z K'.
      return new List<PDFGenerate.FieldData> {
      new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
      new PDFGenerate.FieldDataString { Name = "BENEFICIARYS_address_#", Value = this.BENEFICIARYS_address_ },
      new PDFGenerate.FieldDataString { Name = "BENEFICIARYS_Name1_#", Value = this.BENEFICIARYS_Name1_ },
      new PDFGenerate.FieldDataString { Name = "BENEFICIARYS_Name2_#", Value = this.BENEFICIARYS_Name2_ },
      new PDFGenerate.FieldDataString { Name = "BENEFICIARYS_TIN_#", Value = this.BENEFICIARYS_TIN_ },
      new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
      new PDFGenerate.FieldDataDecimal { Name = "Coverdell_ESA_contributions_#", Value = this.Coverdell_ESA_contributions_ },
      new PDFGenerate.FieldDataDecimal { Name = "Rollover_contributions_#", Value = this.Rollover_contributions_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_address1_#", Value = this.TRUSTEES_address1_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_address2_#", Value = this.TRUSTEES_address2_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_name1_#", Value = this.TRUSTEES_name1_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_name2_#", Value = this.TRUSTEES_name2_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = this.TRUSTEES_telephone_number_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_TIN_#", Value = this.TRUSTEES_TIN_ },
      new PDFGenerate.FieldDataBool { Name = "VOID_#", Value = this.VOID_ },
      new PDFGenerate.FieldDataString { Name = "TRUSTEES_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.TRUSTEES_city_, this.TRUSTEES_state_, this.TRUSTEES_country_code_, this.TRUSTEES_ZIP_code_ }) },
        new PDFGenerate.FieldDataString { Name = "BENEFICIARYS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.BENEFICIARYS_city_, this.BENEFICIARYS_state_, this.BENEFICIARYS_country_, this.BENEFICIARYS_ZIP_ }) }
      };
    }

    string StripLeadingUnderscore(string value) {
      if(value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
        return value.Substring(1);
      }
      return value;
    }

    /// <summary>
    /// Copies the separate city, state, country and ZIP parts rather than combined strings;
    /// ToFieldData joins them when the fields are built.
    /// </summary>
    public void LoadFromBase(IForm5498CoverdellEsa form) {
      this.VOID_ = form.VOID_;
      this.CORRECTED_ = form.CORRECTED_;
      this.Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
      this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
      this.BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
      this.BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
      this.BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
      this.BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
      this.Account_number_ = form.Account_number_;
      this.Rollover_contributions_ = form.Rollover_contributions_;
      this.TRUSTEES_name1_ = form.TRUSTEES_name1_;
      this.TRUSTEES_name2_ = form.TRUSTEES_name2_;
      this.TRUSTEES_address1_ = form.TRUSTEES_address1_;
      this.TRUSTEES_address2_ = form.TRUSTEES_address2_;
      this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
    this.BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
    this.BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
    this.BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
    this.BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
    this.Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
    this.Beneficiary_ = form.Beneficiary_;
    this.TRUSTEES_city_ = form.TRUSTEES_city_;
    this.TRUSTEES_state_ = form.TRUSTEES_state_;
    this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
    this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
    }
  }

  /// <summary>
  /// Front-view printer, one form per page, with EsaSummaryRecord supplying the named field values.
  /// With FORMS_PER_PAGE = 1, both FillFormsData modes give one page per record, and every '#' name
  /// ends in 1.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_5128_L58ESAC_5498ESA_2018_FrVwng {
    public const string RESOURCE_NAME = "5128_L58ESAC-5498ESA-2018-FrVwng.pdf";
    public const int FORMS_PER_PAGE = 1;
    /// <summary>
    /// Fills the front-view template record by record and sends the saved pages to the renderer
    /// with the pre-printed offsets from the parameters.
    /// </summary>
    public void Print(List<IForm5498CoverdellEsa> forms, FireForm.PrintParameters parameters) {
      var fd = new List<List<PDFGenerate.FieldData>>();

      foreach(var i in forms) {
        var f = new EsaSummaryRecord();

        f.LoadFromBase(i);
        fd.Add(f.ToFieldData());
      }

      var filledFormsData = FillFormsData(fd, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

      var a = Assembly.GetExecutingAssembly();

      using(var s = a.GetManifestResourceStream(RESOURCE_NAME)) {
        var generator = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach(var filledFormFields in filledFormsData) {
          generator.ApplyDataToPage(filledFormFields);
        }
        var formFiles = generator.SaveToFiles();

        var renderer = new PDFRender.Render(formFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

        renderer.PrintPdf();
      }
    }

    public List<String> GetListOfResources() {
      var result = new List<String>();
      var resources = this.GetType().Assembly.GetManifestResourceNames();

      foreach(var resource in resources) {
        result.Add(resource);
        Console.WriteLine(resource);
      }

      return result;
    }


    /// <summary>
    /// Produces the same pages as Print but returns them as a PDF in a MemoryStream, deleting the
    /// temporary file before returning.
    /// </summary>
    public Stream PrintToPDF(List<IForm5498CoverdellEsa> forms, FireForm.PrintParameters parameters) {
      var fd = new List<List<PDFGenerate.FieldData>>();

      foreach(var i in forms) {
        var f = new EsaSummaryRecord();

        f.LoadFromBase(i);
        fd.Add(f.ToFieldData());
      }

      var filledFormsData = FillFormsData(fd, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

      var a = Assembly.GetExecutingAssembly();

      using(var s = a.GetManifestResourceStream(RESOURCE_NAME)) {
        var generator = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        foreach(var filledFormFields in filledFormsData) {
          generator.ApplyDataToPage(filledFormFields);
        }

        var tempFile = System.IO.Path.GetTempFileName();
        generator.Save(tempFile);
        var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));

        memoryStream.Position = 0;
        File.Delete(tempFile);
        return memoryStream;
      }
    }

    /// <summary>
    /// With numberOfFormsPerPage = 1, same-recipient mode adds one copy per record and packing mode
    /// flushes after each record, so both modes produce identical pages.
    /// </summary>
    List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, Int32 numberOfFormsPerPage, bool sameRecipientPerPage) {
      var result = new List<List<PDFGenerate.FieldData>>();

      if(sameRecipientPerPage) {
        foreach(var f in data) {
          var page = new List<PDFGenerate.FieldData>();

          for(var i = 1; i <= numberOfFormsPerPage; i++) {
            foreach(var fd in f) {
              var fdc = fd.Clone();

              if(fdc.Name.Contains("#")) {
                fdc.Name = fdc.Name + i;
              }
              page.Add(fdc);
            }
          }
          result.Add(page);
        }
      } else {
        var i = 1;
        var page = new List<PDFGenerate.FieldData>();

        foreach(var f in data) {
          foreach(var fd in f) {
            var fdc = fd.Clone();

            if(fdc.Name.Contains("#")) {
              fdc.Name = fdc.Name + i;
            }
            page.Add(fdc);
          }

          // A page is flushed once its last slot is filled; i then restarts at slot 1 through the
          // reset to 0 and the increment that follows.
          if(i >= numberOfFormsPerPage) {
            result.Add(page);
            i = 0;
            page = new List<PDFGenerate.FieldData>();
          }
          i += 1;
        }

        // Any fields gathered after the last flush form a final page; a flushed page is never
        // added twice.
        if(page.Count > 0) {
          result.Add(page);
        }
      }
      return result;
    }
  }
}
