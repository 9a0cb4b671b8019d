/*
 * Fills an embedded W-2 backer PDF template with each form's field values and either prints the
 * pages or returns them as an in-memory PDF. Both entry points convert every IW2Form through
 * W2BackerFormData into a FieldData list, group the lists into pages with FillFormsData, and hand
 * each page in input order to one Generate instance built over the resource stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;


namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5202_LW2B_W2_2018_Backer_FrVwing
    {
        /// <summary>
        /// Looked up by exact manifest resource name in the executing assembly; the stream is
        /// disposed when each using block ends.
        /// </summary>
        public const string RESOURCE_NAME = "5202_LW2B_W2-2018-Backer_FrVwing.pdf";
        /// <summary>
        /// With one slot per page, every form gets its own page and each "#" name gains the suffix
        /// 1, e.g. "Federal_tax_withheld_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IW2Form form in forms)
            {
                W2BackerFormData frmData = new W2BackerFormData();
                frmData.LoadFromBase(form);
                data.Add(frmData.ToFieldData());
            }

            // True only for the OneRecipientPerPage kind, which repeats each form in every slot of
            // its page instead of packing different forms together.
            List<List<FieldData>> formsFieldData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGen = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var fieldData in formsFieldData)
                {
                    pdfGen.ApplyDataToPage(fieldData);
                }
                
                // The pages are written to temporary files, which Render prints using the
                // pre-printed position and size offsets.
                var tempFiles = pdfGen.SaveToFiles();

                var render = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            var retVal = new List<string>();


            string[] resources = this.GetType().Assembly.GetManifestResourceNames();

            foreach (string str in resources)
            {
                retVal.Add(str);
                Console.WriteLine(str);
            }

            return retVal;

        }

        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (IW2Form form in forms)
            {
                W2BackerFormData frmData = new W2BackerFormData();
                frmData.LoadFromBase(form);
                data.Add(frmData.ToFieldData());
            }

            List<List<FieldData>> formsFieldData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGen = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var fieldData in formsFieldData)
                {
                    pdfGen.ApplyDataToPage(fieldData);
                }

                // The PDF is saved to a temp file, read fully into memory and the file deleted, so
                // the returned stream does not depend on disk; Position is set to 0 so the caller
                // reads from the first byte.
                string tempFile = Path.GetTempFileName();

                pdfGen.Save(tempFile);

                var retVal = new MemoryStream(File.ReadAllBytes(tempFile));
                retVal.Position = 0;

                File.Delete(tempFile);

                return retVal;
            }

        }

        /// <summary>
        /// Builds one field list per page. In one-recipient mode each form fills all n slots, so
        /// with n = 2 "Control_number_#" appears as "Control_number_#1" and "Control_number_#2".
        /// Otherwise forms are packed n per page in input order: 3 forms with n = 2 give [form1 as
        /// 1, form2 as 2] and [form3 as 1]. Names without "#" keep their name, and empty input
        /// returns an empty list.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> formsFieldData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var fieldData = new List<FieldData>();
                    for(int i= 1; i<= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in formData)
                        {
                            // Names are changed on the value returned by Clone, not on fd, so each
                            // slot's pass starts from the unsuffixed name.
                            var field = fd.Clone();
                            if (field.Name.Contains("#"))
                            {
                                field.Name = $"{field.Name}{i}";
                            }
                            fieldData.Add(field);
                        }
                    }
                    formsFieldData.Add(fieldData);
                }
            }
            else
            {
                int currentFormPosition = 1;
                List<FieldData> fieldData = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var fd in formData)
                    {
                        var field = fd.Clone();
                        if (field.Name.Contains("#"))
                        {
                            field.Name = $"{field.Name}{currentFormPosition}";
                        }
                        fieldData.Add(field);
                    }

                    if (currentFormPosition >= numberOfFormsPerPage)
                    {
                        formsFieldData.Add(fieldData);
                        currentFormPosition = 0;//will be incremented to 1 at the end of the loop
                        fieldData = new List<FieldData>();
                    }

                    currentFormPosition++;                    
                }

                // Adds the last, partly filled page when the form count is not a multiple of
                // numberOfFormsPerPage; with one slot per page it is always empty here.
                if (fieldData.Count > 0)
                {
                    formsFieldData.Add(fieldData);
                }
            }

            return formsFieldData;
        }
    }
}
