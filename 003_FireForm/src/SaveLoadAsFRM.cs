/*
 * Turns 1099-B records into filled PDF pages and prints them or returns them as a PDF stream. Each
 * I1099BForm is copied into a Form1099BCopy1, which flattens it into a list of named field values
 * whose names end in a '#' placeholder. FillFormsData groups those lists into pages and appends a
 * slot number after each '#', so that names match the field names of the embedded template. Print
 * and PrintToPDF share this path and differ only in what happens to the generated document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace FireForm
{
    /// <summary>
    /// Flat, serializable copy of one 1099-B record, filled by LoadFromBase before ToFieldData is
    /// called.
    /// </summary>
    [Serializable()]
    class Form1099BCopy1
    {

        public string Account_number_ { get; set; }

        public Nullable<decimal> Accrued_market_discount_ { get; set; }

        public Nullable<decimal> Aggregate_profit_loss_contracts_ { get; set; }

        public string Applicable_Check_Box_ { get; set; }

        public Nullable<decimal> Bartering_ { get; set; }

        public Nullable<bool> basis_reported_IRS_ { get; set; }

        public Nullable<bool> CORRECTED_ { get; set; }

        public Nullable<decimal> Cost_other_basis_ { get; set; }

        public string CUSIP_number_ { get; set; }

        public Nullable<System.DateTime> Date_acquired_ { get; set; }

        public Nullable<System.DateTime> Date_sold_ { get; set; }

        public string Description_property_ { get; set; }

        public Nullable<bool> FATCA_filiing_requirement_ { get; set; }

        public Nullable<decimal> Federal_tax_withheld_ { get; set; }

        public Nullable<bool> loss_not_allowed_1d_ { get; set; }

        public Nullable<decimal> loss_open_contracts_17_ { get; set; }

        public Nullable<decimal> loss_open_contracts_18_ { get; set; }

        public Nullable<bool> noncovered_security_ { get; set; }

        public Nullable<bool> Ordinary_ { get; set; }

        /// <summary>
        /// ToFieldData never reads this property; it builds the PDF field of this name from
        /// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_.
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }

        public string PAYERS_name1_ { get; set; }

        public string PAYERS_name2_ { get; set; }

        public string PAYERS_street_address_ { get; set; }

        public string PAYERS_telephone_number_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public Nullable<decimal> Proceeds_ { get; set; }

        public Nullable<bool> proceeds_collectibles_ { get; set; }

        public Nullable<decimal> Profit_loss_closed_contracts_ { get; set; }

        public string RECIPIENTS_address1_ { get; set; }

        public string RECIPIENTS_address2_ { get; set; }

        /// <summary>
        /// Like the payer equivalent, ToFieldData builds this PDF field from the four separate
        /// RECIPIENTS_ parts and does not read this property.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip_ { get; set; }

        public string RECIPIENTS_name1_ { get; set; }

        public string RECIPIENTS_name2_ { get; set; }

        public string RECIPIENTS_TIN_ { get; set; }

        /// <summary>
        /// Kept as an enum; ToFieldData converts it to the text written into the PDF field.
        /// </summary>
        public Nullable<e_1099_BReported_IRS_> Reported_IRS_ { get; set; }

        public string State_identification_a_ { get; set; }

        public string State_identification_b_ { get; set; }

        public string State_name1_ { get; set; }

        public string State_name2_ { get; set; }

        public Nullable<decimal> State_tax_withheld_a_ { get; set; }

        public Nullable<decimal> State_tax_withheld_b_ { get; set; }

        public Nullable<e_1099_BType_of_gain_> Type_of_gain_ { get; set; }

        public Nullable<bool> VOID_ { get; set; }

        public Nullable<decimal> Wash_loss_disallowed_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Select_Recipient_ { get; set; }

        public string PAYERS_city_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_country_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_country_ { get; set; }

        public string RECIPIENTS_ZIP_ { get; set; }

        public Nullable<bool> _2nd_TIN_not_ { get; set; }

        public string State_a1_ { get; set; }

        public string State_b1_ { get; set; }

        /// <summary>
        /// Builds one typed FieldData per emitted property, naming each after the property plus
        /// '#'. FillFormsData later appends the slot number after that '#'. Enum values become
        /// strings, and the two city/state/country/zip fields are composed from their parts.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> data = new List<PDFGenerate.FieldData>();
            // Every name here contains '#', which FillFormsData relies on to decide which names
            // get a slot suffix.
            data.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Accrued_market_discount_#", Value = this.Accrued_market_discount_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Aggregate_profit_loss_contracts_#", Value = this.Aggregate_profit_loss_contracts_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "Applicable_Check_Box_#", Value = this.Applicable_Check_Box_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Bartering_#", Value = this.Bartering_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "basis_reported_IRS_#", Value = this.basis_reported_IRS_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Cost_other_basis_#", Value = this.Cost_other_basis_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "CUSIP_number_#", Value = this.CUSIP_number_ });
            data.Add(new PDFGenerate.FieldDataDate() { Name = "Date_acquired_#", Value = this.Date_acquired_ });
            data.Add(new PDFGenerate.FieldDataDate() { Name = "Date_sold_#", Value = this.Date_sold_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "Description_property_#", Value = this.Description_property_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "loss_not_allowed_1d_#", Value = this.loss_not_allowed_1d_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "loss_open_contracts_17_#", Value = this.loss_open_contracts_17_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "loss_open_contracts_18_#", Value = this.loss_open_contracts_18_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "noncovered_security_#", Value = this.noncovered_security_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "Ordinary_#", Value = this.Ordinary_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_name1_#", Value = this.PAYERS_name1_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_name2_#", Value = this.PAYERS_name2_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_number_#", Value = this.PAYERS_telephone_number_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Proceeds_#", Value = this.Proceeds_ });
            data.Add(new PDFGenerate.FieldDataBool() { Name = "proceeds_collectibles_#", Value = this.proceeds_collectibles_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Profit_loss_closed_contracts_#", Value = this.Profit_loss_closed_contracts_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address1_#", Value = this.RECIPIENTS_address1_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address2_#", Value = this.RECIPIENTS_address2_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_name1_#", Value = this.RECIPIENTS_name1_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_name2_#", Value = this.RECIPIENTS_name2_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ });

            // When the value is null, Nullable's ToString gives "", and StripLeadingUnderscore
            // passes that through. So both null and NoSelection leave the PDF field empty.
            if (StripLeadingUnderscore(Reported_IRS_.ToString()).Equals("NoSelection"))
            {
                data.Add(new PDFGenerate.FieldDataString() { Name = "Reported_IRS_#", Value = "" });
            }
            else
            {
                // A selected member is written by name, with a leading underscore removed if a
                // digit follows it.
                data.Add(new PDFGenerate.FieldDataString() { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(Reported_IRS_.ToString()) });
            }
            data.Add(new PDFGenerate.FieldDataString() { Name = "State_identification_a_#", Value = this.State_identification_a_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "State_identification_b_#", Value = this.State_identification_b_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "State_name1_#", Value = this.State_name1_ });
            data.Add(new PDFGenerate.FieldDataString() { Name = "State_name2_#", Value = this.State_name2_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ });

            // Same rule as Reported_IRS_: null or NoSelection yields an empty field; otherwise the
            // member name is written.
            if (StripLeadingUnderscore(Type_of_gain_.ToString()).Equals("NoSelection"))
            {
                data.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_gain_#", Value = "" });
            }
            else
            {
                data.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(Type_of_gain_.ToString()) });
            }
            data.Add(new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = this.VOID_ });
            data.Add(new PDFGenerate.FieldDataDecimal() { Name = "Wash_loss_disallowed_#", Value = this.Wash_loss_disallowed_ });
            // Placeholders are ordered city, state, postal code, then country, since {3} comes
            // before {2}. Empty parts still leave their separators in the text.
            data.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) });
            data.Add(new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) });


            return data;
        }

        /// <summary>
        /// C# identifiers cannot start with a digit, so enum members for numeric choices carry a
        /// leading underscore; this removes it for display. The value must not be null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Worked cases: "_2" becomes "2"; "_A", "_" and "NoSelection" are returned unchanged
            // because the second character is not a digit or there is no second character.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies every property one to one from the source record, overwriting any earlier values.
        /// The form argument is dereferenced directly, so it must not be null.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.Applicable_Check_Box_ = form.Applicable_Check_Box_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.Description_property_ = form.Description_property_;
            this.Date_acquired_ = form.Date_acquired_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Proceeds_ = form.Proceeds_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.basis_reported_IRS_ = form.basis_reported_IRS_;
            this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Account_number_ = form.Account_number_;
            this.Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            this.CUSIP_number_ = form.CUSIP_number_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.loss_open_contracts_18_ = form.loss_open_contracts_18_;
            this.State_identification_b_ = form.State_identification_b_;
            this.Cost_other_basis_ = form.Cost_other_basis_;
            this.loss_open_contracts_17_ = form.loss_open_contracts_17_;
            this.Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            this.Bartering_ = form.Bartering_;
            this.noncovered_security_ = form.noncovered_security_;
            this.loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            this.proceeds_collectibles_ = form.proceeds_collectibles_;
            this.Date_sold_ = form.Date_sold_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_name2_ = form.State_name2_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.State_name1_ = form.State_name1_;
            this.Accrued_market_discount_ = form.Accrued_market_discount_;
            this.Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            this.CORRECTED_ = form.CORRECTED_;
            this.VOID_ = form.VOID_;
            this.Type_of_gain_ = form.Type_of_gain_;
            this.Ordinary_ = form.Ordinary_;
            this.Reported_IRS_ = form.Reported_IRS_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_a1_ = form.State_a1_;
            this.State_b1_ = form.State_b1_;
        }
        
        
    }
    
    
    /// <summary>
    /// Printer for one template. FORMS_PER_PAGE is passed to FillFormsData by both Print and
    /// PrintToPDF, so it sets how many records share a page.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5155_LBC_1099B_Copy1_2018_FrVwng
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream, which matches the full manifest name exactly;
        /// GetListOfResources shows the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5155_LBC-1099B-Copy1-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts every record to field data, groups the data into pages, fills the embedded
        /// template page by page, saves it, and sends the result to the printer. Offsets from
        /// parameters are passed to the renderer for pre-printed paper.
        /// </summary>
        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {

            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                Form1099BCopy1 t = new Form1099BCopy1();
                t.LoadFromBase(form);
                data.Add(t.ToFieldData());
            }

            // OneRecipientPerPage gives each record its own page; other kinds pack records into
            // slots in sequence.
            List<List<PDFGenerate.FieldData>> fullData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            System.Reflection.Assembly assember = System.Reflection.Assembly.GetExecutingAssembly();

            // GetManifestResourceStream returns null when no resource has this exact name, and the
            // Generate constructor then receives null.
            using (var stream = assember.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Arguments: the template stream, the draft flag, and whether the output is for
                // pre-printed forms.
                PDFGenerate.Generate pdf = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // One ApplyDataToPage call per page list. An empty forms list produces no pages
                // and so no calls.
                foreach (var dataOneForm in fullData)
                {
                    pdf.ApplyDataToPage(dataOneForm);
                }


                // The saved file is handed to the renderer, which prints it with the pre-printed
                // offsets.
                var file = pdf.SaveToFiles();


                var renderer = new PDFRender.Render(file, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

                renderer.PrintPdf();
            }
        }

        /// <summary>
        /// Returns the manifest resource names of this assembly and writes each one to the console.
        /// This helps to check that RESOURCE_NAME matches an embedded name.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                result.Add(name);
                Console.WriteLine(name);
            }
            return result;
        }

        /// <summary>
        /// Same page building as Print, but returns the finished PDF as an in-memory stream instead
        /// of printing it. The caller owns and must dispose the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {

            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                Form1099BCopy1 t = new Form1099BCopy1();
                t.LoadFromBase(form);
                data.Add(t.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> fullData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            System.Reflection.Assembly assember = System.Reflection.Assembly.GetExecutingAssembly();

            using (var stream = assember.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdf = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var dataOneForm in fullData)
                {
                    pdf.ApplyDataToPage(dataOneForm);
                }

                // The document is saved to a temporary file and read back, so the returned stream
                // stays valid after the template stream is disposed.
                string tempFilename = Path.GetTempFileName();
                pdf.Save(tempFilename);

                // The whole file is read before the temporary file is deleted, so the MemoryStream
                // does not depend on the file. Position is set to 0 so callers read from the
                // start.
                var ms = new MemoryStream(File.ReadAllBytes(tempFilename));
                ms.Position = 0;
                File.Delete(tempFilename);
                return ms;
            }
        }

        /// <summary>
        /// Produces one list of field values per PDF page. Names containing '#' get the slot number
        /// appended, so a page with k slots has names ending #1 through #k. Fields are cloned
        /// first, so the input lists are never renamed. Empty input returns an empty list.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> result = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                // Repeat mode: each record fills every slot of its own page. With 3 slots, record
                // A yields one page holding A's fields three times, named Proceeds_#1, Proceeds_#2
                // and Proceeds_#3.
                foreach (var form in data)
                {
                    var resultPerPage = new List<PDFGenerate.FieldData>();
                    for (int n = 1; n <= numberOfFormsPerPage; n++)
                    {
                        foreach (var oneData in form)
                        {
                            // Cloning is required in this branch: the same source objects are
                            // reused for every slot, and renaming them in place would stack
                            // suffixes, giving names such as Proceeds_#12.
                            var copy = oneData.Clone();
                            if (copy.Name.Contains("#"))
                            {
                                // The number goes after the '#', so "Proceeds_#" becomes
                                // "Proceeds_#1"; the '#' stays in the name.
                                copy.Name += n;
                            }
                            resultPerPage.Add(copy);
                        }
                    }
                    result.Add(resultPerPage);
                }
            }
            else
            {
                // Packing mode: formCount is the slot (1-based) for the next record on the current
                // page.
                int formCount = 1;
                var resultPerPage = new List<PDFGenerate.FieldData>();
                foreach (var form in data)
                {
                    foreach (var oneData in form)
                    {
                        var copy = oneData.Clone();
                        if (copy.Name.Contains("#"))
                        {
                            copy.Name += formCount;
                        }
                        resultPerPage.Add(copy);
                    }

                    // Worked case with 2 slots and records A, B, C: A goes to #1, B to #2, the
                    // page is flushed, and C goes to #1 of a new page.
                    if (formCount >= numberOfFormsPerPage)
                    {
                        result.Add(resultPerPage);
                        // Reset to 0 because the formCount++ below runs on every pass, bringing it
                        // back to slot 1 for the next record.
                        formCount = 0;
                        resultPerPage = new List<PDFGenerate.FieldData>();

                    }
                    formCount++;

                }
                // Flushes a partly filled last page, such as C alone in the example above; its
                // unused slots get no field data.
                if (resultPerPage.Count > 0)
                {
                    result.Add(resultPerPage);
                }

            }
            return result;
        }
    }
}
