/*
 * Fills an embedded 2018 PDF template with values from I1099IntForm items, then either prints the
 * pages or returns them as an in-memory PDF. Each form is copied into a Form1099IntBackerView by
 * LoadFromBase, and ToFieldData turns it into named field values whose names end in "#".
 * FillFormsData groups those lists into pages and appends a slot number to each "#" name. Print
 * and PrintToPDF both run LoadFromBase, ToFieldData, FillFormsData, then one ApplyDataToPage per
 * page, in that order. Form1099IntBackerRecord holds the same values, copied from the same
 * interface.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using iTextSharp.text.pdf;
    using System.IO;
    using System.Reflection;
    using PDFGenerate;
    using PDFRender;
	using System.Xml.Serialization;
    

    /// <summary>
    /// Per-form view of one 1099-INT backer: LoadFromBase fills it from an I1099IntForm, and
    /// ToFieldData maps it to template field values; nothing else in this document sets its
    /// properties.
    /// </summary>
    [Serializable]
    internal class Form1099IntBackerView
    {
		public string Account_number_
		{
					get;
					set;
		}
		/// <summary>
		/// Amounts are nullable decimals so an unset box stays null instead of becoming zero; the
		/// value reaches the template through FieldDataDecimal as is.
		/// </summary>
		public decimal? bond_interest_
		{
					get;
					set;
		}
		public decimal? Bond_premium_
		{
					get;
					set;
		}
		public decimal? Bond_tax_exempt_bond_
		{
					get;
					set;
		}
		public decimal? Bond_treasury_obligations_
		{
					get;
					set;
		}
		public bool? CORRECTED_
		{
					get;
					set;
		}
		public decimal? Early_withdrawal_penalty_
		{
					get;
					set;
		}
		public bool? FATCA_filiing_requirement_
		{
					get;
					set;
		}
		public decimal? Federal_tax_withheld_
		{
					get;
					set;
		}
		public string Foreign_country_USPossession_
		{
					get;
					set;
		}
		public decimal? Foreign_tax_paid_
		{
					get;
					set;
		}
		public decimal? Interest_income_
		{
					get;
					set;
		}
		public decimal? Interest_US_Savings_
		{
					get;
					set;
		}
		public decimal? Investment_expenses_
		{
					get;
					set;
		}
		public decimal? Market_discount_
		{
					get;
					set;
		}
		/// <summary>
		/// ToFieldData does not read this property; it builds the combined line from PAYERS_city_,
		/// PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_ instead.
		/// </summary>
		public string PAYERS_city_state_country_zip_
		{
					get;
					set;
		}
		public string PAYERS_name_1_
		{
					get;
					set;
		}
		public string PAYERS_name_2_
		{
					get;
					set;
		}
		public string Payers_RTN_a_
		{
					get;
					set;
		}
		public string Payers_RTN_b_
		{
					get;
					set;
		}
		public string PAYERS_street_address_1_
		{
					get;
					set;
		}
		public string PAYERS_street_address_2_
		{
					get;
					set;
		}
		public string PAYERS_telephone_no_
		{
					get;
					set;
		}
		public string PAYERS_TIN_
		{
					get;
					set;
		}
		/// <summary>
		/// Like the payer line, ToFieldData builds the recipient's combined line from the four
		/// separate RECIPIENTS_ parts, not from this property.
		/// </summary>
		public string RECIPIENTS_city_state_country_zip_
		{
					get;
					set;
		}
		public string RECIPIENTS_first_name_
		{
					get;
					set;
		}
		public string RECIPIENTS_last_name_
		{
					get;
					set;
		}
		public string RECIPIENTS_street_address_1_
		{
					get;
					set;
		}
		public string RECIPIENTS_street_address_2_
		{
					get;
					set;
		}
		public string RECIPIENTS_TIN_
		{
					get;
					set;
		}
		public string State_a1_
		{
					get;
					set;
		}
		public string State_b1_
		{
					get;
					set;
		}
		public string State_identification_a_
		{
					get;
					set;
		}
		public string State_identification_b_
		{
					get;
					set;
		}
		public decimal? State_tax_withheld_a_
		{
					get;
					set;
		}
		public decimal? State_tax_withheld_b_
		{
					get;
					set;
		}
		/// <summary>
		/// Held as text and emitted through FieldDataString.
		/// </summary>
		public string Tax_exempt_credit_CUSIP_
		{
					get;
					set;
		}
		public decimal? Tax_exempt_interest_
		{
					get;
					set;
		}
		public bool? VOID_
		{
					get;
					set;
		}
		public string PAYERS_city_
		{
					get;
					set;
		}
		public string PAYERS_state_
		{
					get;
					set;
		}
		public string PAYERS_country_
		{
					get;
					set;
		}
		public string PAYERS_postal_code_
		{
					get;
					set;
		}
		public string RECIPIENTS_city_
		{
					get;
					set;
		}
		public string RECIPIENTS_state_
		{
					get;
					set;
		}
		public string RECIPIENTS_country_
		{
					get;
					set;
		}
		public string RECIPIENTS_postal_code_
		{
					get;
					set;
		}
		public bool? _2nd_TIN_not_
		{
					get;
					set;
		}
		public string Select_Payer_
		{
					get;
					set;
		}

		public string Select_Recipient_
		{
					get;
					set;
		}

        /// <summary>
        /// Builds one field list for this form, ready for FillFormsData. Each name must match a
        /// template field character for character, including the space in "Interest_US Savings_#".
        /// The trailing "#" is what FillFormsData looks for when it adds the slot number. The two
        /// combined address lines use placeholders in the order city {0}, state {1}, postal code
        /// {3}, country {2}, so postal code comes before country.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // A new list is returned on each call, so FillFormsData can clone and rename entries
            // without affecting this view.
            return new List<FieldData>
            {
					new FieldDataString() { Name = "Account_number_#", Value = Account_number_ },
					new FieldDataDecimal() { Name = "bond_interest_#", Value = bond_interest_ },
					new FieldDataDecimal() { Name = "Bond_premium_#", Value = Bond_premium_ },
					new FieldDataDecimal() { Name = "Bond_tax_exempt_bond_#", Value = Bond_tax_exempt_bond_ },
					new FieldDataDecimal() { Name = "Bond_treasury_obligations_#", Value = Bond_treasury_obligations_ },
					new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
					new FieldDataDecimal() { Name = "Early_withdrawal_penalty_#", Value = Early_withdrawal_penalty_ },
					new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
					new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
					new FieldDataString() { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
					new FieldDataDecimal() { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
					new FieldDataDecimal() { Name = "Interest_income_#", Value = Interest_income_ },
					new FieldDataDecimal() { Name = "Interest_US Savings_#", Value = Interest_US_Savings_ },
					new FieldDataDecimal() { Name = "Investment_expenses_#", Value = Investment_expenses_ },
					new FieldDataDecimal() { Name = "Market_discount_#", Value = Market_discount_ },
					new FieldDataString() { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
					new FieldDataString() { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
					new FieldDataString() { Name = "Payers_RTN_a_#", Value = Payers_RTN_a_ },
					new FieldDataString() { Name = "Payers_RTN_b_#", Value = Payers_RTN_b_ },
					new FieldDataString() { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
					new FieldDataString() { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
					new FieldDataString() { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
					new FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
					new FieldDataString() { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
					new FieldDataString() { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
					new FieldDataString() { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
					new FieldDataString() { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
					new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
					new FieldDataString() { Name = "State_a1_#", Value = State_a1_ },
					new FieldDataString() { Name = "State_b1_#", Value = State_b1_ },
					new FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_ },
					new FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_ },
					new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
					new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
					new FieldDataString() { Name = "Tax_exempt_credit_CUSIP_#", Value = Tax_exempt_credit_CUSIP_ },
					new FieldDataDecimal() { Name = "Tax_exempt_interest_#", Value = Tax_exempt_interest_ },
					new FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) },
					new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_) }
				};
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so "_2nd" becomes "2nd" while
        /// "_a" or a one-character "_" comes back unchanged. A null value throws at the Length
        /// check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // strip leading "_"
                return value.Substring(1);
            }

            // Any other value, including the empty string, is returned as passed in.
            return value;
        }

        /// <summary>
        /// Copies each value straight from the interface without conversion or checks. A null form
        /// throws at the first read, before any property is set.
        /// </summary>
        public void LoadFromBase(I1099IntForm form)
        {
					// Values are assigned one by one in a fixed order; nothing here depends on
					// that order, since no assignment reads another property.
					CORRECTED_ = form.CORRECTED_;
					PAYERS_name_1_ = form.PAYERS_name_1_;
					Payers_RTN_a_ = form.Payers_RTN_a_;
					Payers_RTN_b_ = form.Payers_RTN_b_;
					PAYERS_name_2_ = form.PAYERS_name_2_;
					PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
					PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
					Interest_income_ = form.Interest_income_;
					PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
					Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
					PAYERS_TIN_ = form.PAYERS_TIN_;
					RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
					Interest_US_Savings_ = form.Interest_US_Savings_;
					RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
					Federal_tax_withheld_ = form.Federal_tax_withheld_;
					Investment_expenses_ = form.Investment_expenses_;
					RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
					Foreign_tax_paid_ = form.Foreign_tax_paid_;
					Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
					RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
					RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
					Tax_exempt_interest_ = form.Tax_exempt_interest_;
					bond_interest_ = form.bond_interest_;
					Market_discount_ = form.Market_discount_;
					Bond_premium_ = form.Bond_premium_;
					FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
					Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
					Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
					Account_number_ = form.Account_number_;
					State_a1_ = form.State_a1_;
					State_identification_a_ = form.State_identification_a_;
					State_tax_withheld_a_ = form.State_tax_withheld_a_;
					Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
					State_b1_ = form.State_b1_;
					State_identification_b_ = form.State_identification_b_;
					State_tax_withheld_b_ = form.State_tax_withheld_b_;
					VOID_ = form.VOID_;
					PAYERS_city_ = form.PAYERS_city_;
					PAYERS_state_ = form.PAYERS_state_;
					PAYERS_country_ = form.PAYERS_country_;
					PAYERS_postal_code_ = form.PAYERS_postal_code_;
					RECIPIENTS_city_ = form.RECIPIENTS_city_;
					RECIPIENTS_state_ = form.RECIPIENTS_state_;
					RECIPIENTS_country_ = form.RECIPIENTS_country_;
					RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
					_2nd_TIN_not_ = form._2nd_TIN_not_;
					Select_Payer_ = form.Select_Payer_;
					Select_Recipient_ = form.Select_Recipient_;
				}
    }

    /// <summary>
    /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both say 1, and Print and
    /// PrintToPDF pass only the constant to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5121_L1B_1099INT_2018_Backer_FrVwing
    {
        /// <summary>
        /// Must match the manifest resource name of the embedded PDF exactly; GetListOfResources
        /// prints the names that actually exist.
        /// </summary>
        public const string RESOURCE_NAME = "5121_L1B-1099INT-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// With 1, FillFormsData puts one form on each page and every field name ends in "#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints the forms. Empty input gives no pages, but the template is still opened and
        /// Generate, SaveToFiles and Render still run.
        /// </summary>
        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form_data = new Form1099IntBackerView();
                // A fresh view per form keeps values from one form out of the next.
                form_data.LoadFromBase(form);

                data.Add(form_data.ToFieldData());
            }

            // OneRecipientPerPage selects the mode where each record gets its own page with its
            // fields repeated for every slot; any other FormKind packs records into slots.
            var finalData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has this name, and the null
            // stream is passed on to Generate. The using block disposes the template stream only
            // after rendering has finished.
            using (var pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The second and third arguments pass on the draft flag and whether output targets
                // a pre-printed form.
                var generate = new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // Each inner list is one page, so pages come out in the order FillFormsData
                // produced them.
                foreach (var frmData in finalData)
                {
                    generate.ApplyDataToPage(frmData);
                }

                // Pages are written to files first, and Render then prints from those paths,
                // applying the pre-printed position and size offsets.
                var filePaths = generate.SaveToFiles();
                var render = new Render(filePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each one to the
        /// console, so a mismatched RESOURCE_NAME can be spotted.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var output = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                output.Add(name);
                Console.WriteLine(name);
            }
            return output;
        }

        /// <summary>
        /// Same steps as Print, but the finished PDF is returned as a stream instead of being
        /// rendered. The caller owns the returned MemoryStream and should dispose it.
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form_data = new Form1099IntBackerView();
                form_data.LoadFromBase(form);

                data.Add(form_data.ToFieldData());
            }

            // Same grouping as in Print; the pages and field names are identical for both outputs.
            var finalData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var pdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var frmData in finalData)
                {
                    generate.ApplyDataToPage(frmData);
                }

                // GetTempFileName creates an empty file with a unique name, which Save then writes
                // to.
                var filePath = Path.GetTempFileName();
                generate.Save(filePath);

                // Reading every byte into memory lets the temp file be deleted before returning,
                // so the stream does not depend on the file.
                var ms = new MemoryStream(File.ReadAllBytes(filePath));
                // The position is set back to zero so the caller can read from the start right
                // away.
                ms.Position = 0;
                File.Delete(filePath);

                // The template stream is disposed when the using block ends; the returned
                // MemoryStream does not depend on it.
                return ms;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists, renaming each "#" field with its 1-based
        /// slot. The result is empty when data is empty.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var finalData = new List<List<FieldData>>();

            // Mode for one record per page: every page holds numberOfFormsPerPage copies of the
            // same record. With 3 slots, "Interest_income_#" appears as "#1", "#2" and "#3" on
            // that page. If numberOfFormsPerPage is zero or less, the inner loop never runs and
            // each page is empty.
            if (sameRecipientPerPage)
            {
                foreach (var rowData in data)
                {
                    var concatenatedRowData = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in rowData)
                        {
                            // The renaming is applied to the clone, not to the entry from rowData.
                            var newFieldData = fieldData.Clone();
                            // Only names that contain "#" get the slot number; other fields keep
                            // their names.
                            if (newFieldData.Name.Contains("#"))
                            {
                                newFieldData.Name = newFieldData.Name + i;
                            }

                            concatenatedRowData.Add(newFieldData);
                        }
                    }

                    finalData.Add(concatenatedRowData);
                }
            }
            else
            {
                // Packing mode. iterOneIndexed is the 1-based slot of the current record on the
                // page being built.
                int iterOneIndexed = 1;
                var concatenatedRowData = new List<FieldData>();
                foreach (var rowData in data)
                {
                    foreach (var fieldData in rowData)
                    {
                        var newFieldData = fieldData.Clone();
                        if (newFieldData.Name.Contains("#"))
                        {
                            newFieldData.Name = newFieldData.Name + iterOneIndexed;
                        }

                        concatenatedRowData.Add(newFieldData);
                    }

                    // A page is closed once its last slot is filled. With 2 slots and 3 records:
                    // record one gets "#1", record two gets "#2" and closes the page, and record
                    // three gets "#1" on a new page.
                    if (iterOneIndexed >= numberOfFormsPerPage)
                    {
                        finalData.Add(concatenatedRowData);
                        // Set to 0 instead of 1 because the increment below runs next and brings
                        // it back to 1. With 1 slot, every record closes its own page and gets
                        // suffix 1. The same happens with zero or fewer slots, because 1 >= 0
                        // holds.
                        iterOneIndexed = 0;
                        concatenatedRowData = new List<FieldData>();
                    }

                    iterOneIndexed++;
                }

                // Adds a last, partly filled page, such as record three in the 2-slot example.
                // Checking the count keeps an empty page out when the records fill the last page
                // exactly.
                if (concatenatedRowData.Count > 0) // add the leftover
                {
                    finalData.Add(concatenatedRowData);
                }
            }

            return finalData;
        }
    }
	/// <summary>
	/// Holds the same values as Form1099IntBackerView, filled by its own LoadFromBase; its
	/// ToFieldData returns a new empty list.
	/// </summary>
	[Serializable]
    internal class Form1099IntBackerRecord
    {
		public bool? VOID_
		{
					get;
					set;
		}
		public bool? CORRECTED_
		{
					get;
					set;
		}
		public string PAYERS_name_1_
		{
					get;
					set;
		}
		public string Payers_RTN_a_
		{
					get;
					set;
		}
		public string Payers_RTN_b_
		{
					get;
					set;
		}
		public string PAYERS_name_2_
		{
					get;
					set;
		}
		public string PAYERS_street_address_1_
		{
					get;
					set;
		}
		public string PAYERS_street_address_2_
		{
					get;
					set;
		}
		public decimal? Interest_income_
		{
					get;
					set;
		}
		public string PAYERS_city_
		{
					get;
					set;
		}
		public string PAYERS_state_
		{
					get;
					set;
		}
		public string PAYERS_country_
		{
					get;
					set;
		}
		public string PAYERS_postal_code_
		{
					get;
					set;
		}
		public string PAYERS_telephone_no_
		{
					get;
					set;
		}
		public decimal? Early_withdrawal_penalty_
		{
					get;
					set;
		}
		public string PAYERS_TIN_
		{
					get;
					set;
		}
		public string RECIPIENTS_TIN_
		{
					get;
					set;
		}
		public decimal? Interest_US_Savings_
		{
					get;
					set;
		}
		public string RECIPIENTS_last_name_
		{
					get;
					set;
		}
		public string RECIPIENTS_first_name_
		{
					get;
					set;
		}
		public decimal? Federal_tax_withheld_
		{
					get;
					set;
		}
		public decimal? Investment_expenses_
		{
					get;
					set;
		}
		public decimal? Foreign_tax_paid_
		{
					get;
					set;
		}
		public string Foreign_country_USPossession_
		{
					get;
					set;
		}
		public string RECIPIENTS_street_address_1_
		{
					get;
					set;
		}
		public string RECIPIENTS_street_address_2_
		{
					get;
					set;
		}
		public decimal? Tax_exempt_interest_
		{
					get;
					set;
		}
		public decimal? bond_interest_
		{
					get;
					set;
		}
		public string RECIPIENTS_city_
		{
					get;
					set;
		}
		public string RECIPIENTS_state_
		{
					get;
					set;
		}
		public string RECIPIENTS_country_
		{
					get;
					set;
		}
		public string RECIPIENTS_postal_code_
		{
					get;
					set;
		}
		public decimal? Market_discount_
		{
					get;
					set;
		}
		public decimal? Bond_premium_
		{
					get;
					set;
		}
		public bool? FATCA_filiing_requirement_
		{
					get;
					set;
		}
		public decimal? Bond_treasury_obligations_
		{
					get;
					set;
		}
		public decimal? Bond_tax_exempt_bond_
		{
					get;
					set;
		}
		public string Account_number_
		{
					get;
					set;
		}
		public bool? _2nd_TIN_not_
		{
					get;
					set;
		}
		public string State_a1_
		{
					get;
					set;
		}
		public string State_identification_a_
		{
					get;
					set;
		}
		public decimal? State_tax_withheld_a_
		{
					get;
					set;
		}
		public string Tax_exempt_credit_CUSIP_
		{
					get;
					set;
		}
		public string State_b1_
		{
					get;
					set;
		}
		public string State_identification_b_
		{
					get;
					set;
		}
		public decimal? State_tax_withheld_b_
		{
					get;
					set;
		}
		public string Select_Payer_
		{
					get;
					set;
		}

		public string Select_Recipient_
		{
					get;
					set;
		}

        public List<FieldData> ToFieldData()
        {
            var output = new List<FieldData>
            {
            };

            return output;
        }

        /// <summary>
        /// Same rule as the view's version: only a "_" followed by a digit is removed, and a null
        /// value throws.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // strip leading "_"
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Field-for-field copy from the interface, including VOID_ and the separate city, state,
        /// country and postal code parts; a null form throws at the first read.
        /// </summary>
        public void LoadFromBase(I1099IntForm form)
        {
					VOID_ = form.VOID_;
					CORRECTED_ = form.CORRECTED_;
					PAYERS_name_1_ = form.PAYERS_name_1_;
					Payers_RTN_a_ = form.Payers_RTN_a_;
					Payers_RTN_b_ = form.Payers_RTN_b_;
					PAYERS_name_2_ = form.PAYERS_name_2_;
					PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
					PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
					Interest_income_ = form.Interest_income_;
					PAYERS_city_ = form.PAYERS_city_;
					PAYERS_state_ = form.PAYERS_state_;
					PAYERS_country_ = form.PAYERS_country_;
					PAYERS_postal_code_ = form.PAYERS_postal_code_;
					PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
					Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
					PAYERS_TIN_ = form.PAYERS_TIN_;
					RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
					Interest_US_Savings_ = form.Interest_US_Savings_;
					RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
					RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
					Federal_tax_withheld_ = form.Federal_tax_withheld_;
					Investment_expenses_ = form.Investment_expenses_;
					Foreign_tax_paid_ = form.Foreign_tax_paid_;
					Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
					RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
					RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
					Tax_exempt_interest_ = form.Tax_exempt_interest_;
					bond_interest_ = form.bond_interest_;
					RECIPIENTS_city_ = form.RECIPIENTS_city_;
					RECIPIENTS_state_ = form.RECIPIENTS_state_;
					RECIPIENTS_country_ = form.RECIPIENTS_country_;
					RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
					Market_discount_ = form.Market_discount_;
					Bond_premium_ = form.Bond_premium_;
					FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
					Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
					Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
					Account_number_ = form.Account_number_;
					_2nd_TIN_not_ = form._2nd_TIN_not_;
					State_a1_ = form.State_a1_;
					State_identification_a_ = form.State_identification_a_;
					State_tax_withheld_a_ = form.State_tax_withheld_a_;
					Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
					State_b1_ = form.State_b1_;
					State_identification_b_ = form.State_identification_b_;
					State_tax_withheld_b_ = form.State_tax_withheld_b_;
					Select_Payer_ = form.Select_Payer_;
					Select_Recipient_ = form.Select_Recipient_;
				}
    }
}
