/*
 * Turns 1099-DIV records into filled pages of an embedded PDF template, then either prints them or
 * returns them as a stream. Each I_1099_DIV record is copied into _5130_LDA_1099DIV_2018_IN by
 * LoadFromBase, and ToFieldData flattens it into a list of named, typed field values whose names
 * end in '#'. FillFormsData groups those lists into pages and appends a slot number after each
 * '#', so each name addresses one numbered copy of the form on a page. Print and PrintToPDF share
 * this pipeline up to the Generate step and differ only in where the finished PDF goes: Render
 * prints it, while PrintToPDF returns a MemoryStream.
 */
using PDFRender;
using PDFGenerate;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System;

namespace FireForm
{
  #region From file: 5130_US-LDA-1099-DIVINT_2018_IN.cs
  /// <summary>
  /// Holds one 1099-DIV record for printing, with the same nullable property set as I_1099_DIV so
  /// every value can be copied across unchanged and then emitted as template fields.
  /// </summary>
  [Serializable]
  internal class _5130_LDA_1099DIV_2018_IN
  {
    /// <summary>
    /// The properties stay nullable, so a value absent from the source record passes through as
    /// null rather than false or zero.
    /// </summary>
    public bool? _2nd_TIN_not_ { get; set; }
    public string Account_number_ { get; set; }
    public decimal? bond_Interest_dividends_ { get; set; }
    public decimal? capital_gain_distr_ { get; set; }
    public decimal? Cash_liquidation_distributions_ { get; set; }
    public decimal? Collectibles_gain_ { get; set; }
    public bool? CORRECTED_ { get; set; }
    public decimal? Exempt_Interest_dividends_ { get; set; }
    public bool? FATCA_filiing_requirement_ { get; set; }
    public decimal? Federal_tax_withheld_ { get; set; }
    public string Foreign_country_USPossession_ { get; set; }
    public decimal? Foreign_tax_paid_ { get; set; }
    public decimal? Investment_expenses_ { get; set; }
    public decimal? Noncash_liquidation_distributions_ { get; set; }
    public decimal? Nondividend_distributions_ { get; set; }
    public string PAYERS_city_ { get; set; }
    public string PAYERS_country_ { get; set; }
    public string PAYERS_name_1_ { get; set; }
    public string PAYERS_name_2_ { get; set; }
    public string PAYERS_postal_code_ { get; set; }
    public string PAYERS_state_ { get; set; }
    public string PAYERS_street_address_1_ { get; set; }
    public string PAYERS_street_address_2_ { get; set; }
    public string PAYERS_telephone_no_ { get; set; }
    public string PAYERS_TIN_ { get; set; }
    public decimal? Qualified_dividends_ { get; set; }
    public string RECIPIENTS_city_ { get; set; }
    public string RECIPIENTS_country_ { get; set; }
    public string RECIPIENTS_first_name_ { get; set; }
    public string RECIPIENTS_last_name_ { get; set; }
    public string RECIPIENTS_postal_code_ { get; set; }
    public string RECIPIENTS_state_ { get; set; }
    public string RECIPIENTS_street_address_1_ { get; set; }
    public string RECIPIENTS_street_address_2_ { get; set; }
    public string RECIPIENTS_TIN_ { get; set; }
    public decimal? Section_1202_gain_ { get; set; }
    public decimal? Section_199A_dividends_ { get; set; }
    public string Select_Payer_ { get; set; }
    public string Select_Recipient_ { get; set; }
    public string State_a1_ { get; set; }
    public string State_b1_ { get; set; }
    public string State_identification_a_ { get; set; }
    public string State_identification_b_ { get; set; }
    public decimal? State_tax_withheld_a_ { get; set; }
    public decimal? State_tax_withheld_b_ { get; set; }
    public decimal? Total_ordinary_dividends_ { get; set; }
    public decimal? Urecap_Sec_1250_ { get; set; }
    public bool? VOID_ { get; set; }

