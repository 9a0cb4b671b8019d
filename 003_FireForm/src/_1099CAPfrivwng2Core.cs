/*
 * Turns a list of I_1099_CAP records into a filled PDF with one form per page, built from the
 * embedded template named by RESOURCE_NAME. The result is either sent to a printer or returned as
 * a stream. LoadFromBase copies each record into a Form1099CapFrontRecord, and ToFieldData
 * flattens it into named field values. FillFormsData then groups those lists into pages, adding to
 * each field name the form's slot number on its page. Generate applies each page's fields to the
 * template. Print hands the saved files to Render, while PrintToPDF passes the result through a
 * temporary file into memory.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static FireForm.PrintParameters;

namespace FireForm
{
    [Serializable()]
    class Form1099CapFrontRecord
    {
        public string Account_number_ { get; set; }
        public decimal? Aggregate_amount_ { get; set; }
        public string Box5_ { get; set; }
        public string Classes_stock_exchange_ { get; set; }
        public string CORPORATIONS_address1_ { get; set; }
        public string CORPORATIONS_address2_ { get; set; }
        public string CORPORATIONS_city_state_country_zip_ { get; set; }
        public string CORPORATIONS_Name1_ { get; set; }
        public string CORPORATIONS_Name2_ { get; set; }
        public string CORPORATIONS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string CREDITORS_telephone_number_ { get; set; }
        public DateTime? Date_sale_exchange_ { get; set; }
        public long? No_shares_exchange_ { get; set; }
        public string SHAREHOLDERS_address1_ { get; set; }
        public string SHAREHOLDERS_address2_ { get; set; }
        public string SHAREHOLDERS_city_state_country_zip_ { get; set; }
        public string SHAREHOLDERS_Name1_ { get; set; }
        public string SHAREHOLDERS_Name2_ { get; set; }
        public string SHAREHOLDERS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        public string CORPORATIONS_state_ { get; set; }
        public string CORPORATIONS_country_code_ { get; set; }
        public string CORPORATIONS_ZIP_code_ { get; set; }
        public string SHAREHOLDERS_city_ { get; set; }
        public string SHAREHOLDERS_state_ { get; set; }
        public string SHAREHOLDERS_country_ { get; set; }
        public string SHAREHOLDERS_ZIP_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Shareholder_ { get; set; }
        public string CORPORATIONS_city_ { get; set; }

        /// <summary>
        /// Builds one FieldData per template field, each name ending in "#" so FillFormsData can
        /// append the form's slot number. Each typed subclass (string, decimal, bool, date, int)
        /// carries its value in that type. A null property passes through as a null value.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two combined address-line fields are composed here from their separate parts,
            // and a null part becomes empty text. For example, city "Springfield", state "IL", ZIP
            // "62701" and country "US" give "Springfield, IL 62701 US". An all-null set gives a
            // comma followed by three spaces.
            return new List<FieldData>
            {
                new FieldDataString{Name="Account_number_#", Value=Account_number_},
                new FieldDataDecimal{Name="Aggregate_amount_#", Value=Aggregate_amount_},
                new FieldDataString{Name="Box5_#", Value=Box5_},
                new FieldDataString{Name="Classes_stock_exchange_#", Value=Classes_stock_exchange_},
                new FieldDataString{Name="CORPORATIONS_address1_#", Value=CORPORATIONS_address1_},
                new FieldDataString{Name="CORPORATIONS_address2_#", Value=CORPORATIONS_address2_},
                new FieldDataString{Name="CORPORATIONS_Name1_#", Value=CORPORATIONS_Name1_},
                new FieldDataString{Name="CORPORATIONS_Name2_#", Value=CORPORATIONS_Name2_},
                new FieldDataString{Name="CORPORATIONS_TIN_#", Value=CORPORATIONS_TIN_},
                new FieldDataBool{Name="CORRECTED_#", Value=CORRECTED_},
                new FieldDataString{Name="CREDITORS_telephone_number_#", Value=CREDITORS_telephone_number_},
                new FieldDataDate{Name="Date_sale_exchange_#", Value=Date_sale_exchange_},
                new FieldDataInt{Name="No_shares_exchange_#", Value=No_shares_exchange_},
                new FieldDataString{Name="SHAREHOLDERS_address1_#", Value=SHAREHOLDERS_address1_},
                new FieldDataString{Name="SHAREHOLDERS_address2_#", Value=SHAREHOLDERS_address2_},
                new FieldDataString{Name="SHAREHOLDERS_Name1_#", Value=SHAREHOLDERS_Name1_},
                new FieldDataString{Name="SHAREHOLDERS_Name2_#", Value=SHAREHOLDERS_Name2_},
                new FieldDataString{Name="SHAREHOLDERS_TIN_#", Value=SHAREHOLDERS_TIN_},
                new FieldDataString{Name="CORPORATIONS_city_state_country_zip_#", Value=$"{CORPORATIONS_city_}, {CORPORATIONS_state_} {CORPORATIONS_ZIP_code_} {CORPORATIONS_country_code_}"},
                new FieldDataString{Name="SHAREHOLDERS_city_state_country_zip_#", Value=$"{SHAREHOLDERS_city_}, {SHAREHOLDERS_state_} {SHAREHOLDERS_ZIP_} {SHAREHOLDERS_country_}"},

            };
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so "_5" becomes "5" while "_a"
        /// and "5" come back unchanged. The value must not be null, because its Length is read
        /// first.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copies the source form's properties one to one. The two combined address-line properties
        /// are not set here, because ToFieldData builds those fields from the separate city, state,
        /// ZIP and country parts.
        /// </summary>
        public void LoadFromBase(I_1099_CAP form)
        {this.CORRECTED_ = form.CORRECTED_;
this.CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
this.Date_sale_exchange_ = form.Date_sale_exchange_;
this.CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
this.Aggregate_amount_ = form.Aggregate_amount_;
this.CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
this.No_shares_exchange_ = form.No_shares_exchange_;
this.Classes_stock_exchange_ = form.Classes_stock_exchange_;
this.CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
this.SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
this.SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
this.SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
this.Box5_ = form.Box5_;
this.Account_number_ = form.Account_number_;
this.CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
this.CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
this.SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
this.SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
this.VOID_ = form.VOID_;
this.CORPORATIONS_state_ = form.CORPORATIONS_state_;
this.CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
this.CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
this.SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
this.SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
this.SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
this.SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
this.Select_Payer_ = form.Select_Payer_;
this.Select_Shareholder_ = form.Select_Shareholder_;
this.CORPORATIONS_city_ = form.CORPORATIONS_city_;}
    }

    /// <summary>
    /// FormsPerPage on the attribute repeats FORMS_PER_PAGE. With one form per page, each record
    /// gets its own page and every field name ends in "#1".
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5198_LCAPB_1099CAP_2018_FrVwng
    {
        /// <summary>
        /// Must match the manifest resource name exactly, since GetManifestResourceStream returns
        /// null for a name that is not embedded. GetListOfResources lists the names that are
        /// embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5198_LCAPB-1099CAP-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Sends the forms to a printer in four steps. Records are converted and paged, the
        /// template is filled page by page, and the pages are saved to files. Render then prints
        /// those files, shifted by the pre-printed offsets in parameters.
        /// </summary>
        public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> listOfData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                Form1099CapFrontRecord data = new Form1099CapFrontRecord();
                data.LoadFromBase(item);
                listOfData.Add(data.ToFieldData());
            }

            // OneRecipientPerPage picks the branch of FillFormsData that repeats a record across
            // every slot of a page. With FORMS_PER_PAGE at 1, both branches give one page per
            // record, with every field suffixed with 1.
            List<List<FieldData>> newListOfData = FillFormsData(listOfData, FORMS_PER_PAGE,
                (parameters.FormKind == FormKindEnum.OneRecipientPerPage));

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream is disposed when this block ends, which is after every page has
            // been applied and the output saved.
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The two flags pass the draft setting and whether the output targets pre-printed
                // paper.
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintTypeEnum.PrePrintedForm);
                foreach (var data in newListOfData)
                {
                    generate.ApplyDataToPage(data);
                }
                var outputFiles = generate.SaveToFiles();
                Render render = new Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that holds this type, and writes
        /// each one to the console. This helps confirm that RESOURCE_NAME matches an embedded
        /// template.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();
            string[] nameResources = this.GetType().Assembly.GetManifestResourceNames();
            foreach(var item in nameResources)
            {
                ret.Add(item);
                Console.WriteLine(item);
            }

            return ret;
        }


        /// <summary>
        /// Does the same conversion and paging as Print, but returns the filled PDF instead of
        /// printing it. The caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> listOfData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                Form1099CapFrontRecord data = new Form1099CapFrontRecord();
                data.LoadFromBase(item);
                listOfData.Add(data.ToFieldData());
            }

            List<List<FieldData>> newListOfData = FillFormsData(listOfData, FORMS_PER_PAGE,
                (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintTypeEnum.PrePrintedForm);
                foreach (var data in newListOfData)
                {
                    generate.ApplyDataToPage(data);
                }
                // Generate.Save writes to a path, so the PDF goes through a temporary file. That
                // file is read fully into memory and deleted before the method returns.
                string tmpFileName = Path.GetTempFileName();
                generate.Save(tmpFileName);
                MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(tmpFileName));
                // Setting Position to 0 makes a reader start at the first byte.
                ms.Position = 0;
                File.Delete(tmpFileName);
                return ms;
            }
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists. Every name that contains "#" gets the
        /// slot number its form takes on the page, so "Box5_#" becomes "Box5_#1".
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> ret = new List<List<FieldData>>();

            if (sameRecipientPerPage) //same recipient 
            {
                foreach (var item in data)
                {
                    List<FieldData> recipientData = new List<FieldData>();
                    //clone item to have it in duplicate
                    for (int copy = 1; copy <= numberOfFormsPerPage; copy++)
                    {
                        // Each pass renames the object returned by Clone rather than the field
                        // held in item, so item keeps its unsuffixed names for the next copy.
                        foreach (var field in item)
                        {
                            FieldData newField = field.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name += copy;
                            recipientData.Add(newField);
                        }
                    }
                    ret.Add(recipientData);
                }
            }
            else //copy set to a page
            {
                // counter is the slot of the current record on the page being built, running from
                // 1 to numberOfFormsPerPage.
                int counter = 1;
                List<FieldData> fields = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name += counter;
                        fields.Add(newField);
                    }

                    // A full page is stored and counter is set to 0, so the increment below starts
                    // the next page at slot 1. With one form per page, this happens after every
                    // record.
                    if (counter >= numberOfFormsPerPage)
                    {
                        ret.Add(fields);
                        counter = 0;
                        fields = new List<FieldData>();
                    }
                    counter++;
                }
                //leftover
                if (fields.Count > 0)
                {
                    // With the 1 this class passes, every page is already stored inside the loop,
                    // so this adds nothing. An empty data list yields no pages at all.
                    ret.Add(fields);
                }
            }
            return ret;
        }
    }
}
