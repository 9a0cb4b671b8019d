/*
 * Fills the embedded template named by RESOURCE_NAME, which holds three forms per page, with
 * I_1099_CAP records. It then either prints the result or returns it as a PDF stream. Each record
 * passes through Form1099CapOutputRecord, via LoadFromBase and then ToFieldData, to become a list
 * of named fields. FillFormsData packs up to three such lists onto each page and numbers the field
 * names 1 to 3 by slot. Generate applies each page's fields in order. Print saves to files and
 * prints them through Render, while PrintToPDF saves to a temporary file and returns its bytes in
 * memory.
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
    class Form1099CapOutputRecord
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
        /// Every name ends in "#", which FillFormsData replaces in effect with a slot suffix from 1
        /// to 3. A null property is passed on as a null value of the matching typed FieldData.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The combined address lines are interpolated from their parts, and null parts become
            // empty text. City "Dayton", state "OH", ZIP "45402" and country "US" give "Dayton, OH
            // 45402 US".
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
        /// Removes the underscore only in front of a digit: "_7" becomes "7", and any other value
        /// is returned as it is. A null value cannot be handled, because Length is read first.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Property-by-property copy of the source form. The combined city, state, country and ZIP
        /// properties stay unset, because ToFieldData composes those fields itself.
        /// </summary>
        public void LoadFromBase(I_1099_CAP form)
        {this.CORRECTED_ = form.CORRECTED_;
this.CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
this.CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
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
    /// FormsPerPage on the attribute repeats FORMS_PER_PAGE. Three records share a page, each in
    /// its own numbered slot.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5198_LCAPB_1099CAP_2018_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no embedded resource has exactly this name.
        /// GetListOfResources shows the names that exist.
        /// </summary>
        public const string RESOURCE_NAME = "5198_LCAPB-1099CAP-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Converts and pages the forms, fills the template one page at a time, and saves the
        /// result to files. Render then prints those files using the pre-printed offset and size
        /// offset from parameters.
        /// </summary>
        public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> listOfData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                Form1099CapOutputRecord data = new Form1099CapOutputRecord();
                data.LoadFromBase(item);
                listOfData.Add(data.ToFieldData());
            }

            // When OneRecipientPerPage is chosen, each record fills all three slots of its own
            // page. Otherwise records are packed three to a page in input order.
            List<List<FieldData>> newListOfData = FillFormsData(listOfData, FORMS_PER_PAGE,
                (parameters.FormKind == FormKindEnum.OneRecipientPerPage));

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream stays open for the whole fill-and-save sequence and is disposed
            // at the end of the block.
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The flags are the draft setting and whether printing goes onto pre-printed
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
        /// Lists, and echoes to the console, every manifest resource name in the assembly
        /// containing this type. This is useful for checking RESOURCE_NAME.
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
        /// Follows the same steps as Print up to saving, then returns the PDF as a MemoryStream
        /// that the caller must dispose.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> listOfData = new List<List<FieldData>>();

            foreach (var item in forms)
            {
                Form1099CapOutputRecord data = new Form1099CapOutputRecord();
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
                // The PDF is saved to a temporary path because Generate.Save takes a file name.
                // Its bytes are read into memory, and the file is removed before returning.
                string tmpFileName = Path.GetTempFileName();
                generate.Save(tmpFileName);
                MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(tmpFileName));
                ms.Position = 0;
                File.Delete(tmpFileName);
                return ms;
            }
        }

        //Data of several forms printed on one sheet of paper is put into one list item,
        //  with the field names numbered per form on the page
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Five records without OneRecipientPerPage give two pages: slots 1, 2 and 3 on the
            // first page, then slots 1 and 2 on a leftover second page.
            List<List<FieldData>> ret = new List<List<FieldData>>();

            if (sameRecipientPerPage) //same recipient 
            {
                foreach (var item in data)
                {
                    List<FieldData> recipientData = new List<FieldData>();
                    //clone item once for every form on the page
                    for (int copy = 1; copy <= numberOfFormsPerPage; copy++)
                    {
                        // Renaming applies to the Clone result, so the names in item stay
                        // unsuffixed for the next copy. With three copies, "Box5_#" appears as
                        // "Box5_#1", "Box5_#2" and "Box5_#3" on one page.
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
                // Slot number of the current record on the page being filled, from 1 up to
                // numberOfFormsPerPage.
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

                    // After slot 3 the page is stored and counter drops to 0, so the following
                    // increment starts the next page at slot 1.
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
                    // Keeps a last page holding fewer than three forms, such as one or two records
                    // left over. No page is added when the record count is a multiple of three,
                    // including zero.
                    ret.Add(fields);
                }
            }
            return ret;
        }
    }
}
