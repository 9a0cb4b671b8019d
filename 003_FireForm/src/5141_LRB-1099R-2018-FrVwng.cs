/*
 * Turns each IForm1099Retirement record into a flat list of named PDF field values and fills an
 * embedded 2018 PDF template with them, then either prints the result or returns it as a stream.
 * _5141_LRB_1099R_2018_FrVwng copies a record's values in LoadFromBase, and ToFieldData then emits
 * one typed field per value, each name ending in '#'. Print_5141_LRB_1099R_2018_FrVwng calls those
 * two in that order for every record. FillFormsData groups the lists into pages and appends a slot
 * number after each '#', and every page is handed to PDFGenerate.Generate. Print renders the saved
 * files through PDFRender.Render, while PrintToPDF saves to a temporary file and returns its bytes
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values as nullable properties, so an absent value stays null rather than
    /// turning into zero or false; LoadFromBase fills it and ToFieldData reads it.
    /// </summary>
    [Serializable()]
    internal class _5141_LRB_1099R_2018_FrVwng
    {
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot start with a digit; the
        /// PDF field name used in ToFieldData has no underscore, so the two names must be kept in
        /// step by hand.
        /// </summary>
        public long? _1styear_desig_RothContrib_ { get; set; }
        public string Account_number_ { get; set; }
        public decimal? Amt_allocable_IRR_ { get; set; }
        public decimal? Capital_gain_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_of_PMT_ { get; set; }
        public string Distribution_codes1_ { get; set; }
        public string Distribution_codes2_ { get; set; }
        public decimal? Employee_contributions_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Federal_income_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public bool? IRA_SEP_Simple_ { get; set; }
        public decimal? local_distribution_a_ { get; set; }
        public decimal? local_distribution_b_ { get; set; }
        public decimal? Local_tax_withheld_a_ { get; set; }
        public decimal? Local_tax_withheld_b_ { get; set; }
        public string name_of_locality_a_ { get; set; }
        public string name_of_locality_b_ { get; set; }
        public decimal? Net_unrealized_appreciation_ { get; set; }
        public decimal? Other_ { get; set; }
        public string Other_percentage_ { get; set; }
        /// <summary>
        /// ToFieldData does not read this property: the PDF field of the same name is composed from
        /// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_, so setting only
        /// this property changes nothing on the page.
        /// </summary>
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        /// <summary>
        /// Emitted through FieldDataInt, as is _1styear_desig_RothContrib_; the other numeric
        /// values are decimals.
        /// </summary>
        public long? Percentage_of_distribution_ { get; set; }
        /// <summary>
        /// Like the payer counterpart, this property is not read by ToFieldData; the page shows the
        /// four separate RECIPIENTS_ parts joined together.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_street_address1_ { get; set; }
        public string RECIPIENTS_street_address2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? State_distribution_a_ { get; set; }
        public decimal? State_distribution_b_ { get; set; }
        public string State_ID_a_ { get; set; }
        public string State_ID_b_ { get; set; }
        public string State_No_a_ { get; set; }
        public string State_No_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? Taxable_amount_ { get; set; }
        public bool? Taxable_amount_notDetermined_ { get; set; }
        public bool? Total_distribution_ { get; set; }
        public decimal? Total_employee_contributions_ { get; set; }
        /// <summary>
        /// LoadFromBase copies this value, but ToFieldData does not emit it, nor the four Select_
        /// properties, so none of them reach the PDF.
        /// </summary>
        public bool? VOID_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }

        /// <summary>
        /// Builds the field list for one record, using the FieldData subtype that matches each
        /// property's type (string, decimal, long, bool or date). Every name ends in '#'.
        /// FillFormsData keeps that mark and follows it with the slot number, so 'Taxable_amount_#'
        /// becomes 'Taxable_amount_#1' in the first slot. The two address lines use the format
        /// '{0}, {1} {3} {2}', which puts the postal code (index 3) before the country (index 2).
        /// If Format fills placeholders by index, city Springfield, state IL, country US and code
        /// 62701 give 'Springfield, IL 62701 US'.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            return new List<PDFGenerate.FieldData>()
            {
                new PDFGenerate.FieldDataInt{
                    // The PDF name drops the property's leading underscore. FillFormsData checks
                    // for the '#' before it appends a slot number, so a name entered here without
                    // '#' would stay unnumbered on every slot.
                    Name="1styear_desig_RothContrib_#",
                    Value=_1styear_desig_RothContrib_
                },
new PDFGenerate.FieldDataString{
                    Name="Account_number_#",
                    Value=Account_number_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Amt_allocable_IRR_#",
                    Value=Amt_allocable_IRR_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Capital_gain_#",
                    Value=Capital_gain_
                },
new PDFGenerate.FieldDataBool{
                    Name="CORRECTED_#",
                    Value=CORRECTED_
                },
new PDFGenerate.FieldDataDate{
                    Name="Date_of_PMT_#",
                    Value=Date_of_PMT_
                },
new PDFGenerate.FieldDataString{
                    Name="Distribution_codes1_#",
                    Value=Distribution_codes1_
                },
new PDFGenerate.FieldDataString{
                    Name="Distribution_codes2_#",
                    Value=Distribution_codes2_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Employee_contributions_#",
                    Value=Employee_contributions_
                },
new PDFGenerate.FieldDataBool{
                    Name="FATCA_filiing_requirement_#",
                    Value=FATCA_filiing_requirement_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Federal_income_#",
                    Value=Federal_income_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Gross_distribution_#",
                    Value=Gross_distribution_
                },
new PDFGenerate.FieldDataBool{
                    Name="IRA_SEP_Simple_#",
                    Value=IRA_SEP_Simple_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="local_distribution_a_#",
                    Value=local_distribution_a_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="local_distribution_b_#",
                    Value=local_distribution_b_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Local_tax_withheld_a_#",
                    Value=Local_tax_withheld_a_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Local_tax_withheld_b_#",
                    Value=Local_tax_withheld_b_
                },
new PDFGenerate.FieldDataString{
                    Name="name_of_locality_a_#",
                    Value=name_of_locality_a_
                },
new PDFGenerate.FieldDataString{
                    Name="name_of_locality_b_#",
                    Value=name_of_locality_b_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Net_unrealized_appreciation_#",
                    Value=Net_unrealized_appreciation_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Other_#",
                    Value=Other_
                },
new PDFGenerate.FieldDataString{
                    Name="Other_percentage_#",
                    Value=Other_percentage_
                },
new PDFGenerate.FieldDataString{
                    Name="PAYERS_name1_#",
                    Value=PAYERS_name1_
                },
new PDFGenerate.FieldDataString{
                    Name="PAYERS_name2_#",
                    Value=PAYERS_name2_
                },
new PDFGenerate.FieldDataString{
                    Name="PAYERS_street_address_#",
                    Value=PAYERS_street_address_
                },
new PDFGenerate.FieldDataString{
                    Name="PAYERS_telephone_no_#",
                    Value=PAYERS_telephone_no_
                },
new PDFGenerate.FieldDataString{
                    Name="PAYERS_TIN_#",
                    Value=PAYERS_TIN_
                },
new PDFGenerate.FieldDataInt{
                    Name="Percentage_of_distribution_#",
                    Value=Percentage_of_distribution_
                },
new PDFGenerate.FieldDataString{
                    Name="RECIPIENTS_name1_#",
                    Value=RECIPIENTS_name1_
                },
new PDFGenerate.FieldDataString{
                    Name="RECIPIENTS_name2_#",
                    Value=RECIPIENTS_name2_
                },
new PDFGenerate.FieldDataString{
                    Name="RECIPIENTS_street_address1_#",
                    Value=RECIPIENTS_street_address1_
                },
new PDFGenerate.FieldDataString{
                    Name="RECIPIENTS_street_address2_#",
                    Value=RECIPIENTS_street_address2_
                },
new PDFGenerate.FieldDataString{
                    Name="RECIPIENTS_TIN_#",
                    Value=RECIPIENTS_TIN_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="State_distribution_a_#",
                    Value=State_distribution_a_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="State_distribution_b_#",
                    Value=State_distribution_b_
                },
new PDFGenerate.FieldDataString{
                    Name="State_ID_a_#",
                    Value=State_ID_a_
                },
new PDFGenerate.FieldDataString{
                    Name="State_ID_b_#",
                    Value=State_ID_b_
                },
new PDFGenerate.FieldDataString{
                    Name="State_No_a_#",
                    Value=State_No_a_
                },
new PDFGenerate.FieldDataString{
                    Name="State_No_b_#",
                    Value=State_No_b_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="State_tax_withheld_a_#",
                    Value=State_tax_withheld_a_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="State_tax_withheld_b_#",
                    Value=State_tax_withheld_b_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Taxable_amount_#",
                    Value=Taxable_amount_
                },
new PDFGenerate.FieldDataBool{
                    Name="Taxable_amount_notDetermined_#",
                    Value=Taxable_amount_notDetermined_
                },
new PDFGenerate.FieldDataBool{
                    Name="Total_distribution_#",
                    Value=Total_distribution_
                },
new PDFGenerate.FieldDataDecimal{
                    Name="Total_employee_contributions_#",
                    Value=Total_employee_contributions_
                },
new PDFGenerate.FieldDataString{
                    Name="PAYERS_city_state_country_zip#",
                    Value=Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ })
                },
new PDFGenerate.FieldDataString{
                    Name="RECIPIENTS_city_state_country_zip#",
                    Value=Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ })
                }

            };
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property from the source record one to one, with no conversion or
        /// defaulting, so nulls pass through unchanged. ToFieldData sees the values only after this
        /// has run. A null form throws on the first property read.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
 CORRECTED_ = form.CORRECTED_;
 PAYERS_street_address_ = form.PAYERS_street_address_;
 PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
 PAYERS_TIN_ = form.PAYERS_TIN_;
 RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
 FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
 _1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
 Account_number_ = form.Account_number_;
 Date_of_PMT_ = form.Date_of_PMT_;
 Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
 Gross_distribution_ = form.Gross_distribution_;
 Total_distribution_ = form.Total_distribution_;
 Taxable_amount_ = form.Taxable_amount_;
 Federal_income_ = form.Federal_income_;
 Capital_gain_ = form.Capital_gain_;
 Employee_contributions_ = form.Employee_contributions_;
 Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
 IRA_SEP_Simple_ = form.IRA_SEP_Simple_;
 Other_ = form.Other_;
 Other_percentage_ = form.Other_percentage_;
 Percentage_of_distribution_ = form.Percentage_of_distribution_;
 Net_unrealized_appreciation_ = form.Net_unrealized_appreciation_;
 Total_employee_contributions_ = form.Total_employee_contributions_;
 PAYERS_name1_ = form.PAYERS_name1_;
 PAYERS_name2_ = form.PAYERS_name2_;
 RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
 RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
 RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
 RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;
 Distribution_codes1_ = form.Distribution_codes1_;
 Distribution_codes2_ = form.Distribution_codes2_;
 State_tax_withheld_a_ = form.State_tax_withheld_a_;
 State_No_a_ = form.State_No_a_;
 State_tax_withheld_b_ = form.State_tax_withheld_b_;
 State_ID_a_ = form.State_ID_a_;
 State_ID_b_ = form.State_ID_b_;
 State_No_b_ = form.State_No_b_;
 Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
 Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
 name_of_locality_a_ = form.name_of_locality_a_;
 name_of_locality_b_ = form.name_of_locality_b_;
 State_distribution_a_ = form.State_distribution_a_;
 State_distribution_b_ = form.State_distribution_b_;
 local_distribution_a_ = form.local_distribution_a_;
 local_distribution_b_ = form.local_distribution_b_;
 VOID_ = form.VOID_;
 PAYERS_city_ = form.PAYERS_city_;
 PAYERS_state_ = form.PAYERS_state_;
 PAYERS_country_ = form.PAYERS_country_;
 PAYERS_postal_code_ = form.PAYERS_postal_code_;
 RECIPIENTS_city_ = form.RECIPIENTS_city_;
 RECIPIENTS_state_ = form.RECIPIENTS_state_;
 RECIPIENTS_country_ = form.RECIPIENTS_country_;
 RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
 Select_Recipient_ = form.Select_Recipient_;
 Select_Payer_ = form.Select_Payer_;
 Select_State_a_ = form.Select_State_a_;
 Select_State_b_ = form.Select_State_b_;
        }
}

    /// <summary>
    /// Prints or exports a batch of records on the template embedded as RESOURCE_NAME. The
    /// attribute and FORMS_PER_PAGE both state one form per page, but only the constant drives
    /// FillFormsData here.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class Print_5141_LRB_1099R_2018_FrVwng
    {
        /// <summary>
        /// Must match the manifest resource name exactly, because GetManifestResourceStream returns
        /// null for a name it cannot find. GetListOfResources prints the names that are actually
        /// embedded, for comparison.
        /// </summary>
        public const string RESOURCE_NAME = "5141_LRB-1099R-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts the records to field lists in input order, groups them into pages, and applies
        /// each page to the generator in that order. The generator's saved files then go to the
        /// renderer together with the pre-printed position and size offsets.
        /// </summary>
        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var _form = new _5141_LRB_1099R_2018_FrVwng();
                _form.LoadFromBase(form);
                fieldsData.Add(_form.ToFieldData());
            }

            // OneRecipientPerPage selects the branch that gives every record its own page. With
            // FORMS_PER_PAGE at 1, both branches produce one page per record, with names ending in
            // '#1'.
            var finalFieldsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only for PrintTypeEnum.PrePrintedForm; IsDraft is passed
            // through as given.
            var generator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in finalFieldsData)
            {
                generator.ApplyDataToPage(data);
            }

            // SaveToFiles returns file paths, and the renderer prints from those files rather than
            // from the generator itself.
            var paths = generator.SaveToFiles();
            var render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Collects every resource name embedded in this class's assembly and echoes each one to
        /// the console, which makes it easy to check RESOURCE_NAME against the real names.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                list.Add(name);
                Console.WriteLine(name);
            }
            return list;
        }



        /// <summary>
        /// Builds the pages exactly as Print does, but returns the finished PDF as an in-memory
        /// stream instead of sending it to a printer.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var fieldsData = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var _form = new _5141_LRB_1099R_2018_FrVwng();
                _form.LoadFromBase(form);
                fieldsData.Add(_form.ToFieldData());
            }

            var finalFieldsData = FillFormsData(fieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in finalFieldsData)
            {
                generator.ApplyDataToPage(data);
            }

            // The generator saves only to a path, so a temporary file is created, read back in
            // full and then deleted; only the bytes held in memory remain.
            var tempFilePath = Path.GetTempFileName();
            generator.Save(tempFilePath);

            // Position is set to 0 so that a caller reading the stream starts at the first byte of
            // the PDF.
            var output = new MemoryStream(File.ReadAllBytes(tempFilePath));
            output.Position = 0;
            File.Delete(tempFilePath);
            return output;
        }

        /// <summary>
        /// Turns the per-record field lists into per-page lists and renames each field whose name
        /// contains '#' by appending its slot number, from 1 to numberOfFormsPerPage. The rename is
        /// applied to a clone, not to the object in data. An empty data list yields no pages in
        /// either branch.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

            // In this branch each record gets a page of its own, and its fields are repeated once
            // per slot. With two slots, every field appears twice, as 'Name_#1' and 'Name_#2',
            // both carrying the same value.
            if (sameRecipientPerPage)
            {
                foreach (var fields in data)
                {
                    var newFields = new List<PDFGenerate.FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var pdfField in fields)
                        {
                            var newField = pdfField.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            newFields.Add(newField);
                        }
                    }
                    result.Add(newFields);
                }
            } else
            {
                // forms is the slot number for the next record, counting from 1. Trace with two
                // slots per page and three records: record 1 gets '#1'. Record 2 gets '#2', the
                // page closes, and forms drops to 0 and then becomes 1. Record 3 gets '#1' and
                // waits in newFields, so the check after the loop adds it as a second, half-filled
                // page.
                var forms = 1;
                var newFields = new List<PDFGenerate.FieldData>();
                foreach (var fields in data)
                {
                    foreach (var field in fields)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + forms;
                        }
                        newFields.Add(newField);
                    }

                    if (forms >= numberOfFormsPerPage)
                    {
                        result.Add(newFields);
                        // Reset to 0 rather than 1, because the increment below runs for every
                        // record, including the one that just closed the page.
                        forms = 0;
                        newFields = new List<PDFGenerate.FieldData>();
                    }
                    forms++;
                }

                // Keeps a partly filled last page. When the record count divides evenly by the
                // page size, newFields is empty here and nothing more is added.
                if (newFields.Count > 0)
                {
                    result.Add(newFields);
                }
            }
            return result;
        }
    }
}
