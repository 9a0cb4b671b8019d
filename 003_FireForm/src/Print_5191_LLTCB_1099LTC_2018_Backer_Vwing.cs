/*
 * Prints 1099-LTC records onto an embedded PDF template. Each I1099LtcForm is copied into a
 * _5191_LLTCB_1099LTC_2018_Backer_FrVwing object through LoadFromBase, and ToFieldData turns that
 * object into named field values. FillFormsData then groups those values into pages, and
 * PDFGenerate.Generate fills one template page per group. Print renders the result to printers,
 * while PrintToPDF returns it as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// The attribute repeats FORMS_PER_PAGE, but FillFormsData only receives the constant, so the
    /// two values must be changed together.
    /// </summary>
    [FormVariation(Year=2018,FormsPerPage=1)]
    /// <summary>
    /// Form 1099-LTC LongTerm Care Gov-issued-1099-LTC-2018-Back er_Vwing 5191_LLTCB records
    /// </summary>
    public class Print_5191_LLTCB_1099LTC_2018_Backer_FrVwing
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream, which returns null when no manifest resource
        /// has exactly this name. That null would then be handed to Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5191_LLTCB-1099LTC-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// With one form per page, both FillFormsData modes give one page per record, with each '#'
        /// name ending in "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Main entry method to print out PDF's from the list of forms
        /// </summary>
        /// <param name="forms">Set of forms to fill data for</param>
        /// <param name="parameters">Instance of printer params</param>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            // Data set to be inserted in the PDF doc
            List<List<FieldData>> data = new List<List<FieldData>>();

            // Records stay in input order, so printed page order follows the order of the forms
            // list.
            foreach (var f in forms)
            {
                // A fresh object is made for each form, so no value can carry over from the
                // previous record.
                var data1099_LTC = new _5191_LLTCB_1099LTC_2018_Backer_FrVwing();
                data1099_LTC.LoadFromBase(f);
                
                data.Add(data1099_LTC.ToFieldData());
            }

            // Worked case with one form per page. In the repeat mode the inner loop runs once and
            // turns "PAYERS_TIN_#" into "PAYERS_TIN_#1". In the packing mode n starts at 1, so the
            // page is closed at once and n goes back to 1. The output is the same either way.
            data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Get input PDF doc from the DLL resource
            var resourceLocation = Assembly.GetExecutingAssembly();

            // GetExecutingAssembly is the assembly that holds this class, so the template must be
            // embedded there.
            Stream sourcePdf = resourceLocation.GetManifestResourceStream(RESOURCE_NAME);

            // The third argument is true only when the print type is PrePrintedForm.
            PDFGenerate.Generate generate = new PDFGenerate.Generate( sourcePdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Each inner list fills one page of the template.
            foreach (var d in data)
                generate.ApplyDataToPage(d);

            // The saved files are handed straight to the renderer.
            var files = generate.SaveToFiles();

            // The pre-printed offsets are passed through unchanged; nothing in this class reads
            // them.
            PDFRender.Render render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();   // Print to default locations
        }

        /// <summary>
        /// Benchmark utility, use to trace what resource / stream names are defined and accessible in the DLL
        /// </summary>
        /// <returns>List of file paths within the DLL to be used in PDF forms generation</returns>
        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();

            // Lists the manifest resource names of the assembly that declares this class, and
            // writes each name to the console. Comparing that list with RESOURCE_NAME shows
            // whether the template lookup can succeed.
            foreach (var res in this.GetType().Assembly.GetManifestResourceNames())
            {
                ret.Add(res);
                Console.WriteLine(res);
            }

            return ret;
        }

        /// <summary>
        /// Main entry method to print out PDF's from the list of forms
        /// </summary>
        /// <param name="forms">Set of forms to fill data for</param>
        /// <param name="parameters">Instance of printer params</param>
        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            // Data set to be inserted in the PDF doc
            List<List<FieldData>> data = new List<List<FieldData>>();

            // The same data path as Print; only the output step differs.
            foreach (var f in forms)
            {
                var data1099_LTC = new _5191_LLTCB_1099LTC_2018_Backer_FrVwing();
                data1099_LTC.LoadFromBase(f);
                
                data.Add(data1099_LTC.ToFieldData());
            }

            // This uses the same paging as Print, so both paths give the same page layout.
            data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            // Get input PDF doc from the DLL resource
            var resourceLocation = Assembly.GetExecutingAssembly();

            Stream sourcePdf = resourceLocation.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generate = new PDFGenerate.Generate(sourcePdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in data)
                generate.ApplyDataToPage(d);

            // Use a temporary disk file
            var tempFile = Path.GetTempFileName();
            // Generate is saved to a disk file because the output is then read back as a whole.
            generate.Save(tempFile);

            // Read the entire file into memory
            var bytes = File.ReadAllBytes(tempFile);
            // The bytes are copied into memory so the temp file can be removed before the stream
            // is returned. The caller owns the returned stream.
            var memStream = new MemoryStream(bytes);
            memStream.Position = 0; // Rewind the stream just in case

            // Deleting is safe at this point because the stream no longer depends on the file.
            File.Delete(tempFile);

            return memStream;
        }

        /// <summary>
        /// Turns per-record field lists into per-page lists, appending a slot number to each name
        /// that contains '#'. For example, with three forms per page and four records in packing
        /// mode, the result is one page holding the fields of records 1, 2 and 3 with suffixes 1, 2
        /// and 3, then a page holding record 4 with suffix 1. In repeat mode, each record fills all
        /// three slots of its own page. An empty data list gives an empty result in either mode.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            // Repeat mode: every slot on the page shows the same record.
            if (sameRecipientPerPage == true)
            {
                foreach (var d in data)
                {
                    List<FieldData> formData = new List<FieldData>();

                    // Slots are numbered from 1 to numberOfFormsPerPage, matching the field name
                    // suffixes.
                    for (int n = 1; n <= numberOfFormsPerPage; n++)
                    {
                        foreach (var fd in d)
                        {
                            // Cloning lets each copy be renamed without changing the record's own
                            // FieldData, which is reused for every slot.
                            var workingfd = fd.Clone();
                            // The number is appended at the end and the '#' stays, so "VOID_#"
                            // becomes "VOID_#2". Names without '#' are added unchanged for every
                            // slot.
                            if (workingfd.Name.Contains("#"))
                            {
                                workingfd.Name = workingfd.Name + n;
                            }

                            formData.Add(workingfd);
                        }
                    }

                    result.Add(formData);
                }
            }
            else
            {
                // n is the slot the next record will take on the page being built.
                int n = 1;
                List<FieldData> formData = new List<FieldData>();
                
                foreach (var d in data)
                {
                        foreach (var fd in d)
                        {
                            var workingfd = fd.Clone();
                            if (workingfd.Name.Contains("#"))
                            {
                                workingfd.Name = workingfd.Name + n;
                            }

                            formData.Add(workingfd);
                        }
                        // Once the last slot is filled, the page is finished.
                        if (n >= numberOfFormsPerPage)
                        {
                            result.Add(formData);

                            // Resetting n to 0 lets the n++ below bring it to 1 for the next page.
                            n = 0;  // Next round will set to 1

                            formData = new List<FieldData>();   // Current one added, start a new array for the next page
                        }

                        n++;    // For each record
                }
                // A partly filled last page is still emitted; an empty one, such as when the
                // record count divides evenly, is not.
                if (formData.Count > 0)
                    result.Add(formData);
            }
            return result;
        }
    }

    /// <summary>
    /// A per-record holder whose ToFieldData names each field with a trailing '#' for FillFormsData
    /// to number.
    /// </summary>
    [Serializable]
    internal class _5191_LLTCB_1099LTC_2018_Backer_FrVwing
    {
        // Public instance variables
        public decimal? Accelerated_death_benefits_ { get; set; }
        public string Account_number_ { get; set; }
        public bool? Chronically_ill_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_certified_ { get; set; }
        public string INSURED_city_state_country_zip_ { get; set; }
        public string INSUREDS_name_ { get; set; }
        public string INSUREDS_Street_address_ { get; set; }
        public string INSUREDS_TIN_ { get; set; }
        public decimal? Longterm_care_benefits_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string POLICEHOLDERS_address1_ { get; set; }
        public string POLICEHOLDERS_address2_ { get; set; }
        public string POLICEHOLDERS_city_state_country_zip_ { get; set; }
        public string POLICEHOLDERS_name1_ { get; set; }
        public string POLICEHOLDERS_name2_ { get; set; }
        public string POLICEHOLDERS_TIN_ { get; set; }
        public bool? Qualified_contract_ { get; set; }
        public bool? Terminally_ill_ { get; set; }
        /// <summary>
        /// A nullable enum whose name ToFieldData turns into text, or into an empty string when
        /// nothing is selected.
        /// </summary>
        public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Policyholder_ { get; set; }
        public bool? VOID_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        public string POLICEHOLDERS_country_ { get; set; }
        public string POLICEHOLDERS_city_ { get; set; }
        public string POLICEHOLDERS_state_ { get; set; }
        public string INSUREDS_state_ { get; set; }
        public string INSUREDS_country_ { get; set; }
        public string INSUREDS_postal_code_ { get; set; }
        public string INSUREDS_city_ { get; set; }
        public string POLICEHOLDERS_postal_code_ { get; set; }

        /// <summary>
        /// Builds one typed FieldData per output field in a fixed order, choosing the Decimal,
        /// String, Bool or Date subclass by property type. The Type_Payments_ text is
        /// Type_Payments_.ToString() passed through StripLeadingUnderscore. A null Type_Payments_
        /// gives "" from Nullable.ToString, which is not "NoSelection", so the field is written as
        /// "". A NoSelection value is also written as "".
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();

            result.Add( new PDFGenerate.FieldDataDecimal
            {
                Name = "Accelerated_death_benefits_#",
                Value = Accelerated_death_benefits_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "Account_number_#",
                Value = Account_number_,
            });

            result.Add( new PDFGenerate.FieldDataBool
            {
                Name = "Chronically_ill_#",
                Value = Chronically_ill_,
            });

            result.Add( new PDFGenerate.FieldDataBool
            {
                Name = "CORRECTED_#",
                Value = CORRECTED_,
            });

            result.Add( new PDFGenerate.FieldDataDate
            {
                Name = "Date_certified_#",
                Value = Date_certified_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "INSUREDS_name_#",
                Value = INSUREDS_name_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "INSUREDS_Street_address_#",
                Value = INSUREDS_Street_address_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "INSUREDS_TIN_#",
                Value = INSUREDS_TIN_,
            });

            result.Add( new PDFGenerate.FieldDataDecimal
            {
                Name = "Longterm_care_benefits_#",
                Value = Longterm_care_benefits_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_address1_#",
                Value = PAYERS_address1_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_address2_#",
                Value = PAYERS_address2_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_Name1_#",
                Value = PAYERS_Name1_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_Name2_#",
                Value = PAYERS_Name2_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_telephone_no_#",
                Value = PAYERS_telephone_no_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_TIN_#",
                Value = PAYERS_TIN_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "POLICEHOLDERS_address1_#",
                Value = POLICEHOLDERS_address1_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "POLICEHOLDERS_address2_#",
                Value = POLICEHOLDERS_address2_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "POLICEHOLDERS_name1_#",
                Value = POLICEHOLDERS_name1_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "POLICEHOLDERS_name2_#",
                Value = POLICEHOLDERS_name2_,
            });

            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "POLICEHOLDERS_TIN_#",
                Value = POLICEHOLDERS_TIN_,
            });

            result.Add( new PDFGenerate.FieldDataBool
            {
                Name = "Qualified_contract_#",
                Value = Qualified_contract_,
            });

            result.Add( new PDFGenerate.FieldDataBool
            {
                Name = "Terminally_ill_#",
                Value = Terminally_ill_,
            });

            // Try Type_Payments_ as an enum, and use the empty string if there's no selection made
            if (StripLeadingUnderscore(Type_Payments_.ToString()).Equals("NoSelection"))
                result.Add(new PDFGenerate.FieldDataString
                {
                    Name = "Type_Payments_#",
                    Value = ""
                });
            else
                result.Add(new PDFGenerate.FieldDataString
                {
                    Name = "Type_Payments_#",
                    Value = StripLeadingUnderscore(Type_Payments_.ToString())
                });


            // The placeholder indexes put the postal code {3} before the country code {2}, so the
            // line reads city, state, postal code, country.
            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "PAYERS_city_state_country_zip_#",
                Value = Extension.Format( "{0}, {1} {3} {2}", 
                    PAYERS_city_,
                    PAYERS_state_,
                    PAYERS_country_code_,
                    PAYERS_postal_code_) });

            // Built the same way as the payer line, from the policyholder's own parts.
            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "POLICEHOLDERS_city_state_country_zip_#",
                Value = Extension.Format( "{0}, {1} {3} {2}", 
                    POLICEHOLDERS_city_,
                    POLICEHOLDERS_state_,
                    POLICEHOLDERS_country_,
                    POLICEHOLDERS_postal_code_) });

            // Only three parts are used here, so INSUREDS_country_ is not printed on this line.
            result.Add( new PDFGenerate.FieldDataString
            {
                Name = "INSURED_city_state_country_zip_#",
                Value = Extension.Format( "{0}, {1} {2}", 
                    INSUREDS_city_,
                    INSUREDS_state_,
                    INSUREDS_postal_code_) });

            return result;
        }

        // Strip off the leading underscore if that exists when converting enums to strings
        private string StripLeadingUnderscore(string value)
        {
            // The length check makes value[1] a valid index. Only an underscore followed by a
            // digit is removed: "_5x" becomes "5x", while "_a", "x" and "" come back unchanged.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }

        /// <summary>
        /// Copies each property from form; the order of these independent assignments does not
        /// matter. The combined *_city_state_country_zip_ properties are not set here; ToFieldData
        /// builds those strings from the separate parts.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            this.CORRECTED_ = form.CORRECTED_;

            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;

            this.PAYERS_TIN_ = form.PAYERS_TIN_;

            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;

            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;

            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;

            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;

            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;

            this.Account_number_ = form.Account_number_;

            this.Qualified_contract_ = form.Qualified_contract_;

            this.Chronically_ill_ = form.Chronically_ill_;

            this.Terminally_ill_ = form.Terminally_ill_;

            this.Date_certified_ = form.Date_certified_;

            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;

            this.Type_Payments_ = form.Type_Payments_;

            this.INSUREDS_name_ = form.INSUREDS_name_;

            this.PAYERS_Name1_ = form.PAYERS_Name1_;

            this.PAYERS_Name2_ = form.PAYERS_Name2_;

            this.PAYERS_address1_ = form.PAYERS_address1_;

            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;

            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;

            this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;

            this.Select_Payer_ = form.Select_Payer_;

            this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;

            this.VOID_ = form.VOID_;

            this.PAYERS_address2_ = form.PAYERS_address2_;

            this.PAYERS_city_ = form.PAYERS_city_;

            this.PAYERS_state_ = form.PAYERS_state_;

            this.PAYERS_country_code_ = form.PAYERS_country_code_;

            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;

            this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;

            this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;

            this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;

            this.INSUREDS_state_ = form.INSUREDS_state_;

            this.INSUREDS_country_ = form.INSUREDS_country_;

            this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;

            this.INSUREDS_city_ = form.INSUREDS_city_;

            // After this, every property that ToFieldData reads holds the source form's value.
            this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;

        }
    }
}