    /// <summary>
    /// Builds one FieldData per property and picks the FieldData subtype from the property's type,
    /// so the field list follows the property list in the same alphabetical order. Each name is the
    /// property name plus '#', the marker FillFormsData looks for before it appends a slot number;
    /// _2nd_TIN_not_ is written as '2nd_TIN_not_#', without its leading underscore. A new list with
    /// new field objects is built on each call.
    /// </summary>
    public List<FieldData> ToFieldData()
    {
      return new List<FieldData>() {
        new FieldDataBool() { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ },
        new FieldDataString() { Name = "Account_number_#", Value = Account_number_ },
        new FieldDataDecimal() { Name = "bond_Interest_dividends_#", Value = bond_Interest_dividends_ },
        new FieldDataDecimal() { Name = "capital_gain_distr_#", Value = capital_gain_distr_ },
        new FieldDataDecimal() { Name = "Cash_liquidation_distributions_#", Value = Cash_liquidation_distributions_ },
        new FieldDataDecimal() { Name = "Collectibles_gain_#", Value = Collectibles_gain_ },
        new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
        new FieldDataDecimal() { Name = "Exempt_Interest_dividends_#", Value = Exempt_Interest_dividends_ },
        new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
        new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
        new FieldDataString() { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
        new FieldDataDecimal() { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
        new FieldDataDecimal() { Name = "Investment_expenses_#", Value = Investment_expenses_ },
        new FieldDataDecimal() { Name = "Noncash_liquidation_distributions_#", Value = Noncash_liquidation_distributions_ },
        new FieldDataDecimal() { Name = "Nondividend_distributions_#", Value = Nondividend_distributions_ },
        new FieldDataString() { Name = "PAYERS_city_#", Value = PAYERS_city_ },
        new FieldDataString() { Name = "PAYERS_country_#", Value = PAYERS_country_ },
        new FieldDataString() { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
        new FieldDataString() { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
        new FieldDataString() { Name = "PAYERS_postal_code_#", Value = PAYERS_postal_code_ },
        new FieldDataString() { Name = "PAYERS_state_#", Value = PAYERS_state_ },
        new FieldDataString() { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
        new FieldDataString() { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
        new FieldDataString() { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
        new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
        new FieldDataDecimal() { Name = "Qualified_dividends_#", Value = Qualified_dividends_ },
        new FieldDataString() { Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_ },
        new FieldDataString() { Name = "RECIPIENTS_country_#", Value = RECIPIENTS_country_ },
        new FieldDataString() { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
        new FieldDataString() { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
        new FieldDataString() { Name = "RECIPIENTS_postal_code_#", Value = RECIPIENTS_postal_code_ },
        new FieldDataString() { Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_ },
        new FieldDataString() { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
        new FieldDataString() { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
        new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
        new FieldDataDecimal() { Name = "Section_1202_gain_#", Value = Section_1202_gain_ },
        new FieldDataDecimal() { Name = "Section_199A_dividends_#", Value = Section_199A_dividends_ },
        new FieldDataString() { Name = "Select_Payer_#", Value = Select_Payer_ },
        new FieldDataString() { Name = "Select_Recipient_#", Value = Select_Recipient_ },
        new FieldDataString() { Name = "State_a1_#", Value = State_a1_ },
        new FieldDataString() { Name = "State_b1_#", Value = State_b1_ },
        new FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_ },
        new FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_ },
        new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
        new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
        new FieldDataDecimal() { Name = "Total_ordinary_dividends_#", Value = Total_ordinary_dividends_ },
        new FieldDataDecimal() { Name = "Urecap_Sec_1250_#", Value = Urecap_Sec_1250_ },
        new FieldDataBool() { Name = "VOID_#", Value = VOID_ }
      };
    }

    /// <summary>
    /// Drops the first character only when the value starts with an underscore followed by a digit.
    /// For example, '_2nd_TIN_not_' becomes '2nd_TIN_not_', while '_abc' and '_' come back
    /// unchanged. A null value throws at the Length check.
    /// </summary>
    private string StripLeadingUnderscore(string value)
    {
      if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
      {
        return value.Substring(1);
      }
      return value;
    }
    /// <summary>
    /// Copies all 48 properties from the source record by matching name. The assignments are
    /// independent, so their order carries no meaning. Values are taken as they are, with no
    /// trimming, formatting or defaulting. A null form throws on the first read.
    /// </summary>
    public void LoadFromBase(I_1099_DIV form )
    {
      VOID_ = form.VOID_;
      CORRECTED_ = form.CORRECTED_;
      PAYERS_name_1_ = form.PAYERS_name_1_;
      Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
      PAYERS_name_2_ = form.PAYERS_name_2_;
      PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
      PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
      Qualified_dividends_ = form.Qualified_dividends_;
      PAYERS_city_ = form.PAYERS_city_;
      PAYERS_state_ = form.PAYERS_state_;
      PAYERS_country_ = form.PAYERS_country_;
      PAYERS_postal_code_ = form.PAYERS_postal_code_;
      PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
      capital_gain_distr_ = form.capital_gain_distr_;
      Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
      PAYERS_TIN_ = form.PAYERS_TIN_;
      RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
      Section_1202_gain_ = form.Section_1202_gain_;
      Collectibles_gain_ = form.Collectibles_gain_;
      RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
      Nondividend_distributions_ = form.Nondividend_distributions_;
      Federal_tax_withheld_ = form.Federal_tax_withheld_;
      RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
      RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
      RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
      Foreign_tax_paid_ = form.Foreign_tax_paid_;
      RECIPIENTS_city_ = form.RECIPIENTS_city_;
      RECIPIENTS_state_ = form.RECIPIENTS_state_;
      RECIPIENTS_country_ = form.RECIPIENTS_country_;
      RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
      Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
      Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
      FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
      Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
      bond_Interest_dividends_ = form.bond_Interest_dividends_;
      Account_number_ = form.Account_number_;
      _2nd_TIN_not_ = form._2nd_TIN_not_;
      State_a1_ = form.State_a1_;
      State_identification_a_ = form.State_identification_a_;
      State_tax_withheld_a_ = form.State_tax_withheld_a_;
      State_b1_ = form.State_b1_;
      State_identification_b_ = form.State_identification_b_;
      State_tax_withheld_b_ = form.State_tax_withheld_b_;
      Select_Payer_ = form.Select_Payer_;
      Select_Recipient_ = form.Select_Recipient_;
      Investment_expenses_ = form.Investment_expenses_;
      Section_199A_dividends_ = form.Section_199A_dividends_;
      Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
    }
  }
  /// <summary>
  /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both hold 1. FillFormsData
  /// receives only the constant, so the two must be kept equal by hand.
  /// </summary>
  [FormVariation(Year = 2018, FormsPerPage = 1)]
  public class Print_5130_LDA_1099DIV_2018_IN
  {
    /// <summary>
    /// This is the manifest resource name looked up by GetManifestResourceStream. If no embedded
    /// resource has exactly this name, that call returns null and Generate is built with a null
    /// template stream.
    /// </summary>
    public const string RESOURCE_NAME = "5130_LDA-1099DIV-2018_IN.pdf";

    /// <summary>
    /// Sets the number of form copies per template page, and so the number of numbered slots
    /// FillFormsData fills on each page.
    /// </summary>
    public const int FORMS_PER_PAGE = 1;

    /// <summary>
    /// Converts each record to field data, groups the data into pages, fills the embedded template
    /// page by page, saves the result to files and passes those files with the pre-printed offsets
    /// to Render. The template stream stays open through generation and is disposed once PrintPdf
    /// returns. An empty forms list still opens the template but applies no page data.
    /// </summary>
    public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
    {
      List<List<FieldData>> formsData = new List<List<FieldData>>();
      foreach (var formItem in forms)
      {
        var pfForm = new _5130_LDA_1099DIV_2018_IN();
        pfForm.LoadFromBase(formItem);
        formsData.Add(pfForm.ToFieldData());
      }
      // OneRecipientPerPage selects the branch that repeats each record across every slot of its
      // own page. Any other FormKind packs consecutive records into slots instead.
      formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      Assembly assembly = Assembly.GetExecutingAssembly();
      using (Stream templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
      {
        // IsDraft and the PrePrintedForm check are both passed once, when the generator is built.
        Generate pdfGeneratorFields = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
        foreach (var pageData in formsData)
          pdfGeneratorFields.ApplyDataToPage(pageData);
        List<string> outFiles = pdfGeneratorFields.SaveToFiles();
        Render pdfRender = new Render(outFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
        pdfRender.PrintPdf();
      }
    }

    /// <summary>
    /// Returns the names of all resources embedded in this class's assembly and writes each one to
    /// the console, which shows the exact strings RESOURCE_NAME can match.
    /// </summary>
    public List<string> GetListOfResources()
    {
      List<string> retVal = new List<string>();
      var resources = this.GetType().Assembly.GetManifestResourceNames();
      foreach (var item in resources)
      {
        retVal.Add(item);
        Console.WriteLine(item);
      }
      return retVal;
    }
    /// <summary>
    /// Runs the same conversion and page filling as Print, but saves the PDF to a temporary file.
    /// It reads that file fully into a MemoryStream rewound to position 0, then deletes the file
    /// before returning. The caller owns the returned stream and must dispose it.
    /// </summary>
    public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
    {
      List<List<FieldData>> formsData = new List<List<FieldData>>();
      foreach (var formItem in forms)
      {
        var pfForm = new _5130_LDA_1099DIV_2018_IN();
        pfForm.LoadFromBase(formItem);
        formsData.Add(pfForm.ToFieldData());
      }
      formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
      Assembly assembly = Assembly.GetExecutingAssembly();
      using (Stream templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
      {
        Generate pdfGeneratorFields = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
        foreach (var pageData in formsData)
          pdfGeneratorFields.ApplyDataToPage(pageData);
        // Path.GetTempFileName creates an empty file with a unique name. Save writes the PDF into
        // it, and the file is deleted once its bytes are held in memory.
        string tempOutFile = Path.GetTempFileName();
        pdfGeneratorFields.Save(tempOutFile);
        MemoryStream output = new MemoryStream(File.ReadAllBytes(tempOutFile));
        output.Position = 0;
        File.Delete(tempOutFile);
        return output;
      }
    }
    /// <summary>
    /// Turns one field list per record into one field list per page. It clones each field so the
    /// per-record lists stay unchanged, and appends a slot number to every name that contains '#'.
    /// With sameRecipientPerPage, each record gets its own page, filled numberOfFormsPerPage times
    /// in slots 1 to n. Otherwise records fill slots in turn, and a page closes after slot n. Empty
    /// input returns an empty list.
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
    {
      List<List<FieldData>> retVal = new List<List<FieldData>>();
      if (sameRecipientPerPage)
      { 
      foreach (var originalFormData in data)
      {
        List<FieldData> newForm = new List<FieldData>();
        // Example with n = 2: 'VOID_#' appears twice on the page, as 'VOID_#1' and 'VOID_#2', and
        // both copies carry the same value.
        for (int i = 1; i <= numberOfFormsPerPage; i++)
        {
          foreach (var fieldItem in originalFormData)
          {
            var newFieldItem = fieldItem.Clone();
            // Only names containing '#' get a suffix; any other name is copied unchanged into
            // every copy.
            if (newFieldItem.Name.Contains("#"))
              newFieldItem.Name = newFieldItem.Name + i;
            newForm.Add(newFieldItem);
          }
        }
        retVal.Add(newForm);
      }
      }
      else
      {
      // pageIndex is the 1-based slot that the next record fills on the current page.
      int pageIndex = 1;
      List<FieldData> newForm = new List<FieldData>();
      foreach (var originalFormData in data)
      {
        foreach (var fieldItem in originalFormData)
        {
          var newFieldItem = fieldItem.Clone();
          if (newFieldItem.Name.Contains("#"))
            newFieldItem.Name = newFieldItem.Name + pageIndex;
          newForm.Add(newFieldItem);
        }        
        // Example with n = 3 and 4 records: records 1 to 3 take slots 1, 2 and 3 and close page
        // one. pageIndex then resets to 0, and the increment below makes it 1, so record 4 starts
        // page two in slot 1.
        if (pageIndex >= numberOfFormsPerPage)
        {
          retVal.Add(newForm);
          pageIndex = 0;
          newForm = new List<FieldData>();
        }
        pageIndex++;
      }
      // Keeps a partly filled last page, such as the one holding record 4 above. With n = 1, every
      // page closes inside the loop, so this adds nothing.
      if (newForm.Count > 0)
        retVal.Add(newForm);
      }
      return retVal;
    }
  }
  #endregion
}
