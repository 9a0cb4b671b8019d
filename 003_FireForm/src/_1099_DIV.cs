/*
 * Holds one 2018 1099-DIV record as nullable properties. Most properties carry an ImportFieldName
 * attribute that pairs them with an external field name: box codes such as F1a, or payer and
 * recipient codes such as PName and RFIN. The class implements I_1099_DIV, the shape LoadFromBase
 * reads when it builds printable field data.
 */
using PDFGenerate;

namespace FireForm
{
  /// <summary>
  /// The class-level ImportFieldName gives the form name '1099-DIV'. The Form attribute ties the
  /// class to tax year 2018, alongside the ITaxYear2018 interface it implements.
  /// </summary>
  [ImportFieldName(Name = "1099-DIV")]
  [Form(Year = 2018, Name = "1099-DIV")]
  public class _1099_DIV : SerializableRoot, I_1099_DIV, ITaxForm, IForm, ITaxYear2018
  {
    /// <summary>
    /// Unlike most properties here, this one has no ImportFieldName attribute. The same holds for
    /// PAYERS_name_2_, Section_199A_dividends_, Select_Payer_ and Select_Recipient_.
    /// </summary>
    public bool? _2nd_TIN_not_ { get; set; }

    [ImportFieldName(Name = "RAccountNo")]
    public string Account_number_ { get; set; }

    /// <summary>
    /// Properties are listed by property name, not by box code, so the codes appear out of order:
    /// F11 here, then F2a, F8 and F2d.
    /// </summary>
    [ImportFieldName(Name = "F11")]
    public decimal? bond_Interest_dividends_ { get; set; }

    [ImportFieldName(Name = "F2a")]
    public decimal? capital_gain_distr_ { get; set; }

    [ImportFieldName(Name = "F8")]
    public decimal? Cash_liquidation_distributions_ { get; set; }

    [ImportFieldName(Name = "F2d")]
    public decimal? Collectibles_gain_ { get; set; }

    /// <summary>
    /// Both flags come from import fields named as questions, IsCorrectionForm here and IsVoid
    /// below. Like every bool? property, they stay null until set.
    /// </summary>
    [ImportFieldName(Name = "IsCorrectionForm")]
    public bool? CORRECTED_ { get; set; }

    [ImportFieldName(Name = "F10")]
    public decimal? Exempt_Interest_dividends_ { get; set; }

    [ImportFieldName(Name = "RFatca")]
    public bool? FATCA_filiing_requirement_ { get; set; }

    [ImportFieldName(Name = "F4")]
    public decimal? Federal_tax_withheld_ { get; set; }

    /// <summary>
    /// F7 is read as a string. Apart from the F12 and F13 state boxes, it is the only F-coded field
    /// here that is not a decimal amount.
    /// </summary>
    [ImportFieldName(Name = "F7")]
    public string Foreign_country_USPossession_ { get; set; }

    [ImportFieldName(Name = "F6")]
    public decimal? Foreign_tax_paid_ { get; set; }

    [ImportFieldName(Name = "F5")]
    public decimal? Investment_expenses_ { get; set; }

    [ImportFieldName(Name = "F9")]
    public decimal? Noncash_liquidation_distributions_ { get; set; }

    [ImportFieldName(Name = "F3")]
    public decimal? Nondividend_distributions_ { get; set; }

    [ImportFieldName(Name = "PCity")]
    public string PAYERS_city_ { get; set; }

    [ImportFieldName(Name = "PCountry")]
    public string PAYERS_country_ { get; set; }

    [ImportFieldName(Name = "PName")]
    public string PAYERS_name_1_ { get; set; }

    public string PAYERS_name_2_ { get; set; }

    [ImportFieldName(Name = "PZip")]
    public string PAYERS_postal_code_ { get; set; }

    [ImportFieldName(Name = "PState")]
    public string PAYERS_state_ { get; set; }

    [ImportFieldName(Name = "PAddress1")]
    public string PAYERS_street_address_1_ { get; set; }

    [ImportFieldName(Name = "PAddress2")]
    public string PAYERS_street_address_2_ { get; set; }

    [ImportFieldName(Name = "PPhone")]
    public string PAYERS_telephone_no_ { get; set; }

    [ImportFieldName(Name = "PFIN")]
    public string PAYERS_TIN_ { get; set; }

    [ImportFieldName(Name = "F1b")]
    public decimal? Qualified_dividends_ { get; set; }

    [ImportFieldName(Name = "RCity")]
    public string RECIPIENTS_city_ { get; set; }

    [ImportFieldName(Name = "RCountry")]
    public string RECIPIENTS_country_ { get; set; }

    /// <summary>
    /// RName1 and RName2 feed the recipient's first and last name, while the payer's name comes
    /// from the single PName field.
    /// </summary>
    [ImportFieldName(Name = "RName1")]
    public string RECIPIENTS_first_name_ { get; set; }

    [ImportFieldName(Name = "RName2")]
    public string RECIPIENTS_last_name_ { get; set; }

    [ImportFieldName(Name = "RZip")]
    public string RECIPIENTS_postal_code_ { get; set; }

    [ImportFieldName(Name = "RState")]
    public string RECIPIENTS_state_ { get; set; }

    [ImportFieldName(Name = "RAddress1")]
    public string RECIPIENTS_street_address_1_ { get; set; }

    [ImportFieldName(Name = "RAddress2")]
    public string RECIPIENTS_street_address_2_ { get; set; }

    [ImportFieldName(Name = "RFIN")]
    public string RECIPIENTS_TIN_ { get; set; }

    [ImportFieldName(Name = "F2c")]
    public decimal? Section_1202_gain_ { get; set; }

    public decimal? Section_199A_dividends_ { get; set; }

    public string Select_Payer_ { get; set; }

    public string Select_Recipient_ { get; set; }

    /// <summary>
    /// The state and identification codes are kept as strings, while the F14 withholding amounts
    /// below are decimals.
    /// </summary>
    [ImportFieldName(Name = "F12a")]
    public string State_a1_ { get; set; }

    [ImportFieldName(Name = "F12b")]
    public string State_b1_ { get; set; }

    /// <summary>
    /// Box 12 is the state, box 13 the state identification and box 14 the state tax withheld;
    /// the a and b codes of each box feed the first and second state rows.
    /// </summary>
    [ImportFieldName(Name = "F13a")]
    public string State_identification_a_ { get; set; }

    [ImportFieldName(Name = "F13b")]
    public string State_identification_b_ { get; set; }

    [ImportFieldName(Name = "F14a")]
    public decimal? State_tax_withheld_a_ { get; set; }

    [ImportFieldName(Name = "F14b")]
    public decimal? State_tax_withheld_b_ { get; set; }

    [ImportFieldName(Name = "F1a")]
    public decimal? Total_ordinary_dividends_ { get; set; }

    [ImportFieldName(Name = "F2b")]
    public decimal? Urecap_Sec_1250_ { get; set; }

    [ImportFieldName(Name = "IsVoid")]
    public bool? VOID_ { get; set; }
  }
}
